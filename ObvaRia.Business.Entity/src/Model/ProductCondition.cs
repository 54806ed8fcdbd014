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
    public class ProductCondition
    {
        /// <summary>
        /// 合作机构的id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 合作机构的名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 外部产品编码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资经理编码
        /// </summary>
        [DataMember]
        public string InvestmanagerCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; } 
    }
}
