/*
 * Declares IPublicInfo, a WCF service contract: each [OperationContract] method is an operation a
 * client calls through a proxy, and every reply is a ResultInfo<T> around the payload. Operations
 * that act for a user take the caller's LoginUser first; the others take only codes, dates, id
 * lists or raw file bytes. The operations cover sales channel configs, fund distributor routes,
 * workdays and time, date-range exports, fund, product and participant lookups, bank accounts and
 * message modes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.PageEntity.Summary;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IPublicInfo
    /// </summary>
    [ServiceContract]
    public interface IPublicInfo
    {
        /// <summary>
        /// Creates a config for one fund and distributorCode2 pair with three decimal values;
        /// UpdateSalesChannelConfig takes the same five arguments after the configId of the row to
        /// change.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> AddSalesChannelConfig(string fundCode, string distributorCode2, decimal value1, decimal value2, decimal value3);

        /// <summary>
        /// Takes a whole file as bytes and answers only a bool; LoadSalesChannelConfigFromFile
        /// takes the same kind of bytes but answers an int.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> AddSalesChannelConfigFromFile(byte[] fileBytes);

        [OperationContract]
        ResultInfo<bool> DeleteSaleCompanyBankAccount(string appSheetNo, string participantCode);

        [OperationContract]
        ResultInfo<bool> DeleteSalesChannelConfig(List<string> configIdList);

        /// <summary>
        /// Route operations come in pairs, keyed either by distributor codes or by fund codes: the
        /// Disable pair answers a bool, the Input pair answers FundDistributorRoute rows.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> DisableFundDistributorRouteByDistributorCode(List<string> distributorCodeList);

        [OperationContract]
        ResultInfo<bool> DisableFundDistributorRouteByFundCode(List<string> fundCodeList);

        /// <summary>
        /// Takes a templateId and a date range; Has_GZ_Template takes the same caller and
        /// templateId and answers a bool, so a client can ask it first.
        /// </summary>
        [OperationContract]
        ResultInfo<List<TradeExportResponse>> Export_GZ_File(LoginUser loginUser, string templateId, DateTime beginDate, DateTime endDate);

        /// <summary>
        /// FetchCurrWorkDay and FetchDateTime take nothing and FetchCurrWorkDayByDate takes a date;
        /// all three answer a plain DateTime, unlike GetMaxAppDate and InputWorkDay, whose
        /// DateTime? reply may hold no date.
        /// </summary>
        [OperationContract]
        ResultInfo<DateTime> FetchCurrWorkDay();

        [OperationContract]
        ResultInfo<DateTime> FetchCurrWorkDayByDate(DateTime date);

        [OperationContract]
        ResultInfo<DateTime> FetchDateTime();

        [OperationContract]
        ResultInfo<string> GenerateUniqueFundCode();

        [OperationContract]
        ResultInfo<string> GetAllRedeem();

        [OperationContract]
        ResultInfo<List<BankInformationV2>> GetBankInformationListV2();

        [OperationContract]
        ResultInfo<List<BusinCfmBuinessExport>> GetBusinCfmBuinessExport(LoginUser loginUser, DateTime startTime);

        [OperationContract]
        ResultInfo<List<BusinCfmBuinessExport>> GetBusinCfmBuinessExport_Other(LoginUser loginUser, DateTime startTime, DateTime endTime);

        [OperationContract]
        ResultInfo<List<DealDataExport>> GetDealDataExport(LoginUser loginUser, DateTime startTime, DateTime endTime);

        [OperationContract]
        ResultInfo<List<EnumType>> GetEnumTypeByType(string enumType);

        [OperationContract]
        ResultInfo<List<ExportSummaryResult>> GetExportSummaryList(LoginUser loginUser, ExportSummaryCondition condition);

        [OperationContract]
        ResultInfo<List<FirstLanding>> GetFirstLandingList(string companyId);

        [OperationContract]
        ResultInfo<FispServerSummary> GetFispServerSummary();

        /// <summary>
        /// Unlike the other export queries, this one takes nullable start and end times, so a
        /// client may send either bound as null.
        /// </summary>
        [OperationContract]
        ResultInfo<List<FundBusinessExport>> GetFundBusinessExportQuery(LoginUser loginUser, DateTime? startTime, DateTime? endTime);

        [OperationContract]
        ResultInfo<List<FundBusinessYSS4Export>> GetFundBusinessYSS4ExportQuery(LoginUser loginUser, DateTime startTime, DateTime endTime);

        [OperationContract]
        ResultInfo<List<FundCompany>> GetFundCompanyList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<FundDays> GetFundDaysInfo(LoginUser loginUser, string fundCode);

        /// <summary>
        /// The only operation here that is paged by its arguments: pageIndex and pageSize as plain
        /// ints.
        /// </summary>
        [OperationContract]
        ResultInfo<List<FundDistributorRoute>> GetFundDistributorRouteList(int pageIndex, int pageSize);

        [OperationContract]
        ResultInfo<List<FundDividedIntoAccount>> GetFundDividedIntoAccount(LoginUser loginUser, DateTime startTime, DateTime endTime);

        [OperationContract]
        ResultInfo<List<FundDividedReInvestment>> GetFundDividedReInvestment(LoginUser loginUser, DateTime startTime, DateTime endTime);

        /// <summary>
        /// GetFundInfoList, GetFundInfoList_Pri_Qurey and GetNonPublicFundInfoList share one
        /// signature, a caller and a FundListFilter to a list of PublicFundInfo, so the operation
        /// name alone picks the query.
        /// </summary>
        [OperationContract]
        ResultInfo<List<PublicFundInfo>> GetFundInfoList(LoginUser loginUser, FundListFilter filter);

        [OperationContract]
        ResultInfo<List<PublicFundInfo>> GetFundInfoList_Pri_Qurey(LoginUser loginUser, FundListFilter filter);

        [OperationContract]
        ResultInfo<FundSimpleInfo> GetFundInfoV2(LoginUser loginUser, string fundCode, string businType);

        [OperationContract]
        ResultInfo<List<PublicFundInfo>> GetFundListByFundCodes(LoginUser loginUser, List<string> lstFundCode);

        /// <summary>
        /// updateTime is a string, not a DateTime, as is date in GetFundNavBasicInfo and Read; the
        /// text format is left to the implementation.
        /// </summary>
        [OperationContract]
        ResultInfo<FundLiteModel> GetFundLite(LoginUser loginUser, string updateTime);

        [OperationContract]
        ResultInfo<List<FundNavEx>> GetFundNavBasicInfo(string fundCode, string distributorCode2, string date);

        [OperationContract]
        ResultInfo<DateTime?> GetMaxAppDate();

        [OperationContract]
        ResultInfo<MessageMode> GetMesssageMode(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<PublicFundInfo>> GetNonPublicFundInfoList(LoginUser loginUser, FundListFilter filter);

        [OperationContract]
        ResultInfo<List<Trade_Ent_O32Export>> GetO32BusinessExport(LoginUser loginUser, DateTime startTime, DateTime endTime);

        [OperationContract]
        ResultInfo<List<Participant>> GetParticipantList(LoginUser loginUser, string condition, ParticipantTypeEnum participantType);

        [OperationContract]
        ResultInfo<string> GetPreToAccount();

        [OperationContract]
        ResultInfo<List<ProductChannel>> GetProductChannelList(List<string> fundCodeList);

        [OperationContract]
        ResultInfo<List<ProductWithFavouriteFlag>> GetProductWithFavouriteList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<Product>> GetProductsByUser(LoginUser loginUser);

        [OperationContract]
        ResultInfo<byte[]> GetProtocolFileContent(string protocolname);

        [OperationContract]
        ResultInfo<List<Product>> GetPublicInvestProductList();

        [OperationContract]
        ResultInfo<List<Participant>> GetSaleCompanyList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<Participant>> GetSaleCompanyListFilterByName(LoginUser loginUser, string name);

        [OperationContract]
        ResultInfo<List<string>> GetSalesChannelConfigFieldDisplayName();

        [OperationContract]
        ResultInfo<List<SalesChannelConfig>> GetSalesChannelConfigList(string fundCode, string distributorCode2);

        [OperationContract]
        ResultInfo<List<SalesChannelInfo>> GetSalesChannelInfoByFundCode(string fundCode);

        [OperationContract]
        ResultInfo<List<SalesStatisticsInfo>> GetSalesStatisticsInfo(LoginUser loginUser, DateTime start, DateTime end);

        [OperationContract]
        ResultInfo<string> GetT0DayInfo();

        [OperationContract]
        ResultInfo<string> GetT0RefundRemittanceInfo();

        [OperationContract]
        ResultInfo<string> GetT1DayInfo();

        [OperationContract]
        ResultInfo<List<TACompanyInfo>> GetTACompanyInfoList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<InvestmentUnitModel>> GetUnitPortfoliosByUser(LoginUser loginUser, string productCode);

        [OperationContract]
        ResultInfo<bool> Has_GZ_Template(LoginUser loginUser, string templateId);

        [OperationContract]
        ResultInfo<List<FundDistributorRoute>> InputFundDistributorRouteByDistributorCode(List<string> distributorCodeList);

        [OperationContract]
        ResultInfo<List<FundDistributorRoute>> InputFundDistributorRouteByFundCode(List<string> fundCodeList);

        [OperationContract]
        ResultInfo<DateTime?> InputWorkDay(byte[] content);

        [OperationContract]
        ResultInfo<bool> IsExistProductCode(string productCode);

        [OperationContract]
        ResultInfo<bool> IsSelraLiaByCompanyID(string companyId);

        [OperationContract]
        ResultInfo<int> LoadSalesChannelConfigFromFile(byte[] fileBytes);

        [OperationContract]
        ResultInfo<byte[]> Read(LoginUser loginUser, string date, string path);

        /// <summary>
        /// Takes a list of product codes and answers a list of Product, exactly like
        /// SetPublicInvestProduct.
        /// </summary>
        [OperationContract]
        ResultInfo<List<Product>> ResetPublicInvestProduct(List<string> productCodeList);

        [OperationContract]
        ResultInfo<List<SaleCompanyBankAccount>> SearchSaleCompanyBankAccountByName(string name);

        /// <summary>
        /// Takes the mode as a plain int and answers a MessageMode, the type GetMesssageMode
        /// returns.
        /// </summary>
        [OperationContract]
        ResultInfo<MessageMode> SetMesssageMode(LoginUser loginUser, int type);

        [OperationContract]
        ResultInfo<List<Product>> SetPublicInvestProduct(List<string> productCodeList);

        /// <summary>
        /// Takes three display names, as many as the decimal values AddSalesChannelConfig and
        /// UpdateSalesChannelConfig carry; GetSalesChannelConfigFieldDisplayName answers names as a
        /// list of strings.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> SetSalesChannelConfigFieldDisplayName(string displayName1, string displayName2, string displayName3);

        [OperationContract]
        ResultInfo<int> TryFdepConnect(LoginUser loginUser);

        [OperationContract]
        ResultInfo<int> TryVerifyFdepBck(LoginUser loginUser);

        /// <summary>
        /// Takes a whole SaleCompanyBankAccount, while DeleteSaleCompanyBankAccount picks one by
        /// appSheetNo and participantCode.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> UpdateSaleCompanyBankAccount(SaleCompanyBankAccount account);

        [OperationContract]
        ResultInfo<bool> UpdateSalesChannelConfig(string configId, string fundCode, string distributorCode2, decimal value1, decimal value2, decimal value3);
    }
}
