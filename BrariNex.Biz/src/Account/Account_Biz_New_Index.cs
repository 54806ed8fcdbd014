/*
 * Loads the registrar link records for one manager, product and distributor and turns them into
 * page rows for the new-account review start page. Each record's account code, registrar code,
 * registrar name and status are copied, and a readable status name is added through ProductHelper.
 * A null or empty load gives a Fail result, and an exception gives a mapped error. The finally
 * block logs the outcome once the log object exists.
 */
using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Account;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.Model;


namespace BrariNex.Biz.Account
{
    /// <summary>
    /// 新增账户审核首页
    /// </summary>
    public class Account_Biz_New_Index
    {
        /// <summary>
        /// 获取交易账户关联状态总信息
        /// </summary>
        public static PageResultInfo<List<Page_TAAssociatedInfo>> GetTaAssociatedInfoList(
            LoginUser operatorInfo,
            string investManagerCode,
            string productCode,
            string distributorCode2)
        {
            PageResultInfo<List<Page_TAAssociatedInfo>> pageResult = new PageResultInfo<List<Page_TAAssociatedInfo>>();
            LogTrigger logObj = null;
            string sFunctionName = "GetTaAssociatedInfoList";
            try
            {
                // The log object is created first, so every later path, including the Fail branch,
                // is written to the info log.
                logObj = new LogTrigger(sFunctionName, operatorInfo.TranOutLoginInfo(), investManagerCode, productCode, distributorCode2);
                // Rows are collected here and handed to the result only on the success branch, so
                // a Fail result carries no data.
                List<Page_TAAssociatedInfo> ent = new List<Page_TAAssociatedInfo>();
                // An empty list is reported as a query failure with result 0. Callers cannot tell
                // "no registrar links" apart from a failed query.
                List<TAAssociatedInfo> data = Data_TAAssociatedInfoList.GetData(operatorInfo, investManagerCode, productCode, distributorCode2);
                if (data != null && data.Count > 0)
                {
                    // Each record becomes one page row, in the order the loader returned them;
                    // duplicates are kept.
                    foreach (var item in data)
                    {
                        Page_TAAssociatedInfo info = new Page_TAAssociatedInfo();
                        info.TAAccountCode = item.TAAccountCode;
                        info.TAInstCode = item.TAInstCode;
                        info.TAInstName = item.TAInstName;
                        info.TAAssociatedStatus = item.TAAssociatedStatus;
                        // The raw status is kept next to its readable name so the page can both
                        // filter by code and show text.
                        info.TAAssociatedStatusDisplay = ProductHelper.GetAssociatedName(item.TAAssociatedStatus);
                        ent.Add(info);
                    }
                    pageResult.result = ResultType.Succeed;
                    pageResult.data = ent;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // A fixed message is used because there is no service reply here to take a
                    // message from.
                    pageResult.message = "#数据查询异常GetTAAssociatedInfoList";
                }

            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(sFunctionName, e, operatorInfo.TranOutLoginInfo(), investManagerCode, productCode, distributorCode2);
                // Reached if the loader or the status lookup throws. The caller gets the mapped
                // result, while the finally block logs pageResult as it stood.
                return ErrorMapping.GetResultInfoByException<List<Page_TAAssociatedInfo>>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            // Reached on both the success branch and the empty-load branch.
            return pageResult;
        }

    }
}
