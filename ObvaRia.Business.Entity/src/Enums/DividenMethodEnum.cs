namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 红利方式
    /// </summary>
    public class DividenMethodEnum
    {
        /// <summary>
        /// 现金分红
        /// </summary>
        public const string Bonus = "0";

        /// <summary>
        /// 红利再投资
        /// </summary>
        public const string CashBonus = "1";
    }
}
