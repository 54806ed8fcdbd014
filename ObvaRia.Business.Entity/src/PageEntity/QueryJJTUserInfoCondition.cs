using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 获取交易户条件
    /// </summary>
    [DataContract]
    [Serializable]
    public class QueryJJTUserInfoCondition
    {
        /// <summary>
        /// （证件）名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string CompanyBusinLicenseNo { get; set; }
        /// <summary>
        /// 投资顾问
        /// 要在后台合成条件（如果是类型0直接给Id。如果是类型1。则给YRDUserId）
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
    }
}
