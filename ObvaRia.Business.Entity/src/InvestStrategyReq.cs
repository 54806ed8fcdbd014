/*
 * Query keys for strategies: adviser id and scene id.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// SceneId is the same string key that InvestScene and InvestSceneReq carry.
    /// </summary>
    [DataContract, Serializable]
    public class InvestStrategyReq
    {
        /// <summary>
        /// 投顾ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 场景编号
        /// </summary>
        [DataMember]
        public string SceneId { get; set; }
    }
}
