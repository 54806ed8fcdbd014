/*
 * Wraps two lookups from the public-info service into PageResultInfo objects: the sales channels
 * that sell a fund, and the basic product data of a fund for one distributor on one date. Both
 * methods follow the same path. They create a LogTrigger, call BaseBiz._iPublicInfo, and map the
 * returned records into display entities whose fields are mostly formatted strings. If the call
 * yields no usable data, they mark the result Fail with a message. If anything throws, they write
 * an error log and return the ErrorMapping result. The only shared state is the static BaseBiz
 * members; the class itself keeps none.
 */
namespace BrariNex.BusinessLogic.FundManager.Biz
{
    using BrariNex.BusinessLogic.FundManager.Entity;
    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.Utility;
    using ObvaRia.Business.Entity;
    using ObvaRia.Business.Entity.WCF;
    using BraleVo.LogManager;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds only static methods and no fields, so calls are independent of each other apart from
    /// what BaseBiz holds.
    /// </summary>
    public class Public_Biz_SalesOrg
    {
        /// <summary>
        /// 获取销售人员信息
        /// </summary>
        /// <param name="fundCode">基金代码</param>
        /// <param name="messageModeType">信息模式（1发送方式，2预约短信）</param>
        /// <returns></returns>
        public static PageResultInfo<List<Public_Ent_SalesOrg>> GetSalesChannelInfoByFundCode(string fundCode, int messageModeType)
        {
            PageResultInfo<List<Public_Ent_SalesOrg>> pageResult = new PageResultInfo<List<Public_Ent_SalesOrg>>();
            // Starts as null so the finally block can skip info logging when the LogTrigger
            // constructor itself throws.
            LogTrigger logGuid = null;
            string methodName = "GetSalesChannelInfoByFundCode";
            try
            {
                logGuid = new LogTrigger(methodName, fundCode);
                
                var outputFundCode = BaseBiz._iPublicInfo.GetSalesChannelInfoByFundCode(fundCode);
                // A non-null, succeeded response with a non-empty Result is the only path that
                // fills data; an empty list falls to the failure branch.
                if (outputFundCode != null && outputFundCode.Succeed && outputFundCode.Result != null && outputFundCode.Result.Count > 0)
                {
                    var list = new List<Public_Ent_SalesOrg>();
                    foreach (SalesChannelInfo item in outputFundCode.Result)
                    {
                        Public_Ent_SalesOrg childInfo = new Public_Ent_SalesOrg();
                        childInfo.ParticipantCode = item.DistributorCode2;//渠道商代码
                        childInfo.ParticipantName = item.DistributorName;//渠道商简称
                        // Builds the display name by appending the code in brackets, e.g. name "X"
                        // with code "001" gives "X(001)".
                        childInfo.ParticipantFullName = item.DistributorName + string.Format("({0})", item.DistributorCode2);//渠道商名称
                        // Uses the first batch number as the market date, or passes an empty
                        // string to GetDateStandard when the list is null or empty.
                        childInfo.MarketDate = ((item.BatchNoList != null && item.BatchNoList.Count() > 0) ? item.BatchNoList.First() : string.Empty).GetDateStandard();//市场日
                        // MarketDateList is only assigned when BatchNoList is not null; an empty
                        // BatchNoList gives an empty MarketDateList.
                        if (item.BatchNoList != null)
                        {
                            childInfo.MarketDateList = new List<string>();
                            item.BatchNoList.ForEach(p =>
                            {
                                childInfo.MarketDateList.Add(p.GetDateStandard());
                            });
                        }
                        childInfo.ParticipantType = DescStringUtils.GetParticipantClassify(item.ParticipantClassify);//渠道商分类
                        childInfo.CustomDiscount_1 = item.Value1;//渠道1优惠费率
                        childInfo.CustomDiscount_2 = item.Value2;//渠道2优惠费率
                        childInfo.CustomDiscount_3 = item.Value3;//渠道3优惠费率

                        list.Add(childInfo);
                    }
                    // The filter runs after all records are mapped. For mode 2, only channels
                    // whose ParticipantCode equals BaseBiz._tianTianDistributorCode2 are kept, and
                    // this can leave data as an empty list without marking failure. Any other mode
                    // keeps every channel.
                    if (messageModeType == 2)//（1发送方式，2预约短信）
                    {
                        list = list.Where(p => p.ParticipantCode == BaseBiz._tianTianDistributorCode2).ToList();
                    }

                    pageResult.data = list;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // Prefers the service's own message and falls back to the default text when it
                    // is blank.
                    if (outputFundCode != null) pageResult.message = string.IsNullOrWhiteSpace(outputFundCode.Message) ? "没有查询到数据" : outputFundCode.Message;
                    if (string.IsNullOrWhiteSpace(pageResult.message)) pageResult.message = "没有查询到数据";//异常通知客户端
                }
                return pageResult;
            }
            catch (Exception ex)
            {
                // The error log carries the fund code; the caller receives the result mapped from
                // the exception instead of pageResult.
                LogTrigger.WriteErrorLog(methodName, ex, fundCode);
                return ErrorMapping.GetResultInfoByException<List<Public_Ent_SalesOrg>>(ex);
            }
            finally
            {
                // Runs after both the return and the catch path, logging pageResult whenever the
                // trigger was created.
                if (logGuid != null) logGuid.WriteInfoLog(pageResult);
            }
        }

        /// <summary>
        /// 获取基金产品基本信息
        /// </summary>
        /// <param name="fundCode">基金代码</param>
        /// <param name="distributorCode2">渠道商代码</param>
        /// <param name="date">日期 yyyyMMdd</param>
        /// <returns></returns>
        public static PageResultInfo<Public_Ent_SalesOrg_Basic> GetFundNavBasicInfo(string fundCode, string distributorCode2, DateTime date)
        {
            PageResultInfo<Public_Ent_SalesOrg_Basic> pageResult = new PageResultInfo<Public_Ent_SalesOrg_Basic>();
            LogTrigger logGuid = null;
            string methodName = "GetFundNavBasicInfo";
            try
            {
                logGuid = new LogTrigger(methodName, fundCode);

                // The date is sent as an eight-digit year-month-day string, which follows the
                // yyyyMMdd form named in the parameter doc.
                var outputFundCode = BaseBiz._iPublicInfo.GetFundNavBasicInfo(fundCode, distributorCode2, date.ToString("yyyyMMdd"));
                if (outputFundCode != null && outputFundCode.Succeed && outputFundCode.Result != null && outputFundCode.Result.Count > 0)
                {
                    Public_Ent_SalesOrg_Basic info = new Public_Ent_SalesOrg_Basic();
                    // Only the first returned record is mapped, and any further records are
                    // ignored.
                    var item = outputFundCode.Result.First();
                    info.FundCode = item.FundCode;//基金代码
                    info.FundName = item.FundName2;//基金简称
                    info.FundFullName = item.FundName2 + string.Format("({0})", item.FundCode);//基金名称
                    info.FundTypeName = DescStringUtils.GetFundType(item.FundType);//基金类别
                    // Net values are rendered with four decimals, so 1.23456 becomes "1.2346".
                    info.Nav = item.Nav.ToString("f4");//单位基金净值
                    info.TotalNav = item.AccumulativeNAV.ToString("f4");//单位基金累计净值
                    info.FundState = DescStringUtils.GetFundState(item.FundStatus);//基金状态
                    info.ShareWay = DescStringUtils.GetDefDividendMethod(item.DefDividendMethod);//分红方式
                    info.Currency = DescStringUtils.GetCurrencyType(item.CurrencyType);//货币类型
                    info.ManagerName = item.FundManagerName;//基金管理人
                    info.RegisterName = item.RegistrarName;//登记管理机构
                    // Amount and volume limits are rendered with two decimals, so 1000 becomes
                    // "1000.00".
                    info.FirstSGMinAmount = item.MinBidsAmountByInst.ToString("f2");//首次申购最低金额
                    info.AddSGMinAmount = item.MinAppBidsAmountByInst.ToString("f2");//追加申购最低金额
                    info.TotalSGMaxAmount = item.InstDayMaxSumBuy.ToString("f2");//日单户累计申购限额
                    info.MinRedempVol = item.MinRedemptionVol.ToString("f2");//单笔赎回份额
                    info.MinHaveVol = item.MinAccountBalance.ToString("f2");//最低持有份额
                    info.FirstRGMinAmount = item.MinAmountByInst.ToString("f2");//认购最低金额
                    info.AddRGMinAmount = item.InstAppSubsAmnt.ToString("f2");//追加认购最低金额
                    info.FundCollectStartDate = item.IPOStartDate.GetDateStandard();//募集开始日
                    info.FundCollectEndDate = item.IPOEndDate.GetDateStandard();//募集截止日
                    info.ConvertStatus = DescStringUtils.GetConvertStatus(item.ConvertStatus);//转换状态
                    // Only the exact string "1" maps to 是; any other value, including null, maps
                    // to 否.
                    info.IsRedeemAll = item.IsRedeemAll == "1" ? "是" : "否";

                    pageResult.data = info;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // Unlike the sales-channel lookup, this copies the service message directly,
                    // and the next line replaces a blank one with the default text.
                    if (outputFundCode != null) pageResult.message = outputFundCode.Message;
                    if (string.IsNullOrWhiteSpace(pageResult.message)) pageResult.message = "获取基金产品失败";//异常通知客户端
                }
                return pageResult;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, fundCode);
                return ErrorMapping.GetResultInfoByException<Public_Ent_SalesOrg_Basic>(ex);
            }
            finally
            {
                if (logGuid != null) logGuid.WriteInfoLog(pageResult);
            }
        }
    }
}
