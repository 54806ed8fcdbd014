/*
 * Plain record for one trade account: seven public string properties with setters, no constructor
 * or serialization attributes, so each value stays null until assigned.
 */
namespace ObvaRia.Business.Entity
{
    /// <summary>
    ///交易账户表（c#用）
    /// </summary>
    public class TradeAccount
    {
        public string C_TRADEACCOUNTNO { get; set; }
        public string C_TRANSACTIONACCOUNTID { get; set; }
        public string C_TRADEACCTYPE { get; set; }
        public string C_CUSTOMERNO { get; set; }
        public string C_ACCOUNTNO { get; set; }
        public string C_CHANNELNO { get; set; }
        public string C_DEPOSITACCOUNTNO  { get; set; }

    }
}
