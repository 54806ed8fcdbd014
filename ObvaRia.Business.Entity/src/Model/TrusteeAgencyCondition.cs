using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 托管机构查询条件
    /// </summary>
    [Serializable, DataContract]
    public class TrusteeAgencyCondition
    {

        /// <summary>
        /// 投资者编码
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        ///投资者名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// 托管机构
        /// </summary>
        [DataMember]
        public string CustodialName { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }
        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; } 
    }
}
