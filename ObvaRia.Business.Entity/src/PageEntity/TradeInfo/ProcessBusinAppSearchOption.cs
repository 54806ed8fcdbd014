/*
 * Filter for the list of applications being processed. Its fields mirror BusinAppSearchCondition,
 * but it filters by InvestProductCode instead of ProductCode and has no time mode, deal status,
 * order type or customer number.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    // 描述：申请列表查询条件实体
    public class ProcessBusinAppSearchOption
    {
        /// <summary>
        /// Both bounds are non-nullable DateTime, so an unset one is DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime StartTime { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime EndTime { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string BusinCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string InvestProductCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PortfolioId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string UnitId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DistributorCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrderCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrgFileName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// CheckType is an int and defaults to 0 when not set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int CheckType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public PagingEntity Paging { get; set; }
    }
}
