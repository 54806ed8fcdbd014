/*
 * Turns account-management requests into calls on back-end services and reshapes their replies for
 * callers. Each public static method makes one service call, through BaseBiz._iAccountV2 or, for
 * investment units, BaseBiz._iPublicInfo, inside the same frame: a LogTrigger is created, the
 * service is called, the reply is mapped, an exception is written to the error log and converted
 * by ErrorMapping, and the finally block writes preResult to the info log. The query methods copy
 * the reply envelope and convert each service row into a view entity with IsSelected cleared. The
 * submission methods (K01/K02, K10, B02) collapse a ResultInfo<bool> into a PageResultInfo<bool>
 * carrying a ResultType. The only state the methods share is the static service handles on
 * BaseBiz.
 */
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.Enums;

namespace BrariNex.BusinessLogic.AccountManager.Biz
{
    /// <summary>
    /// 开立账户逻辑类
    /// </summary>
    public class Account_Biz
    {
        #region 获取资金账户开户操作时的相关基础数据

        /// <summary>
        ///  用于获取资金账户开户操作时的相关基础数据
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="productCode"></param>
        /// <returns></returns>
        public static ResultInfo<List<InvestmentUnitModel>> GetInvestmentUnitModels(LoginUser loginUser, string productCode)
        {
            // The service reply is returned as it is, so this object is never reassigned and is
            // only what the finally block hands to the info log.
            var preResult = new ResultInfo<List<InvestmentUnitModel>>() { Succeed = false };

            // log stays null until the LogTrigger constructor completes, so if that constructor
            // throws, the finally block skips the info log and only the error log is written.
            LogTrigger log = null;
            // Used as the key for both the info log and the error log of this call.
            const string MethodName = "Account_Biz.GetInvestmentUnitModels";
            try
            {
                log = new LogTrigger(MethodName);


                // The reply is passed through unchanged, including its Succeed flag, Message and
                // ErrorCode, with no conversion.
                return BaseBiz._iPublicInfo.GetUnitPortfoliosByUser(loginUser, productCode);
            }
            catch (Exception ex)
            {
                // Any exception from the service call is logged here with the method name.
                LogTrigger.WriteErrorLog(MethodName, ex);
                // The exception becomes an error ResultInfo, so callers always get a result object
                // rather than an exception.
                return ErrorMapping.GetErroResultInfo<List<InvestmentUnitModel>>(ex);

            }
            finally
            {
                // The finally block runs on both the return and the exception path, after the
                // return value has been computed.
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }

        #endregion

        #region （已废弃）获取TA账户关联

        /// <summary>
        /// （已废弃）调用后台数据接口_获取TA账户关联
        /// </summary>
        /// <returns></returns>
        [Obsolete("后期版本不再维护请使用GetFundAccountStatus")]
        public static ResultInfo<List<TAInfo>> GetTAAssociatedList(LoginUser operatorInfo, string productCode,
                                                              string investManagerCode, string distributorCode2,
                                                              List<string> taCodeList)
        {
            // Starts as a failure and becomes a success only when the service reply passes every
            // check below.
            var preResult = new ResultInfo<List<TAInfo>>() { Succeed = false };

            LogTrigger log = null;
            const string MethodName = "Account_Biz.GetTAAssociatedList";

            #region 封装数据并返回

            try
            {
                log = new LogTrigger(MethodName);
                // All arguments are forwarded unchanged to the service.
                var serviceResult = BaseBiz._iAccountV2.GetTAAssociatedList(operatorInfo, productCode, investManagerCode, distributorCode2, taCodeList);
                // A reply counts as usable only if it is non-null, has Succeed set and has a
                // non-null Result list. An empty list still passes and yields an empty, successful
                // result.
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null)
                {
                     // Each service row becomes one TAInfo, in the same order. TAStatus is derived
                     // from the association status: "0" gives true, and any other value, including
                     // null, gives false. For example, "0" maps to true and "1" maps to false.
                     preResult.Result = serviceResult.Result.Select(p => new TAInfo()
                    {
                        TAAccountCode = p.TAAccountCode,
                        TAInstCode = p.TAInstCode,
                        TAInstName = p.TAInstName,
                        TAAssociatedStatus = p.TAAssociatedStatus,
                        TAStatus = p.TAAssociatedStatus == "0"
                    }).ToList();

                    // Success is set only after the whole list has been mapped, so an exception
                    // thrown during mapping never leaves a half-filled success.
                    preResult.Succeed = true;
                }
                else
                {
                    // A null reply leaves preResult as a failure with no Message or ErrorCode. A
                    // non-null reply that failed, or that succeeded with a null Result, passes its
                    // Message and ErrorCode through.
                    if (serviceResult!=null)
                    {
                        preResult.Message = serviceResult.Message;
                        preResult.ErrorCode = serviceResult.ErrorCode;
                    }
                }
                // The returned object is the same one the finally block then logs.
                return preResult;

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex);
                // Exceptions are turned into an error ResultInfo for the TA list type.
                return ErrorMapping.GetErroResultInfo<List<TAInfo>>(ex);

            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }

            #endregion
        }

        #endregion

        #region 获取最新TA信息(相比GetTAAssociatedList增加基金公司ID)

        /// <summary>
        /// 调用后台数据接口_获取最新TA信息(相比GetTAAssociatedList增加基金公司ID)
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<List<TAInfo>> GetFundAccountStatus(LoginUser operatorInfo, GetFundAccountStatusReq req)
        {
            // Same frame as GetTAAssociatedList: a failure until a usable reply arrives.
            var preResult = new ResultInfo<List<TAInfo>>() { Succeed = false };

            LogTrigger log = null;
            const string MethodName = "Account_Biz.GetFundAccountStatus";

            #region 封装数据并返回

            try
            {
                log = new LogTrigger(MethodName);
                // Takes a GetFundAccountStatusReq request object instead of separate codes.
                var serviceResult = BaseBiz._iAccountV2.GetFundAccountStatus(operatorInfo, req);
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null)
                {
                    // Maps rows the same way as GetTAAssociatedList, with TAStatus true only for
                    // status "0". It also carries FundCompanyId and gets display text for the raw
                    // status from TAAssociatedStatusHelper.
                    preResult.Result = serviceResult.Result.Select(p => new TAInfo()
                    {
                        TAAccountCode = p.TAAccountCode,
                        TAInstCode = p.TAInstCode,
                        TAInstName = p.TAInstName,
                        TAAssociatedStatus = p.TAAssociatedStatus,
                        TAStatus = p.TAAssociatedStatus == "0",
                        FundCompanyId = p.FundCompanyId,
                        AssociatedStatusDisplay = TAAssociatedStatusHelper.GetTAAssociatedStatusDisplay(p.TAAssociatedStatus)
                    }).ToList();

                    preResult.Succeed = true;
                }
                else
                {
                    // When the reply is unusable, its Message and ErrorCode are copied if the
                    // reply exists. A null reply gives a bare failure.
                    if (serviceResult != null)
                    {
                        preResult.Message = serviceResult.Message;
                        preResult.ErrorCode = serviceResult.ErrorCode;
                    }
                }
                return preResult;

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex);
                // Any exception, including one from the status display helper, becomes an error
                // result.
                return ErrorMapping.GetErroResultInfo<List<TAInfo>>(ex);

            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }

            #endregion
        }

        #endregion

        #region 投资人预申请：K01-开户新增/重新交易 、 

        /// <summary>
        /// 投资人预申请：K01-开户新增/重新交易
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="businAccountApp"></param>
        /// <param name="taAccountList"></param>
        /// <param name="investmentUnits"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> K01OrK02BusinAccountNew(LoginUser loginUser, BusinAccountApp businAccountApp,
            List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits)
        {
            // ResultType and data are set explicitly on both branches below, so the defaults of
            // PageResultInfo are never relied on.
            var preResult = new PageResultInfo<bool>();
            LogTrigger log = null;
            const string MethodName = "Account_Biz.K01OrK02BusinAccountNew";
            try
            {
                // The application and TA account list are given to the logger as context for the
                // info entry.
                log = new LogTrigger(MethodName,businAccountApp,taAccountList);
                // The service decides whether this is a new application or a retransaction; this
                // method only forwards the four inputs.
                ResultInfo<bool> rInfo = BaseBiz._iAccountV2.K01OrK02BusinAccountNew(loginUser, businAccountApp, taAccountList, investmentUnits);
                // Success needs a non-null reply with Succeed set and a Result of true. A
                // successful call that returns false is reported as a failure.
                if (rInfo != null && rInfo.Succeed && rInfo.Result)
                {
                    preResult.result = ResultType.Succeed;
                    preResult.data = true;
                }
                else
                {
                    // On failure, the message shown to the page comes from the service reply.
                    preResult.result = ResultType.Fail;
                    preResult.message = rInfo.Message;
                    preResult.data = false;
                    
                }
                return preResult;
            }
            catch (Exception ex)
            {
                // The error entry records the login info as converted by
                // PublicHelper.TranOutLoginInfo, together with every input, so a failed submission
                // can be traced.
                LogTrigger.WriteErrorLog(MethodName, ex, PublicHelper.TranOutLoginInfo(loginUser),businAccountApp,taAccountList,investmentUnits);
                // The exception is converted into a PageResultInfo<bool> by
                // ErrorMapping.GetResultInfoByException, not into a ResultInfo.
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }

        #endregion

        #region 投资人申请预处理接口：K10，开户基金账户变更申请

        /// <summary>
        /// 投资人申请预处理：K10，开户基金账户变更申请
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="businAccountApp"></param>
        /// <param name="taAccountList"></param>
        /// <param name="investmentUnits"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> RegAccount(LoginUser loginUser, BusinAccountApp businAccountApp,
           List<TAAccountDetail> taAccountList,List<InvestmentUnitModel> investmentUnits)
        {
            // Same submission frame as K01OrK02BusinAccountNew, applied to the K10 fund account
            // change request.
            var preResult = new PageResultInfo<bool>();
            LogTrigger log = null;
            const string MethodName = "Account_Biz.RegAccount";
            try
            {
                log = new LogTrigger(MethodName, businAccountApp, taAccountList);
                // Forwards the same four inputs to the service's RegAccount.
                var rInfo = BaseBiz._iAccountV2.RegAccount(loginUser, businAccountApp, taAccountList, investmentUnits);
                // As in the K01 path, only Succeed together with a Result of true counts as
                // success.
                if (rInfo != null && rInfo.Succeed && rInfo.Result)
                {
                    preResult.result = ResultType.Succeed;
                    preResult.data = true;
                }
                else
                {
                    preResult.result = ResultType.Fail;
                    preResult.message = rInfo.Message;
                    preResult.data = false;
                }
                return preResult;
            }
            catch (Exception ex)
            {
                // The error entry records the converted login info and all inputs.
                LogTrigger.WriteErrorLog(MethodName, ex, PublicHelper.TranOutLoginInfo(loginUser),
                    businAccountApp, taAccountList, investmentUnits);
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }

        #endregion

        #region 投资人申请预处理接口：B02，基金账户维护提交预处理接口

        /// <summary>
        /// 投资人申请预处理接口：B02，基金账户维护提交预处理接口
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="businAccountApp"></param>
        /// <param name="taAccountList"></param>
        /// <param name="investmentUnits"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> B02BusinAccountNew(LoginUser loginUser, BusinAccountApp businAccountApp,
            List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits)
        {
            // Same submission frame again, for the B02 fund account maintenance submission.
            var preResult = new PageResultInfo<bool>();
            LogTrigger log = null;
            const string MethodName = "Account_Biz.B02BusinAccountNew";
            try
            {
                log = new LogTrigger(MethodName, businAccountApp, taAccountList);
                // Forwards the four inputs unchanged to the service's B02 entry point.
                var rInfo = BaseBiz._iAccountV2.B02BusinAccountNew(loginUser, businAccountApp, taAccountList, investmentUnits);
                // A false Result is reported as a failure even when Succeed is set.
                if (rInfo != null && rInfo.Succeed && rInfo.Result)
                {
                    preResult.result = ResultType.Succeed;
                    preResult.data = true;
                }
                else
                {
                    preResult.result = ResultType.Fail;
                    preResult.message = rInfo.Message;
                    preResult.data = false;
                }
                return preResult;
            }
            catch (Exception ex)
            {
                // The error entry records the converted login info and all inputs.
                LogTrigger.WriteErrorLog(MethodName, ex, PublicHelper.TranOutLoginInfo(loginUser),businAccountApp, taAccountList, investmentUnits);
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }
        #endregion

        #region 获取开户申请状态列表
        /// <summary>
        /// 获取开户申请状态列表
        /// </summary>
        /// <param name="user"> </param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static ResultInfo<List<Account_Ent_AppView>> GetAccountAppList(LoginUser user,AccountAppSearchOption condition)
        {
            // Unlike the TA methods, this is not preset to failure: Succeed is later copied from
            // the service reply.
            ResultInfo<List<Account_Ent_AppView>> preResult = new ResultInfo<List<Account_Ent_AppView>>();
            LogTrigger log = null;
            // Log entries for this method appear under the key GetBusinAccountAppList.
            const string MethodName = "GetBusinAccountAppList";
            try
            {
                // The info log context is the converted login info plus the search condition.
                log = new LogTrigger(MethodName,PublicHelper.TranOutLoginInfo(user),condition);
                // The search condition, including any paging, is forwarded unchanged. Paging
                // totals come back in the reply envelope.
                ResultInfo<List<AccountAppViewEnt>> serviceResult = BaseBiz._iAccountV2.GetAccountAppList(user,condition);
                //填充preResult
                preResult.CodeMessage = serviceResult.CodeMessage;
                // Every envelope field is copied one by one, so TotalCount, the error details and
                // the Succeed flag survive even when the reply has no rows.
                preResult.ErrorCode = serviceResult.ErrorCode;
                preResult.ErrorMessages = serviceResult.ErrorMessages;
                preResult.Message = serviceResult.Message;
                preResult.OldMessage = serviceResult.OldMessage;
                preResult.preValue = serviceResult.preValue;
                preResult.Succeed = serviceResult.Succeed;
                preResult.TotalCount = serviceResult.TotalCount;

                // A list is built only when the service returned rows. Otherwise Result is left as
                // the constructor set it.
                if (serviceResult.Result != null)
                {
                    // One view row is produced per service row, in the same order.
                    preResult.Result = new List<Account_Ent_AppView>();
                    foreach (var item in serviceResult.Result)
                    {
                        // IsSelected is always false, so no row starts out selected on the page.
                        // The other fields are copied as they are.
                        Account_Ent_AppView viewItem = new Account_Ent_AppView()
                                                    {
                                                        BusinessCode = item.BusinessCode,
                                                        DistributorCode2 = item.DistributorCode2,
                                                        DistributorName = item.DistributorName,
                                                        ExtProductCode = item.ExtProductCode,
                                                        FrinendlyBusinessCode = item.FrinendlyBusinessCode,
                                                        FrinendlyState = item.FrinendlyState,
                                                        InvestAppSheetNo = item.InvestAppSheetNo,
                                                        InvestProductName = item.InvestProductName,
                                                        PortfolioId = item.PortfolioId,
                                                        PortfolioName = item.PortfolioName,
                                                        IsSelected=false,
                                                        ProductCode=item.ProductCode,
                                                        RegistrarCode2=item.RegistrarCode2,
                                                        RegistrarName=item.RegistrarName,
                                                        UnitId=item.UnitId,
                                                        UnitName=item.UnitName,
                                                        UpdateTime=item.UpdateTime,
                                                        DealStatus=item.DealStatus,
                                                        TransactionDate=item.TransactionDate
                                                    };
                        // Rows are appended in the order the service returned them.
                        preResult.Result.Add(viewItem);
                    }
                }
                return preResult;
            }
            catch (Exception ex)
            {
                // The error entry carries the same context as the info log.
                LogTrigger.WriteErrorLog(MethodName, ex,PublicHelper.TranOutLoginInfo(user),condition);
                return ErrorMapping.GetErroResultInfo<List<Account_Ent_AppView>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }

        #endregion

        #region 获取开户确认状态列表
        /// <summary>
        /// 获取开户确认状态列表
        /// </summary>
        /// <param name="user"> </param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static ResultInfo<List<Account_Ent_CfmView>> GetAccountCfmList(LoginUser user, AccountAppSearchOption condition)
        {
            // Built from the reply in the same way as GetAccountAppList, with Succeed taken from
            // the service rather than preset.
            ResultInfo<List<Account_Ent_CfmView>> preResult = new ResultInfo<List<Account_Ent_CfmView>>();
            LogTrigger log = null;
            const string MethodName = "GetAccountCfmList";
            try
            {
                log = new LogTrigger(MethodName,PublicHelper.TranOutLoginInfo(user),condition);
                // Queries confirmations with the same AccountAppSearchOption type that the
                // application list uses.
                ResultInfo<List<AccountCfmViewEnt>> serviceResult = BaseBiz._iAccountV2.GetAccountCfmList(user, condition);
                //填充preResult
                preResult.CodeMessage = serviceResult.CodeMessage;
                // The envelope is copied field by field so that paging and error details are kept.
                preResult.ErrorCode = serviceResult.ErrorCode;
                preResult.ErrorMessages = serviceResult.ErrorMessages;
                preResult.Message = serviceResult.Message;
                preResult.OldMessage = serviceResult.OldMessage;
                preResult.preValue = serviceResult.preValue;
                preResult.Succeed = serviceResult.Succeed;
                preResult.TotalCount = serviceResult.TotalCount;

                // The list is built only when the service returned rows.
                if (serviceResult.Result != null)
                {
                    preResult.Result = new List<Account_Ent_CfmView>();
                    foreach (var item in serviceResult.Result)
                    {
                        // Confirmation rows add TaSerialNo, ReturnCode, TAAccountId,
                        // TransactionAccountID, TransactionCfmDate and InvestProductCode.
                        // IsSelected is again cleared.
                        Account_Ent_CfmView viewItem = new Account_Ent_CfmView()
                        {
                            BusinessCode = item.BusinessCode,
                            DistributorCode2 = item.DistributorCode2,
                            DistributorName = item.DistributorName,
                            ExtProductCode = item.ExtProductCode,
                            FrinendlyBusinessCode = item.FrinendlyBusinessCode,
                            FrinendlyState = item.FrinendlyState,
                            InvestAppSheetNo = item.InvestAppSheetNo,
                            InvestProductCode = item.InvestProductCode,
                            InvestProductName = item.InvestProductName,
                            PortfolioId = item.PortfolioId,
                            PortfolioName = item.PortfolioName,
                            IsSelected = false,
                            ProductCode = item.ProductCode,
                            RegistrarCode2 = item.RegistrarCode2,
                            RegistrarName = item.RegistrarName,
                            ReturnCode=item.ReturnCode,
                            TAAccountId=item.TAAccountId,
                            TaSerialNo=item.TaSerialNo,
                            TransactionAccountID=item.TransactionAccountID,
                            TransactionCfmDate=item.TransactionCfmDate,
                            UnitId = item.UnitId,
                            UnitName = item.UnitName,
                            UpdateTime = item.UpdateTime
                        };
                        // Rows keep the service order.
                        preResult.Result.Add(viewItem);
                    }
                }
                return preResult;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex,PublicHelper.TranOutLoginInfo(user),condition);
                return ErrorMapping.GetErroResultInfo<List<Account_Ent_CfmView>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }

        #endregion

        #region 获取账户查询范围
        /// <summary>
        /// 获取账户查询范围
        /// </summary>
        /// <param name="user"> </param>
        /// <returns></returns>
        public static ResultInfo<List<AccountCfmSimpleViewEnt>> GetAllAccountCfmList(LoginUser user)
        {
            // Replaced outright by the service reply below, so the finally block logs whatever the
            // service returned.
            ResultInfo<List<AccountCfmSimpleViewEnt>> preResult = new ResultInfo<List<AccountCfmSimpleViewEnt>>();
            LogTrigger log = null;
            const string MethodName = "GetAllAccountCfmList";
            try
            {
                log = new LogTrigger(MethodName,PublicHelper.TranOutLoginInfo(user));
                // No mapping is done: the service's simple view entities go straight to the
                // caller.
                preResult = BaseBiz._iAccountV2.GetAllAccountCfmList(user);
                return preResult;
            }
            catch (Exception ex)
            {
                // On an exception, the log context is the converted login info only.
                LogTrigger.WriteErrorLog(MethodName, ex, PublicHelper.TranOutLoginInfo(user));
                return ErrorMapping.GetErroResultInfo<List<AccountCfmSimpleViewEnt>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(preResult);
                }
            }
        }

        #endregion


    }
}
