/*
 * Wraps privilege data access for menus, operation privileges, menu-privilege mappings, group and
 * user menu privileges, users, invest groups and privilege templates. Each method builds a
 * LogTrigger from its tag and the login info, calls Data_Privilage or a BaseBiz service, and
 * catches any exception, writing it with LogTrigger.WriteErrorLog. Methods that return bare lists
 * give back an empty list when the call throws, and two of them also do so when the result is
 * unsuccessful. Methods that return ResultInfo pass the call's result through and turn exceptions
 * into an ErrorMapping error result. The class holds no state of its own.
 */
using System;
using System.Collections.Generic;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Contract;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using ObvaRia.Business.Entity.Model;

namespace BrariNex.BusinessLogic.Privilage.Biz
{
    /// <summary>
    /// 权限模块业务层(PrivilageBiz)
    /// </summary>
    public class PrivilageBiz
    {
        #region 权限数据获取
        /// <summary>
        /// 根据公司编号获取相应的菜单
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<SysMenu> GetMenusByCompanyId(LoginUser loginUser)
        {
            //菜单菜单
            List<SysMenu> menus = new List<SysMenu>();
            // The same tag labels both the trace entry and any error log, so the two can be
            // matched for one call.
            string logTag = "PrivilageBiz.GetMenusByCompanyId";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                //根据公司编号获取菜单
                ResultInfo<List<SysMenu>> resultInfo = Data_Privilage.GetMenusByCompanyId(loginUser);
                // The result is taken only when the call returned a result, reported success and
                // carried a list. Any other outcome, like an exception, leaves the empty list from
                // the start, so to the caller a failure looks the same as having no menus.
                if (null!=resultInfo && resultInfo.Succeed && null!=resultInfo.Result)
                {
                    //返回值
                    menus = resultInfo.Result;
                }

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
            }

            // Holds either the fetched menus or the initial empty list, never null.
            return menus;
        }
        /// <summary>
        /// 获取所有操作权限
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<Priv_OperationPrivilage> GetAllPrivilage(LoginUser loginUser)
        {
            string logTag = "PrivilageBiz.GetAllPrivilage";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // The data layer's list is returned as is, and only an exception reaches the
                // fallback below.
                return Data_Privilage.GetAllPrivilage(loginUser);

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
            }

            // Reached only after an exception has been logged, so callers get an empty list
            // instead of a thrown error.
            return new List<Priv_OperationPrivilage>();
        }

        /// <summary>
        /// 获取所有菜单权限关系
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<Priv_MenuPrivilage> GetAllMenuPrivilage(LoginUser loginUser)
        {
            string logTag = "PrivilageBiz.GetAllMenuPrivilage";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // Follows the same pattern as GetAllPrivilage: the list passes through on success,
                // and an empty list is returned after a logged exception.
                return Data_Privilage.GetAllMenuPrivilage(loginUser);

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
            }

            return new List<Priv_MenuPrivilage>();
        }
        /// <summary>
        /// 获取组权限
        /// </summary>
        /// <param name="investGroupId"></param>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<Priv_InvestGroupMenuPriv>> GetGroupMenuPrivilage(string investGroupId,LoginUser loginUser)
        {
            //返回值
            List<Priv_InvestGroupMenuPriv> menuPrivilage = new List<Priv_InvestGroupMenuPriv>();
            string logTag = "PrivilageBiz.GetGroupMenuPrivilage";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // On success the data layer's ResultInfo is handed back unchanged, so any failure
                // it reports passes through untouched.
                return Data_Privilage.GetGroupMenuPrivilage(investGroupId,loginUser);

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
                // menuPrivilage is only the empty payload for the error result built from the
                // exception, and it is never filled.
                return ErrorMapping.GetErroResultInfo(ex, menuPrivilage);
            }
        }
        /// <summary>
        /// 获取用户权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<Priv_UserMenuPrivilage>> GetUserMenuPrivilage(string userNo ,LoginUser loginUser)
        {
            //返回值
            List<Priv_UserMenuPrivilage> menuPrivilage = new List<Priv_UserMenuPrivilage>();
            string logTag = "PrivilageBiz.GetGroupMenuPrivilage";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // Mirrors GetGroupMenuPrivilage, but is keyed by user number instead of group id.
                return Data_Privilage.GetUserMenuPrivilage(userNo,loginUser);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
                return ErrorMapping.GetErroResultInfo(ex, menuPrivilage);
            }
        }
        /// <summary>
        /// 获取机构当前所有的用户列表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<UserSimpleInfo>> GetUserList(LoginUser loginUser)
        {
            //用户集合
            List<UserSimpleInfo> users = new List<UserSimpleInfo>();
            string logTag = "PrivilageBiz.GetUserList";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // The data layer's ResultInfo is returned as is, and only exceptions are mapped
                // here.
                return Data_Privilage.GetUserList(loginUser);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
                // Exceptions become an error result that carries the empty users list.
                return ErrorMapping.GetErroResultInfo(ex, users);
            }
        }
        /// <summary>
        /// 获取渠道组列表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<Priv_InvestGroup>> GetInvestGroupList(LoginUser loginUser)
        {
            //渠道组织集合
            List<Priv_InvestGroup> investGroups = new List<Priv_InvestGroup>();
            string logTag = "PrivilageBiz.GetInvestGroupList";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                return Data_Privilage.GetInvestGroupList(loginUser);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
                return ErrorMapping.GetErroResultInfo(ex, investGroups);
            }
        }
        #endregion 权限数据获取

        #region 权限更新
        /// <summary>
        /// 编辑组权限
        /// </summary>
        /// <param name="investGroupId">组编号</param>
        /// <param name="menuPrivilageMaps">权限集合</param>
        /// <returns></returns>
        public static ResultInfo<bool> GrantGroupMenuPrivilage(string investGroupId, Dictionary<int, List<int>> menuPrivilageMaps, LoginUser loginUser)
        {
            string logTag = "PrivilageBiz.GetGroupMenuPrivilage";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));

                //修改记录
                return BaseBiz._iPrivilage.GrantGroupMenuPrivilage(loginUser, investGroupId, menuPrivilageMaps);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
                // There is no payload list to attach, so the error result is built from the
                // exception alone for the bool type.
                return ErrorMapping.GetErroResultInfo<bool>(ex);
            }
        }
        /// <summary>
        /// 编辑用户权限
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="targetUserReq"></param>
        /// <param name="menuPrivilageMaps"></param>
        /// <returns></returns>
        public static ResultInfo<bool> GrantUserMenuPrivilage(LoginUser loginUser, UniqueUserReq targetUserReq, Dictionary<int, List<int>> menuPrivilageMaps)
        {
            string logTag = "PrivilageBiz.GrantUserMenuPrivilage";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // Uses the same service as the group grant, with the target user identified by
                // targetUserReq instead of a group id.
                return BaseBiz._iPrivilage.GrantUserMenuPrivilage(loginUser, targetUserReq, menuPrivilageMaps);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
                return ErrorMapping.GetErroResultInfo<bool>(ex);
            }
        }
        /// <summary>
        /// 获取机构的菜单权限模板
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<Priv_MenuprivTemplateResponse> GetMenuprivTemplates(LoginUser loginUser)
        {
            string logTag = "PrivilageBiz.GetMenuprivTemplates";
            try
            {
                LogTrigger log = new LogTrigger(logTag, PublicHelper.TranOutLoginInfo(loginUser));
                // Templates come from the second privilege service, BaseBiz._iPrivilageV2.
                ResultInfo<List<Priv_MenuprivTemplateResponse>> resultInfo = BaseBiz._iPrivilageV2.GetPriv_MenuprivTemplates(loginUser);
                // Only a successful call with a non-null list is returned. An unsuccessful call or
                // a null result falls through to the empty list below, as does an exception.
                if (resultInfo.Succeed && null != resultInfo.Result)
                {
                    return resultInfo.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logTag, ex);
            }
            // The same empty list covers an unsuccessful call, a missing result and a logged
            // exception.
            return new List<Priv_MenuprivTemplateResponse>();
        }
        #endregion 权限更新
    }
}
