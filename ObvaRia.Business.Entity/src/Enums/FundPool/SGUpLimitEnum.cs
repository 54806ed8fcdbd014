namespace ObvaRia.Business.Entity.Enums.FundPool
{
    /// <summary>
    /// 申购限额枚举
    /// </summary>
    public class SGUpLimitEnum
    {
        /// <summary>
        /// 不限
        /// </summary>
        public const string All = "0";
        /// <summary>
        /// 无上限
        /// </summary>
        public const string NoUpLimit = "1";
        /// <summary>
        /// 1000万及以下
        /// </summary>
        public const string Lte10Million = "2";
        /// <summary>
        /// 5000万及以下
        /// </summary>
        public const string Lte50Million = "3";
        /// <summary>
        /// 1亿及以下
        /// </summary>
        public const string Lte100Million = "4";
        /// <summary>
        /// 1亿以上
        /// </summary>
        public const string Gt100Million = "5";
    }
}
