using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This is the join between a scene and a strategy, keyed by the pair SceneId and StrategyId.
    /// The names are copies carried along for display.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_StrategyRelation
    {
        ///<summary>
        ///场景ID
        ///</summary>
        [DataMember]
        public int SceneId { get; set; }

        ///<summary>
        ///策略ID
        ///</summary>
        [DataMember]
        public int StrategyId { get; set; }

        ///<summary>
        /// 场景名称
        ///</summary>
        [DataMember]
        public string SceneName { get; set; }

        ///<summary>
        /// 策略名称
        ///</summary>
        [DataMember]
        public string StrategyName { get; set; }

        ///<summary>
        ///投顾策略ID
        ///</summary>
        [DataMember]
        public string InvestConsultId { get; set; }

        ///<summary>
        /// 是否启用 1 有效 0 失效
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        /// 创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        /// 更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
