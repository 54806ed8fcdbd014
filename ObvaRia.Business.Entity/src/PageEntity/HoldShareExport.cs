using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 客户持有导出
    /// </summary>
    [DataContract]
    [Serializable]
   public class HoldShareExport
    {
        /// <summary>
        /// ta账户号
        /// </summary>
        [DataMember]
        public string TaAccountId { get; set; }
        /// <summary>
        /// 交易账户号
        /// </summary>
        [DataMember]
        public string TransactionAccountId { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 可用份额
        /// </summary>
        [DataMember]
        public decimal AvailableVol { get; set; }
        /// <summary>
        /// 持有期终止日
        /// </summary>
        [DataMember]
        public DateTime DeadlineDate { get; set; }
        /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 冻结份额        
        /// </summary>
        [DataMember]
        public decimal FrozenVol { get; set; }
        /// <summary>
        /// 总份额        
        /// </summary>
        [DataMember]
        public decimal TotalVol { get; set; }
    }
}
