namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 查询业务帐户申请信息
    /// </summary>
    public static class CommonInfo
    {
        ///<summary>
        /// 查询交易账户状态
        /// 
        ///</summary>
        public const string CommonInfoQuery = "2000";
    }
    /// <summary>
    /// 参与人类型
    /// </summary>
    public enum ParticipantTypeEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        All=0,
        /// <summary>
        /// 投资管理人
        /// </summary>
        InvestManager=1,
        /// <summary>
        /// 托管行
        /// </summary>
        Custodial=2,
        /// <summary>
        /// 代理人
        /// </summary>
        Transactor=3
    }
}
