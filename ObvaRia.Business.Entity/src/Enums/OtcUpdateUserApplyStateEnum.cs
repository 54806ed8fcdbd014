namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 场外用户密码重置申请状态
    /// </summary>
    public class OtcUpdateUserApplyStateEnum
    {
        /// <summary>
        /// 等待审核
        /// </summary>
        public const string WaitAudit = "1";

        /// <summary>
        /// 通过 密码已重置
        /// </summary>
        public const string AuditPass = "2";

        /// <summary>
        /// 拒绝 密码未重置
        /// </summary>
        public const string AuditReject = "3";
    }
}
