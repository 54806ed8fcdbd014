namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 发行类型枚举
    /// </summary>
    public class IssueTypeEnum
    {
        /// <summary>
        /// 不限额发行
        /// </summary>
        public const string NoLimitPublish = "1";
        /// <summary>
        /// 限额招募
        /// </summary>
        public const string LimitPublish = "2";
        /// <summary>
        /// 比例招募
        /// </summary>
        public const string PercentPublish = "3";
    }
}
