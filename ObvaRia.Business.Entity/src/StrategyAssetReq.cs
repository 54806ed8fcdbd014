using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// UnitId and PortfolioId are strings here but int in InvestTradeReq and InvestconsultAssetRes,
    /// so they need parsing when mapped.
    /// </summary>
    [DataContract]
    public class StrategyAssetReq
    {
        /// <summary>
        /// 组合编号
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        [DataMember]
        public string UnitId { get; set; }
        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string PortfolioId { get; set; }
        /// <summary>
        /// 策展ID
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
    }
}
