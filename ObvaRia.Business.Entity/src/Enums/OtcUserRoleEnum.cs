namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 场外用户角色
    /// </summary>
    public class OtcUserRoleEnum
    {
        /// <summary>
        /// 录入员
        /// </summary>
        public const string Trader = "1";

        /// <summary>
        /// 审核员
        /// </summary>
        public const string Auditor = "2";

        /// <summary>
        /// 复核员
        /// </summary>
        public const string Reviewer = "3";
    }
}
