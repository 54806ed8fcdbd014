/*
 * Validates trade applications through the business-apply service and converts raw message rows
 * into BusinApp entities. IsValidBusinApp and ValidRedeemAll reduce a service answer to a
 * page-facing bool, while the two V2 validators return the service's ResultInfo unchanged. Each
 * service call is wrapped the same way: a LogTrigger records the input, exceptions are logged and
 * turned into an error result by ErrorMapping, and the finally writes the info log when the
 * trigger exists. Convert2BusinAppList makes no service call and does no logging; it is a plain
 * field mapping.
 */
using System;
using System.Collections.Generic;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// All members are static, and the only dependency the service-calling methods share is
    /// BaseBiz._iBusinApply.
    /// </summary>
    public class Trade_Biz_ValidBusinApp
    {
        #region 交易校验等


        /// <summary>
        /// 申请校验
        /// </summary>
        /// <param name="businAppInput"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> IsValidBusinApp(LoginUser userInfo, ValidateBusinApp businAppInput)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "IsValidBusinApp";

            try
            {
                triggerObj = new LogTrigger(METHOD_NAME, businAppInput);
                // The service answers with a ValidateResult, of which only the CanContinue flag
                // reaches the page.
                ResultInfo<ValidateResult> businResult = BaseBiz._iBusinApply.IsValidBusinApp(userInfo, businAppInput);

                if (businResult != null && businResult.Succeed && businResult.Result != null)
                {
                    // Data mirrors CanContinue, so a call that succeeds can still yield false when
                    // the rules say the application should not continue.
                    result.data = businResult.Result.CanContinue;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.data = businResult.Result.CanContinue;
                    result.message = businResult.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, businAppInput);

                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }
        /// <summary>
        /// 单笔申请交易数据规则校验
        /// </summary>
        /// <param name="businApp"></param>
        /// <returns></returns>
        public static ResultInfo<ValidateResultInfo> ValidBusinAppV2(LoginUser userInfo, BusinAppSimple businApp)
        {
            ResultInfo<ValidateResultInfo> result = new ResultInfo<ValidateResultInfo>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "ValidBusinAppV2";

            try
            {
                triggerObj = new LogTrigger(METHOD_NAME, businApp);
                // The service result replaces the local one whole, including its success flag and
                // message; nothing is remapped at this layer.
                result = BaseBiz._iBusinApply.ValidBusinAppV2(userInfo, businApp);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, businApp);

                // Builds the ResultInfo-shaped error result that this method's return type needs,
                // instead of the page-result mapping the bool methods use.
                return ErrorMapping.GetErroResultInfo<ValidateResultInfo>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }
        /// <summary>
        /// 批量申请数据规则校验
        /// </summary>
        /// <param name="businAppList"></param>
        /// <returns></returns>
        public static ResultInfo<ValidateResultInfo> ValidBusinAppListV2(LoginUser userInfo, List<BusinAppSimple> businAppList)
        {
            ResultInfo<ValidateResultInfo> result = new ResultInfo<ValidateResultInfo>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "ValidBusinAppListV2";

            try
            {
                triggerObj = new LogTrigger(METHOD_NAME, businAppList);
                // The whole list goes to the service in one call, and the batch gets back a single
                // ValidateResultInfo rather than one per item; an empty list is forwarded as is.
                result = BaseBiz._iBusinApply.ValidBusinAppListV2(userInfo, businAppList);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, businAppList);

                return ErrorMapping.GetErroResultInfo<ValidateResultInfo>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }


        /// <summary>
        /// 将报文原始数据转换为 业务实体类BusinAppList
        /// </summary>
        /// <param name="o32ContentList"></param>
        /// <returns></returns>
        public static List<BusinApp> Convert2BusinAppList(List<O32ContentInfo> o32ContentList)
        {
            // Produces one BusinApp per message row in input order; an empty input yields an empty
            // list, and a null input throws at the ForEach call.
            List<BusinApp> businAppLst = new List<BusinApp>();
            o32ContentList.ForEach(o32Content =>
            {
                // Most fields copy by the same name, but the in-fund code and name land in
                // CodeOfTargetFund and CodeOfTargetFundName; any BusinApp field not listed keeps
                // its default.
                businAppLst.Add(new BusinApp()
                {
                    FundCode = o32Content.FundCode,
                    DistributorCode2 = o32Content.DistributorCode2,
                    BusinessCode = o32Content.BusinessCode,
                    InvestProductCode = o32Content.InvestProductCode,
                    ApplicationAmount = o32Content.ApplicationAmount,
                    ApplicationVol = o32Content.ApplicationVol,
                    CompanyId = o32Content.CompanyId,
                    CodeOfTargetFund = o32Content.InFundCode,
                    FundName = o32Content.FundName,
                    CodeOfTargetFundName=o32Content.InFundName,
                    WorkDay=o32Content.WorkDay,
                    UnitId=o32Content.UnitId,
                    UnitCode=o32Content.UnitCode,
                    UnitName=o32Content.UnitName,
                    PortfolioId=o32Content.PortfolioId,
                    PortfolioCode=o32Content.PortfolioCode,
                    PortfolioName=o32Content.PortfolioName,
                    ProductCode=o32Content.ProductCode,
                    ExtProductCode=o32Content.ExtProductCode,
                });
            });

            return businAppLst;
        }


        /// <summary>
        /// 赎回全部校验份额可用余额
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="businApp"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> ValidRedeemAll(LoginUser userInfo, BusinApp businApp)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "ValidRedeemAll";

            try
            {
                triggerObj = new LogTrigger(METHOD_NAME, businApp);
                // The service returns an integer count for the redeem-all check, and this method
                // turns that count into a bool.
                ResultInfo<int> businResult = BaseBiz._iBusinApply.QueryCountOfRedeemAll(userInfo, businApp);

                if (businResult != null && businResult.Succeed)
                {
                    // A count of 3 gives true and 0 gives false; a zero count is not marked Fail
                    // and the message is copied even on success, so callers must read data as well
                    // as result.
                    result.data = businResult.Result > 0;//查询结果大于0，校验成功
                    result.message = businResult.Message;
                }
                else
                {
                    result.result = ResultType.Fail;
                    // A failed call always yields false with Fail set, so it shows the same data
                    // as the zero-count case.
                    result.data = false;
                    result.message = businResult.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, businApp);

                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }

        #endregion  
    }

}
