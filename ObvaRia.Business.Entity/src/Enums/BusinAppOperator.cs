namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 业务帐户申请处理类型 
    /// </summary>
    public enum BusinAppOperator
    {
        /// <summary>
        /// 失败
        /// </summary>
        Failed = 1,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 2,
        /// <summary>
        /// 回退到上一个环节
        /// </summary>
        Back = 3,
    }
}
