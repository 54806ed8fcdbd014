using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 确认明细
    /// </summary>
    [Serializable, DataContract]
    public class QsTa5004
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 申请单号
        /// </summary>
        [DataMember]
        public string AppSheetSerialNo { get; set; }

        /// <summary>
        /// 成交确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        [DataMember]
        public string CurrencyType { get; set; }

        /// <summary>
        /// 成交份额
        /// </summary>
        [DataMember]
        public decimal ConfirmedVol { get; set; }

        /// <summary>
        /// 成交总金额
        /// </summary>
        [DataMember]
        public decimal ConfirmedAmount { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 巨额赎回标志
        /// </summary>
        [DataMember]
        public string LargeRedemptionFlag { get; set; }

        /// <summary>
        /// 成交日期
        /// </summary>
        [DataMember]
        public string TransactionDate { get; set; }

        /// <summary>
        /// 成交时间
        /// </summary>
        [DataMember]
        public string TransactionTime { get; set; }

        /// <summary>
        /// 返回代码
        /// </summary>
        [DataMember]
        public string ReturnCode { get; set; }

        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 销售人代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 申请份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { get; set; }

        /// <summary>
        /// 业务代码
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }

        /// <summary>
        /// TA账号
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// 交易序号
        /// </summary>
        [DataMember]
        public string TaSerialNo { get; set; }

        /// <summary>
        /// 交易完成标志
        /// </summary>
        [DataMember]
        public string BusinessFinishFlag { get; set; }

        /// <summary>
        /// 前端收费折扣率
        /// </summary>
        [DataMember]
        public decimal DiscountRateOfCommission { get; set; }

        /// <summary>
        /// 活期账号
        /// </summary>
        [DataMember]
        public string DepositAcct { get; set; }

        /// <summary>
        /// 地区代码
        /// </summary>
        [DataMember]
        public string RegionCode { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public string DownLoadDate { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }

        /// <summary>
        /// 代理费
        /// </summary>
        [DataMember]
        public decimal AgencyFee { get; set; }

        /// <summary>
        /// 成交净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 网点代码
        /// </summary>
        [DataMember]
        public string BranchCode { get; set; }

        /// <summary>
        /// 原申请单号
        /// </summary>
        [DataMember]
        public string OriginalAppSheetNo { get; set; }

        /// <summary>
        /// 原申请日期
        /// </summary>
        [DataMember]
        public string OriginalSubsDate { get; set; }

        /// <summary>
        /// 其他费用1
        /// </summary>
        [DataMember]
        public decimal OtherFee1 { get; set; }

        /// <summary>
        /// 个人机构标志
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { get; set; }

        /// <summary>
        /// 提前赎回标志
        /// </summary>
        [DataMember]
        public string RedemptionDateInadvance { get; set; }

        /// <summary>
        /// 印花税
        /// </summary>
        [DataMember]
        public decimal StampDuty { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        [DataMember]
        public decimal ValidPeriod { get; set; }

        /// <summary>
        /// 比例费用
        /// </summary>
        [DataMember]
        public decimal RateFee { get; set; }

        /// <summary>
        /// 后端前端总手续费
        /// </summary>
        [DataMember]
        public decimal TotalBackendLoad { get; set; }

        /// <summary>
        /// 原交易序号
        /// </summary>
        [DataMember]
        public string OriginalSerialNo { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public string Specification { get; set; }

        /// <summary>
        /// 定投日期
        /// </summary>
        [DataMember]
        public string DateOfPeriodicSubs { get; set; }

        /// <summary>
        /// 目的销售人代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }

        /// <summary>
        /// 目的网点代代码
        /// </summary>
        [DataMember]
        public string TargetBranchCode { get; set; }

        /// <summary>
        /// 目的交易账号
        /// </summary>
        [DataMember]
        public string TargetTransactionAccountID { get; set; }

        /// <summary>
        /// 目的地区代码
        /// </summary>
        [DataMember]
        public string TargetRegionCode { get; set; }

        /// <summary>
        /// 转托管方向
        /// </summary>
        [DataMember]
        public string TransferdirectiOn { get; set; }

        /// <summary>
        /// 基金默认分红方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// 基金算话比例
        /// </summary>
        [DataMember]
        public decimal DividendRatio { get; set; }

        /// <summary>
        /// 利息金额
        /// </summary>
        [DataMember]
        public decimal Interest { get; set; }

        /// <summary>
        /// 利息转份额
        /// </summary>
        [DataMember]
        public decimal VolumeByInterest { get; set; }

        /// <summary>
        /// 利息所得税
        /// </summary>
        [DataMember]
        public decimal InterestTax { get; set; }

        /// <summary>
        /// 交易价格
        /// </summary>
        [DataMember]
        public decimal TradingPrice { get; set; }

        /// <summary>
        /// 解冻截至日期
        /// </summary>
        [DataMember]
        public string FreezingDeadline { get; set; }

        /// <summary>
        /// 冻结原因
        /// </summary>
        [DataMember]
        public string FrozenCause { get; set; }

        /// <summary>
        /// 所得税
        /// </summary>
        [DataMember]
        public decimal Tax { get; set; }

        /// <summary>
        /// 目的基金净值
        /// </summary>
        [DataMember]
        public decimal TargetNav { get; set; }

        /// <summary>
        /// 目的基金价格
        /// </summary>
        [DataMember]
        public decimal TargetFundPrice { get; set; }

        /// <summary>
        /// 目的基金确认份额
        /// </summary>
        [DataMember]
        public decimal CfmVolOfTargetFund { get; set; }

        /// <summary>
        /// 最低费用
        /// </summary>
        [DataMember]
        public decimal MinFee { get; set; }

        /// <summary>
        /// 其它费用2
        /// </summary>
        [DataMember]
        public decimal OtherFee2 { get; set; }

        /// <summary>
        /// 原申请日期
        /// </summary>
        [DataMember]
        public string OriginalAppDate { get; set; }

        /// <summary>
        /// 交易过户费
        /// </summary>
        [DataMember]
        public decimal TransferFee { get; set; }

        /// <summary>
        /// 转入存量标志
        /// </summary>
        [DataMember]
        public string FromTaFlag { get; set; }

        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }

        /// <summary>
        /// 份额类分红方式
        /// </summary>
        [DataMember]
        public string DetailFlag { get; set; }

        /// <summary>
        /// 提前赎回标志
        /// </summary>
        [DataMember]
        public string RedemptionInadvanceFlag { get; set; }

        /// <summary>
        /// 冻结方式
        /// </summary>
        [DataMember]
        public string FrozenMethod { get; set; }

        /// <summary>
        /// 原交易确认日期
        /// </summary>
        [DataMember]
        public string OriginalCfmDate { get; set; }

        /// <summary>
        /// 提前赎回原因
        /// </summary>
        [DataMember]
        public string RedemptionReason { get; set; }

        /// <summary>
        /// 目的基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 总过户费
        /// </summary>
        [DataMember]
        public decimal TotalTransFee { get; set; }

        /// <summary>
        /// 定投基金代码
        /// </summary>
        [DataMember]
        public string VarietyCodeOfPeriodicSubs { get; set; }

        /// <summary>
        /// 定投计划交易序号
        /// </summary>
        [DataMember]
        public string SerialNoOfPeriodicSubs { get; set; }

        /// <summary>
        /// 分红方式
        /// </summary>
        [DataMember]
        public string RationType { get; set; }

        /// <summary>
        /// 目的交易账户
        /// </summary>
        [DataMember]
        public string TargetTAAccountID { get; set; }

        /// <summary>
        /// 目的基金份额登记机构代码
        /// </summary>
        [DataMember]
        public string TargetRegistrarCode { get; set; }

        /// <summary>
        /// 网络序号
        /// </summary>
        [DataMember]
        public string NetNo { get; set; }

        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 目的基金份额类别
        /// </summary>
        [DataMember]
        public string TargetShareType { get; set; }

        /// <summary>
        /// 分红方式变更协议号
        /// </summary>
        [DataMember]
        public string RationProtocolNo { get; set; }

        /// <summary>
        /// 定投起始日期
        /// </summary>
        [DataMember]
        public string BeginDateOfPeriodicSubs { get; set; }

        /// <summary>
        /// 定投截至日期
        /// </summary>
        [DataMember]
        public string EndDateOfPeriodicSubs { get; set; }

        /// <summary>
        /// 定投日内发送顺序
        /// </summary>
        [DataMember]
        public decimal SendDayOfPeriodicSubs { get; set; }

        /// <summary>
        /// 经纪人
        /// </summary>
        [DataMember]
        public string Broker { get; set; }

        /// <summary>
        /// 促销人
        /// </summary>
        [DataMember]
        public string SalesPromotiOn { get; set; }

        /// <summary>
        /// 受理方式
        /// </summary>
        [DataMember]
        public string AcceptMethod { get; set; }

        /// <summary>
        /// 强制赎回类型
        /// </summary>
        [DataMember]
        public string ForceRedemptionType { get; set; }

        /// <summary>
        /// 顺延后T+N日日期
        /// </summary>
        [DataMember]
        public string AlternatiOnDate { get; set; }

        /// <summary>
        /// 转入存量的带收益
        /// </summary>
        [DataMember]
        public string TakeIncomeFlag { get; set; }

        /// <summary>
        /// 投资目的
        /// </summary>
        [DataMember]
        public string PurposeOfpeSubs { get; set; }

        /// <summary>
        /// 投资频率
        /// </summary>
        [DataMember]
        public decimal FrequencyOfpeSubs { get; set; }

        /// <summary>
        /// 申购时间单位
        /// </summary>
        [DataMember]
        public string PeriodSubTimeUnit { get; set; }

        /// <summary>
        /// 批量号
        /// </summary>
        [DataMember]
        public decimal BatchNumOfpeSubs { get; set; }

        /// <summary>
        /// 资金划转方式
        /// </summary>
        [DataMember]
        public string CapitalMode { get; set; }

        /// <summary>
        /// 资金划转方式名称
        /// </summary>
        [DataMember]
        public string DetailCapticalMode { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        [DataMember]
        public decimal BackenLoadDiscount { get; set; }

        /// <summary>
        /// 认购合并编号
        /// </summary>
        [DataMember]
        public string CombineNum { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [DataMember]
        public decimal ReFundAmount { get; set; }

        /// <summary>
        /// 销售份额
        /// </summary>
        [DataMember]
        public decimal SalePercent { get; set; }

        /// <summary>
        /// 管理人分配比例
        /// </summary>
        [DataMember]
        public decimal ManagerRealRatio { get; set; }

        /// <summary>
        /// 申购费
        /// </summary>
        [DataMember]
        public decimal ChangeFee { get; set; }

        /// <summary>
        /// 赎回费金额
        /// </summary>
        [DataMember]
        public decimal RecupeRateFee { get; set; }

        /// <summary>
        /// 绩效报酬支付金额 
        /// </summary>
        [DataMember]
        public decimal AchievementPay { get; set; }

        /// <summary>
        /// 绩效报酬补付金额
        /// </summary>
        [DataMember]
        public decimal AchievementCompen { get; set; }

        /// <summary>
        /// 分级份额变动标志
        /// </summary>
        [DataMember]
        public string SharesAdjustmentFlag { get; set; }

        /// <summary>
        /// 对应普通赎回交易序号
        /// </summary>
        [DataMember]
        public string GeneralTaSerialNo { get; set; }

        /// <summary>
        /// 未分配货币市场基金  
        /// </summary>
        [DataMember]
        public decimal UndistributeMonetaryIncome { get; set; }

        /// <summary>
        /// 未分配货币市场基金标志
        /// </summary>
        [DataMember]
        public string UndistributeMonetaryIncomefl { get; set; }

        /// <summary>
        /// 违约金 
        /// </summary>
        [DataMember]
        public decimal BreachFee { get; set; }

        /// <summary>
        /// 违约金基金归还金额 
        /// </summary>
        [DataMember]
        public decimal BreachFeeBackToFund { get; set; }

        /// <summary>
        /// 惩罚费用   
        /// </summary>
        [DataMember]
        public decimal PunishFee { get; set; }

        /// <summary>
        /// 申请方式
        /// </summary>
        [DataMember]
        public string TradingMethod { get; set; }

        /// <summary>
        /// 申购代理费 
        /// </summary>
        [DataMember]
        public decimal ChangeAgencyFee { get; set; }

        /// <summary>
        /// 赎回代理费    
        /// </summary>
        [DataMember]
        public decimal RecupeRateAgencyFee { get; set; }

        /// <summary>
        /// 错误原因  
        /// </summary>
        [DataMember]
        public string ErrorDetail { get; set; }

        /// <summary>
        /// 大额申购标志 
        /// </summary>
        [DataMember]
        public string LargeBuyFlag { get; set; }

        /// <summary>
        /// 申购利息折算份额  
        /// </summary>
        [DataMember]
        public decimal RaiseInterest { get; set; }

        /// <summary>
        /// 费用计算方式  
        /// </summary>
        [DataMember]
        public string FeeCalculator { get; set; }

        /// <summary>
        /// 份额确认日期  
        /// </summary>
        [DataMember]
        public string ShareRegisterDate { get; set; }

        /// <summary>
        /// TA编号  
        /// </summary>
        [DataMember]
        public string TaNo { get; set; }

        /// <summary>
        /// 处理状态  
        /// </summary>
        [DataMember]
        public string DealFlag { get; set; }

        /// <summary>
        /// 总冻结份额   
        /// </summary>
        [DataMember]
        public decimal TotalFrozenVol { get; set; }

        /// <summary>
        /// 基金份额余额  
        /// </summary>
        [DataMember]
        public decimal FundVolBalance { get; set; }

        /// <summary>
        /// 冻结金额    
        /// </summary>
        [DataMember]
        public decimal FrozenBalance { get; set; }

        /// <summary>
        /// 起息日期     
        /// </summary>
        [DataMember]
        public string FutureSubscribeDate { get; set; }

        /// <summary>
        /// 转过户是否清算  
        /// </summary>
        [DataMember]
        public string TransferDatethroughClearInga { get; set; }
    }
}
