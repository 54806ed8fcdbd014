using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// TotalYield is preformatted text, and RiskId is a string code compared as text. StrategyId
    /// and DisplayId are both strings here.
    /// </summary>
    [DataContract, Serializable]
    public class InvestStrategy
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
        /// <summary>
        /// 策略编号
        /// </summary>
        [DataMember]
        public string StrategyId { get; set; }
        /// <summary>
        /// 策略名称 
        /// </summary>
        [DataMember]
        public string StrategyName { get; set; }

        /// <summary>
        /// 策展Id
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
        /// <summary>
        /// 风险等级编号 
        /// </summary>
        [DataMember]
        public string RiskId { get; set; }
        /// <summary>
        /// 风险等级名称 
        /// </summary>
        [DataMember]
        public string RiskName { get; set; }
        /// <summary>
        /// 累计收益率
        /// </summary>
        [DataMember]
        public string TotalYield { get; set; }
        /// <summary>
        /// 策略简介
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        
    }
}
