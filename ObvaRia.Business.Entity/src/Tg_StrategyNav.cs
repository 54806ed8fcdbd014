using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This is one NAV snapshot for a strategy. Here StrategyId is an int and DisplayId a string.
    /// IsEnabled and IsDel are bools, although their comments describe 1/0 column values, so the
    /// storage mapping converts between them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_StrategyNav
    {
        /// <summary>
        /// 表记录主键ID,唯一，auto_increment
        /// </summary>
        [DataMember]
        public int KeyId { get; set; }

        /// <summary>
        /// 策略ID
        /// </summary>
        [DataMember]
        public int StrategyId { get; set; }

        /// <summary>
        /// 投顾策略ID号
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }

        /// <summary>
        /// 投顾ID号
        /// </summary>
        [DataMember]
        public string InvestConsultId { get; set; }

        /// <summary>
        /// 产品类型(A股交易、A类账户;A股交易、B类账户;A股交易、C类账户;保险交易、A类账户;保险交易、B类账户;保险交易、C类账户;保险交易、D类账户;保险交易、E类账户)
        /// </summary>
        [DataMember]
        public string StrategyType { get; set; }

        /// <summary>
        /// 策略名称
        /// </summary>
        [DataMember]
        public string StrategyName { get; set; }

        /// <summary>
        /// 策略简称
        /// </summary>
        [DataMember]
        public string StrategySimpleName { get; set; }

        /// <summary>
        /// 当前单位净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 当前单位净值日期
        /// </summary>
        [DataMember]
        public DateTime NavDate { get; set; }

        /// <summary>
        /// 当前累计单位净值
        /// </summary>
        [DataMember]
        public decimal AccumulativeNav { get; set; }

        /// <summary>
        /// 万单位份额收益,货币型产品取万份收益,净值型产品无收益
        /// </summary>
        [DataMember]
        public decimal UnitAccrual { get; set; }

        /// <summary>
        /// 业绩比较基准以及报告期
        /// </summary>
        [DataMember]
        public decimal BenchMarkRate { get; set; }

        /// <summary>
        /// 七日年化/年化
        /// </summary>
        [DataMember]
        public decimal Annual7D { get; set; }

        /// <summary>
        /// 业绩比较基准公式
        /// </summary>
        [DataMember]
        public string BenchMarkFormula { get; set; }

        /// <summary>
        /// 业绩比较基准说明
        /// </summary>
        [DataMember]
        public string BenchMarkRemark { get; set; }

        /// <summary>
        /// 注册以来收益率
        /// </summary>
        [DataMember]
        public decimal EstablishYieldRate { get; set; }

        /// <summary>
        /// 策略净值随时间上涨的基准
        /// </summary>
        [DataMember]
        public decimal BaseEstablishYieldRate { get; set; }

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

        ///<summary>
        ///是否启用 1 是 0 否
        ///</summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 是否删除 1 是 0 否
        /// </summary>
        [DataMember]
        public bool IsDel { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
    }
}
