namespace ObvaRia.Business.Entity.Enums.FundPool
{
    /// <summary>
    /// 基金标签
    /// </summary>
    public class FundTagEnum
    {
        /// <summary>
        /// 近一月收益率高于同类
        /// </summary>
        public string HighThanAVG1Month = "1";

        /// <summary>
        /// 近3月收益率高于同类
        /// </summary>
        public string HighThanAVG3Month = "2";
    }
}
