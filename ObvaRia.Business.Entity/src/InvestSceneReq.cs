/*
 * Query keys for investment scenes: adviser id, scene id and risk class.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Each key is a string that matches the field of the same name in InvestScene.
    /// </summary>
    [DataContract, Serializable]
    public class InvestSceneReq
    {
        /// <summary>
        /// 投顾ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 场景id
        /// </summary>
        [DataMember]
        public string SceneId { get; set; }
        /// <summary>
        /// 风险分类
        /// </summary>
        [DataMember]
        public string RiskId { get; set; }
    }
}
