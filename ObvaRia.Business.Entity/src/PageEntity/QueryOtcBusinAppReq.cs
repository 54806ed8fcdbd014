using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 查询投资申请 请求
    /// </summary>
    [DataContract]
    [Serializable]
    public class QueryOtcBusinAppReq
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 交易状态
        /// </summary>
        [DataMember]
        public string OtcAppState { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public DateTime Start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime End { get; set; }
        /// <summary>
        /// 是否预约0否1是
        /// </summary>
        [DataMember]
        public string PreOrderFlag { get; set; }
        /// <summary>
        /// 代销账单状态
        /// </summary>
        [DataMember]
        public string BillState { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
    }
}
