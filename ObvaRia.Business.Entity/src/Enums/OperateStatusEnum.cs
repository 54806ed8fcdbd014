using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// Codes "1" to "4" have the same values and meanings as AuditOk, AuditFail, ConfirmOk and
    /// ConfirmFail in AuditStatusEnum. "0" here is LaunchApplication, whereas "0" there is
    /// WaitAudit.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OperateStatusEnum
    {
        /// <summary>
        /// 发起申请
        /// </summary>
        [DataMember]
        public const string LaunchApplication = "0";
        /// <summary>
        /// 审核通过
        /// </summary>
        [DataMember]
        public const string AuditOk = "1";
        /// <summary>
        /// 审核不通过
        /// </summary>
        [DataMember]
        public const string AuditFail = "2";
        /// <summary>
        /// 确认成功
        /// </summary>
        [DataMember]
        public const string ConfirmOk = "3";
        /// <summary>
        /// 确认失败
        /// </summary>
        [DataMember]
        public const string ConfirmFail = "4";
    }
}
