using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 用户角色
    /// </summary>
    [DataContract]
    [Serializable]
    public class UserRoleEnum
    {
        /// <summary>
        /// 资产管理员（管理员角色）
        /// </summary>
        [DataMember]
        public const int Admin = 1;

        /// <summary>
        /// 业务操作人员（经办）
        /// </summary>
        [DataMember]
        public const int Operator = 2;

        /// <summary>
        /// 业务复核人员
        /// </summary>
        [DataMember]
        public const int Reviewer = 31;

        /// <summary>
        /// 交易复核
        /// </summary>
        [DataMember]
        public const int Reviewer2 = 32;
    }
}
