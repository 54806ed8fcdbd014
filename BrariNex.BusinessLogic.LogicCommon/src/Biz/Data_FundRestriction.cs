/*
 * Wraps the privilege service's fund restriction calls at three scopes (company, investment
 * manager and product), plus a check that a user belongs to an investment group. Every method has
 * the same shape. It creates a LogTrigger, calls BaseBiz._iPrivilageV2, writes an error log if an
 * exception is thrown, and writes the outcome to the info log in finally. The query methods return
 * the bare PrivFund_Company, or null when the call fails. The submit and check methods return a
 * ResultInfo<bool>, either the service's own or one that ErrorMapping builds from the exception.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using System.ServiceModel;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 基金限制
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_FundRestriction.cs</para>
    /// <para>程序功能               ：　基金限制</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0  2014-7-1</para>
    /// <para>                      修改   ：2014-09-11 业务修改需求 和  前端处理后不需要加请选择项</para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_FundRestriction
    {
        #region 查询公司级别基金限制

        /// <summary>
        /// 查询公司级别基金限制
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <returns>基金限制单</returns>
        public static PrivFund_Company GetFundRestrictionForCompany(LoginUser loginUser)
        {
            // Stays null unless the service reports success with a non-null result, so the caller
            // gets null both for a failed response and for a thrown exception.
            PrivFund_Company dicData = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "GetFundRestrictionForCompany";

            try
            {
                // The trigger gets an empty argument array, so the entry log holds no input
                // values. It is created inside the try so the finally block can log the outcome
                // even when the service call throws.
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });

                // The ResultInfo wrapper is unpacked here, so callers of this method see only the
                // payload and never the service's error details.
                ResultInfo<PrivFund_Company> wsResult = BaseBiz._iPrivilageV2.GetFundRestrictionForCompany(loginUser);

                // All three conditions must hold: a null response, Succeed set to false, or a null
                // Result each leave dicData null.
                if (null != wsResult && wsResult.Succeed && null != wsResult.Result)
                {
                    dicData = wsResult.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                ErrorMapping.GetErroResultInfo<PrivFund_Company>(ex);
            }
            finally
            {
                // logFunctionStart is null only if the LogTrigger constructor itself threw, and
                // then no info log is written.
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(dicData);
                }
            }
            return dicData;
        }

        #endregion

        #region 提交公司级别基金限制

        /// <summary>
        /// 提交公司级别基金限制
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <param name="option">操作类型[0：新增 1:修改]</param>
        /// <param name="fundList">基金列表</param>
        /// <returns>操作结果</returns>
        public static ResultInfo<bool> SubmitFundRestrictionForCompany(LoginUser loginUser, List<FundLite> fundList, int option)
        {
            ResultInfo<bool> resultInfo = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "SubmitFundRestrictionForCompany";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });
                // The service's ResultInfo is returned as it arrives, including a failed or null
                // one; this layer does not look at Succeed.
                resultInfo = BaseBiz._iPrivilageV2.SubmitFundRestrictionForCompany(loginUser, fundList, option);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                // After an exception the caller still gets a ResultInfo<bool>, built by
                // ErrorMapping from the exception, rather than the exception itself.
                resultInfo = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        #endregion

        #region 投资经理级基金限制(查询)

        /// <summary>
        /// 投资经理级基金限制(查询)
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <returns>基金限制单</returns>
        public static PrivFund_Company GetFundRestrictionForInvest(LoginUser loginUser)
        {
            PrivFund_Company dicData = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "GetFundRestrictionForInvest";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });

                // Same flow as the company query but against the investment-manager call; the
                // payload type is still PrivFund_Company.
                ResultInfo<PrivFund_Company> wsResult = BaseBiz._iPrivilageV2.GetFundRestrictionForInvest(loginUser);

                if (null != wsResult && wsResult.Succeed && null != wsResult.Result)
                {
                    dicData = wsResult.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                ErrorMapping.GetErroResultInfo<PrivFund_Company>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(dicData);
                }
            }
            return dicData;
        }

        #endregion

        #region 投资经理级基金限制(修改)

        /// <summary>
        /// 投资经理级基金限制(修改)
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <param name="group">投资组</param>
        /// <param name="user">投资经理</param>
        /// <param name="fundList">基金列表</param>
        /// <param name="option">操作类型[0：新增 1:修改]</param>
        /// <returns>执行结果</returns>
        public static ResultInfo<bool> SubmitFundRestrictionForInvest(LoginUser loginUser, PrivFund_InvestGroup group, PrivFund_User user, List<FundLite> fundList, int option)
        {
            ResultInfo<bool> resultInfo = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "SubmitFundRestrictionForInvest";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });
                // A null group or user is sent as the literal "000000" instead of null, so the
                // service always receives two strings; for example, a null group with a user whose
                // UserNo is "U1" sends ("000000", "U1").
                string investGroupId = null != group ? group.InvestGroupID : "000000";
                string userNo = null != user ? user.UserNo : "000000";
                // fundList and option are forwarded unchanged; neither is checked at this layer.
                resultInfo = BaseBiz._iPrivilageV2.SubmitFundRestrictionForInvest(loginUser, investGroupId, userNo, fundList, option);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                resultInfo = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        #endregion

        #region 产品级基金限制（查询）

        /// <summary>
        /// 产品级基金限制（查询）
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <returns>基金限制单</returns>
        public static PrivFund_Company GetFundRestrictionForProduct(LoginUser loginUser)
        {
            PrivFund_Company dicData = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "GetFundRestrictionForProduct";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });

                // Same flow as the company query but against the product-scope call, again
                // unpacked to a PrivFund_Company or null.
                ResultInfo<PrivFund_Company> wsResult = BaseBiz._iPrivilageV2.GetFundRestrictionForProduct(loginUser);

                if (null != wsResult && wsResult.Succeed && null != wsResult.Result)
                {
                    dicData = wsResult.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                ErrorMapping.GetErroResultInfo<PrivFund_Company>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(dicData);
                }
            }
            return dicData;
        }

        #endregion

        #region 产品级基金限制(修改)

        /// <summary>
        /// 产品级基金限制(修改)
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <param name="product">产品</param>
        /// <param name="unit">单元</param>
        /// <param name="portfolio">组合</param>
        /// <param name="fundList">基金列表</param>
        /// <param name="option">操作类型[0：新增 1:修改]</param>
        /// <returns>执行结果</returns>
        public static ResultInfo<bool> SubmitFundRestrictionForProduct(LoginUser loginUser, PrivFund_Product product, PrivFund_InvestUnit unit, PrivFund_Portfolio portfolio, List<FundLite> fundList, int option)
        {
            ResultInfo<bool> resultInfo = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "SubmitFundRestrictionForProduct";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });

                // A null product gives empty strings for both product codes, and a null unit or
                // portfolio gives 0. Selecting only a product therefore sends unitId 0 and
                // portfolioId 0 along with its two codes.
                string productCode = null != product ? product.ProductCode : string.Empty;
                string investProductCode = null != product ? product.InvestProductCode : string.Empty;
                int unitId = null != unit ? unit.UnitID : 0;
                int portfolioId = null != portfolio ? portfolio.PortfolioID : 0;

                // Both codes come from the same product object, so they are either both filled or
                // both empty.
                resultInfo = BaseBiz._iPrivilageV2.SubmitFundRestrictionForProduct(loginUser, productCode, investProductCode, unitId, portfolioId, fundList, option);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                resultInfo = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        #endregion

        #region 投资团队和投资经理的关系验证

        /// <summary>
        /// Asks the privilege service whether a user belongs to an investment group. It sends the
        /// company id, group id and user number together in one UniqueUserReq, and handles the
        /// result and errors the same way as the submit methods.
        /// </summary>
        public static ResultInfo<bool> CheckUserGroup(LoginUser loginUser, PrivFund_InvestGroup group, PrivFund_User user)
        {
            ResultInfo<bool> resultInfo = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "CheckUserGroup";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });
                // Uses the same "000000" values as SubmitFundRestrictionForInvest when the group
                // or user is null.
                string investGroupId = null != group ? group.InvestGroupID : "000000";
                string userNo = null != user ? user.UserNo : "000000";
                // CompanyId is read from loginUser while the request is built. A null loginUser
                // therefore raises NullReferenceException inside the try, and the caller gets an
                // ErrorMapping result without the service being called.
                resultInfo = BaseBiz._iPrivilageV2.CheckUserGroup(loginUser, new ObvaRia.Business.Entity.Model.UniqueUserReq
                {
                    CompanyId = loginUser.CompanyId,
                    InvestGroupId = investGroupId,
                    UserNo = userNo
                });
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                resultInfo = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }
        #endregion
    }
}
