using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Full record of a trade application, including revoke state, counterparty contacts and
    /// counter workflow fields. Each property name is its wire member name, so renaming one breaks
    /// the exchanged data.
    /// </summary>
    [Serializable]
    [DataContract]
    public class  Otc_BusinApp
    {
        /// <summary>
        /// 编号ID
        /// </summary>
        [DataMember]
        public string Id { set; get; }

        /// <summary>
        /// 业务种类
        /// </summary>
        [DataMember]
        public string BusinessCode { set; get; }

        /// <summary>
        /// 申请审核状态
        /// </summary>
        [DataMember]
        public int AuditState { set; get; }

        /// <summary>
        /// 消息发送状态
        /// </summary>
        [DataMember]
        public int MsgSendState { set; get; }

        /// <summary>
        /// 投资人申请单编号（7十进制）
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { set; get; }

        /// <summary>
        /// 工作日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { set; get; }

        /// <summary>
        /// 工作时间
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { set; get; }

        /// <summary>
        /// 撤销申请审核状态
        /// </summary>
        [DataMember]
        public int RevokeState { set; get; }

        /// <summary>
        /// 撤单消息发送状态
        /// </summary>
        [DataMember]
        public int RevokeMsgSendState { set; get; }

        /// <summary>
        /// 撤销单申请编号
        /// </summary>
        [DataMember]
        public string RevokeInvestAppSheetNo { set; get; }

        /// <summary>
        /// 撤销申请工作日期
        /// </summary>
        [DataMember]
        public DateTime RevokeTransactionDate { set; get; }

        /// <summary>
        /// 撤销申请工作时间
        /// </summary>
        [DataMember]
        public DateTime RevokeTransactionTime { set; get; }

        /// <summary>
        /// 撤销申请业务返回代码

        /// </summary>
        [DataMember]
        public string RevokeReturnCode { set; get; }

        /// <summary>
        /// 成交流水号
        /// </summary>
        [DataMember]
        public string FispSerialNo { set; get; }
        /// <summary>
        /// 交易账户号（客户留存理财产品的账号，在银行预留的投资人编号）
        /// </summary>
        [DataMember]
        public string InvestProductCode { set; get; }

        /// <summary>
        /// 交易账户名称
        /// </summary>
        [DataMember]
        public string InvestProductCodeName { set; get; }

        /// <summary>
        /// 交易账户昵称
        /// </summary>
        [DataMember]
        public string InvestProductCodeNickName { set; get; }

        /// <summary>
        /// 投资经理代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { set; get; }
        /// <summary>
        /// 客户TA账号
        /// </summary>
        [DataMember]
        public string CustodialCode { set; get; }

        /// <summary>
        /// 托管标志
        /// </summary>
        [DataMember]
        public string CustodylFlag { set; get; }

        /// <summary>
        /// 日期
        /// </summary>
        [DataMember]
        public DateTime WorkDay { set; get; }

        /// <summary>
        /// 机构或个人标志
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { set; get; }

        /// <summary>
        /// 附加资料
        /// </summary>
        [DataMember]
        public string SendAttachFlag { set; get; }

        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string FileName { set; get; }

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
        /// 赎回份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { set; get; }

        /// <summary>
        /// 认购、申购、定投申购、赎回、定投赎回（转托管）、金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { set; get; }

        /// <summary>
        /// 币种
        /// </summary>
        [DataMember]
        public string CurrencyType { set; get; }

        /// <summary>
        /// 转换目标销售商代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { set; get; }

        /// <summary>
        /// 转换目标网点代码
        /// </summary>
        [DataMember]
        public string TargetBranchCode { set; get; }

        /// <summary>
        /// 目标基金银行账户号
        /// </summary>
        [DataMember]
        public string TargetTransactionAccountID { set; get; }

        /// <summary>
        /// 目标基金交易账户号
        /// </summary>
        [DataMember]
        public string TargetTAAccountID { set; get; }

        /// <summary>
        /// 目标基金注册登记机构代码
        /// </summary>
        [DataMember]
        public string TargetRegistrarCode { set; get; }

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

        /// <summary>
        /// 转换目标基金名称
        /// </summary>
        [DataMember]
        public string CodeOfTargetFundName { set; get; }

        /// <summary>
        /// 转换目标基金份额类别
        /// </summary>
        [DataMember]
        public string TargetShareType { set; get; }

        /// <summary>
        /// 转换目标基金级别
        /// </summary>
        [DataMember]
        public string ShareClass { set; get; }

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
        /// 巨额赎回标志 (基金收益转换与收益分配方式不同时产生..)
        /// </summary>
        [DataMember]
        public string TakeIncomeFlag { set; get; }

        /// <summary>
        /// 指定交易方式
        /// </summary>
        [DataMember]
        public string CombineNum { set; get; }

        /// <summary>
        /// 账户户名
        /// </summary>
        [DataMember]
        public string AccountName { set; get; }

        /// <summary>
        /// 开户行代码
        /// </summary>
        [DataMember]
        public string AccountAgency { set; get; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember]
        public string AccountNo { set; get; }

        /// <summary>
        /// 开户银行所在地

        /// </summary>
        [DataMember]
        public string AccountAgencyRegion { set; get; }

        /// <summary>
        /// 大额支付事务编号
        /// </summary>
        [DataMember]
        public string LargePayNum { set; get; }

        /// <summary>
        /// 电话号码
        /// </summary>
        [DataMember]
        public string TelNo { set; get; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [DataMember]
        public string MobileTelNo { set; get; }

        /// <summary>
        /// 电子信箱
        /// </summary>
        [DataMember]
        public string EmailAddress { set; get; }


        /// <summary>
        /// 传真号码
        /// </summary>
        [DataMember]
        public string FaxNo { set; get; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        [DataMember]
        public string TransactorName { set; get; }

        /// <summary>
        /// 经办人证件号码
        /// </summary>
        [DataMember]
        public string TransactorCertNo { set; get; }
        /// <summary>
        /// 经办人证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType { set; get; }


        /// <summary>
        /// 经办人证件有效期

        /// </summary>
        [DataMember]
        public string InstTranCertValidDate { set; get; }

        /// <summary>
        /// 联系地址
        /// </summary>
        [DataMember]
        public string Address { set; get; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember]
        public string PostCode { set; get; }

        /// <summary>
        /// 电话号码2
        /// </summary>
        [DataMember]
        public string TelNo2 { set; get; }

        /// <summary>
        /// 手机号码2
        /// </summary>
        [DataMember]
        public string MobileTelNo2 { set; get; }

        /// <summary>
        /// 电子信箱2
        /// </summary>
        [DataMember]
        public string EmailAddress2 { set; get; }

        /// <summary>
        /// 传真号码2
        /// </summary>
        [DataMember]
        public string FaxNo2 { set; get; }

        /// <summary>
        /// 董事/经办人姓名
        /// </summary>
        [DataMember]
        public string TransactorName2 { set; get; }

        /// <summary>
        /// 董事/经办人证件号码

        /// </summary>
        [DataMember]
        public string TransactorCertNo2 { set; get; }

        /// <summary>
        /// 董事/经办人证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType2 { set; get; }

        /// <summary>
        /// 董事/经办人证件有效期

        /// </summary>
        [DataMember]
        public string InstTranCertValidDate2 { set; get; }

        /// <summary>
        /// 办公地址2
        /// </summary>
        [DataMember]
        public string Address2 { set; get; }

        /// <summary>
        /// 邮政编码2
        /// </summary>
        [DataMember]
        public string PostCode2 { set; get; }

        /// <summary>
        /// 账户户名2
        /// </summary>
        [DataMember]
        public string AccountName2 { set; get; }

        /// <summary>
        /// 开户行代码2
        /// </summary>
        [DataMember]
        public string AccountAgency2 { set; get; }

        /// <summary>
        /// 银行账号2
        /// </summary>
        [DataMember]
        public string AccountNo2 { set; get; }

        /// <summary>
        /// 开户银行所在地2
        /// </summary>
        [DataMember]
        public string AccountAgencyRegion2 { set; get; }

        /// <summary>
        /// 大额支付事务编号2
        /// </summary>
        [DataMember]
        public string LargePayNum2 { set; get; }

        /// <summary>
        /// 电话号码3
        /// </summary>
        [DataMember]
        public string TelNo3 { set; get; }

        /// <summary>
        /// 手机号码3
        /// </summary>
        [DataMember]
        public string MobileTelNo3 { set; get; }

        /// <summary>
        /// 电子信箱3
        /// </summary>
        [DataMember]
        public string EmailAddress3 { set; get; }

        /// <summary>
        /// 传真号码3
        /// </summary>
        [DataMember]
        public string FaxNo3 { set; get; }

        /// <summary>
        /// 董事/经办人姓名3
        /// </summary>
        [DataMember]
        public string TransactorName3 { set; get; }

        /// <summary>
        /// 增值服务提供商代码
        /// </summary>
        [DataMember]
        public string DistributorCode2 { set; get; }

        /// <summary>
        /// 增值服务提供商名称
        /// </summary>
        [DataMember]
        public string DistributorName { set; get; }

        /// <summary>
        /// 销售商标志
        /// </summary>
        [DataMember]
        public string DistributorClassify { set; get; }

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
        /// 对原申请时间
        /// </summary>
        [DataMember]
        public string OriginalAppDate { set; get; }

        /// <summary>
        /// 对原申请单号
        /// </summary>
        [DataMember]
        public string OriginalAppSheetNo { set; get; }

        /// <summary>
        /// 对原确认日期
        /// </summary>
        [DataMember]
        public string OriginalCfmDate { set; get; }

        /// <summary>
        /// 对原流水号
        /// </summary>
        [DataMember]
        public string OriginalSerialNo { set; get; }

        /// <summary>
        /// 银行代付标识	
        /// </summary>
        [DataMember]
        public string PayFlag { set; get; }

        /// <summary>
        /// 产品交易类型	
        /// </summary>
        [DataMember]
        public string InvestProType { set; get; }

        /// <summary>
        /// 明细户操作区分

        /// </summary>
        [DataMember]
        public string DetailAccFlag { set; get; }

        /// <summary>
        /// 交易处理状态

        /// </summary>
        [DataMember]
        public string DealStatus { set; get; }

        /// <summary>
        /// 业务返回
        /// </summary>
        [DataMember]
        public string ReturnCode { set; get; }

        /// <summary>
        /// 失败责任方
        /// </summary>
        [DataMember]
        public string MakeFailRole { set; get; }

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
        /// 保留域4
        /// </summary>
        [DataMember]
        public decimal ReservedField4 { set; get; }

        /// <summary>
        /// 保留域5
        /// </summary>
        [DataMember]
        public decimal ReservedField5 { set; get; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [DataMember]
        public int ResourceType { set; get; }

        /// <summary>
        /// 订单ID
        /// </summary>
        [DataMember]
        public string ResourceID { set; get; }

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
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { set; get; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { set; get; }

        /// <summary>
        /// 拒绝类型
        /// </summary>
        [DataMember]
        public string PayStatus { set; get; }

        /// <summary>
        /// 产品代号
        /// </summary>
        [DataMember]
        public string ProductCode { set; get; }

        /// <summary>
        /// Integer mode flag; an absent value reads as 0, the same as an explicit 0.
        /// </summary>
        [DataMember]
        public int MessageModeType { set; get; }

        /// <summary>
        /// Owning company identifier, kept as text.
        /// </summary>
        [DataMember]
        public string CompanyId { set; get; }

        /// <summary>
        /// Base8编号
        /// </summary>
        [DataMember]
        public string AppSheetSerialNo { set; get; }

        /// <summary>
        /// 开户网点名称
        /// </summary>
        [DataMember]
        public string AccountBranchAgency { set; get; }

        /// <summary>
        /// 产品单元ID
        /// </summary>
        [DataMember]
        public int UnitId { set; get; }

        /// <summary>
        /// 产品组合ID
        /// </summary>
        [DataMember]
        public int PortfolioId { set; get; }

        /// <summary>
        /// 产品单元代码
        /// </summary>
        [DataMember]
        public string UnitCode { set; get; }

        /// <summary>
        /// 产品组合代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { set; get; }

        /// <summary>
        /// 产品单元名称
        /// </summary>
        [DataMember]
        public string UnitName { set; get; }

        /// <summary>
        /// 产品组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { set; get; }

        /// <summary>
        /// 混合虚拟账号开关
        /// </summary>
        [DataMember]
        public string VirtualAccountNo { set; get; }

        /// <summary>
        /// 外部产品代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { set; get; }

        /// <summary>
        /// 柜员号
        /// </summary>
        [DataMember]
        public string OtcUserNo { set; get; }

        /// <summary>
        /// OTC处理状态
        /// </summary>
        [DataMember]
        public string OtcAppState { set; get; }

        /// <summary>
        /// OTC操作时间
        /// </summary>
        [DataMember]
        public DateTime OtcAppTime { set; get; }

        /// <summary>
        /// OTC错误详情
        /// </summary>
        [DataMember]
        public string OtcErrDetail { set; get; }

        /// <summary>
        /// OTC审高柜员
        /// </summary>
        [DataMember]
        public string OtcAuditUserNo { set; get; }

        /// <summary>
        /// OTC审高时间
        /// </summary>
        [DataMember]
        public DateTime OtcAuditTime { set; get; }

        /// <summary>
        /// OTC复核柜员
        /// </summary>
        [DataMember]
        public string OtcReviewUserNo { set; get; }

        /// <summary>
        /// OTC复核时间
        /// </summary>
        [DataMember]
        public DateTime OtcReviewTime { set; get; }

        /// <summary>
        /// 扫描件文件地址
        /// </summary>
        [DataMember]
        public string FileUrl { set; get; }

        /// <summary>
        /// 预约标志
        /// </summary>
        [DataMember]
        public string PreOrderFlag { set; get; }

        /// <summary>
        /// 单据状态
        /// </summary>
        [DataMember]
        public string BillState { set; get; }

        /// <summary>
        /// 系统编号
        /// </summary>
        [DataMember]
        public string AppInvestSheetNo { set; get; }
    }
}
