/*
 * Wraps the remote public-info service calls that read, import and disable fund and distributor
 * route records, and turns each reply into a page result for the caller. Every method follows the
 * same sequence: create a LogTrigger from the login user, call one method on the shared
 * BaseBiz._iPublicInfo, map the reply into a success or fail result with the remote message or a
 * fixed default, and write the info log in finally. The list reader also splits rows into two
 * views by whether DistributorCode is empty. The four write methods forward the code list
 * unchanged and report success as true.
 */
using System;
using System.Collections.Generic;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Sys
{
    /// <summary>
    /// Manages which funds each distributor may sell, through fund and distributor route records.
    /// </summary>
    public class Sys_Biz_Blacksetting_Tranaction
    {

        /// <summary>
        /// 获取基金与销售人关系列表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="tab">销售人的列表必须是库里有的，不能重复（tab==1）</param>
        /// <returns></returns>
        public static PageResultInfo<List<Sys_Biz_Blacksetting_Tranaction_Fund>> GetFundDistributorRouteList(LoginUser loginUser, string tab)
        {
            // Only the exact string "1" selects the distributor view; null or any other value
            // selects the route view.
            bool isDistributor = (tab == "1");
            var result = new PageResultInfo<List<Sys_Biz_Blacksetting_Tranaction_Fund>>();
            LogTrigger log = null;
            var mtdName = "GetFundDistributorRouteList";
            
            try
            {
                // If this line throws, log stays null and finally skips the info log; the catch
                // then calls TranOutLoginInfo again, so a null loginUser throws out of the method.
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo());

                // This list is filled in the loop but only handed to result on the success branch;
                // on failure it is dropped and data is never set.
                var objList = new List<Sys_Biz_Blacksetting_Tranaction_Fund>();


               // Asks for page 1 with a size of 100000 so that all routes come back in one call;
               // rows beyond that size are never read.
               var rtn = BaseBiz._iPublicInfo.GetFundDistributorRouteList(1, 100000);
                  
                // Result must be non-null as well as Succeed, so a reply with Succeed true and a
                // null Result is treated as a failure instead of being enumerated.
                if (rtn != null && rtn.Succeed && rtn.Result!=null)
                {
                    // Example: for rows whose DistributorCode is empty, "D01" and null, tab "1"
                    // keeps the first and third rows and any other tab keeps only the "D01" row; a
                    // code of a single space counts as present.
                    foreach (FundDistributorRoute item in rtn.Result)
                    {
                        // Distributor view keeps only rows with an empty DistributorCode, so
                        // FundCompanyCode is always empty there; the other view keeps only rows
                        // that have a code and adds UpdateTime.
                        if (isDistributor)
                        {
                            if (string.IsNullOrEmpty(item.DistributorCode))
                            {
                                // DistributorName is mapped into FundCompanyName, so the page
                                // shows distributor data under fund company field names.
                                var model = new Sys_Biz_Blacksetting_Tranaction_Fund();
                                model.FundCode = item.FundCode;
                                model.FundCompanyName = item.DistributorName;
                                model.FundName = item.FundName;
                                model.FundCompanyCode = item.DistributorCode;
                                objList.Add(model);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(item.DistributorCode))
                            {
                                var model = new Sys_Biz_Blacksetting_Tranaction_Fund();
                                model.FundCode = item.FundCode;
                                model.FundCompanyName = item.DistributorName;
                                model.FundName = item.FundName;
                                model.FundCompanyCode = item.DistributorCode;
                                // UpdateTime is copied only in this branch; models built for the
                                // distributor view leave it at its default.
                                model.UpdateTime = item.UpdateTime;
                                objList.Add(model);
                            }
                        }
                    }
                    // Filtering every row out still reports success with an empty list.
                    result.data = objList;
                    result.result = ResultType.Succeed;
                }
                else
                {

                    // Reached when the reply is null, when Succeed is false, or when Result is
                    // null even though Succeed is true.
                    result.result = ResultType.Fail;

                    if (rtn != null)
                    {
                        result.message = rtn.Message;

                    }
                    // The default text is used only when the remote message is missing or blank;
                    // for example, a message made only of spaces is replaced by it.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取获取基金与销售人关系列表失败";
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                // The caller gets ErrorMapping's result, not the local result, so the info log
                // written in finally records the local result object as it stood before the
                // exception.
                return ErrorMapping.GetResultInfoByException<List<Sys_Biz_Blacksetting_Tranaction_Fund>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }


        /// <summary>
        /// 导入基金与销售人关系表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> InputFundDistributorRouteByDistributorCode(LoginUser loginUser, List<string> list)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "InputFundDistributorRouteByDistributorCode";

            try
            {
                // The code list is logged with the user and is not checked; a null or empty list
                // is passed to the remote call as it is.
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), list);

                ResultInfo<List<FundDistributorRoute>> rtn = BaseBiz._iPublicInfo.InputFundDistributorRouteByDistributorCode(list);
                // Success depends only on Succeed; the imported route list is not returned to the
                // caller.
                if (rtn != null && rtn.Succeed)
                {
                    // True only means the remote call reported Succeed for the whole list; no
                    // per-code outcome is passed back.
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "导入基金与销售人关系表信息(通过销售人代码)失败";
                    }
                }
                return result;


            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }



        /// <summary>
        /// 禁用基金与销售人关系表的记录[通过销售代码]
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> DisableFundDistributorRouteByDistributorCode(LoginUser loginUser, List<string> list)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "DisableFundDistributorRouteByDistributorCode";

            try
            {
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), list);

                ResultInfo<bool> rtn = BaseBiz._iPublicInfo.DisableFundDistributorRouteByDistributorCode(list);
                // Unlike the fund-code variant, a reply of Succeed with Result false still counts
                // as success here.
                if (rtn != null && rtn.Succeed)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    // Only a null reply or Succeed false reaches this branch; a false Result does
                    // not.
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "禁用基金与销售人关系表的记录[通过销售代码]失败";
                    }
                }
                return result;


            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }


        /// <summary>
        /// 导入基金与销售人关系表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> InputFundDistributorRouteByFundCode(LoginUser loginUser, List<string> list)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "InputFundDistributorRouteByFundCode";

            try
            {
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), list);

                // Same flow as the distributor-code import; only the remote method, which takes
                // fund codes, and the default message differ.
                ResultInfo<List<FundDistributorRoute>> rtn = BaseBiz._iPublicInfo.InputFundDistributorRouteByFundCode(list);
                if (rtn != null && rtn.Succeed)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    // Same fallback rule as the other methods: a non-blank remote message wins
                    // over the default text.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "导入基金与销售人关系表信息(通过基金代码)失败";
                    }
                }
                return result;

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }


        /// <summary>
        /// 禁用基金与销售人关系表的记录[通过基金代码]
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> DisableFundDistributorRouteByFundCode(LoginUser loginUser, List<string> list)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "DisableFundDistributorRouteByFundCode";

            try
            {
                // The list is attached to the log before the remote call, so the info log written
                // in finally records the input even when the call fails.
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), list);

                ResultInfo<bool> rtn = BaseBiz._iPublicInfo.DisableFundDistributorRouteByFundCode(list);
                // The boolean Result must also be true; Succeed alone gives result 0.
                if (rtn != null && rtn.Succeed && rtn.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    // Example: a reply with Succeed true, Result false and a blank Message lands
                    // here and gets the default text below.
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "禁用基金与销售人关系表的记录[通过基金代码]失败";
                    }
                }
                return result;


            }
            catch (Exception ex)
            {
                // Exceptions from the remote call end here and are turned into an error result;
                // the finally block still runs afterwards.
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                // Runs after the return in try and after the return in catch alike, so every call
                // writes one info log once log has been created.
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }



    }
}
