using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 交易业务请求简单信息
    /// </summary>
    [Serializable, DataContract]
    public class BusinAppSimple
    {
        /// <summary>
        ///投资申请单号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        ///关联投资申请单号
        /// </summary>
        [DataMember]
        public string RelevantInvestAppSheetNo { get; set; }
        /// <summary>
        ///业务类型代码
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        ///投资单元Id
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        /// <summary>
        ///组合Id
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }
        /// <summary>
        ///基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        ///申请份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }
        /// <summary>
        ///申请金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { set; get; }
        /// <summary>
        ///对方销售商代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }
        /// <summary>
        ///对方销售网点代码
        /// </summary>
        [DataMember]
        public string TargetBranchCode { get; set; }
        /// <summary>
        ///基金交易账号
        /// </summary>
        [DataMember]
        public string TargetTransactionAccountID { get; set; }
        /// <summary>
        ///TA账户Id
        /// </summary>
        [DataMember]
        public string TargetTAAccountID { get; set; }
        /// <summary>
        ///登记机构代码
        /// </summary>
        [DataMember]
        public string TargetRegistrarCode { get; set; }
        /// <summary>
        ///交易申购限制说明
        /// </summary>
        [DataMember]
        public string Specification { get; set; }
        /// <summary>
        ///对方基金代码(转换出基金代码)
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }
        /// <summary>
        ///登记机构分红方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }
        /// <summary>
        ///巨额赎回标识
        /// </summary>
        [DataMember]
        public string LargeRedemptionFlag { get; set; }
        /// <summary>
        ///赎回预付款
        /// </summary>
        [DataMember]
        public string RedemptionAdvanceAccount { get; set; }
        /// <summary>
        ///赎回巨额配置
        /// </summary>
        [DataMember]
        public string RedemptionAll { get; set; }
        /// <summary>
        ///资金来源
        /// </summary>
        [DataMember]
        public string Resource { get; set; }
        /// <summary>
        ///结算方式
        /// </summary>
        [DataMember]
        public string ResourceType { get; set; }
        /// <summary>
        ///投资协议Id
        /// </summary>
        [DataMember]
        public string ProtocolId { get; set; }
        /// <summary>
        /// 是否已设置分红方式
        /// </summary>
        [DataMember]
        public bool IsSetDividendMethod { set; get; }
    }
}
