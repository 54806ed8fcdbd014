/*
 * Wraps calls on the shared BaseBiz service clients for placing manual and batch orders, reading
 * redemption rules and timing texts, fetching protocol files and looking up bank accounts. Every
 * method follows the same shape. It opens a LogTrigger with a title, then calls one service method
 * and checks the response. It turns a failed response into a failure result, maps exceptions
 * through ErrorMapping, and writes the completion log in finally. The public-info getters replace
 * any failure with a fixed message. The order and protocol-info methods pass the service's own
 * message on. GetProtocol also keeps a daily on-disk copy of one protocol PDF.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    public class Trade_Biz_ManualOrder
    {
        /// <summary>
        ///ManualOrderBusinAppWithUserAgreement
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<BusinAppResponse> ManualOrder(LoginUser userInfo, BusinAppWithUserAgreementInput businAppWithUserAgreementInput)
        {
            // Only the failure branch sets result, so a successful call leaves result at the
            // default that PageResultInfo gives it.
            PageResultInfo<BusinAppResponse> pageResult = new PageResultInfo<BusinAppResponse>();
            // llt stays null if the LogTrigger constructor throws, which is why finally checks it
            // before writing the info log.
            LogTrigger llt = null;
            string logTitle = "ManualOrder";
            try
            {
                // The trigger records the title and the input at the start; the matching
                // completion entry is written in finally with pageResult.
                llt = new LogTrigger(logTitle, businAppWithUserAgreementInput);

                var result = BaseBiz._iBusinApply.ManualOrderBusinAppWithUserAgreement(userInfo, businAppWithUserAgreementInput);
                // Success needs a non-null response, Succeed set and a non-null Result. Anything
                // else becomes a Fail page result that carries the service's data and message.
                if (result != null && result.Succeed && result.Result != null)
                {
                    pageResult.data = result.Result;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    pageResult.data = result.Result;
                    pageResult.message = result.Message;
                }
                return pageResult;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex, businAppWithUserAgreementInput);
                // The returned object is built from the exception, but finally still logs the
                // original pageResult, not this mapped one.
                return ErrorMapping.GetResultInfoByException<BusinAppResponse>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(pageResult);
                }
            }
        }

        /// <summary>
        /// ManualOrderBusinAppWithUserAgreementV2
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static PageResultInfo<BusinAppSimple> ManualOrderV2(LoginUser userInfo, BusinAppSimpleWithAgreement input)
        {
            PageResultInfo<BusinAppSimple> pageResult = new PageResultInfo<BusinAppSimple>();
            LogTrigger llt = null;
            string logTitle = "ManualOrderV2";
            try
            {
                llt = new LogTrigger(logTitle, input);

                // Same flow as ManualOrder, using the simplified agreement input and the V2
                // service method.
                var result = BaseBiz._iBusinApply.ManualOrderBusinAppWithUserAgreementV2(userInfo, input);
                if (result != null && result.Succeed && result.Result != null)
                {
                    pageResult.data = result.Result;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    pageResult.data = result.Result;
                    pageResult.message = result.Message;
                }
                return pageResult;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex, input);
                return ErrorMapping.GetResultInfoByException<BusinAppSimple>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(pageResult);
                }
            }
        }

        public static PageResultInfo<Boolean> ManualOrderListV2(LoginUser userInfo, BatchBusinAppSimpleWithAgreement input)
        {
            PageResultInfo<Boolean> pageResult = new PageResultInfo<Boolean>();
            LogTrigger llt = null;
            string logTitle = "ManualOrderListV2";
            try
            {
                llt = new LogTrigger(logTitle, input);

                var result = BaseBiz._iBusinApply.ManualOrderBusinAppWithUserAgreementListV2(userInfo, input);
                // Result is a boolean here, so a call that reports Succeed but returns false is
                // treated as a failure.
                if (result != null && result.Succeed && result.Result)
                {
                    pageResult.data = result.Result;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // On failure, data still carries the service's boolean and message carries its
                    // explanation.
                    pageResult.data = result.Result;
                    pageResult.message = result.Message;
                }
                return pageResult;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex, input);
                return ErrorMapping.GetResultInfoByException<Boolean>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(pageResult);
                }
            }
        }

        /// <summary>
        /// 批量预约申请
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="businAppLists"></param>
        /// <returns></returns>
        public static PageResultInfo<List<BusinAppResponse>> BatchOrderBusinApp_JH(LoginUser userInfo, List<BusinApp> businAppLists)
        {
            PageResultInfo<List<BusinAppResponse>> pageResult = new PageResultInfo<List<BusinAppResponse>>();
            LogTrigger llt = null;
            string logTitle = "BatchOrderBusinApp_JH";
            try
            {
                llt = new LogTrigger(logTitle, businAppLists);
                // The whole list goes to the service in one call, and one aggregate result comes
                // back.
                var result = BaseBiz._iBusinApply.BatchOrderBusinApp_JH(userInfo, businAppLists);
                // An empty response list counts as a failure even when the service reports
                // Succeed.
                if (result != null && result.Succeed && result.Result != null && result.Result.Count > 0)
                {
                    pageResult.data = result.Result;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    pageResult.data = result.Result;
                    pageResult.message = result.Message;
                }

                return pageResult;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex, businAppLists);
                return ErrorMapping.GetResultInfoByException<List<BusinAppResponse>>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(pageResult);
                }
            }
        }

        /// <summary>
        /// 获取t0赎回交易时间信息
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<string> GetT0DayInfo()
        {
            LogTrigger llt = null;
            string logTitle = "GetT0DayInfo";
            // rs is logged in finally; on success it is replaced by the service's own object, so
            // both the caller and the log see that object.
            ResultInfo<string> rs = new ResultInfo<string>();
            try
            {
                llt = new LogTrigger(logTitle);

                var result = BaseBiz._iPublicInfo.GetT0DayInfo();
                // Success needs Succeed and a non-null string; otherwise the service message is
                // dropped in favour of a fixed network-failure message.
                if (result != null && result.Succeed && result.Result != null)
                {
                    rs = result;
                }
                else
                {
                    rs.Succeed = false;
                    rs.Message = "网络不给力";
                }

                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                // Exceptions become an error ResultInfo, while the log still records the empty rs
                // created above.
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        /// <summary>
        /// 获取T0赎回规则
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<string> GetT0RefundRemittanceInfo()
        {
            LogTrigger llt = null;
            string logTitle = "GetT0RefundRemittanceInfo";
            ResultInfo<string> rs = new ResultInfo<string>();
            try
            {
                llt = new LogTrigger(logTitle);

                // Same check and fixed failure message as GetT0DayInfo, for the T0 remittance rule
                // text.
                var result = BaseBiz._iPublicInfo.GetT0RefundRemittanceInfo();
                if (result != null && result.Succeed && result.Result != null)
                {
                    rs = result;
                }
                else
                {
                    rs.Succeed = false;
                    rs.Message = "网络不给力";
                }

                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        /// <summary>
        /// 获取t1赎回交易时间信息
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<string> GetT1DayInfo()
        {
            LogTrigger llt = null;
            string logTitle = "GetT1DayInfo";
            ResultInfo<string> rs = new ResultInfo<string>();
            try
            {
                llt = new LogTrigger(logTitle);

                // Same flow as GetT0DayInfo, for the T1 timing text.
                var result = BaseBiz._iPublicInfo.GetT1DayInfo();
                if (result != null && result.Succeed && result.Result != null)
                {
                    rs = result;
                }
                else
                {
                    rs.Succeed = false;
                    rs.Message = "网络不给力";
                }

                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        /// <summary>
        /// 获取全部赎回规则
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<string> GetAllRedeem()
        {
            LogTrigger llt = null;
            string logTitle = "GetAllRedeem";
            ResultInfo<string> rs = new ResultInfo<string>();
            try
            {
                llt = new LogTrigger(logTitle);

                // Same flow as GetT0DayInfo, for the full redemption rule text.
                var result = BaseBiz._iPublicInfo.GetAllRedeem();
                if (result != null && result.Succeed && result.Result != null)
                {
                    rs = result;
                }
                else
                {
                    rs.Succeed = false;
                    rs.Message = "网络不给力";
                }
                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        /// <summary>
        /// 预计到账时间
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<string> GetPreToAccount()
        {
            LogTrigger llt = null;
            string logTitle = "GetPreToAccount";
            ResultInfo<string> rs = new ResultInfo<string>();
            try
            {
                llt = new LogTrigger(logTitle);

                // Same flow as GetT0DayInfo, for the expected arrival-time text.
                var result = BaseBiz._iPublicInfo.GetPreToAccount();
                if (result != null && result.Succeed && result.Result != null)
                {
                    rs = result;
                }
                else
                {
                    rs.Succeed = false;
                    rs.Message = "网络不给力";
                }

                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        /// <summary>
        /// 获取协议文件
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<string> GetProtocol()
        {
            LogTrigger llt = null;
            string logTitle = "GetProtocol";
            ResultInfo<string> rs = new ResultInfo<string>();
            try
            {
                llt = new LogTrigger(logTitle);

                // Cache folder under the application base directory, named with today's date plus
                // a suffix. Each day gets its own folder, so the first call on a new day fetches
                // the file again.
                string protocolpth = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PdfFileCache", DateTime.Now.ToString("yyyy-MM-dd") + "协议文件");
                if (!System.IO.Directory.Exists(protocolpth))
                {
                    // CreateDirectory creates any missing parent folders as well, so PdfFileCache
                    // need not exist beforehand.
                    System.IO.Directory.CreateDirectory(protocolpth);
                }
                // The same fixed name is both requested from the service and used as the local
                // file name.
                string protocolname = "上海天天基金销售有限公司机构用户基金超级转换增值服务协议20181102.pdf";
                string finalpath = System.IO.Path.Combine(protocolpth, protocolname);

                // A file cached earlier the same day is returned by path without calling the
                // service.
                if (System.IO.File.Exists(finalpath))
                {
                    rs.Succeed = true;
                    rs.Result = finalpath;
                }
                else
                {
                    // Otherwise the file's bytes are fetched and written into the cache, and the
                    // local path is returned.
                    var minIOfilePath = BaseBiz._iPublicInfo.GetProtocolFileContent(protocolname);
                    if (minIOfilePath != null && minIOfilePath.Succeed && minIOfilePath.Result != null)
                    {
                        // Bytes are written only after the null checks, so a failed fetch leaves
                        // no file behind. The next call therefore asks the service again.
                        System.IO.File.WriteAllBytes(finalpath, minIOfilePath.Result);
                        rs.Result = finalpath;
                    }
                    else
                    {
                        // A failed download gets the same fixed network-failure message as the
                        // rule getters.
                        rs.Succeed = false;
                        rs.Message = "网络不给力";
                    }
                }
                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        /// <summary>
        /// 获取协议文件信息
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<ProtocolFileInfo> GetProtocolFileInfo(LoginUser userInfo, string type)
        {
            ResultInfo<ProtocolFileInfo> rs = new ResultInfo<ProtocolFileInfo>();
            LogTrigger llt = null;
            string logTitle = "GetProtocolFileInfo";
            try
            {
                // The trigger here records only the title, not the user or the type.
                llt = new LogTrigger(logTitle);
                // type is passed to the service unchanged; this method does no mapping of its own.
                var result = BaseBiz._iBusinApply.GetProtocol(userInfo, type);
                if (result != null && result.Succeed && result.Result != null)
                {
                    rs.Result = result.Result;
                    rs.Succeed = true;
                }
                else
                {
                    rs.Result = null;
                    rs.Succeed = false;
                    // Unlike the public-info getters, failure passes the service's own message on
                    // to the caller.
                    rs.Message = result.Message;
                }
                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                return ErrorMapping.GetErroResultInfo<ProtocolFileInfo>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
            
        }
    

        #region 来自product service

        /// <summary>
        /// 根据产品代码获取银行账户信息
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="productCode"></param>
        /// <returns></returns>
        public static ResultInfo<BankAccount> GetBankAccountByProductCode(string companyId, string productCode)
        {
            // rs is what finally logs. It stays the empty object if the service call throws.
            ResultInfo<BankAccount> rs = new ResultInfo<BankAccount>();
            LogTrigger llt = null;
            // The log title carries its own prefix, so these entries are grouped separately from
            // this class's other titles.
            string logTitle = "Product_Biz.GetBankAccountByProductCode";
            try
            {
                llt = new LogTrigger(logTitle);
                // The service result is returned as-is, with no success check and no replacement
                // message.
                rs = BaseBiz._iBankAccount.GetBankAccountByProductCode(companyId, productCode);
                return rs;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTitle, ex);
                // Exceptions are mapped into an error ResultInfo in the same way as the other
                // getters.
                return ErrorMapping.GetErroResultInfo<BankAccount>(ex);
            }
            finally
            {
                if (llt != null)
                {
                    llt.WriteInfoLog(rs);
                }
            }
        }

        #endregion


    }

}
