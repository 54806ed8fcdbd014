using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// Action codes "1" to "8" are compared as strings.
    /// </summary>
    public class ActionEnum
    {
        /// <summary>
        /// 修改
        /// </summary>
        public const string Update = "1";
        /// <summary>
        /// 冻结
        /// </summary>
        public const string Freezing = "2";

        /// <summary>
        /// 注销
        /// </summary>
        public const string LogOff = "3";
        /// <summary>
        /// 通过
        /// </summary>
        public const string ReviewOk = "4";
        /// <summary>
        /// 驳回
        /// </summary>
        public const string ReviewReject = "5";
        /// <summary>
        /// 重置密码
        /// </summary>
        public const string ResetPwd = "6";
        /// <summary>
        /// 解冻
        /// </summary>
        public const string UnFrozen = "7";
        /// <summary>
        /// 解锁
        /// </summary>
        public const string UnLock = "8";
    }

    /// <summary>
    /// WaitEdit and WaitHandle both equal "-1", so no comparison can tell them apart. A stored "-1"
    /// matches both.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditStatusEnum
    {
        /// <summary>
        /// 待操作
        /// </summary>
        [DataMember]
        public const string WaitEdit = "-1";
        /// <summary>
        /// 待处理
        /// </summary>
        [DataMember]
        public const string WaitHandle = "-1";

        /// <summary>
        /// 处理失败
        /// </summary>
        public const string HandleFail = "8";

        /// <summary>
        /// 待复核
        /// </summary>
        [DataMember]
        public const string WaitAudit = "0";

        /// <summary>
        /// 复核通过
        /// </summary>
        [DataMember]
        public const string AuditOk = "1";

        /// <summary>
        /// 复核驳回
        /// </summary>
        [DataMember]
        public const string AuditFail = "2";

        /// <summary>
        /// 审批退回
        /// </summary>
        public const string AuditBack = "6";

        /// <summary>
        /// 复核通过2
        /// </summary>
        [DataMember]
        public const string AuditOk_2 = "11";

        /// <summary>
        /// 复核驳回2
        /// </summary>
        [DataMember]
        public const string AuditFail_2 = "12";

        /// <summary>
        /// Each second-round code is the first-round code plus 10: AuditOk "1" becomes "11",
        /// AuditFail "2" becomes "12", and AuditBack "6" becomes "16".
        /// </summary>
        public const string AuditBack_2 = "16";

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

        /// <summary>
        /// 到通
        /// </summary>
        public const string AuditFinalPass = "100";
        
    }
}
