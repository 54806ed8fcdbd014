/*
 * Minimal id and display name for an investment adviser.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// The same ManagerId and ManagerName pair recurs in InvestStrategy, InvestScene and
    /// InvestStrategyDetail.
    /// </summary>
    [DataContract, Serializable]
    public class InvestManager
    {
        /// <summary>
        /// 投顾ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 投顾名称 
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }
    }
}
