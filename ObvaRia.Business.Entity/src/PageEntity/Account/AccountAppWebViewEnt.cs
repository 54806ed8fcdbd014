/*
 * Data contracts that carry account-opening applications, TA confirmations, TA account association
 * status, search filters and bundled detail views between the service layer and pages. The flat
 * records (TAAccountDetail, AccountDetail, AccountBankInfo, AccountProductInfo and the view rows)
 * are nested inside the bundle types AccountAppInfo, AccountManageInfo, FundAccountDetailInfo,
 * TransactionDetailInfo and TrdAccountQueryResult. Only AccountAppSearchOption sets anything in a
 * constructor; every other list or nested object is null until assigned. Portfolio and unit ids
 * are int in the view rows but strings in AccountAppSearchOption and TrdAccountDetail.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.Enums;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.PageEntity.Account
{
    /// <summary>
    /// One application row for a web page: it has every member of AccountAppViewEnt plus CompanyId
    /// and CompanyName, and FrinendlyBusinessCode and FrinendlyState hold text shown beside the
    /// BusinessCode and DealStatus codes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountAppWebViewEnt
    {
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public string TransactionDate { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public string FrinendlyBusinessCode { get; set; }
        [DataMember]
        public string DealStatus { get; set; }
        [DataMember]
        public string FrinendlyState { get; set; }
        [DataMember]
        public string RegistrarCode2 { get; set; }
        [DataMember]
        public string RegistrarName { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        [DataMember]
        public string InvestProductName { get; set; }
        /// <summary>
        /// UnitId and PortfolioId are non-nullable ints, so a row without a unit or portfolio reads
        /// 0, which differs from DefaultDataEnum's default id of 100.
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public int PortfolioId { get; set; }
        [DataMember]
        public string PortfolioName { get; set; }
        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        /// <summary>
        /// UpdateTime is a non-nullable DateTime; when never set it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string CompanyName { get; set; }

    }
    /// <summary>
    /// A reduced confirmation record: each of its five members has the same name and type as one in
    /// AccountCfmViewEnt, so values copy across by name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountCfmSimpleViewEnt
    {
        /// <summary>
        /// 注册登记机构编码
        /// </summary>
        [DataMember]
        public string RegistrarCode2 { get; set; }

        /// <summary>
        /// 注册登记机构名称  
        /// </summary>
        [DataMember]
        public string RegistrarName { get; set; }

        /// <summary>
        /// 投资产品
        /// </summary>
        [DataMember]
        public string InvestProductName { get; set; }


        /// <summary>
        /// 开户申请录入时返回的交易账户账号
        /// </summary>
        [DataMember]
        public string TAAccountId { get; set; }

        /// <summary>
        /// 交易账户ID
        /// Fund_TATransactionAccount表的对应字段
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }
    }

    #region 基金账户状态查询
    /// <summary>
    /// Response row for a fund account status query; its first four members match TAAssociatedInfo,
    /// and TAAssociatedStatus is a two-character string code, so "1" does not equal "01".
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundAccountStatusResponse
    {
        /// <summary>
        /// 开户记录编号
        /// </summary>
        [DataMember]
        public string TAAccountCode { get; set; }
        /// <summary>
        /// 注册登记机构编号
        /// </summary>
        [DataMember]
        public string TAInstCode { get; set; }
        /// <summary>
        /// 注册登记机构名称
        /// </summary>
        [DataMember]
        public string TAInstName { get; set; }
        /// <summary>
        /// 开户记录状态 00待入账01已入账99关联失败
        /// </summary>
        [DataMember]
        public string TAAssociatedStatus { get; set; }
        /// <summary>
        /// 基金公司Id
        /// </summary>
        [DataMember]
        public string FundCompanyId { get; set; }

    }

    /// <summary>
    /// The Required attributes act only when DataAnnotations validation is run on the object, for
    /// example through Validator.TryValidateObject. With AllowEmptyStrings false, null, empty and
    /// whitespace-only values fail on the three string members; on FundCompanyIds the attribute
    /// rejects only null, so an empty list, or one holding empty ids, still passes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GetFundAccountStatusReq
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "产品编码不能为空")]
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 投资管理人编码 
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "投管理人编码不能为空")]
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// 系统内部销售机构编码DistributorCode2
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "销售机构编码不能为空")]
        [DataMember]
        public string DistributorCode2 { get; set; }
        /// <summary>
        /// 基金公司Id 
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "基金公司Id不能为空")]
        [DataMember]
        public List<string> FundCompanyIds { get; set; }
    }
    #endregion

    [Serializable]
    [DataContract]
    public class AccountAppSearchOption
    {
        /// <summary>
        /// StartTime and EndTime are non-nullable; an unset bound is DateTime.MinValue, not null.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public string BusinCode { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// PortfolioId and UnitId are strings here while the view rows hold them as int, so filter
        /// values and row values differ in type.
        /// </summary>
        [DataMember]
        public string PortfolioId { get; set; }
        [DataMember]
        public string UnitId { get; set; }
        [DataMember]
        public string DistributorCode { get; set; }
        [DataMember]
        public string RegistrarCode2 { get; set; }

        /// <summary>
        /// 处理状态,00初始录入,00本地录入失败01审核中,01提交核心失败09审核不通过,10发送成功、受理成功,90TA返回成功,99TA返回失败
        /// </summary>
        [DataMember]
        public string DealStatus { get; set; }

        [DataMember]
        public PagingEntity Paging { get; set; }

        /// <summary>
        /// The constructor gives every instance built with new a non-null PagingEntity.
        /// DataContractSerializer creates objects without running constructors, so a deserialized
        /// instance whose message lacks Paging has Paging null and needs a check before use.
        /// </summary>
        public AccountAppSearchOption()
        {
            Paging = new PagingEntity(); 
        }
    }


    /// <summary>
    /// The plain application row: the same members as AccountAppWebViewEnt except CompanyId and
    /// CompanyName.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountAppViewEnt
    {
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// TransactionDate is a string, so its date format is whatever the producer writes, while
        /// UpdateTime is a DateTime.
        /// </summary>
        [DataMember]
        public string TransactionDate { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public string FrinendlyBusinessCode { get; set; }
        [DataMember]
        public string DealStatus { get; set; }
        [DataMember]
        public string FrinendlyState { get; set; }
        [DataMember]
        public string RegistrarCode2 { get; set; }
        [DataMember]
        public string RegistrarName { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        [DataMember]
        public string InvestProductName { get; set; }
        [DataMember]
        public int UnitId { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public int PortfolioId { get; set; }
        [DataMember]
        public string PortfolioName { get; set; }
        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }


    }

    /// <summary>
    /// A TA confirmation row: unlike the application rows it carries both TaSerialNo and
    /// InvestAppSheetNo, a ReturnCode with FrinendlyState as its message, and both TAAccountId and
    /// TransactionAccountID; TransactionCfmDate is held as a string.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountCfmViewEnt
    {
        /// <summary>
        /// 调用方提供的交易流水号，用于标识本次开户操作 或者 调用交易接口时生成的跟踪号
        /// </summary>
        [DataMember]
        public string TaSerialNo { get; set; }
        /// <summary>
        /// 调用方提供的申请单编号，用于标识本次开户操作
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 在TA系统中进行交易得到的交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 业务类别代码 43：分红配置
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        /// 业务类别名称
        /// </summary>
        [DataMember]
        public string FrinendlyBusinessCode { get; set; }
        /// <summary>
        /// 返回码: 0：成功，其他为失败 
        /// </summary>
        [DataMember]
        public string ReturnCode { get; set; }
        /// <summary>
        /// 返回説明: 失败原因
        /// </summary>
        [DataMember]
        public string FrinendlyState { get; set; }
        /// <summary>
        /// 注册登记机构编码
        /// </summary>
        [DataMember]
        public string RegistrarCode2 { get; set; }
        /// <summary>
        /// 注册登记机构名称
        /// </summary>
        [DataMember]
        public string RegistrarName { get; set; }

        [DataMember]
        public string ExtProductCode { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 投资产品Code
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 投资产品
        /// </summary>
        [DataMember]
        public string InvestProductName { get; set; }

        /// <summary>
        /// 开户申请录入时返回TA账户账号(基金账号)
        /// Fund_TATransactionAccount表的对应字段
        /// </summary>
        [DataMember]
        public string TAAccountId { get; set; }


        /// <summary>
        /// 交易类ID
        /// ProductCode的一部分
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 交易类名称
        /// ProductCode的一部分
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 投资组ID
        /// ProductCode的一部分
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 交易账户ID
        /// Fund_TATransactionAccount表的对应字段
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 投资组名称
        /// ProductCode的一部分
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
        /// <summary>
        /// 销售机构编码
        /// 系统内部使用
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }

        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 同步更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// The *IdBelongs values are strings, not the int ids used elsewhere.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TrdAccountDetail
    {
        [DataMember]
        public string TradeAccountID { get; set; }
        [DataMember]
        public string PortfolioIdBelongs { get; set; }
        [DataMember]
        public string PortfolioUnitIdBelongs { get; set; }
        [DataMember]
        public string PortfolioBelongs { get; set; }
        [DataMember]
        public string PortfolioUnitBelongs { get; set; }
    }

    /// <summary>
    /// Both lists start null and nothing here creates them, so code reading a result should check
    /// for null before iterating.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TrdAccountQueryResult
    {
        [DataMember]
        public List<TrdAccountDetail> AccountDetail { get; set; }
        [DataMember]
        public List<TAAccountDetail> TAAccountDetailList { get; set; }
    }

    /// <summary>
    /// A separate application filter from AccountAppSearchOption: it has no paging member, names
    /// its bounds StartDate and EndDate, uses ProductNo rather than ProductCode, and IsReviewQuery
    /// reads false when not set.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountAppFilter
    {
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public string ProcessStatus { get; set; }
        [DataMember]
        public string ProductNo { get; set; }
        [DataMember]
        public string TransactorPerson { get; set; }     //经办人
        [DataMember]
        public string ReviewPerson { get; set; }     //复核人
        [DataMember]
        public bool IsReviewQuery { get; set; }    //是否复核页面的查询
    }

    /// <summary>
    /// One step in an application's history, gathered into AccountAppInfo.AccountAppHisList;
    /// AppTime is non-nullable and reads DateTime.MinValue if unset.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountAppHis
    {

        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Process { get; set; }
        [DataMember]
        public string ProcessResult { get; set; }
        [DataMember]
        public DateTime AppTime { get; set; }
    }

    /// <summary>
    /// A bank account entry as listed in AccountAppInfo and TransactionDetailInfo;
    /// AccountManageInfo uses a BankAccount list instead.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountBankInfo
    {
        [DataMember]
        public string AccountNo { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string AccountAgency { get; set; }
        [DataMember]
        public string AccountAgencyRegion { get; set; }
    }

    /// <summary>
    /// Per-account sales data, held singly in AccountManageInfo and as a list in
    /// TransactionDetailInfo. RegisteredFundAccoountNum and MessageModeType are ints that read 0
    /// when unset.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountDetail
    {
        [DataMember]
        public string TransactionAccountID { get; set; }
        [DataMember]
        public string SaleCode { get; set; }
        [DataMember]
        public string SaleCompanyName { get; set; }
        [DataMember]
        public int RegisteredFundAccoountNum { get; set; }
        [DataMember]
        public int MessageModeType { get; set; }
    }

    /// <summary>
    /// Bundle for one account application: the product, the BusinAccountApp record, its history and
    /// its bank accounts. All four members start null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountAppInfo
    {
        [DataMember]
        public Product Product { get; set; }
        [DataMember]
        public BusinAccountApp BusinAccountApp { get; set; }
        [DataMember]
        public List<AccountAppHis> AccountAppHisList { get; set; }
        [DataMember]
        public List<AccountBankInfo> AccountBankInfoList { get; set; }
    }

    /// <summary>
    /// Bundle for managing an opened account: one AccountDetail, its BankAccount list and its
    /// TAAccountDetail list, all of which start null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountManageInfo
    {
        [DataMember]
        public Product Product { get; set; }
        [DataMember]
        public AccountDetail AccountDetail { get; set; }
        [DataMember]
        public List<BankAccount> BankAccountList { get; set; }
        [DataMember]
        public List<TAAccountDetail> TAAccountDetailList { get; set; }
    }

    [Serializable]
    [DataContract]
    public class AccountProductInfo
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string NickName { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string ManagerCode { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public int MessageModeType { get; set; }
        /// <summary>
        /// IsEnabled is an int, not a bool, so it holds whatever codes the producer stores, with 0
        /// when unset.
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
    }

    /// <summary>
    /// An audit row that, unlike the view rows, carries both the numeric ids and the codes of the
    /// unit and portfolio, plus the audit and message-send states as strings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditInfo
    {
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public string AuditState { get; set; }
        [DataMember]
        public string MsgSendState { get; set; }
        [DataMember]
        public DateTime SubmitTime { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public string BusinessDesc { get; set; }
        [DataMember]
        public string ChargePerson { get; set; }
        [DataMember]
        public string ReviewPerson { get; set; }
        [DataMember]
        public int UnitId { get; set; }
        [DataMember]
        public int PortfolioId { get; set; }
        [DataMember]
        public string UnitCode { get; set; }
        [DataMember]
        public string PortfolioCode { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public string PortfolioName { get; set; }
    }

    /// <summary>
    /// Joins one TA account record with its product data and the BusinAccount record; all three
    /// references start null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundAccountDetailInfo
    {
        [DataMember]
        public TAAccountDetail TAAccountDetail { get; set; }
        [DataMember]
        public AccountProductInfo AccountProductInfo { get; set; }
        [DataMember]
        public BusinAccount BusinAccount { get; set; }
    }

    /// <summary>
    /// Its two members share names and types with SaleCode and SaleCompanyName on AccountDetail.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SaleCompanyInfo
    {
        [DataMember]
        public string SaleCode { get; set; }
        [DataMember]
        public string SaleCompanyName { get; set; }
    }

    /// <summary>
    /// The fullest TA account record, nested in TrdAccountQueryResult, AccountManageInfo,
    /// FundAccountDetailInfo and TransactionDetailInfo. Its status member is AssociatedStatus,
    /// while FundAccountStatusResponse and TAAssociatedInfo call the same code TAAssociatedStatus,
    /// so copying by name does not carry it across; the distributor name is DistributorName2 here
    /// but DistributorName elsewhere.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TAAccountDetail
    {
        /// <summary>
        /// 调用方提供的申请单编号，用于标识本次开户操作
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 交易账户状态
        /// </summary>
        [DataMember]
        public string AccountStatus { get; set; }
        /// <summary>
        /// 交易账户ID
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// 投资管理人编码 
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 投资产品编码 
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 投资者名称 
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 交易单元ID
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }
        /// <summary>
        /// 交易单元名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }
        /// <summary>
        /// 组合ID 
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }
        /// <summary>
        /// 组合代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }
        /// <summary>
        /// 组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
        /// <summary>
        /// 销售机构编码
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }
        /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public string DistributorName2 { get; set; }
        /// <summary>
        /// 开户记录编号
        /// </summary>
        [DataMember]
        public string TAAccountCode { get; set; }
        /// <summary>
        /// 注册登记机构编号
        /// </summary>
        [DataMember]
        public string TAInstCode { get; set; }
        /// <summary>
        /// 注册登记机构名称
        /// </summary>
        [DataMember]
        public string TAInstName { get; set; }
        /// <summary>
        /// 开户记录状态 00待入账01已入账99关联失败
        /// </summary>
        [DataMember]
        public string AssociatedStatus { get; set; }
    }

    /// <summary>
    /// Copy of the TA association fields on TAAccountDetail. The status codes are the same.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TAAssociatedInfo
    {
        /// <summary>
        /// 开户记录编号
        /// </summary>
        [DataMember]
        public string TAAccountCode { get; set; }
        /// <summary>
        /// 注册登记机构编号
        /// </summary>
        [DataMember]
        public string TAInstCode { get; set; }
        /// <summary>
        /// 注册登记机构名称
        /// </summary>
        [DataMember]
        public string TAInstName { get; set; }
        /// <summary>
        /// 开户记录状态 00待入账01已入账99关联失败
        /// </summary>
        [DataMember]
        public string TAAssociatedStatus { get; set; }
    }

    /// <summary>
    /// Bundle for the transaction view: here AccountDetail is a list, unlike the single
    /// AccountDetail in AccountManageInfo, and ChannelName is a plain string beside the nested
    /// lists, all of which start null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TransactionDetailInfo
    {
        [DataMember]
        public AccountProductInfo AccountProductInfo { get; set; }
        [DataMember]
        public List<AccountDetail> AccountDetail { get; set; }
        [DataMember]
        public List<AccountBankInfo> AccountBankInfoList { get; set; }
        [DataMember]
        public List<TAAccountDetail> TAAccountDetailList { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
    }
}
