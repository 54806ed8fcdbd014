using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 机构交易户信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class JJTUserInfo
    {
        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string CompanyBusinLicenseNo { get; set; }
        /// <summary>
        /// 投资顾问id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        [DataMember]
        public string LoginName { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string CertificateType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string MobileNO { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        [DataMember]
        public string UserNO { get; set; }
        /// <summary>
        /// 是否激活
        /// </summary>
        [DataMember]
        public string AccountState { get; set; }
        /// <summary>
        /// 登录错误次数
        /// </summary>
        [DataMember]
        public int PwdErrCnt { get; set; }
        /// <summary>
        /// 是否锁定
        /// </summary>
        [DataMember]
        public int IsLock { get; set; }
        /// <summary>
        /// 锁定时间
        /// </summary>
        [DataMember]
        public string LockTime { get; set; }
        /// <summary>
        /// 用户是否启用
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
    }
}
