namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// The values run from 0 (automatic review) through 1 and 2 (review levels).
    /// </summary>
    public class OrderReviewTypeEnum
    {
        /// <summary>
        /// 自动复核
        /// </summary>
        public const string AutoReview = "0";

        /// <summary>
        /// 一级复核
        /// </summary>
        public const string FirstReviewing = "1";

        /// <summary>
        /// 二级复核
        /// </summary>
        public const string SecondReviewing = "2";
 
    }
}
