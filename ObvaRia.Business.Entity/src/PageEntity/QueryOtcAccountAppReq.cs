using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 查询开户流水
    /// </summary>
    [DataContract]
    [Serializable]
    public class QueryOtcAccountAppReq
    {
        /// <summary>
        /// 公司编号
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 业务代码
        /// </summary>
        [DataMember]
        public string BusinCode { get; set; }
        /// <summary>
        /// 代销机构代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }
        /// <summary>
        /// 登记机构2代码
        /// </summary>
        [DataMember]
        public string RegistrarCode2 { get; set; }
        /// <summary>
        /// 开户状态
        /// </summary>
        [DataMember]
        public string DealStatus { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }

        /// <summary>
        /// DataContractSerializer does not run this constructor when it deserializes. Paging is
        /// therefore non-null only for instances created in code, or when the sender includes it.
        /// </summary>
        public QueryOtcAccountAppReq()
        {
            Paging = new PagingEntity();
        }

    }
}
