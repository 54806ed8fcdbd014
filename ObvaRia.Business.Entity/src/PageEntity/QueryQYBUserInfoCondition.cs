using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 获取企业宝户条件
    /// </summary>
    [DataContract]
    [Serializable]
    public class QueryQYBUserInfoCondition
    {
        /// <summary>
        /// 企业户全称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 联系人名称
        /// </summary>
        [DataMember]
        public string PEName { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 账户编码
        /// </summary>
        [DataMember]
        public string EnterpriseId { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
    }
}
