using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// RemovedTime is a non-nullable DateTime, so a fund still in the pool carries
    /// DateTime.MinValue there, not null. IsLinked is an int flag.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_Strategy_Fund_Pool
    {
        ///<summary>
        ///基金池ID
        ///</summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        ///投顾ID号
        ///</summary>
        [DataMember]
        public string InvestConsultId { get; set; }
        /// <summary>
        ///投顾名称
        ///</summary>
        [DataMember]
        public string InvestConsultName { get; set; }
        /// <summary>
        ///策略ID号
        ///</summary>
        [DataMember]
        public int StrategyId { get; set; }
        /// <summary>
        ///策略名称
        ///</summary>
        [DataMember]
        public string StrategyName { get; set; }
        /// <summary>
        ///基金产品展示名称
        ///</summary>
        [DataMember]
        public string DisplayId { get; set; }
        /// <summary>
        ///基金代码
        ///</summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        ///基金名称
        ///</summary>
        [DataMember]
        public string FundName { get; set; }
        ///<summary>
        ///是否启用:1 启用，0 禁用
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }
        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 是否关联货币基金
        /// </summary>
        [DataMember]
        public int IsLinked { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 移除时间
        /// </summary>
        [DataMember]
        public DateTime RemovedTime { get; set; }
    }
}
