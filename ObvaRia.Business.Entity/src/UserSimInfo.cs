using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    ///用户简洁信息
    /// </summary>
    [Serializable, DataContract]
    public class UserSimInfo
    {
        /// <summary>
        ///机构ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        ///投资人企业Id
        /// </summary>
        [DataMember]
        public string InvestGroupId { get; set; }
        /// <summary>
        ///投资人企业名称
        /// </summary>
        [DataMember]
        public string InvestGroupName { get; set; }
        /// <summary>
        ///用户名称
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        ///用户编号
        /// </summary>
        [DataMember]
        public string UserNo { set; get; }
        /// <summary>
        /// 账户状态：0:未激活；1:锁定；2:解锁
        /// </summary>
        [DataMember]
        public int AccountState { get; set; }
        /// <summary>
        /// 是否锁定
        /// </summary>
        [DataMember]
        public int IsLock { get; set; }
        /// <summary>
        /// 用户角色：200：普通用户；300：管理员；
        /// </summary>
        [DataMember]
        public int UserRole { get; set; }
    }
}
