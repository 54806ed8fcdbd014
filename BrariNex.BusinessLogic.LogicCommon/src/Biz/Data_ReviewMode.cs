#region
/*模块名（Module Name): Data_ReviewMode
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * 获取、设置复核模式
 * 
 */
#endregion

using System;

using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Reads and sets the review mode through the privilege service on BaseBiz. GetData returns the
    /// bare entity, while GetReviewMode and SetReviewMode wrap the outcome in a PageResultInfo that
    /// carries a result type and a message for the page.
    /// </summary>
    public class Data_ReviewMode
    {
        /// <summary>
        /// 获取复核模式
        /// </summary>
        public static ReviewMode GetData(LoginUser loginUser)
        {
            // Null is the failure value here: it is returned when the service fails, returns no
            // mode, or throws, so callers must check for null.
            ReviewMode reviewMode = null;
            LogTrigger log = null;
            string funname = "Data_ReviewMode.GetData";
            try
            {
                log = new LogTrigger(funname);
                ResultInfo<ReviewMode> result = BaseBiz._iPrivilage.GetReviewMode(loginUser);
                if (result != null && result.Succeed && result.Result != null)
                {
                    reviewMode = result.Result;
                }

                return reviewMode;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex);
                ErrorMapping.GetErroResultInfo<ReviewMode>(ex);
                return reviewMode;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(reviewMode);
                }
            }
        }

        /// <summary>
        /// 获取当前复核模式
        /// </summary>
        public static PageResultInfo<ReviewMode> GetReviewMode(LoginUser loginUser)
        {
            PageResultInfo<ReviewMode> result = new PageResultInfo<ReviewMode>();
            LogTrigger log = null;
            string funname = "GetReviewMode";
            try
            {
                // Login info goes through PublicHelper.TranOutLoginInfo before it is logged, both
                // here and in the catch block.
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(loginUser));
                ResultInfo<ReviewMode> resultInfo = BaseBiz._iPrivilage.GetReviewMode(loginUser);
                // Succeed is set only when the service reports success and supplies a mode; any
                // other outcome becomes Fail with a message.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    result.data = resultInfo.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                        result.message = resultInfo.Message;

                    // Falls back to a fixed message when the service gave none, for example when
                    // resultInfo is null or its Message is blank, so a failed result always
                    // carries text.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取复核模式失败";
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(loginUser));
                // The exception is not rethrown; a new failure result from ErrorMapping is
                // returned. The finally block still logs the local result, which on this path is
                // the empty one created at the start.
                return ErrorMapping.GetResultInfoByException<ReviewMode>(ex);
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
        /// 设置组织的复核模式
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="reviewModeType">1: 组织 2：组织/人员
        ///                      3：人员/组织 4：人员
        /// 0: 设置基金公司
        ///     1 代表机构复核模式
        ///     2复核模式
        /// 组织复核模式:previewType=1,reviewModeType=3
        /// 组织/人员复核模式:previewType=1,reviewModeType=1
        /// 人员/组织复核模式:previewType=1,reviewModeType=4
        /// 人员复核模式:previewType=1,reviewModeType=2
        /// 复核模式 1:无, 2 :两级复核（前复核/无复核） 3：三级复核（前复核/后复核/无复核）	
        ///     </param>
        public static PageResultInfo<bool> SetReviewMode(LoginUser loginUser,int reviewModeType)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string funname = "SetReviewMode";
            try
            {
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(loginUser), reviewModeType);

                // The numeric mode is sent to the service as its decimal string, so 3 becomes "3".
                ResultInfo<ReviewMode> resultInfo = BaseBiz._iPrivilage.SetReviewMode(loginUser, reviewModeType.ToString());

                // Success also needs a non-null mode in the reply, even though only true or false
                // is passed on to the caller.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                        result.message = resultInfo.Message;

                    // Same blank-message fallback as GetReviewMode, with the text for a failed
                    // save.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置复核模式失败";
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(loginUser), reviewModeType);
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
    }
}
