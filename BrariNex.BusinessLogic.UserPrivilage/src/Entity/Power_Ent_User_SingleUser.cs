using System.Collections.Generic;

namespace BrariNex.BusinessLogic.UserPrivilage.Entity
{
    /// <summary>
    /// 用户类型角色配置实体
    /// </summary>
    public class Power_Ent_User_SingleUser
    {
        /// <summary>
        /// 用户类型
        /// </summary>
        public string UserRole { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobileNo { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertType { get; set; }

        /// <summary>
        /// 证件编号
        /// </summary>
        public string CertNo { get; set; }

        /// <summary>
        /// 所属投资组
        /// </summary>
        public Dictionary<string, int> UserGroupList { get; set; }
    }
}
