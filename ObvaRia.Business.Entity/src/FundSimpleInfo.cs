using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 基金简要信息
    /// </summary>
    [Serializable, DataContract]
    public class FundSimpleInfo
    {
        /// <summary>
        /// 销售机构代码
        /// </summary>
        [DataMember]
        public string TACode { set; get; }
       /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public string TAName { set; get; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { set; get; }
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { set; get; }
        /// <summary>
        /// 基金单位净值
        /// </summary>
        [DataMember]
        public decimal Nav { set; get; }
        /// <summary>
        /// 基金类型代码，可为空
        /// G　    股票型
        /// A 　   货币型
        /// O　    债券型
        /// Z 　   保本性
        /// I 　   QDII类型
        /// H　    混合型
        /// F　    组合型
        /// 其它 　所有大类中不包括的品种
        /// </summary>
        [DataMember]
        public string FundType { set; get; }
        /// <summary>
        /// 基金类型名称
        /// </summary>
        [DataMember]
        public string FundTypeName { set; get; }
        /// <summary>
        /// 基金状态名称
        /// </summary>
        [DataMember]
        public string FundStateName { set; get; }
        /// <summary>
        /// 单日申购限额
        /// </summary>
        [DataMember]
        public decimal IndiDayMaxSumBuy { set; get; }
        /// <summary>
        /// 申购起点
        /// </summary>
        [DataMember]
        public decimal BuyStartAmount { set; get; }
        /// <summary>
        /// 是否支持全额赎回 e.isRedeemAll == "0" ? "不支持" : "支持"
        /// </summary>
        [DataMember]
        public string IsRedeemAll { set; get; }
        /// <summary>
        ///资金到账天数
        /// </summary>
        [DataMember]
        public int CashDays { set; get; }
        /// <summary>
        ///权益登记天数
        /// </summary>
        [DataMember]
        public int RgCfmDays { set; get; }
        /// <summary>
        ///份额确认天数
        /// </summary>
        [DataMember]
        public int TradeCfmDays { set; get; }
        /// <summary>
        ///赎回份额到账天数
        /// </summary>
        [DataMember]
        public int RedeemCfmDays { set; get; }

        /// <summary>
        /// 认申赎折扣费率
        /// </summary>
        [DataMember]
        public List<FundDiscountRate> RateList { set; get; }
    }
    /// <summary>
    /// 基金折费率规则信息(产品版)
    /// </summary>
    [Serializable,DataContract]
    public class FundDiscountRate
    {
        /// <summary>
        ///子基金收费类型
        /// </summary>
        [DataMember]
        public string ObjectChargeType { set; get; }
        /// <summary>
        ///子基金代码
        /// </summary>
        [DataMember]
        public string ObjectFundCode { set; get; }
        /// <summary>
        ///结束日期
        /// </summary>
        [DataMember]
        public DateTime? EndDate { set; get; }
        /// <summary>
        ///起始日期
        /// </summary>
        [DataMember]
        public DateTime? BeginDate { set; get; }
        /// <summary>
        /// 折扣额度(以百分之x表示)
        /// </summary>
        [DataMember]
        public decimal Discount { set; get; }
        /// <summary>
        /// 费率单位
        /// </summary>
        [DataMember]
        public string RateUnit { set; get; }
        /// <summary>
        /// 费用比例
        /// </summary>
        [DataMember]
        public decimal Rate { set; get; }
        /// <summary>
        /// 投资额单位：1=金额或者份额；2=次数
        /// </summary>
        [DataMember]
        public string LimitUnit { set; get; }
        /// <summary>
        /// 费用适用投资额下限
        /// </summary>
        [DataMember]
        public decimal? LowerLimit { set; get; }
        /// <summary>
        /// 费用适用投资额上限
        /// </summary>
        [DataMember]
        public decimal? UpperLimit { set; get; }
        /// <summary>
        /// 个人/机构
        /// </summary>
        [DataMember]
        public string IndOrIns { set; get; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string BusinType { set; get; }
        /// <summary>
        /// 收费方式
        /// </summary>
        [DataMember]
        public string ChargeType { set; get; }
        /// <summary>
        /// 费率类型名称
        /// </summary>
        [DataMember]
        public string RateName { set; get; }
        /// <summary>
        /// 费用折扣标准序号
        /// </summary>
        [DataMember]
        public int Id { set; get; }
        /// <summary>
        /// 费用折扣额度
        /// </summary>
        [DataMember]
        public decimal DiscountCash { set; get; }
        /// <summary>
        /// 父基金业务类型
        /// </summary>
        [DataMember]
        public string ParentBusinType { set; get; }
    }
}
