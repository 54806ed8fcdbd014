using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 托管机构信息
    /// </summary>
    [Serializable, DataContract]
    public class ProductTrusteeAgencyInfo
    {
        /// <summary>
        /// 公司id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 外部编码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 托管机构设置方式
        /// </summary>
        [DataMember]
        public int CustodialNo { get; set; }
        /// <summary>
        /// 托管机构
        /// </summary>
        [DataMember]
        public string CustodialName { get; set; }
        /// <summary>
        /// 托管省份
        /// </summary>
        [DataMember]
        public string CustodialProvince { get; set; }
        /// <summary>
        /// 托管城市
        /// </summary>
        [DataMember]
        public string CustodialCity { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// 是否生效
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }

}
