using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 企业宝户信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class QYBUserInfo
    {
        /// <summary>
        /// 企业全称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DataMember]
        public string PEName { get; set; }
        /// <summary>
        /// 推荐人编号
        /// </summary>
        [DataMember]
        public string PECode { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 投资顾问id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 企业户编号
        /// </summary>
        [DataMember]
        public string EnterpriseId { get; set; }
        /// <summary>
        /// 经办人姓名
        /// </summary>
        [DataMember]
        public string StaffName { get; set; }
        /// <summary>
        /// Role has no DataMember attribute. Because the class is a DataContract, Role is not
        /// carried over the service contract and arrives with its default value.
        /// </summary>
        public string Role { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string CertificateType { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string MobileTel { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        [DataMember]
        public string UserId { get; set; }
        /// <summary>
        /// 用户是否启用
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 用户是否删除
        /// </summary>
        [DataMember]
        public int IsDel { get; set; }
    }
}
