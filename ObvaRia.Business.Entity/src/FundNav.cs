/*
 * Holds one fund's published record with no behaviour of its own: net values, status flags,
 * per-investor-type subscription and redemption limits, key dates and audit timestamps. Every
 * property carries a bare DataMember, so its contract name is the property name and renaming one
 * changes the serialized form. DataContractSerializer, with no Order set, writes members
 * alphabetically, so moving properties here does not change wire order. Flag meanings are
 * documented only in comments; nothing here checks the values. Dates are plain strings, so their
 * format is whatever the producer supplied.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    
    /// <summary>
    /// 基金净值
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundNav
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 基金简称
        /// </summary>
        [DataMember]
        public String FundName2 { get; set; }

        /// <summary>
        /// Like every decimal here, this reads 0 when never assigned, so a zero cannot be told
        /// apart from a value the source left out.
        /// </summary>
        [DataMember]
        public decimal TotalFundVol { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public String FundStatus { get; set; }

        /// <summary>
        /// 当前基金净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public String UpdateDate { get; set; }

        /// <summary>
        /// 净值类型标志(NAV--基金单位净值；FUNDVOLUME--基金份额净值；AIV--资产收益率；MF--万份收益)
        /// </summary>
        [DataMember]
        public String NetValueType { get; set; }

        /// <summary>
        /// Kept beside Nav as a separate value; nothing in this class derives one from the other,
        /// so whoever fills the record must set both.
        /// </summary>
        [DataMember]
        public decimal AccumulativeNAV { get; set; }

        /// <summary>
        /// 转换状态(A-正常；B-禁止转换)
        /// </summary>
        [DataMember]
        public String ConvertStatus { get; set; }

        /// <summary>
        /// 定期定额状态(0-开通；1-关闭)
        /// </summary>
        [DataMember]
        public String PeriodicStatus { get; set; }

        /// <summary>
        /// TA状态(0--正常；1--TA状态异常)
        /// </summary>
        [DataMember]
        public String TransferAgencyStatus { get; set; }

        /// <summary>
        /// 基金规模
        /// </summary>
        [DataMember]
        public decimal FundSize { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        [DataMember]
        public String CurrencyType { get; set; }

        /// <summary>
        /// 公告方式
        /// </summary>
        [DataMember]
        public String AnnouncFlag { get; set; }

        /// <summary>
        /// 分红方式
        /// </summary>
        [DataMember]
        public String DefDividendMethod { get; set; }

        /// <summary>
        /// From here the Inst and Indi limits are independent fields; no code checks that a minimum
        /// stays below its maximum or that amount and volume limits agree.
        /// </summary>
        [DataMember]
        public decimal InstAppSubsAmnt { get; set; }

        /// <summary>
        /// The name above ends in Amnt but IndiAppSubsAmount ends in Amount; renaming either to
        /// match would change its serialized member name.
        /// </summary>
        [DataMember]
        public decimal InstAppSubsVol { get; set; }

        /// <summary>
        /// A minimum of 0 here is the unassigned default, not a deliberate minimum.
        /// </summary>
        [DataMember]
        public decimal MinAmountByInst { get; set; }

        /// <summary>
        /// Volume counterpart of the amount limit above, set separately.
        /// </summary>
        [DataMember]
        public decimal MinVolByInst { get; set; }

        /// <summary>
        /// No comparison against MinRedemptionVol is made; both are stored as given.
        /// </summary>
        [DataMember]
        public decimal MaxRedemptionVol { get; set; }

        /// <summary>
        /// Plain stored value; nothing here applies it to an account.
        /// </summary>
        [DataMember]
        public decimal MinAccountBalance { get; set; }

        /// <summary>
        /// IPO基金的发行起始日期
        /// </summary>
        [DataMember]
        public String IPOStartDate { get; set; }

        /// <summary>
        /// IPO基金的发行结束日期
        /// </summary>
        [DataMember]
        public String IPOEndDate { get; set; }

        /// <summary>
        /// 基金管理人代码
        /// </summary>
        [DataMember]
        public String FundManagerCode { get; set; }

        /// <summary>
        /// Individual-investor counterpart of InstAppSubsVol.
        /// </summary>
        [DataMember]
        public decimal IndiAppSubsVol { get; set; }

        /// <summary>
        /// Individual-investor counterpart of InstAppSubsAmnt.
        /// </summary>
        [DataMember]
        public decimal IndiAppSubsAmount { get; set; }

        /// <summary>
        /// Stored independently of MaxSubsVolByIndi further down.
        /// </summary>
        [DataMember]
        public decimal MinSubsVolByIndi { get; set; }

        /// <summary>
        /// Stored independently of MaxSubsAmountByIndi further down.
        /// </summary>
        [DataMember]
        public decimal MinSubsAmountByIndi { get; set; }

        /// <summary>
        /// A string member, so it reads null rather than 0 when not set.
        /// </summary>
        [DataMember]
        public String FundSponsor { get; set; }

        /// <summary>
        /// Stored as given; nothing here relates it to Nav or FaceValue.
        /// </summary>
        [DataMember]
        public decimal TradingPrice { get; set; }

        /// <summary>
        /// Plain decimal, 0 when unassigned.
        /// </summary>
        [DataMember]
        public decimal FaceValue { get; set; }

        /// <summary>
        /// Same name and string type as the matching member of Dividend, so a value can be copied
        /// across without conversion.
        /// </summary>
        [DataMember]
        public String DividentDate { get; set; }

        /// <summary>
        /// A string date; comparing or sorting these depends on the producer's format.
        /// </summary>
        [DataMember]
        public String RegistrationDate { get; set; }

        /// <summary>
        /// Also shares its name and type with the Dividend member.
        /// </summary>
        [DataMember]
        public String XRDate { get; set; }

        /// <summary>
        /// Pairs with MinSubsVolByIndi; their order is not enforced.
        /// </summary>
        [DataMember]
        public decimal MaxSubsVolByIndi { get; set; }

        /// <summary>
        /// Pairs with MinSubsAmountByIndi; their order is not enforced.
        /// </summary>
        [DataMember]
        public decimal MaxSubsAmountByIndi { get; set; }

        /// <summary>
        /// Institutional counterpart of MaxSubsVolByIndi.
        /// </summary>
        [DataMember]
        public decimal MaxSubsVolByInst { get; set; }

        /// <summary>
        /// Institutional counterpart of MaxSubsAmountByIndi.
        /// </summary>
        [DataMember]
        public decimal MaxSubsAmountByInst { get; set; }

        /// <summary>
        /// No rounding or multiple check uses this field here.
        /// </summary>
        [DataMember]
        public decimal UnitSubsVolByIndi { get; set; }

        /// <summary>
        /// Amount counterpart of the unit volume above.
        /// </summary>
        [DataMember]
        public decimal UnitSubsAmountByIndi { get; set; }

        /// <summary>
        /// Institutional counterpart of UnitSubsVolByIndi.
        /// </summary>
        [DataMember]
        public decimal UnitSubsVolByInst { get; set; }

        /// <summary>
        /// Institutional counterpart of UnitSubsAmountByIndi.
        /// </summary>
        [DataMember]
        public decimal UnitSubsAmountByInst { get; set; }

        /// <summary>
        /// 个人投资者对该基金的最低认购金额
        /// </summary>
        [DataMember]
        public decimal MinBidsAmountByIndi { get; set; }

        /// <summary>
        /// 机构投资者对该基金的最低认购金额
        /// </summary>
        [DataMember]
        public decimal MinBidsAmountByInst { get; set; }

        /// <summary>
        /// 个人投资者对该基金的最低首次认购金额
        /// </summary>
        [DataMember]
        public decimal MinAppBidsAmountByIndi { get; set; }

        /// <summary>
        /// 机构投资者对该基金的最低首次认购金额
        /// </summary>
        [DataMember]
        public decimal MinAppBidsAmountByInst { get; set; }

        /// <summary>
        /// 个人投资者的最低可赎回份额
        /// </summary>
        [DataMember]
        public decimal MinRedemptionVol { get; set; }

        /// <summary>
        /// 个人投资者的最低可转换份额
        /// </summary>
        [DataMember]
        public decimal MinInterconvertVol { get; set; }

        /// <summary>
        /// 手续费计算方式(S-承担认缴费用，当客户为此指定方式时，就不能再指定其他方式。)
        /// </summary>
        [DataMember]
        public String CollectFeeType { get; set; }

        /// <summary>
        /// 本次可交易日期
        /// </summary>
        [DataMember]
        public String NextTradeDate { get; set; }

        /// <summary>
        /// 总分红基数
        /// </summary>
        [DataMember]
        public decimal TotalDivident { get; set; }

        /// <summary>
        /// 基金即时收益
        /// </summary>
        [DataMember]
        public decimal FundIncome { get; set; }

        /// <summary>
        /// 基金即时收益标志(A--按最近净值；B--按上个交易日的净值；C--按7个自然日的平均年化收益率；D--公布上个交易日的基金万份收益；E--公布最新的7日年化基金万份收益；)
        /// </summary>
        [DataMember]
        public String FundIncomeFlag { get; set; }

        /// <summary>
        /// 年化收益率
        /// </summary>
        [DataMember]
        public decimal Yield { get; set; }

        /// <summary>
        /// 年化收益率标志(A--按最近净值；B--按上个交易日的净值；C--按7个自然日的平均年化收益率；D--公布上个交易日的基金万份收益；E--公布最新的7日年化基金万份收益；)
        /// </summary>
        [DataMember]
        public String YieldFlag { get; set; }

        /// <summary>
        /// Kept apart from Nav and AccumulativeNAV; nothing derives it.
        /// </summary>
        [DataMember]
        public decimal GuaranteedNAV { get; set; }

        /// <summary>
        /// Unlike Yield, no flag codes are listed for this rate; read it together with the flag
        /// that follows.
        /// </summary>
        [DataMember]
        public decimal FundYearIncomeRate { get; set; }

        /// <summary>
        /// Free string with no value list in this class.
        /// </summary>
        [DataMember]
        public String FundYearIncomeRateFlag { get; set; }

        /// <summary>
        /// 个人投资者单笔申购的最高限额
        /// </summary>
        [DataMember]
        public decimal IndiMaxPurchase { get; set; }

        /// <summary>
        /// 机构投资者单笔申购的最高限额
        /// </summary>
        [DataMember]
        public decimal InstMaxPurchase { get; set; }

        /// <summary>
        /// 投资者个人单日申购(或转换转入，或认购，或】战略配售，或追加申购)总金额上限
        /// </summary>
        [DataMember]
        public decimal IndiDayMaxSumBuy { get; set; }

        /// <summary>
        /// 投资者机构单日申购(或转换转入，或认购，或战略配售，或追加申购)总金额上限
        /// </summary>
        [DataMember]
        public decimal InstDayMaxSumBuy { get; set; }

        /// <summary>
        /// 个人客户单日赎回(或转换转出)总份额上限
        /// </summary>
        [DataMember]
        public decimal IndiDayMaxSumRedeem { get; set; }

        /// <summary>
        /// 机构客户单日赎回(或转换转出)总份额上限
        /// </summary>
        [DataMember]
        public decimal InstDayMaxSumRedeem { get; set; }

        /// <summary>
        /// 个人客户单笔交易赎回(或转换转出)的最高份额
        /// </summary>
        [DataMember]
        public decimal IndiMaxRedeem { get; set; }

        /// <summary>
        /// 机构客户单笔交易赎回(或转换转出)的最高份额
        /// </summary>
        [DataMember]
        public decimal InstMaxRedeem { get; set; }

        /// <summary>
        /// 即时每天万份收益标记(A-年化单利，B-年化复利
        /// </summary>
        [DataMember]
        public String FundDayIncomeFlag { get; set; }

        /// <summary>
        /// 即时万份收益
        /// </summary>
        [DataMember]
        public decimal FundDayIncome { get; set; }

        /// <summary>
        /// 基金种类
        /// </summary>
        [DataMember]
        public String FundType { get; set; }

        /// <summary>
        /// 基金种类名称
        /// </summary>
        [DataMember]
        public String FundTypeName { get; set; }

        /// <summary>
        /// 登记机构名称
        /// </summary>
        [DataMember]
        public String RegistrarName { get; set; }

        /// <summary>
        /// 一级交易商
        /// </summary>
        [DataMember]
        public String DistributorCode { get; set; }

        /// <summary>
        /// 二级代销机构
        /// </summary>
        [DataMember]
        public String DistributorCode2 { get; set; }

        /// <summary>
        /// 二级登记机构
        /// </summary>
        [DataMember]
        public String RegistrarCode2 { get; set; }

        /// <summary>
        /// 基金管理人简称
        /// </summary>
        [DataMember]
        public String FundManagerName { get; set; }

        /// <summary>
        /// Contact text stored as a string; no format check is made.
        /// </summary>
        [DataMember]
        public String FundServerTel { get; set; }

        /// <summary>
        /// Stored as given, with no validation here.
        /// </summary>
        [DataMember]
        public String FundInternetAddress { get; set; }

        /// <summary>
        /// A string, so it reads null when unset.
        /// </summary>
        [DataMember]
        public String BatchNO { get; set; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }


    }

}
