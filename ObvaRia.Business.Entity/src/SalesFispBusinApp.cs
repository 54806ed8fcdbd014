using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Trade application record for one FISP message, covering subscription, redemption, conversion
    /// and transfer requests. Amounts and volumes are decimals, and dates and times stay as text.
    /// </summary>
    public class SalesFispBusinApp
    {
        /// <summary>
        /// Row key. It is decimal, as in the other Sales FISP records.
        /// </summary>
        public decimal ID { get; set; }
        /// <summary>
        /// 收取赎回费方式
        /// </summary>
        public string TargetShareType { get; set; }
        /// <summary>
        /// 不生效暂时
        /// </summary>
        public string TargetRegistrarCode { get; set; }
        /// <summary>
        /// 预约交易成功标识
        /// </summary>
        public string ReservedField1 { get; set; }
        /// <summary>
        /// 预约交易发送标识
        /// </summary>
        public string ReservedField2 { get; set; }
        /// <summary>
        /// 预约交易状态
        /// </summary>
        public string ReservedField3 { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 默认分红方式
        /// </summary>
        public string DefDividendMethod { get; set; }
        /// <summary>
        /// 转换转入的目标基金代码
        /// </summary>
        public string CodeOfTargetFund { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyType { get; set; }
        /// <summary>
        /// 电邮地址
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// 传真号码
        /// </summary>
        public string FaxNo { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        /// 大额赎回标识
        /// </summary>
        public string LargeRedemptionFlag { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        public string MobileTelNo { get; set; }
        /// <summary>
        /// 对撤单应答、变更原因，对业务申请有效，原业务序列编号，对于赎回数变更业务，此编号将留空。
        /// </summary>
        public string OriginalSerialNo { get; set; }
        /// <summary>
        /// 修改前申请单号
        /// </summary>
        public string OriginalAppSheetNo { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TransactionDate { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TransactionTime { get; set; }
        /// <summary>
        /// 基金赎回确认对应的销售人系统中申购确认单的业务申请编码
        /// </summary>
        public string TargetDistributorCode { get; set; }
        /// <summary>
        /// 个人或机构
        /// </summary>
        public string IndividualOrInstitution { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode { get; set; }
        /// <summary>
        /// 代理证件号码
        /// </summary>
        public string TransactorCertNo { get; set; }
        /// <summary>
        /// 代理人证件类型
        /// </summary>
        public string TransactorCertType { get; set; }
        /// <summary>
        /// 联系人名字
        /// </summary>
        public string TransactorName { get; set; }
        /// <summary>
        /// 基金清算系统代码
        /// </summary>
        public string ReturnCode { get; set; }
        /// <summary>
        /// 产品份额注册登记机构交易账号
        /// </summary>
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// 业务申请份额
        /// </summary>
        public decimal ApplicationVol { get; set; }
        /// <summary>
        /// 业务申请金额
        /// </summary>
        public decimal ApplicationAmount { get; set; }
        /// <summary>
        /// 交易账号
        /// </summary>
        public string TAAccountID { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string TelNo { get; set; }
        /// <summary>
        /// 基金份额转出方的机构编码
        /// </summary>
        public string TargetBranchCode { get; set; }
        /// <summary>
        /// 基金份额转出方的交易账号
        /// </summary>
        public string TargetTransactionAccountID { get; set; }
        /// <summary>
        /// 基金份额转出方交易账号
        /// </summary>
        public string TargetTAAccountID { get; set; }
        /// <summary>
        /// 业绩比较基准说明
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 原申请日期
        /// </summary>
        public string OriginalAppDate { get; set; }
        /// <summary>
        /// 份额分类
        /// </summary>
        public string ShareClass { get; set; }
        /// <summary>
        /// 原确认日期  本工作日 上一工作日
        /// </summary>
        public string OriginalCfmDate { get; set; }
        /// <summary>
        /// 代理人证件有效期
        /// </summary>
        public string InstTranCertValidDate { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorDetail { get; set; }
        /// <summary>
        /// 分红方式
        /// </summary>
        public string TakeIncomeFlag { get; set; }
        /// <summary>
        /// 合并个数
        /// </summary>
        public string CombineNum { get; set; }
        /// <summary>
        /// 预约交易赎回费率下限
        /// </summary>
        public decimal ReservedField4 { get; set; }
         /// <summary>
        /// 预约交易赎回费率上限
        /// </summary>
        public decimal ReservedField5 { get; set; }
        /// <summary>
        /// 第二销售人代码
        /// </summary>
        public string DistributorCode2 { get; set; }
         /// <summary>
        /// 投资者的产品代码
        /// </summary>
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 投资管理人代码
        /// </summary>
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 托管方代码
        /// </summary>
        public string CustodialCode { get; set; }
        /// <summary>
        /// 投资方申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// FISP流水号
        /// </summary>
        public string FispSerialNo { get; set; }
        /// <summary>
        ///  发送附件标识
        /// </summary>
        public string SendAttachFlag { get; set; }
         /// <summary>
        ///  托管标识
        /// </summary>
        public string CustodylFlag { get; set; }
         /// <summary>
        ///   大额支付标识
        /// </summary>
        public string LargePayNum{ get; set; }
         /// <summary>
        ///  处理状态
        /// </summary>
        public string DealStatus{ get; set; }
         /// <summary>
        ///  文件名
        /// </summary>
        public string FileName{ get; set; }
         /// <summary>
        ///  开户行账户地区
        /// </summary>
        public string AccountAgencyRegion{ get; set; }
         /// <summary>
        ///  开户行账户
        /// </summary>
        public string AccountName{ get; set; }
         /// <summary>
        ///  开户行代理机构
        /// </summary>
        public string AccountAgency{ get; set; }
         /// <summary>
        ///  开户行账户
        /// </summary>
        public string AccountNo{ get; set; }
        /// <summary>
        /// Second bank account and payment details, matching AccountAgencyRegion, LargePayNum,
        /// AccountName, AccountAgency and AccountNo above.
        /// </summary>
        public string AccountAgencyRegion2{ get; set; }
        public string LargePayNum2{ get; set; }
        /// <summary>
        /// Same name as the failure-reason field on SalesFispAccount.
        /// </summary>
        public string MakeFailRole{ get; set; }
        public string AccountName2{ get; set; }
        public string AccountAgency2{ get; set; }
        public string AccountNo2{ get; set; }
         /// <summary>
        ///  第二联系人电话号码
        /// </summary>
        public string TelNo2{ get; set; }
         /// <summary>
        ///  第二联系人移动电话
        /// </summary>
        public string MobileTelNo2{ get; set; }
         /// <summary>
        /// 第二联系人电邮地址
        /// </summary>
        public string EmailAddress2{ get; set; }
         /// <summary>
        /// 第二联系人传真号码
        /// </summary>
        public string FaxNo2{ get; set; }
         /// <summary>
        ///  第二代理人姓名
        /// </summary>
        public string TransactorName2{ get; set; }
         /// <summary>
        ///  第三联系人电话号码
        /// </summary>
        public string TelNo3{ get; set; }
         /// <summary>
        ///  第三联系人移动电话
        /// </summary>
        public string MobileTelNo3{ get; set; }
         /// <summary>
        ///  第三联系人电邮地址
        /// </summary>
        public string EmailAddress3{ get; set; }
         /// <summary>
        ///  第三联系人传真号码
        /// </summary>
        public string FaxNo3{ get; set; }
        /// <summary>
        ///  第三代理人姓名
        /// </summary>
        public string TransactorName3{ get; set; }
         /// <summary>
        /// 对账交易是否支付
        /// </summary>
        public string PayFlag{ get; set; }
         /// <summary>
        ///  投资者的产品类别代码	 8	Char	M
        /// </summary>
        public string InvestProType{ get; set; }
         /// <summary>
        ///  产品是否有明细账户标识	 10	Char	O
        /// </summary>
        public string DetailAccFlag{ get; set; }
         /// <summary>
        ///  第二代理证件号码	 30	Char	C
        /// </summary>
        public string TransactorCertNo2{ get; set; }
         /// <summary>
        ///  第二代理人证件类型	 32	Char	C
        /// </summary>
        public string TransactorCertType2{ get; set; }
         /// <summary>
        /// 第二代理人证件有效期	 14	Char	C
        /// </summary>
        public string InstTranCertValidDate2{ get; set; }
         /// <summary>
        /// 第二地址	 64	Char	C
        /// </summary>
        public string Address2{ get; set; }
         /// <summary>
        /// 第二邮政编码	 6	Char	C
        /// </summary>
        public string PostCode2{ get; set; }
         /// <summary>
        /// 1可用0不可用
        /// </summary>
        public int IsEnabled { get; set; }
        /// <summary>
        /// Row audit timestamps. A default DateTime is stored if they are not set.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// The following fields have no descriptions. They carry sheet numbers, message routing,
        /// unit and portfolio, and display names, and are stored as received or looked up.
        /// </summary>
        public string AppSheetSerialNo { get; set; }
        public string HsSheetSerialNo { get; set; }
        public string CustomerNo { get; set; }
        public string OriginalMsgID { get; set; }
        public string SendingDate { get; set; }
        public string SenderCode { get; set; }
        /// <summary>
        /// UnitID and PortfolioID are decimal keys here, whereas DividendMethod holds them as int.
        /// Converting between the two can overflow for large values.
        /// </summary>
        public decimal UnitID { get; set; }
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public string PortfolioCode { get; set; }
        public string PortfolioName { get; set; }
        public decimal PortfolioID { get; set; }
        /// <summary>
        /// Descriptive names such as DistributorName, FundName and InvestProductCodeName sit beside
        /// their codes, so a row can be shown without a further lookup.
        /// </summary>
        public string VirtualAccountNo { get; set; }
        public string CompanyID { get; set; }
        public string OriID { get; set; }
        public string OrderCode { get; set; }
        public string DistributorName { get; set; }
        public string FundName { get; set; }
        public string InvestProductCodeName { get; set; }
        public string ProductCode { get; set; }
        public decimal AuditState { get; set; }
        /// <summary>
        /// ExtProductCode is the external fund code that export rows prefer over InvestProductCode
        /// when it is non-empty.
        /// </summary>
        public string ExtProductCode { get; set; }  
        public string StepCode { get; set; }
        public string BusinessCode { get; set; }
        public string BeginString { get; set; }
    }
}
