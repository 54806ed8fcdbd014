using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 审核系统，用户登录
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditLoginUser
    {
        /// <summary>
        /// 系统用户标识
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// 员工号
        /// </summary>
        [DataMember]
        public string EmpNo { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [DataMember]
        public string EmpName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string PhoneNo { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        [DataMember]
        public string LoginPassword { get; set; }

        /// <summary>
        /// 是否有效(1表示有效，0表示无效)
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 用户角色
        /// </summary>
        [DataMember]
        public string UserRoles { get; set; }

        /// <summary>
        /// 用户角色关联的菜单
        /// </summary>
        [DataMember]
        public string MenuIds { get; set; }
    }
}
