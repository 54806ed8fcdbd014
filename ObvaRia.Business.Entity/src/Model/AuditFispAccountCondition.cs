/*
 * Carries the filter values for an account query as data-contract members for serialization. These
 * are text filters for company, product and investor, an opening-date range, a clearing-status
 * filter and a paging entity.
 */
using System;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// BeginDate and EndDate are non-nullable DateTime, so an unset range arrives as
    /// DateTime.MinValue rather than null. The class does no checking of its own, including of a
    /// BeginDate later than EndDate.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditFispAccountCondition
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 投资人名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }

        /// <summary>
        /// 最早开户日期
        /// </summary>
        [DataMember]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 最晚开户日期
        /// </summary>
        [DataMember]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 清盘标志筛选
        /// </summary>
        [DataMember]
        public string QueryClearStatus { get; set; }

        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }
    }
}
