namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// The codes run from "1" (lowest tolerance) to "5" (highest). They are strings, so numeric
    /// comparison needs parsing first.
    /// </summary>
    public class CustomerRiskLevelEnum
    {
        /// <summary>
        /// 低风险承受型
        /// </summary>
        public const string LowRiskTolerance = "1";

        /// <summary>
        /// 较低风险承受型
        /// </summary>
        public const string LowerRiskTolerance = "2";

        /// <summary>
        /// 中等风险承受型
        /// </summary>
        public const string MediumRiskTolerance = "3";

        /// <summary>
        /// 较高风险承受型
        /// </summary>
        public const string HigherRiskTolerance = "4";

        /// <summary>
        /// 高风险承受型
        /// </summary>
        public const string HighRiskTolerance = "5";
    }
}
