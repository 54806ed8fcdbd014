/*
 * Static wrappers pass each query or trade request to the investment-manager service in
 * BaseBiz._iInvestManager and return a ResultInfo. The PDF download at the end is the one method
 * that does its own network work. Every wrapper has the same shape: it opens a LogTrigger and
 * calls the service. On an exception it writes an error log and returns the ErrorMapping result
 * instead of rethrowing, and in finally it writes an info log of the result. The first four
 * wrappers return the service result unchanged and log login and request details, while the rest
 * copy only Result, Succeed and Message into a fresh result and log just the action name.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using System.Net;
using System.IO;

namespace BrariNex.BusinessLogic.FundManager.Biz
{
    /// <summary>
    /// 资管相关查询相关功能
    /// </summary>
    public class Fund_Biz_Invest
    {
        /// <summary>
        /// 查询投资顾问
        /// </summary>
        public static ResultInfo<List<InvestManager>> GetInvestManagers(LoginUser loginUser)
        {
            // Starts as an empty result so the finally block has something to log if the service
            // call throws before anything is assigned.
            var _riResult = new ResultInfo<List<InvestManager>>();
            // If the LogTrigger constructor throws, this stays null: the error path still runs,
            // and the finally check skips the info log.
            LogTrigger logTrigger = null;
            try
            {
                // Created inside the try so that a logging failure takes the same error path as a
                // service failure.
                logTrigger = new BraleVo.LogManager.LogTrigger("GetInvestManagers", PublicHelper.TranOutLoginInfo(loginUser));
                // The service result is handed back as it is, including a failed one, with no
                // check of Succeed or Result.
                _riResult = BaseBiz._iInvestManager.GetInvestManagers(loginUser);
            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetInvestManagers",
                        lex, PublicHelper.TranOutLoginInfo(loginUser));
                // Returning from catch still runs finally, which logs _riResult (here still the
                // empty starting result), not the error result returned.
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<List<InvestManager>>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }

        /// <summary>
        /// 查询投资场景
        /// </summary>
        public static ResultInfo<List<InvestScene>> GetInvestScenes(LoginUser loginUser, InvestSceneReq req)
        {
            var _riResult = new ResultInfo<List<InvestScene>>();
            LogTrigger logTrigger = null;
            try
            {
                logTrigger = new BraleVo.LogManager.LogTrigger("GetInvestScenes", PublicHelper.TranOutLoginInfo(loginUser),req);
                // Same pass-through as GetInvestManagers, and the request is also attached to both
                // log entries.
                _riResult = BaseBiz._iInvestManager.GetInvestScenes(loginUser, req);
            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetInvestScenes",
                        lex, PublicHelper.TranOutLoginInfo(loginUser),req);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<List<InvestScene>>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }

        /// <summary>
        /// 查询投资策略．
        /// </summary>
        public static ResultInfo<List<InvestStrategy>> GetInvestPortfolios(LoginUser loginUser, InvestStrategyReq req)
        {
            var _riResult = new ResultInfo<List<InvestStrategy>>();
            LogTrigger logTrigger = null;
            try
            {
                // The public method says Portfolios, but the log action and the service call use
                // the Strategys names, so log searches need GetInvestStrategys.
                logTrigger = new BraleVo.LogManager.LogTrigger("GetInvestStrategys", PublicHelper.TranOutLoginInfo(loginUser), req);
                _riResult = BaseBiz._iInvestManager.GetInvestStrategys(loginUser, req);
            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetInvestStrategys",
                        lex, PublicHelper.TranOutLoginInfo(loginUser), req);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<List<InvestStrategy>>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }

        /// <summary>
        /// 查询投资策略详情．
        /// </summary>
        public static ResultInfo<InvestStrategyDetail> GetInvestPortfolioDetail(LoginUser loginUser, InvestStrategyDetailReq req)
        {
            var _riResult = new ResultInfo<InvestStrategyDetail>();
            LogTrigger logTrigger = null;
            try
            {
                // Logged as GetInvestStrategyDetail, not under the public method's Portfolio name.
                logTrigger = new BraleVo.LogManager.LogTrigger("GetInvestStrategyDetail", PublicHelper.TranOutLoginInfo(loginUser), req);
                _riResult = BaseBiz._iInvestManager.GetInvestStrategyDetail(loginUser, req);
            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetInvestStrategyDetail",
                        lex, PublicHelper.TranOutLoginInfo(loginUser), req);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<InvestStrategyDetail>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }


        /// <summary>
        /// 查询投资策略协议
        /// </summary>
        public static ResultInfo<InvestStrategyProtocol> GetInvestPortfolioProtocols(LoginUser user, InvestStrategyProtocolReq req)
        {
            var _riResult = new ResultInfo<InvestStrategyProtocol>();
            LogTrigger logTrigger = null;
            try
            {
                // Only the action name is passed, so these log entries carry no login or request
                // details, unlike the four wrappers above.
                logTrigger = new BraleVo.LogManager.LogTrigger("GetInvestStrategyProtocols");
                ResultInfo<InvestStrategyProtocol> result = BaseBiz._iInvestManager.GetInvestStrategyProtocols(user, req);
                // A service result counts as usable only when it exists, reports success and
                // carries a non-null payload, and anything else is reported as a failure.
                if (result != null && result.Succeed && result.Result != null)
                {
                    _riResult.Result = result.Result;
                    _riResult.Succeed = true;
                }
                else
                {
                    // A call that reports success but has a null payload also lands here, keeping
                    // whatever message the service gave.
                    _riResult.Result = null;
                    _riResult.Succeed = false;
                    _riResult.Message = result.Message;
                }

            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetInvestStrategyProtocols",
                        lex);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<InvestStrategyProtocol>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }

        //资管基金申购
        public static ResultInfo<BusinApp> TG022(LoginUser user, Invest022Req invest022Req)
        {
            var _riResult = new ResultInfo<BusinApp>();
            LogTrigger logTrigger = null;
            try
            {
                // The purchase request goes to the service untouched, and the fresh result keeps
                // only the payload, the success flag and the message.
                logTrigger = new BraleVo.LogManager.LogTrigger("TG022");
                var result = BaseBiz._iInvestManager.TG022(user, invest022Req);
                if (result != null && result.Succeed && result.Result != null)
                {
                    _riResult.Result = result.Result;
                    _riResult.Succeed = true;
                }
                else
                {
                    _riResult.Result = null;
                    _riResult.Succeed = false;
                    _riResult.Message = result.Message;
                }

            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("TG022",
                        lex);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<BusinApp>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }


        //资管基金赎回
        public static ResultInfo<BusinApp> TG024(LoginUser user, Invest024Req invest024Req)
        {
            var _riResult = new ResultInfo<BusinApp>();
            LogTrigger logTrigger = null;
            try
            {
                // Redemption mirrors TG022 step for step, differing only in the request type and
                // the service call.
                logTrigger = new BraleVo.LogManager.LogTrigger("TG024");
                var result = BaseBiz._iInvestManager.TG024(user, invest024Req);
                if (result != null && result.Succeed && result.Result != null)
                {
                    _riResult.Result = result.Result;
                    _riResult.Succeed = true;
                }
                else
                {
                    _riResult.Result = null;
                    _riResult.Succeed = false;
                    _riResult.Message = result.Message;
                }

            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("TG024",
                        lex);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<BusinApp>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }



        /// <summary>
        /// 资管组合资产
        /// </summary>
        public static ResultInfo<List<InvestconsultAssetRes>> QueryStrategyAsset(LoginUser user, StrategyAssetReq req)
        {
            var _riResult = new ResultInfo<List<InvestconsultAssetRes>>();
            LogTrigger logTrigger = null;
            try
            {
                // An empty but non-null asset list still counts as success here, because only null
                // is checked, not Count.
                logTrigger = new BraleVo.LogManager.LogTrigger("QueryStrategyAsset");
                var result = BaseBiz._iInvestManager.QueryStrategyAsset(user, req);
                if (result != null && result.Succeed && result.Result != null)
                {
                    _riResult.Result = result.Result;
                    _riResult.Succeed = true;
                }
                else
                {
                    _riResult.Result = null;
                    _riResult.Succeed = false;
                    _riResult.Message = result.Message;
                }

            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("QueryStrategyAsset",
                      lex);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<List<InvestconsultAssetRes>>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }

        /// <summary>
        /// 资管组合资产
        /// </summary>
        public static ResultInfo<InvestconsultAssetRes> GetLatestStrategyAsset(LoginUser user, StrategyAssetReq req)
        {
            var _riResult = new ResultInfo<InvestconsultAssetRes>();
            LogTrigger logTrigger = null;
            try
            {
                // Uses the QueryStrategyAsset action name, so log entries from this method and
                // from QueryStrategyAsset share one label.
                logTrigger = new BraleVo.LogManager.LogTrigger("QueryStrategyAsset");
                // Takes the same request type as QueryStrategyAsset, but the service returns a
                // single asset record instead of a list.
                var result = BaseBiz._iInvestManager.GetLatestStrategyAsset(user, req);
                if (result != null && result.Succeed && result.Result != null)
                {
                    _riResult.Result = result.Result;
                    _riResult.Succeed = true;
                }
                else
                {
                    _riResult.Result = null;
                    _riResult.Succeed = false;
                    _riResult.Message = result.Message;
                }

            }
            catch (Exception lex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("QueryStrategyAsset",
                      lex);
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<InvestconsultAssetRes>(lex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(_riResult);
            }
            return _riResult;
        }


        /// <summary>
        /// 获取协议的流方法
        /// </summary>
        /// <param name="pdfUrl">服务器返回的协议地址</param>
        public static Stream GetPdfProtocol(string pdfUrl)
        {
            //获取请求数据流 
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(pdfUrl);
            // The cast above assumes an http or https address, since other schemes make
            // WebRequest.Create return a different type and the cast throws.
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            // GetResponse throws WebException for error status codes and network failures, and
            // nothing here catches it, so the caller receives the exception.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                using (Stream ResponseStream = response.GetResponseStream())
                {
                    // The bytes are copied into memory because the response and its stream are
                    // disposed when these using blocks exit, and the caller owns the returned
                    // MemoryStream and must dispose it.
                    MemoryStream ms = new MemoryStream();
                    int count = 0;
                    byte[] buf = new byte[1024];
                    // Read returns 0 only at end of stream and each pass writes just count bytes,
                    // so a 2500-byte file might arrive as 1024 + 1024 + 452 before the final zero
                    // read.
                    while ((count = ResponseStream.Read(buf, 0, buf.Length)) > 0)
                    {
                        ms.Write(buf, 0, count);
                    }
                    // After the writes the position is left at the end, so a reader must set
                    // Position to 0 or use ToArray before reading the content.
                    return ms;
                }
            }

        }

    }
}
