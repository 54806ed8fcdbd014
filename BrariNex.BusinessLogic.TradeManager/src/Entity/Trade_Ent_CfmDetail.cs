namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// A confirmation detail row. ProductName may hold several names joined with commas, so it must
    /// not be treated as one key.
    /// </summary>
    public class Trade_Ent_CfmDetail
    {
        /// <summary>
        /// 到账日
        /// </summary>
        public string WorkDay { get; set; }

        /// <summary>
        /// 产品名称(一对多逗号拼接)
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinType { get; set; }

        /// <summary>
        /// 确认状态 
        /// </summary>
        public string CfmState { get; set; }

        /// <summary>
        /// 确认价 
        /// </summary>
        public string CfmNav { get; set; }

        /// <summary>
        /// 确认金额 
        /// </summary>
        public string CfmAmount { get; set; }

        /// <summary>
        /// 确认份额 
        /// </summary>
        public string CfmVol { get; set; }

        /// <summary>
        /// 手续费 
        /// </summary>
        public string Fee { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string ReturnCode { get; set; }

        /// <summary>
        /// 转入基金代码 
        /// </summary>
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 转入基金确认价 
        /// </summary>
        public string TargetNAV { get; set; }

        /// <summary>
        /// 转入基金确认份额 
        /// </summary>
        public string CfmVolOfTargetFund { get; set; }
    }
}
