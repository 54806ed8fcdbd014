/*
 * Carries the filters and paging settings for a query over trade applications. Marked
 * [Serializable] and [DataContract], so every [DataMember] property travels with the object;
 * StartTime and EndTime are non-nullable DateTime values and read DateTime.MinValue when the
 * caller never sets them.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// AuditTradeForApplyCondition查询
    /// </summary>
    [Serializable, DataContract]
    public class AuditTradeForApplyCondition
    {
        /// <summary>
        /// Filters by company identifier; like every string here, it stays null when the caller
        /// leaves it unset.
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// Filters by company name, alongside or instead of CompanyId.
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string BusinessType { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 截至时间
        /// </summary>
        [DataMember]
        public DateTime EndTime { get; set; }


        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 交易状态
        /// </summary>
        [DataMember]
        public string TradeState { get; set; }
    }
}
