/*
 * Requests protocol data for one strategy, naming it only by DisplayId.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class InvestStrategyProtocolReq
    {
        /// <summary>
        /// 组合ID
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
        
    }
}
