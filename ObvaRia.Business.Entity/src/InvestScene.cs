using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// TotalYield, RiskId and SceneId are all text; nothing here parses or checks them.
    /// </summary>
    [DataContract, Serializable]
    public class InvestScene
    {
        /// <summary>
        /// 投顾ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 投顾机构名称
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }
        /// <summary>
        /// 场景id
        /// </summary>
        [DataMember]
        public string SceneId { get; set; }
        /// <summary>
        /// 场景名称
        /// </summary>
        [DataMember]
        public string SceneName { get; set; }
        /// <summary>
        /// 风险分类
        /// </summary>
        [DataMember]
        public string RiskId { get; set; }
        /// <summary>
        /// 风险分类名称
        /// </summary>
        [DataMember]
        public string RiskName { get; set; }
        /// <summary>
        /// 当前场景策略产品的近一年的年化收益
        /// </summary>
        [DataMember]
        public string TotalYield { get; set; }
        /// <summary>
        /// 场景建议名称
        /// </summary>
        [DataMember]
        public string SuggestionName { get; set; }
        /// <summary>
        /// 场景简介
        /// </summary>
        [DataMember]
        public string Description { get; set; }
    }
}
