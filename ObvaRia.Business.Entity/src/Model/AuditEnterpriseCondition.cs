using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ObvaRia.Business.Entity.PageEntity;
namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 查询条件实体
    /// </summary>
    [Serializable, DataContract]
    public class AuditEnterpriseCondition
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 1:个人;2、3:机构
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public string InstitutionState { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public DateTime FromUpdateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime ToUpdateTime { get; set; }
        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
        /// <summary>
        /// 是否转移过来的用户
        /// </summary>
        [DataMember]
        public int IsObdevan { get; set; }
    }
}
