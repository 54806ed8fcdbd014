namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 用户类型
    /// </summary>
    public class UserTypeEnum
    {
        /// <summary>
        /// 管理员（客户端预留）
        /// </summary>
        public const int Admin = 1;

        /// <summary>
        /// 普通客户用户（客户端预留）
        /// </summary>
        public const int General = 0;
    }
}
