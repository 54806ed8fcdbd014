/*
 * Asks for one strategy's detail by adviser id and DisplayId.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Both keys reappear as fields of InvestStrategyDetail.
    /// </summary>
    [DataContract, Serializable]
    public class InvestStrategyDetailReq
    {
        /// <summary>
        /// 投顾ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }

        /// <summary>
        /// 策展ID(租户下的策略编号) 16.7.14 
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
    }
}
