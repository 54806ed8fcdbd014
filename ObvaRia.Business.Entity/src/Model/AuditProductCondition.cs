using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 产品查询条件
    /// </summary>
    [Serializable, DataContract]
    public class AuditProductCondition
    {
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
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
        /// 审批状态1:已成立/2:募集中/3:清算中且已清算/4:已清算
        /// </summary>
        [DataMember]
        public string ClearStatus { get; set; }
        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; } 
    }
}
