namespace ObvaRia.Business.Entity.Enums.FundPool
{
    /// <summary>
    /// 操作符号
    /// </summary>
    public enum OperationEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 小于等于
        /// </summary>
        LTE = 1,

        /// <summary>
        /// 之间
        /// </summary>
        BetweenAnd = 2,

        /// <summary>
        /// 等于
        /// </summary>
        EQ = 3,

        /// <summary>
        /// 大于
        /// </summary>
        GT = 4
    }
}
