namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// Time-range filter codes "1" to "5" are strings, so compare them as strings and not as
    /// numbers.
    /// </summary>
    public class TimeLimitEnum
    {
        /// <summary>
        /// 当前工作日
        /// </summary>
        public const string CurrentWorkDay = "1";
        /// <summary>
        /// 最近工作日
        /// </summary>
        public const string LastWorkDay = "2";
        /// <summary>
        /// 最近一个月
        /// </summary>
        public const string LastMonth = "3";
        /// <summary>
        /// 不限
        /// </summary>
        public const string NoLimit = "4";
        /// <summary>
        /// 自定义
        /// </summary>
        public const string Custom = "5";
    }
}
