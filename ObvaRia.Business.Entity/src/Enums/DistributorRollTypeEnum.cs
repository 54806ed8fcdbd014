namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 代销商类别
    /// </summary>
    public class DistributorRollTypeEnum
    {
        /// <summary>
        /// Only ThreePart and NoSet have described meanings.
        /// </summary>
        public const string Qualavia = "1";

        /// <summary>
        /// NoSet ("4"), not Other, stands for an unknown category.
        /// </summary>
        public const string Other = "2";

        /// <summary>
        /// 三方
        /// </summary>
        public const string ThreePart = "3";

        /// <summary>
        /// 未知
        /// </summary>
        public const string NoSet = "4";
    }
}
