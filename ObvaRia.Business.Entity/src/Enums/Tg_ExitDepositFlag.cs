namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 止盈标志
    /// </summary>
    public class Tg_ExitDepositFlag
    {
        /// <summary>
        /// 按金额
        /// </summary>
        public const string ByAmount = "1";

        /// <summary>
        /// 按比例
        /// </summary>
        public const string ByPercent = "2";
    }
}
