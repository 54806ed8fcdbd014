using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Holdings overview for one product: fund count, product codes, market value, in-transit
    /// amount and cash, with the time the figures were refreshed. All properties are data members,
    /// so they travel through DataContractSerializer.
    /// </summary>
    [DataContract]
    [Serializable]
    public class HoldAssetView
    {
        /// <summary>
        ///  持有基金数量
        /// </summary>
        [DataMember]
        public int HoldFundCount { get; set; }

        /// <summary>
        /// 产品渠道码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 外部产品代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资产品名称
        /// </summary>
        [DataMember]
        public string InvestProductName { get; set; }
        /// <summary>
        /// 资产
        /// </summary>
        [DataMember]
        public decimal MarketValue { get; set; }
        /// <summary>
        /// 在途
        /// </summary>
        [DataMember]
        public decimal OnWayAmount { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 现金
        /// </summary>
        [DataMember]
        public decimal Cash { get; set; }

        /// <summary>
        /// No rule here ties this value to MarketValue, OnWayAmount or Cash; whoever fills it
        /// decides how it is derived.
        /// </summary>
        [DataMember]
        public decimal Percentage { get; set; }

    }
}
