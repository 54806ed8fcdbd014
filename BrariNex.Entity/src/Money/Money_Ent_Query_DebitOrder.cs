/*
 * One row of a debit order query. It holds sheet and serial numbers, order and transfer dates,
 * payer and payee names with their banks and accounts, the amount, purpose and remarks, audit and
 * operator fields, and state values.
 */
namespace BrariNex.Entity.Money
{
    public class Money_Ent_Query_DebitOrder
    {
        public string InvestAppSheetNo { get; set; }
        public string DebitOrderSerialNo { get; set; }
        public string GroupAccount { get; set; }
        public string OrderDate { get; set; }
        public string TransferMoneyDate { get; set; }
        public string Payee { get; set; }
        public string PayeeBank { get; set; }
        public string PayeeAccount { get; set; }
        /// <summary>
        /// The amount and every date are kept as strings, so any parsing or formatting happens
        /// outside this class.
        /// </summary>
        public string TransferMoneyAmount { get; set; }
        public string Purpose { get; set; }
        public string Remark { get; set; }
        public string TransferMoneyType { get; set; }
        public string ERemark { get; set; }
        public string Payer { get; set; }
        public string PayerBank { get; set; }
        public string PayerAccount { get; set; }
        public string PayeeLargePaySeriNo { get; set; }
        public string ToAccountDate { get; set; }
        public string PayerPaySystermNo { get; set; }
        public string OperateButton { get; set; }
        public string UpdateType { get; set; }
        public string OrderState { get; set; }
        /// <summary>
        /// IsManual and Downloads are the only int fields; every other value in this class is a
        /// string.
        /// </summary>
        public int IsManual { get; set; }
        public int Downloads { get; set; }
        public string Operator { get; set; }
        public string TradeFirstAduit { get; set; }
        public string TradeSecondAduit { get; set; }
        public string FirstAduit { get; set; }
        public string SecondAduit { get; set; }
    }
}
