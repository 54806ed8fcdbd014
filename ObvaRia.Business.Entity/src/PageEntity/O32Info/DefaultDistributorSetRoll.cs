/*
 * Carries the settings for a default distributor roll: the logged-in user, a roll type code and a
 * list of distribution strategy strings, all sent as data contract members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.O32Info
{
    [DataContract]
    [Serializable]
    public class DefaultDistributorSetRoll
    {
        /// <summary>
        /// 用户登录信息
        /// </summary>
        [DataMember]
        public UserInfo UserInfo { get; set; }
        /// <summary>
        /// 滚动方式
        /// </summary>
        [DataMember]
        public string RollType { get; set; }
        /// <summary>
        /// 分销方式策略
        /// </summary>
        [DataMember]
        public List<string> StrategyDistribute { get; set; }
    }
}
