namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 代销支付类型
    /// </summary>
    public class Tg_PayType
    {
        /// <summary>
        /// 银行卡
        /// </summary>
        public const string BankCard = "0";

        /// <summary>
        /// 现金包
        /// </summary>
        public const string CashBag = "1";
    }
}
