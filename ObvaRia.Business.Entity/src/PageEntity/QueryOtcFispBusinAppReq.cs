using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 查询投资申请
    /// </summary>
    [Serializable]
    [DataContract]
    public class QueryOtcFispBusinAppReq
    {
        /// <summary>
        /// 客户名
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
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
        /// 是否预约 0否1是
        /// </summary>
        [DataMember]
        public string PreOrderFlag { get; set; }
        /// <summary>
        /// 代销账单状态
        /// </summary>
        [DataMember]
        public string BillState { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
    }

    /// <summary>
    /// fisp客户信息
    /// </summary>
    public class OtcFispCustomer {
        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 投资经理号
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
    }
}
