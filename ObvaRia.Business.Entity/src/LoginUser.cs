/*
 * Holds a login account's profile, credentials, status codes and lockout counters, plus the
 * extension properties UserRole and CompanyName. FirstLoginConfigSetting.CfgUserSetting reads
 * IsAdmin and IsEnabled from lists of these to decide whether a usable non-admin user exists. The
 * class itself has no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 登陆用户实体类
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class LoginUser
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        [DataMember]
        public string UserNO { get; set; }

        /// <summary>
        /// 登陆名
        /// </summary>
        [DataMember]
        public string LoginName { get; set; }

        [DataMember]
        public string LoginPassword { get; set; }

        [DataMember]
        public string CertificateType { get; set; }

        /// <summary>
        /// 证件号
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }

        /// <summary>
        /// CertificateValidDate is non-nullable, so an unset value reads as DateTime.MinValue.
        /// PrePwdErrTime and LockTime are nullable instead.
        /// </summary>
        [DataMember]
        public DateTime CertificateValidDate { get; set; }

        /// <summary>
        /// 账户状态 1：账户申请 2：审核通过 3：审核不通过
        /// </summary>
        [DataMember]
        public int AccountState { get; set; }

        [DataMember]
        public string TelNo { get; set; }

        [DataMember]
        public string MobileNO { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public DateTime ApplyTime { get; set; }

        [DataMember]
        public string Operater { get; set; }

        [DataMember]
        public string ContactInformation { get; set; }

        [DataMember]
        public string ContactInformation2 { get; set; }

        /// <summary>
        /// IsAdmin is an int. CfgUserSetting treats 0 as a non-admin user and excludes every other
        /// value.
        /// </summary>
        [DataMember]
        public int IsAdmin { get; set; }

        [DataMember]
        public int IsNeedResetPwd { get; set; }

        [DataMember]
        public string ReservedField1 { get; set; }

        [DataMember]
        public string ReservedField2 { get; set; }

        [DataMember]
        public string ReservedField3 { get; set; }

         /// <summary>
         /// ReservedField4 is an int and ReservedField5 a decimal, while fields 1 to 3 are strings.
         /// None has a meaning defined here.
         /// </summary>
         [DataMember]
        public int ReservedField4{ get; set; }

        [DataMember]
        public decimal ReservedField5{ get; set; }

        /// <summary>
        /// CfgUserSetting compares this with (int)IsEnabledType.Valid, so only that value counts as
        /// enabled there.
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// PwdErrCnt and IsLock are plain ints, and no counting, threshold or locking rule is
        /// applied in this class.
        /// </summary>
        [DataMember]
        public int PwdErrCnt { get; set; }

        [DataMember]
        public int IsLock { get; set; }

        /// <summary>
        /// PrePwdErrTime and LockTime are nullable, so null means no time is recorded. This differs
        /// from the DateTime.MinValue default of the non-nullable times.
        /// </summary>
        [DataMember]
        public DateTime? PrePwdErrTime { get; set; }

        [DataMember]
        public DateTime? LockTime { get; set; }


        #region 扩展属性
        /// <summary>
        /// 用户角色 0：代销机构 1：交易客户 2：系统管理员用户
        /// </summary>
        [DataMember]
        public int UserRole { get; set; }

        /// <summary>
        /// 用户角色名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        #endregion
    }
}
