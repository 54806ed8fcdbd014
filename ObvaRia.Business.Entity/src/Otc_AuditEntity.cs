/*
 * Describes one OTC business application as shown for audit. It covers the request itself
 * (business code, sheet number, fund, amounts, target fund and accounts), display names for codes,
 * reserved fields, and the OTC trail of operators and times. Apart from CompanyName and
 * AppBusinTypeFriendlyName, each member repeats a same-named, same-typed member of Otc_BusinApp,
 * so a row can be filled by copying from an application record. No member is computed; every value
 * must be set by the caller.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class Otc_AuditEntity
    {
        /// <summary>
        /// 业务种类代码
        /// </summary>
        [DataMember]
        public string BusinessCode { set; get; }

        /// <summary>
        /// 投资人申请单编号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { set; get; }

        /// <summary>
        /// 提交日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { set; get; }

        /// <summary>
        /// 提交时间
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { set; get; }

        /// <summary>
        /// 理财产品账号
        /// </summary>
        [DataMember]
        public string InvestProductCode { set; get; }

        /// <summary>
        /// InvestProductCodeName and InvestProductCodeNickName carry display text for
        /// InvestProductCode. Nothing here keeps them in step with the code, so whoever sets the
        /// code must set these too.
        /// </summary>
        [DataMember]
        public string InvestProductCodeName { set; get; }

        [DataMember]
        public string InvestProductCodeNickName { set; get; }

        /// <summary>
        /// 理财经理代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { set; get; }

        /// <summary>
        /// FileName and FileUrl are independent strings; nothing here derives one from the other.
        /// </summary>
        [DataMember]
        public string FileName { set; get; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { set; get; }

        [DataMember]
        public string FundName { set; get; }

        /// <summary>
        /// 申请份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { set; get; }

        /// <summary>
        /// 认购、申购、定投申购、赎回、定投赎回（转托管）金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { set; get; }

        /// <summary>
        /// 币种
        /// </summary>
        [DataMember]
        public string CurrencyType { set; get; }

        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
        public string Specification { set; get; }

        /// <summary>
        /// 转换目标基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { set; get; }

        [DataMember]
        public string CodeOfTargetFundName { set; get; }

        /// <summary>
        /// 分红方式（转换/基金业务使用）
        /// </summary>
        [DataMember]
        public string DefDividendMethod { set; get; }

        /// <summary>
        /// 巨额赎回标志
        /// </summary>
        [DataMember]
        public string LargeRedemptionFlag { set; get; }

        /// <summary>
        /// 付款方账号
        /// </summary>
        [DataMember]
        public string LargePayNum { set; get; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember]
        public string TransactionAccountID { set; get; }

        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string TAAccountID { set; get; }

        /// <summary>
        /// 错误详情
        /// </summary>
        [DataMember]
        public string ErrorDetail { set; get; }

        /// <summary>
        /// 保留域1
        /// </summary>
        [DataMember]
        public string ReservedField1 { set; get; }

        /// <summary>
        /// 保留域2
        /// </summary>
        [DataMember]
        public string ReservedField2 { set; get; }

        /// <summary>
        /// 保留域3
        /// </summary>
        [DataMember]
        public string ReservedField3 { set; get; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember]
        public string OrderCode { set; get; }

        /// <summary>
        /// 安排定投状态标识
        /// </summary>
        [DataMember]
        public int IsEnabled { set; get; }

        /// <summary>
        /// 产品代号
        /// </summary>
        [DataMember]
        public string ProductCode { set; get; }

        /// <summary>
        /// MessageModeType is an int, so an unset value reads 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [DataMember]
        public int MessageModeType { set; get; }

        /// <summary>
        /// CompanyId is a string here, just as it is in Otc_BusinApp, OtcUserInfo and Otc_User.
        /// </summary>
        [DataMember]
        public string CompanyId { set; get; }

        [DataMember]
        public string AppSheetSerialNo { set; get; }

        [DataMember]
        public string UnitName { set; get; }

        [DataMember]
        public string PortfolioName { set; get; }

        [DataMember]
        public string VirtualAccountNo { set; get; }

        [DataMember]
        public string ExtProductCode { set; get; }

        [DataMember]
        public string OtcUserNo { set; get; }

        [DataMember]
        public string OtcAppState { set; get; }

        /// <summary>
        /// OtcAppTime, OtcAuditTime and OtcReviewTime are non-nullable DateTime. A stage that has
        /// not happened reads DateTime.MinValue, so a check for a missing audit or review must
        /// compare against that value rather than null.
        /// </summary>
        [DataMember]
        public DateTime OtcAppTime { set; get; }

        [DataMember]
        public string OtcErrDetail { set; get; }

        [DataMember]
        public string OtcAuditUserNo { set; get; }

        [DataMember]
        public DateTime OtcAuditTime { set; get; }

        [DataMember]
        public string OtcReviewUserNo { set; get; }

        [DataMember]
        public DateTime OtcReviewTime { set; get; }

        [DataMember]
        public string FileUrl { set; get; }

        [DataMember]
        public DateTime CreateTime { set; get; }

        [DataMember]
        public DateTime UpdateTime { set; get; }

        /// <summary>
        /// These two members have no source in Otc_BusinApp, so a copy from an application record
        /// leaves them null until they are set separately.
        /// </summary>
        [DataMember]
        public string CompanyName { set; get; }

        [DataMember]
        public string AppBusinTypeFriendlyName { set; get; }

        /// <summary>
        /// Unlike Otc_Fisp_BusinApp, this type has no constructor that sets PreOrderFlag and
        /// BillState to "0", so a new instance carries null in both.
        /// </summary>
        [DataMember]
        public string PreOrderFlag { set; get; }

        [DataMember]
        public string BillState { set; get; }

    }

}
