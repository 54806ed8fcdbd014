/*
 * Subscription request: adds the amount to buy to the shared trade fields of InvestTradeReq, where
 * BusinessCode 022 stands for subscription.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Invest022Req : InvestTradeReq
    {
        /// <summary>
        /// 申购金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { get; set; }
    }
}
