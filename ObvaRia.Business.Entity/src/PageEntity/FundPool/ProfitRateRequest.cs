using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.FundPool
{
    /// <summary>
    /// 收益率筛选条件
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProfitRateRequest
    {
        /// <summary>
        /// 基金排名或者同类型排名
        /// </summary>
        [DataMember]
        public string FundPerformance { get; set; }
        /// <summary>
        /// 最小百分比
        /// </summary>
        [DataMember]
        public decimal ProfitRateLow { get; set; }
        /// <summary>
        /// 最大百分比
        /// </summary>
        [DataMember]
        public decimal ProfitRateHigh { get; set; }
    }
}
