namespace BrariNex.BusinessLogic.UserPrivilage.Entity
{
    /// <summary>
    /// Display row for a user group, with its number, name, description and state as text.
    /// </summary>
    public class UserGroupRoleInfo
    {
        /// <summary>
        /// 用户组名称
        /// </summary>
        public string UserGroupName { get; set; }

        /// <summary>
        /// 用户组编号
        /// </summary>
        public string UserGroupNo { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string UserGroupdesc { get; set; }

        /// <summary>
        /// 用户组状态
        /// </summary>
        public string UserGroupState { get; set; }
    }
}
