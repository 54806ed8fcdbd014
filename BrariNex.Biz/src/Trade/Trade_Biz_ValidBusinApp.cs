/*
 * Bridges trade-application checks and conversions between the page layer and the services.
 * IsValidBusinApp asks BaseBiz._iBusinApply whether an application may go on and reduces the reply
 * to a boolean PageResultInfo, logging the input and the outcome through LogTrigger.
 * Convert2BusinAppList copies O32ContentInfo rows into BusinApp entities field by field.
 */
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using System;
using System.Collections.Generic;

namespace BrariNex.Biz.Trade
{
    public class Trade_Biz_ValidBusinApp
    {
        /// <summary>
        /// 验证交易申请
        /// </summary>
        public static PageResultInfo<bool> IsValidBusinApp(LoginUser userInfo, ValidateBusinApp businAppInput)
        {
            var rtInfo = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "IsValidBusinApp";
            try
            {
                log = new LogTrigger(mtdName, businAppInput);
                var result = BaseBiz._iBusinApply.IsValidBusinApp(userInfo, businAppInput);

                // On a full success only data is set from CanContinue; result and message keep the
                // values the new PageResultInfo started with.
                if (result != null && result.Succeed && result.Result != null)
                {
                    rtInfo.data = result.Result.CanContinue;
                    return rtInfo;
                }

                rtInfo.result = ResultType.Fail;
                // CanContinue is passed on even on failure when the reply carried a Result:
                // Succeed false with CanContinue true gives Fail with data true, while a null
                // reply or a null Result gives false.
                rtInfo.data = result != null && result.Result != null && result.Result.CanContinue;
                // The message is null when no reply came back.
                rtInfo.message = result != null ? result.Message : null;

                return rtInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, businAppInput);
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(rtInfo);
                }
            }
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="o32ContentList"></param>
        /// <returns></returns>
        public static List<BusinApp> Convert2BusinAppList(List<O32ContentInfo> o32ContentList)
        {
            var lst = new List<BusinApp>();
            // Output has one BusinApp per row in input order, and DestFundCode and DestFundName
            // map to CodeOfTargetFund and CodeOfTargetFundName. An empty list gives an empty list,
            // and a null list throws on the ForEach call.
            o32ContentList.ForEach(o32Content => lst.Add(
                 new BusinApp
                     {
                         FundCode = o32Content.FundCode,
                         DistributorCode2 = o32Content.DistributorCode2,
                         BusinessCode = o32Content.BusinessCode,
                         InvestProductCode = o32Content.InvestProductCode,
                         ApplicationAmount = o32Content.ApplicationAmount,
                         ApplicationVol = o32Content.ApplicationVol,
                         CompanyId = o32Content.CompanyId,
                         CodeOfTargetFund = o32Content.DestFundCode,
                         FundName = o32Content.FundName,
                         CodeOfTargetFundName = o32Content.DestFundName,
                         WorkDay = o32Content.WorkDay
                     }));
            return lst;
        }

    }
}
