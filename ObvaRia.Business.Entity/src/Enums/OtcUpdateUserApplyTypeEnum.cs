namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 修改场外用户密码申请类型
    /// </summary>
    public class OtcUpdateUserApplyTypeEnum
    {
        /// <summary>
        /// 重置密码
        /// </summary>
        public const int ResetPassword = 1;
    }
}
