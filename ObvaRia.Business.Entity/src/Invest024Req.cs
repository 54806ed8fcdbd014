/*
 * Redemption request, BusinessCode 024 in InvestTradeReq: instead of an amount it carries
 * ApplicationRatio for the share to redeem, a Flag string, and the signing number of the contract.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Invest024Req: InvestTradeReq
    {       

        /// <summary>
        /// 赎回比例
        /// </summary>
        [DataMember]
        public decimal ApplicationRatio { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        [DataMember]
        public string Flag { get; set; }

        /// <summary>
        /// 签约编号
        /// </summary>
        [DataMember]
        public string SignNo { get; set; }

    }
}
