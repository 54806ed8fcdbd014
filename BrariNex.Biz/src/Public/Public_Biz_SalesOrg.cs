/*
 * Looks up a fund's sales channels, and a fund's net-value and trading details, from the
 * public-info service and shapes them for display. The channel query maps each channel to an
 * entity with code, display name, market dates from its batch numbers, classification and three
 * discount values. In one message mode it then narrows the list to the distributor code held in
 * BaseBiz. The detail query uses only the first row of the reply, formats numbers to fixed
 * decimals and turns codes into description strings through DescStringUtils. Both give a Fail
 * result when the reply is null, failed or empty, and map exceptions into results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using BrariNex.Entity.Public;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Enums;

namespace BrariNex.Biz.Public
{
    /// <summary>
    /// Holds no state of its own; both methods read the shared service and distributor code from
    /// BaseBiz.
    /// </summary>
    public class Public_Biz_SalesOrg
    {
        /// <summary>
        ///获取基金销售机构
        /// </summary>
        ///<param name="fundCode">基金代码</param>
        ///<param name="messageModeType">报文模式</param>
        /// <returns>返回基金销售机构</returns>
        public static PageResultInfo<List<Public_Ent_SalesOrg>> GetSalesChannelInfoByFundCode(string fundCode, int messageModeType)
        {
            PageResultInfo<List<Public_Ent_SalesOrg>> resultInfo = new PageResultInfo<List<Public_Ent_SalesOrg>>();
            LogTrigger logger = null;
            string operation = "GetSalesChannelInfoByFundCode";
            try
            {
                // Only fundCode is passed to the logger; messageModeType is not part of the logged
                // parameters.
                logger = new LogTrigger(operation, new object[] { fundCode });
                // The service is queried by fund code alone; the message mode only takes effect
                // after mapping.
                ResultInfo<List<SalesChannelInfo>> serviceResult = BaseBiz._iPublicInfo.GetSalesChannelInfoByFundCode(fundCode);
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Count > 0)
                {
                    List<Public_Ent_SalesOrg> salesOrgs = new List<Public_Ent_SalesOrg>();
                    foreach (var channelInfoTemp in serviceResult.Result) {
                        Public_Ent_SalesOrg info = new Public_Ent_SalesOrg();
                        info.ParticipantCode = channelInfoTemp.DistributorCode2;
                        info.ParticipantName = channelInfoTemp.DistributorName;
                        // The full name is the distributor name followed by its code in
                        // parentheses, so name "Alpha" with code "123" gives "Alpha(123)".
                        info.ParticipantFullName = channelInfoTemp.DistributorName + string.Format("({0})",channelInfoTemp.DistributorCode2);
                        // MarketDate is the first batch number converted by GetDateStandard; when
                        // the list is null or empty, an empty string is converted instead.
                        info.MarketDate = Helper_String_Number.GetDateStandard(channelInfoTemp.BatchNoList != null && channelInfoTemp.BatchNoList.Count() > 0 ? channelInfoTemp.BatchNoList.First() : string.Empty);
                        // MarketDateList stays null when BatchNoList is null but becomes an empty
                        // list when BatchNoList is empty, so consumers see both shapes.
                        if (channelInfoTemp.BatchNoList != null) {
                            info.MarketDateList = new List<string>();
                            // Batch numbers are converted in list order, so the first entry of
                            // MarketDateList matches MarketDate.
                            channelInfoTemp.BatchNoList.ForEach(p => info.MarketDateList.Add(Helper_String_Number.GetDateStandard(p)));
                        }
                        info.ParticipantType = DescStringUtils.GetParticipantClassify(channelInfoTemp.ParticipantClassify);
                        info.CustomDiscount_1 = channelInfoTemp.Value1;
                        info.CustomDiscount_2 = channelInfoTemp.Value2;
                        info.CustomDiscount_3 = channelInfoTemp.Value3;
                        salesOrgs.Add(info);
                    }

                    // In 边单模式 mode only channels whose code equals
                    // BaseBiz._qualaViaDistributorCode2 remain. This filter runs after the
                    // emptiness check, so the method can return a success whose list is empty.
                    if (messageModeType == (int)MessageModeType.边单模式)
                    {
                        salesOrgs = salesOrgs.Where(p => p.ParticipantCode == BaseBiz._qualaViaDistributorCode2).ToList();
                    }

                    resultInfo.data = salesOrgs;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message) ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { fundCode });
                return ErrorMapping.GetResultInfoByException<List<Public_Ent_SalesOrg>>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        ///获取基金表现信息（单位净值，累计净值）
        /// </summary>
        ///<param name="fundCode">基金代码</param>
        ///<param name="distributorCode2">销售机构代码</param>
        ///<param name="date">日期</param>
        /// <returns>返回基金基本信息</returns>
        public static PageResultInfo<Public_Ent_SalesOrg_Basic> GetFundNavBasicInfo(string fundCode, string distributorCode2, DateTime date)
        {
            PageResultInfo<Public_Ent_SalesOrg_Basic> resultInfo = new PageResultInfo<Public_Ent_SalesOrg_Basic>();
            LogTrigger logger = null;
            string operation = "GetFundNavBasicInfo";
            try
            {
                // Only fundCode is logged, although distributorCode2 and date also shape the
                // query.
                logger = new LogTrigger(operation, new object[] { fundCode });
                // The date is sent as an eight-digit year-month-day string with no separators; the
                // time part of the DateTime is dropped.
                ResultInfo<List<FundNavEx>> serviceResult = BaseBiz._iPublicInfo.GetFundNavBasicInfo(fundCode, distributorCode2, date.ToString("yyyyMMdd"));
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Count > 0)
                {
                    Public_Ent_SalesOrg_Basic salesOrgBasicInfo = new Public_Ent_SalesOrg_Basic();
                    // Only the first row is used; any further rows in the reply are ignored.
                    var fundNav = serviceResult.Result.First();
                    salesOrgBasicInfo.FundCode = fundNav.FundCode;
                    salesOrgBasicInfo.FundName = fundNav.FundName2;
                    // The full name uses FundName2 followed by the fund code in parentheses, the
                    // same pattern as the channel names.
                    salesOrgBasicInfo.FundFullName = fundNav.FundName2 + string.Format("({0})", fundNav.FundCode);
                    salesOrgBasicInfo.FundTypeName = DescStringUtils.GetFundType(fundNav.FundType);
                    // Net values print with four decimals and amounts and volumes with two; the
                    // "f" format adds no group separators, unlike the "N2" used in the product
                    // lists.
                    salesOrgBasicInfo.Nav = fundNav.Nav.ToString("f4");
                    salesOrgBasicInfo.TotalNav = fundNav.AccumulativeNAV.ToString("f4");
                    salesOrgBasicInfo.FundState = DescStringUtils.GetFundState(fundNav.FundStatus);
                    salesOrgBasicInfo.ShareWay = DescStringUtils.GetDefDividendMethod(fundNav.DefDividendMethod);
                    salesOrgBasicInfo.Currency = DescStringUtils.GetCurrencyType(fundNav.CurrencyType);
                    salesOrgBasicInfo.ManagerName = fundNav.FundManagerName;
                    salesOrgBasicInfo.RegisterName = fundNav.RegistrarName;
                    salesOrgBasicInfo.FirstSGMinAmount = fundNav.MinBidsAmountByInst.ToString("f2");
                    salesOrgBasicInfo.AddSGMinAmount = fundNav.MinAppBidsAmountByInst.ToString("f2");
                    salesOrgBasicInfo.TotalSGMaxAmount = fundNav.InstDayMaxSumBuy.ToString("f2");
                    salesOrgBasicInfo.MinRedempVol = fundNav.MinRedemptionVol.ToString("f2");
                    salesOrgBasicInfo.MinHaveVol = fundNav.MinAccountBalance.ToString("f2");
                    salesOrgBasicInfo.FirstRGMinAmount = fundNav.MinAmountByInst.ToString("f2");
                    salesOrgBasicInfo.AddRGMinAmount = fundNav.InstAppSubsAmnt.ToString("f2");
                    salesOrgBasicInfo.FundCollectStartDate = Helper_String_Number.GetDateStandard(fundNav.IPOStartDate);
                    salesOrgBasicInfo.FundCollectEndDate = Helper_String_Number.GetDateStandard(fundNav.IPOEndDate);
                    salesOrgBasicInfo.ConvertStatus = DescStringUtils.GetConvertStatus(fundNav.ConvertStatus);
                    // Only the exact string "1" shows as "是"; every other value shows as "否".
                    salesOrgBasicInfo.IsRedeemAll = fundNav.IsRedeemAll=="1"?"是":"否";
                    resultInfo.data = salesOrgBasicInfo;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    // Here the service message is taken even when it is blank, and only then
                    // replaced with "获取基金产品失败", so the fallback text differs from the other
                    // queries.
                    resultInfo.message = serviceResult != null  ? serviceResult.Message : string.Empty;
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "获取基金产品失败";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { fundCode });
                return ErrorMapping.GetResultInfoByException<Public_Ent_SalesOrg_Basic>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }
    }
}
