/*
 * Passes investment-group list, add, update and delete requests from the caller's login user to a
 * back-end service and turns thrown exceptions into error results. Each public static method
 * follows the same wrapper shape: create a LogTrigger with the method name and
 * PublicHelper.TranOutLoginInfo(loginUser), call the service, then on an exception write an error
 * log and return Utility.ErrorMapping's error result. All methods except GetPrivInvestGroupList
 * also write an info log of the local result in a finally block, which runs after the returned
 * value has been chosen. The class holds no state of its own; the service it calls lives in
 * BaseBiz._iInvestGroup.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.UserPrivilage.Biz
{
    public class InvestGroupManageBiz
    {
        /// <summary>
        /// Reads the group list through Data_Privilage rather than BaseBiz._iInvestGroup, and tags
        /// its logs with a fixed name string instead of the reflected method name.
        /// </summary>
        public static ResultInfo<List<Priv_InvestGroup>> GetPrivInvestGroupList(LoginUser loginUser)
        {
            List<Priv_InvestGroup> group = new List<Priv_InvestGroup>();
            string strMethodName = "PrivilageBiz.GetPrivInvestGroupList";
            try
            {
                LogTrigger log = new LogTrigger(strMethodName, PublicHelper.TranOutLoginInfo(loginUser));
                return Data_Privilage.GetInvestGroupList(loginUser);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(strMethodName, ex);
                // The empty list created at the start is passed to the mapper along with the
                // exception.
                return Utility.ErrorMapping.GetErroResultInfo(ex, group);
            }
        }

        public static ResultInfo<List<Priv_InvestGroup>> GetInvestGroupList(LoginUser loginUser)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<List<Priv_InvestGroup>> resultInfo = new ResultInfo<List<Priv_InvestGroup>>();
            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));
                resultInfo = BaseBiz._iInvestGroup.GetInvestGroupList(loginUser);
                if (resultInfo != null && resultInfo.Result != null && resultInfo.Succeed == true) return resultInfo;
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetErroResultInfo<List<Priv_InvestGroup>>(ex);
            }
            finally
            {
                // Logs the local resultInfo, so after an exception in the service call it still
                // holds the empty result made at the start, not the mapped error result returned
                // from the catch block.
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            
        }

        /// <summary>
        /// 删除投资组
        /// </summary>
        public static ResultInfo<bool> DeleteInvestGroup(LoginUser loginUser, Priv_InvestGroup group)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<bool> resultInfo = new ResultInfo<bool>();
            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));
                resultInfo = BaseBiz._iInvestGroup.DeleteInvestGroup(loginUser, group);
                // A null service result skips this return and reaches the final return, which then
                // hands the same null back to the caller.
                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }

        /// <summary>
        /// 更新投资组
        /// </summary>
        public static ResultInfo<bool> UpdateInvestGroup(LoginUser loginUser, Priv_InvestGroup group)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<bool> resultInfo = new ResultInfo<bool>();
            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));
                resultInfo = BaseBiz._iInvestGroup.UpdateInvestGroup(loginUser, group);
                // Follows the same pattern as DeleteInvestGroup: a null from the service is logged
                // in the finally block and then returned as null.
                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }

        /// <summary>
        /// 添加投资组
        /// </summary>
        public static ResultInfo<bool> AddInvestGroup(LoginUser loginUser, Priv_InvestGroup group)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<bool> resultInfo = new ResultInfo<bool>();
            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));
                resultInfo = BaseBiz._iInvestGroup.AddInvestGroup(loginUser, group);
                // Any non-null service result is passed back unchanged, whether it succeeded or
                // not.
                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }
    }
}
