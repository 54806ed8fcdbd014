/*
 * Filter for trade application searches. It holds a time mode with its own start and end, several
 * code filters, a deal confirmation status, order and check types, a customer number and paging.
 * TradeDealStatus is a decimal that defaults to 0 when left unset. By its own comment, 0 means
 * failed, not all, so a caller that wants every status must set the all value explicitly.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    // 描述：交易查询条件实体
    public class BusinAppSearchCondition
    {
        /// <summary>
        /// 查询条件类型
        /// 1：今天数据 2：最近三天数据 3：本周数据 4：自定义日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TimeLimit { get; set; }

        /// <summary>
        /// Non-nullable, so an unset start or end reads as DateTime.MinValue, not null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime StartTime { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime EndTime { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string BusinCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// PortfolioId and UnitId are strings here, while the privilege tree uses int IDs. A value
        /// taken from PrivFund_Portfolio.PortfolioID must be converted to a string before it is
        /// stored here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PortfolioId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string UnitId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 成交确认状态
        /// 0：失败 1：成功 2：未发送 3：已发送 4：受理 5：已撤销 6：全部
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal TradeDealStatus { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrderCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrgFileName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// OrderType and CheckType are ints, so a filter that is never set is 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int OrderType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public PagingEntity Paging { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int CheckType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CustomerNo { get; set; }
    }
}
