namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 划款指令是否需要2级复核
    /// </summary>
    public class ReviewModeTypeEnum
    {
        /// <summary>
        /// 不忽略2级复核
        /// </summary>
        public const string Level1 = "1";

        /// <summary>
        /// 订单上限 大于 最大金额
        /// </summary>
        public const string AutoReview = "2";

        /// <summary>
        /// 订单上限 小于 最大金额
        /// </summary>
        public const string Level2 = "3";
    }
}
