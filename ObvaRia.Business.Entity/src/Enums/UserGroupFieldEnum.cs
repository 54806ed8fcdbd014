namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 用户组表字段枚举
    /// </summary>
    public class UserGroupFieldEnum
    {
        /// <summary>
        /// 用户组名称
        /// </summary>
        public const string UserGroupName = "0";

        /// <summary>
        /// 用户组描叙
        /// </summary>
        public const string UserGroupDesc = "1";

        /// <summary>
        /// 登录时间
        /// </summary>
        public const string APPTIME = "2";
    }
}
