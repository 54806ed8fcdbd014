using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Base for Invest022Req and Invest024Req. DataContractSerializer writes base members before
    /// derived ones, each group alphabetically unless Order is set. CustomerNO keeps its capital O
    /// on the wire, and member names match case-sensitively.
    /// </summary>
    [DataContract]
    public class InvestTradeReq
    {
        /// <summary>
        /// 公司号
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 组合编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品识别码
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 交易账户编码
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 交易账户代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 基金第二代码
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 策展ID 16.7.14
        /// </summary>
        [DataMember]
        public string DisplayId{ get; set; }

        /// <summary>
        /// 策略编号
        /// </summary>
        [DataMember]
        public string StrategyId { get; set; }

        /// <summary>
        /// 投顾编号
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNO { get; set; }

        /// <summary>
        /// 投顾交易类型
        /// 022：申购，024：赎回，029：撤单
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }
    }
}
