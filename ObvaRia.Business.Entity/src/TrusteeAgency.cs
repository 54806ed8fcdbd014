using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// The [Obsolete] attribute makes every use of this type raise a compiler warning. It remains a
    /// data contract, so existing peers can still exchange it.
    /// </summary>
    [Serializable]
    [DataContract]
    [Obsolete("2.0.5版本之后弃用，托管机构信息不再独立到托管机构表，存放到产品表")]
    public class TrusteeAgency
    {
        ///<summary>
        ///表ID
        ///</summary>	
        [DataMember]
        public string Id { get; set; }
						
        ///<summary>
        ///公司ID
        ///</summary>	
        [DataMember]
        public string CompanyId { get; set; }
						
        ///<summary>
        ///产品代码
        ///</summary>	
        [DataMember]
        public string ProductCode { get; set; }
						
        ///<summary>
        ///托管机构号
        ///</summary>	
        [DataMember]
        public int CustodialNo { get; set; }
						
        ///<summary>
        ///托管机构名称
        ///</summary>	
        [DataMember]
        public string CustodialName { get; set; }
						
        ///<summary>
        ///托管机构所在省份
        ///</summary>	
        [DataMember]
        public string CustodialProvince { get; set; }
						
        ///<summary>
        ///托管机构所在城市
        ///</summary>	
        [DataMember]
        public string CustodialCity { get; set; }
						
        ///<summary>
        ///托管机构证件编号
        ///</summary>	
        [DataMember]
        public string CertificateNo { get; set; }
						
        ///<summary>
        ///托管机构住址
        ///</summary>	
        [DataMember]
        public string Address { get; set; }
						
        ///<summary>
        ///状态:1 有效，0 无效
        ///</summary>	
        [DataMember]
        public int IsEnabled { get; set; }
						
        ///<summary>
        ///创建时间
        ///</summary>	
        [DataMember]
        public DateTime CreateTime { get; set; }
						
        ///<summary>
        ///更新时间
        ///</summary>	
        [DataMember]
        public DateTime UpdateTime { get; set; }
						
    }
}
