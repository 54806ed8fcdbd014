namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// These codes are the reverse of OrderReviewTypeEnum, where "0" means automatic review.
    /// </summary>
    internal class O32HandleModeTypeEnum
    {
        /// <summary>
        /// 自动复核
        /// </summary>
        public const string AutoReview = "1";

        /// <summary>
        /// 双人复核
        /// </summary>
        public const string Reviewing = "0";
    }
}
