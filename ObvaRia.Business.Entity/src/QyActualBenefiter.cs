using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Shareholder or beneficial owner of a company, linked by CompanyId. BenefiterType is a
    /// string, "1" for a natural person and "2" for an institution. Benefitpower is the
    /// shareholding ratio as a decimal. No scale is enforced here, so writers and readers must
    /// agree whether 0.25 or 25 means a quarter share. IsEnabled is documented as defaulting to 1,
    /// but an int property starts at 0 on a new object, so the default has to be set explicitly.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class QyActualBenefiter
    {
        /// <summary>
        /// ID
        /// </summary>	
        [DataMember()]
        public string Id { get; set; }
        /// <summary>
        /// 企业交易ID
        /// </summary>	
        [DataMember()]
        public string CompanyId { get; set; }
        /// <summary>
        /// 股东类型:1：自然人，2、:机构
        /// </summary>	
        [DataMember()]
        public string BenefiterType { get; set; }
        /// <summary>
        /// 股东名称
        /// </summary>	
        [DataMember()]
        public string BenefitName { get; set; }
        /// <summary>
        /// 股东证件类型
        /// </summary>	
        [DataMember()]
        public string BenefitCertType { get; set; }
        /// <summary>
        /// 股东证件号码
        /// </summary>	
        [DataMember()]
        public string BenefitCertNo { get; set; }
        /// <summary>
        /// 股东证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime BenefitCertValidDate { get; set; }
        /// <summary>
        /// 股东联系电话
        /// </summary>	
        [DataMember()]
        public string BenefitTelNo { get; set; }
        /// <summary>
        /// 国家码
        /// </summary>	
        [DataMember()]
        public string CountryCode { get; set; }
        /// <summary>
        /// 省
        /// </summary>	
        [DataMember()]
        public string Province { get; set; }
        /// <summary>
        /// 市
        /// </summary>	
        [DataMember()]
        public string City { get; set; }
        /// <summary>
        /// 县
        /// </summary>	
        [DataMember()]
        public string County { get; set; }
        /// <summary>
        /// 股东类型
        /// </summary>	
        [DataMember()]
        public string BenefitType2 { get; set; }
        /// <summary>
        /// 占股权比例
        /// </summary>	
        [DataMember()]
        public decimal Benefitpower { get; set; }
        /// <summary>
        /// 股东详细地址
        /// </summary>	
        [DataMember()]
        public string Address { get; set; }
        /// <summary>
        /// 有效状态(1：有效：0：无效，默认1)
        /// </summary>	
        [DataMember()]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>	
        [DataMember()]
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>	
        [DataMember()]
        public System.DateTime UpdateTime { get; set; }
    }
}
