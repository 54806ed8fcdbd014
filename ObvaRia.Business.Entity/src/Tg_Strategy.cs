using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Money limits and MaxPurchase are decimals. CanSellOut and CanRevert use 0 as the allowed
    /// value and 1 as blocked, which is the reverse of IsEnabled, where 1 means active.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_Strategy
    {
        ///<summary>
        ///策略ID
        ///</summary>
        [DataMember]
        public int StrategyId { get; set; }

        ///<summary>
        ///投顾ID
        ///</summary>
        [DataMember]
        public string InvestConsultId { get; set; }

        ///<summary>
        ///策略名
        ///</summary>
        [DataMember]
        public string StrategyName { get; set; }

        ///<summary>
        ///产品简称
        ///</summary>
        [DataMember]
        public string DisplayId { get; set; }

        ///<summary>
        ///分配比例
        ///</summary>
        [DataMember]
        public string AssignedNo { get; set; }

        ///<summary>
        ///风险等级
        ///</summary>
        [DataMember]
        public string Risk { get; set; }

        ///<summary>
        ///估值计算公式
        ///</summary>
        [DataMember]
        public string BasiccalFormula { get; set; }

        ///<summary>
        ///估值计算公式的备注，报告中需要显示
        ///</summary>
        [DataMember]
        public string BasiccalFormulaRemark { get; set; }

        /// <summary>
        /// This member has no description. As a non-nullable DateTime, a missing end date arrives
        /// as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime MarketEndDate { get; set; }

        ///<summary>
        ///最大投资次数
        ///</summary>
        [DataMember]
        public decimal MaxPurchase { get; set; }

        ///<summary>
        ///定期定额申购起点
        ///</summary>
        [DataMember]
        public decimal MinAmountByInst { get; set; }

        ///<summary>
        ///追加申购金额的金额下限
        ///</summary>
        [DataMember]
        public decimal MinAppBidsAmountByInst { get; set; }

        ///<summary>
        ///场外投资金额上限(日累计上限)
        ///</summary>
        [DataMember]
        public decimal DayMaxSumBuy { get; set; }

        ///<summary>
        ///策略发行日
        ///</summary>
        [DataMember]
        public DateTime PublishDate { get; set; }

        ///<summary>
        ///策略推广日
        ///</summary>
        [DataMember]
        public DateTime IPODate { get; set; }

        ///<summary>
        ///下个开放日
        ///</summary>
        [DataMember]
        public DateTime NextOpenDate { get; set; }

        ///<summary>
        ///管理人(备注)
        ///</summary>
        [DataMember]
        public string Manager { get; set; }

        ///<summary>
        ///产品资产配置
        ///</summary>
        [DataMember]
        public string AssetAllocation { get; set; }

        ///<summary>
        ///是否可以赎回(0:可赎回;1:不可赎回)
        ///</summary>
        [DataMember]
        public int CanSellOut { get; set; }

        ///<summary>
        ///可卖出状态描述
        ///</summary>
        [DataMember]
        public string StrCanSellOut { get; set; }

        ///<summary>
        ///基金状态
        ///</summary>
        [DataMember]
        public string Status { get; set; }

        ///<summary>
        ///可转换标志(0可转换 1不可转换)
        ///</summary>
        [DataMember]
        public int CanRevert { get; set; }

        ///<summary>
        ///策略能够实现的优势
        ///</summary>
        [DataMember]
        public string Resume { get; set; }

        ///<summary>
        ///策略简介
        ///</summary>
        [DataMember]
        public string Introduction { get; set; }

        ///<summary>
        ///是否有效:1 有效，0 无效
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

        ///<summary>
        /// 预期年化最小收益
        ///</summary>
        [DataMember]
        public decimal ExpectMinAnnualRate { get; set; }

        ///<summary>
        /// 预期年化最大收益
        ///</summary>
        [DataMember]
        public decimal ExpectMaxAnnualRate { get; set; }
    }
}
