/*
 * Turns privilege and menu service results into page-ready results: user groups become
 * UserGroupRoleInfo rows, and menu-role mappings become a flat MenuEnt list headed by a synthetic
 * root node. Each method calls one service through the static BaseBiz members and maps the items
 * on success. On failure it copies the service message, or uses a fixed text when that message is
 * blank. Exceptions go to the error log and are converted by ErrorMapping rather than thrown, so
 * callers get a result object back. GetMenus reads a role's current mapping, and SaveMenu2Role
 * writes new mappings and returns the resulting mapping in the same shape.
 */
using System;
using System.Collections.Generic;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;

namespace BrariNex.BusinessLogic.UserPrivilage.Biz
{
    public class MenuRoleMappingBiz
    {
        /// <summary>
        /// Fetches all user groups the privilege service returns for loginUser; loginUser is the
        /// only input.
        /// </summary>
        public static PageResultInfo<List<UserGroupRoleInfo>> GetUserGroupListByCompanyId(LoginUser loginUser)
        {

            PageResultInfo<List<UserGroupRoleInfo>> ret = new PageResultInfo<List<UserGroupRoleInfo>>();
            LogTrigger logger = null;
            string methodName = "GetUserGroupListByCompanyId";
            try
            {
                // The logger is created inside the try, so if creating it throws, the finally
                // block sees null and skips the info log.
                logger = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));
                var result = BaseBiz._iPrivilage.GetAllUserGroup(loginUser);

                // A null result, a failed call or a null list all take the failure branch, while
                // an empty list succeeds with empty data.
                if (result != null && result.Succeed && result.Result != null)
                {
                    var list = new List<UserGroupRoleInfo>();
                    foreach (ObvaRia.Business.Entity.UserGroup item in result.Result)
                    {
                        var role = new UserGroupRoleInfo();
                        role.UserGroupdesc = item.UserGroupdesc;
                        role.UserGroupName = item.UserGroupName;
                        role.UserGroupNo = item.UserGroupNO;
                        // UserGroupState goes through Convert.ToInt32 before the name lookup, so
                        // one value that cannot be converted throws and fails the whole call
                        // through the catch block.
                        role.UserGroupState = ObvaRia.Business.Entity.Enums.AccountStateEnum.GetFriendlyNameOfAccountState(Convert.ToInt32(item.UserGroupState));
                        list.Add(role);
                    }
                    ret.data = list;
                    ret.result = ResultType.Succeed;
                }
                else
                {
                    ret.result = ResultType.Fail;
                    if (result != null)
                        ret.message = result.Message;
                    // When the service gives no message, or only whitespace, the fixed text is
                    // used, so a failure always carries a message.
                    if (string.IsNullOrWhiteSpace(ret.message))
                        ret.message = "获取用户组详情失败";
                }
                return ret;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser));
                return ErrorMapping.GetResultInfoByException<List<UserGroupRoleInfo>>(e);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }
        }

        /// <summary>
        /// Returns the menus mapped to roleId as a flat list, with parent links carried as
        /// ParentMenuId strings rather than as nesting.
        /// </summary>
        public static PageResultInfo<List<MenuEnt>> GetMenus(LoginUser loginUser, string roleId)
        {
            PageResultInfo<List<MenuEnt>> ret = new PageResultInfo<List<MenuEnt>>();
            LogTrigger logger = null;
            string methodName = "GetMenus";
            try
            {
                var list = new List<MenuEnt>();
                var result = BaseBiz._iMenu.GetMenuRoleMapingViewList(loginUser, roleId);

                if (result.Succeed && result.Result != null)
                {
                    // The root node with MenuId "0" is added only when at least one menu came
                    // back, so an empty mapping gives an empty list rather than a lone root.
                    if (result.Result.Count > 0)
                    {
                        MenuEnt root = new MenuEnt();
                        root.IsRoot = true;
                        root.MenuId = "0";
                        list.Add(root);

                        foreach (var item in result.Result)
                        {
                            var menu = new MenuEnt();
                            menu.Caption = item.Caption;
                            // Only IsEnabled equal to 1 counts as granted; for example, 0 and 2
                            // both give IsGrant false.
                            menu.IsGrant = item.IsEnabled == 1;
                            menu.MenuId = item.MenuId.ToString();
                            menu.ParentMenuId = item.ParentMenuId.ToString();
                            list.Add(menu);
                        }
                    }
                    ret.data = list;
                    ret.result = ResultType.Succeed;
                }
                else
                {
                    ret.result = ResultType.Fail;
                    if (result != null)
                        ret.message = result.Message;
                    if (string.IsNullOrWhiteSpace(ret.message))
                        ret.message = "获取用户组菜单失败";
                }

                return ret;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser));
                return ErrorMapping.GetResultInfoByException<List<MenuEnt>>(e);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }
        }

        /// <summary>
        /// Passes the mappings to the menu service's GrantMenu2Role, then converts the mapping view
        /// it returns the same way GetMenus does.
        /// </summary>
        public static PageResultInfo<List<MenuEnt>> SaveMenu2Role(LoginUser loginUser,List<MenuRoleMapping> menuRoleMapings)
        {
            PageResultInfo<List<MenuEnt>> ret = new PageResultInfo<List<MenuEnt>>();
            LogTrigger logger = null;
            string methodName = "SaveMenu2Role";
            try
            {
                ResultInfo<List<MenuRoleMapingView>> outResult = new ResultInfo<List<MenuRoleMapingView>>();
                outResult = BaseBiz._iMenu.GrantMenu2Role(loginUser, menuRoleMapings);
                // On success, a null or empty result still reports Succeed, with an empty list and
                // no root node.
                if (outResult.Succeed)
                {
                    List<MenuEnt> list = new List<MenuEnt>();
                    if (outResult.Result != null && outResult.Result.Count > 0)
                    {
                        MenuEnt root = new MenuEnt();
                        root.IsRoot = true;
                        root.MenuId = "0";
                        list.Add(root);

                        foreach (var item in outResult.Result)
                        {
                            MenuEnt menu = new MenuEnt();
                            menu.Caption = item.Caption;
                            menu.IsGrant = item.IsEnabled == 1;
                            menu.MenuId = item.MenuId.ToString();
                            menu.ParentMenuId = item.ParentMenuId.ToString();
                            list.Add(menu);
                        }
                    }
                    ret.data = list;
                    ret.result = ResultType.Succeed;
                }
                else
                {
                    ret.result = ResultType.Fail;
                    if (outResult != null)
                        ret.message = outResult.Message;
                    if (string.IsNullOrWhiteSpace(ret.message))
                        ret.message = "授权户组菜单失败";
                }
                return ret;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser));
                return ErrorMapping.GetResultInfoByException<List<MenuEnt>>(e);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }
        }
    }
}
