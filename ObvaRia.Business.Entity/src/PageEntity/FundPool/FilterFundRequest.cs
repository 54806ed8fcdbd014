using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.FundPool
{
    /// <summary>
    /// 基金池筛选条件bean
    /// </summary>
    [DataContract]
    [Serializable]
    public class FilterFundRequest
    {
        /// <summary>
        /// 基金规模
        /// </summary>
        [DataMember]
        public string FundScale { get; set; }
        /// <summary>
        /// 首申上限
        /// </summary>
        [DataMember]
        public string SGUpLimit { get; set; }
        /// <summary>
        /// 认购金额要求
        /// </summary>
        [DataMember]
        public string QGAmount { get; set; }
        /// <summary>
        /// 退款到账日
        /// </summary>
        [DataMember]
        public string RefundDay { get; set; }
        /// <summary>
        /// 历史收益率
        /// </summary>
        [DataMember]
        public ProfitRateRequest ProfitRate { get; set; }
        /// <summary>
        /// 基金公司
        /// </summary>
        [DataMember]
        public string TaCompany { get; set; }
        /// <summary>
        /// 基金标签
        /// </summary>
        [DataMember]
        public string FundTag { get; set; }

        /// <summary>
        /// Constructors are skipped on deserialization, so ProfitRate can still arrive null.
        /// </summary>
        public FilterFundRequest()
        {
            // Lets callers set rate bounds directly; both bounds start at 0.
            ProfitRate = new ProfitRateRequest();
        }


    }
}
