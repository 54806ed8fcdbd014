/*
 * Wraps the V2 privilege service calls for adding and updating organisation users and for changing
 * their status. Each method passes its arguments on unchanged and turns any exception into a
 * failed ResultInfo through ErrorMapping. It then writes the final result to the info log before
 * returning it. UpdateUserStatus chooses between a log-off call and a status update according to
 * the action code.
 */
using System;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;

namespace BrariNex.BusinessLogic.UserPrivilage.Biz
{
    public class Power_Biz_User_Qperator
    {
        #region 添加、更新机构用户
        public static ResultInfo<bool> AddUser(LoginUser loginUser, ObvaRia.Business.Entity.PageEntity.UserInfo userInfo, string groupNo, bool isHasPrivilage)
        {
            ResultInfo<bool> ret = new ResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "AddUser";
            
            try
            {
                logger = new LogTrigger(methodName);
               
                // groupNo and isHasPrivilage are passed straight through, and this layer checks
                // neither of them.
                ret = BaseBiz._iPrivilageV2.AddUser(loginUser, userInfo, groupNo, isHasPrivilage);

            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e);
                // ret is reassigned here, so the finally block logs the error result rather than
                // the empty default.
                ret = ErrorMapping.GetErroResultInfo<bool>(e);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }

            // The return comes after the finally block, so the caller receives whichever ret the
            // try or catch left.
            return ret;
        }
        /// <summary>
        /// 更新机构用户
        /// </summary>
        public static ResultInfo<bool> UpdateUser(LoginUser loginUser, ObvaRia.Business.Entity.PageEntity.UserInfo userInfo, string groupNo)
        {
            ResultInfo<bool> ret = new ResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "UpdateUser";
            try
            {
                logger = new LogTrigger(methodName);
                ret = BaseBiz._iPrivilageV2.UpdateUser(loginUser, userInfo,groupNo);

            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e);
                ret = ErrorMapping.GetErroResultInfo<bool>(e);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }

            return ret;
        }
        #endregion

        #region 用户状态更新

        public static ResultInfo<bool> UpdateUserStatus(LoginUser loginUser, string userNo, string action)
        {
            ResultInfo<bool> ret = new ResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "UpdateUserStatus";
            try
            {
                logger = new LogTrigger(methodName);
                // Action "3" is routed to LogOffUser instead of a status change. Every other code,
                // including null or empty, goes to UpdateUserStatus unchanged.
                if (action == "3")//注销
                {
                    ret = BaseBiz._iPrivilageV2.LogOffUser(loginUser, userNo);
                }
                else
                {
                    ret = BaseBiz._iPrivilageV2.UpdateUserStatus(loginUser, userNo, action);
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e);
                ret = ErrorMapping.GetErroResultInfo<bool>(e);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }

            return ret;
        }
        #endregion
    }
}
