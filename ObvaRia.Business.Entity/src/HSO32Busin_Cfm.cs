using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class HSO32Busin_Cfm
    {
        #region Members

        //交易确认_账户变动_当日购买撤销查询

        //当日交易接口（投资人应用发起）
        /// <summary>
        /// 原订单流水号
        /// </summary>
        [DataMember]
        public string Oserialno { get; set; }
        /// <summary>
        /// 客户申请流水号
        /// </summary>
        [DataMember]
        public string Appserialno { get; set; }
        /// <summary>
        /// 交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }
        /// <summary>
        /// 清算日期
        /// </summary>
        [DataMember]
        public string CashDate { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        [DataMember]
        public string CurrencyType { get; set; }
        /// <summary>
        /// 确认份额
        /// </summary>
        [DataMember]
        public decimal ConfirmedVol { get; set; }
        /// <summary>
        /// 确认金额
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
        /// 返回码
        /// </summary>
        [DataMember]
        public string ReturnCode { get; set; }
        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }
         
        //当日交易接口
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
        /// TA账户
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }
        /// <summary>
        /// TA流水号
        /// </summary>
        [DataMember]
        public string TASerialNO { get; set; }
        /// <summary>
        /// 交易是否完成
        /// </summary>
        [DataMember]
        public string BusinessFinishFlag { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }
        /// <summary>
        /// 申请交易基金当日净值
        /// </summary>
        [DataMember]
        public decimal NAV { get; set; }
        /// <summary>
        /// 其它费用
        /// </summary>
        [DataMember]
        public decimal OtherFee1 { get; set; }
        /// <summary>
        /// 印花税
        /// </summary>
        [DataMember]
        public decimal StampDuty { get; set; }
        /// <summary>
        /// 后收费合计
        /// </summary>
        [DataMember]
        public decimal TotalBackendLoad { get; set; }
        /// <summary>
        /// 转入代销机构代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }
        /// <summary>
        /// 转入网点代码
        /// </summary>
        [DataMember]
        public string TargetBranchCode { get; set; }
        /// <summary>
        /// 转入交易账户
        /// </summary>
        [DataMember]
        public string TargetTransactionAccountID { get; set; }
        /// <summary>
        /// 转入地区代码
        /// </summary>
        [DataMember]
        public string TargetRegionCode { get; set; }
        /// <summary>
        /// 收益分配方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }
        /// <summary>
        /// 红利再投资比例
        /// </summary>
        [DataMember]
        public decimal DividendRatio { get; set; }
        /// <summary>
        /// 行政强增
        /// </summary>
        [DataMember]
        public decimal Interest { get; set; }
        /// <summary>
        /// 系统强增份额
        /// </summary>
        [DataMember]
        public decimal VolumeByInterest { get; set; }
        /// <summary>
        /// 强增税金
        /// </summary>
        [DataMember]
        public decimal InterestTax { get; set; }
        /// <summary>
        /// 所得税
        /// </summary>
        [DataMember]
        public decimal Tax { get; set; }
        /// <summary>
        /// 转入基金当日净值
        /// </summary>
        [DataMember]
        public decimal TargetNAV { get; set; }
        /// <summary>
        /// 转入基金确认交易份额
        /// </summary>
        [DataMember]
        public decimal CfmVolOfTargetFund { get; set; }
        /// <summary>
        /// 其它费用
        /// </summary>
        [DataMember]
        public decimal OtherFee2 { get; set; }
        /// <summary>
        /// TA转账手续费
        /// </summary>
        [DataMember]
        public decimal TransferFee { get; set; }
        /// <summary>
        /// TA转出标识
        /// </summary>
        [DataMember]
        public string FromTAFlag { get; set; }
        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }
        /// <summary>
        /// 转入基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }
        /// <summary>
        /// 份额转入TA账号
        /// </summary>
        [DataMember]
        public string TargetTAAccountID { get; set; }
        /// <summary>
        /// 份额转入登记人代码
        /// </summary>
        [DataMember]
        public string TargetRegistrarCode { get; set; }
        /// <summary>
        /// 份额转入类别
        /// </summary>
        [DataMember]
        public string TargetShareType { get; set; }
        /// <summary>
        /// 份额转换、强行调增是否计收收入
        /// </summary>
        [DataMember]
        public string TakeIncomeFlag { get; set; }
        /// <summary>
        /// 前收费手续费
        /// </summary>
        [DataMember]
        public decimal ChangeFee { get; set; }
        /// <summary>
        /// 归还损失费
        /// </summary>
        [DataMember]
        public decimal RecuperateFee { get; set; }
        /// <summary>
        /// 业绩报酬
        /// </summary>
        [DataMember]
        public decimal AchievementPay { get; set; }
        /// <summary>
        /// 违约金
        /// </summary>
        [DataMember]
        public decimal BreachFee { get; set; }
        /// <summary>
        /// 超额业绩报酬
        /// </summary>
        [DataMember]
        public decimal AchievementCompen { get; set; }
        //返回错误时，填写错误描述
        [DataMember]
        public string ErrorDetail { get;set; }
        /// <summary>
        /// 该笔赎回交易当日不能转换额度的利息部分。
        /// </summary>
        [DataMember]
        public decimal RaiseInterest { get; set; }
        #endregion
    }
}
