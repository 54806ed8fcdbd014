namespace ObvaRia.Business.Entity.Enums.FundPool
{
    /// <summary>
    /// 到账时间枚举
    /// </summary>
    public class RefundDayEnum
    {
        /// <summary>
        /// 不限
        /// </summary>
        public const string NoLimit = "0";
        /// <summary>
        /// T+1
        /// </summary>
        public const string T1 = "1";
        /// <summary>
        /// T+2及以上
        /// </summary>
        public const string T1Plus = "2";
    }
}
