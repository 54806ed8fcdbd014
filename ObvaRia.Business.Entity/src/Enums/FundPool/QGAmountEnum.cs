namespace ObvaRia.Business.Entity.Enums.FundPool
{
    /// <summary>
    /// 起购金额描述
    /// </summary>
    public class QGAmountEnum
    {
        /// <summary>
        /// 不限
        /// </summary>
        public const string NoLimit = "0";
        /// <summary>
        /// A类
        /// </summary>
        public const string AFund = "1";
        /// <summary>
        /// B类
        /// </summary>
        public const string BFund = "2";
    }
}
