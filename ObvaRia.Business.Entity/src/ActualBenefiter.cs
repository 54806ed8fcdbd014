using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Beneficial owner of a product held under a company. Its string Id is the key, and CreateTime
    /// and UpdateTime default to DateTime.MinValue if never set.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActualBenefiter
    {
        /// <summary>
        /// 受益人实体标识
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// 公司标识
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 实际受益角色类型
        /// </summary>
        [DataMember]
        public string BenefiterType { get; set; }

        /// <summary>
        /// 实际受益人姓名
        /// </summary>
        [DataMember]
        public string BenefitName { get; set; }

        /// <summary>
        /// 受益人证件类型
        /// </summary>
        [DataMember]
        public string BenefitCertType { get; set; }

        /// <summary>
        /// 受益人证件号码
        /// </summary>
        [DataMember]
        public string BenefitCertNo { get; set; }

        /// <summary>
        /// 受益人证件有效期
        /// </summary>
        [DataMember]
        public DateTime BenefitCertValidDate { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        [DataMember]
        public string BenefitTelNo { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        [DataMember]
        public string Province { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// 区县名称
        /// </summary>
        [DataMember]
        public string County { get; set; }

        /// <summary>
        /// 持有份额类型
        /// </summary>
        [DataMember]
        public string BenefitType2 { get; set; }

        /// <summary>
        /// 持有份额比例
        /// </summary>
        [DataMember]
        public decimal Benefitpower { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// (1表示有效，0表示无效)
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
