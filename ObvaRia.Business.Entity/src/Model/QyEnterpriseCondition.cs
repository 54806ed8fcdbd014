using ObvaRia.Business.Entity.PageEntity;
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// These are search criteria. The two update-time bounds are non-nullable DateTime, so an unset
    /// bound arrives as DateTime.MinValue and never as null. Callers need to treat that value as no
    /// bound when building a query.
    /// </summary>
    [DataContract]
    [Serializable]
    public class QyEnterpriseCondition
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 公司工商号
        /// </summary>
        [DataMember]
        public string CompanyBusinessLicense { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 起始时间
        /// </summary>
        [DataMember]
        public DateTime FromUpdateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime ToUpdateTime { get; set; }
        /// <summary>
        /// 分页对象
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
    }
}
