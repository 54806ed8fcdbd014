/*
 * Builds page-ready results for assigning menus to users: a flat user list with readable state
 * labels, and a flat menu list with grant flags, both wrapped in BrariNex.Utility.PageResultInfo.
 * Data comes from BaseBiz._iPrivilage and BaseBiz._iMenu; each method maps the service entities
 * into the local UserInfo or MenuEnt types and sets result to Succeed or Fail. A failed service
 * answer sets Fail and copies the service message, falling back to a fixed Chinese text when that
 * message is blank. Exceptions are logged and turned into a page result by
 * Utility.ErrorMapping.GetResultInfoByException.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity;
using UserInfo = BrariNex.BusinessLogic.UserPrivilage.Entity.UserInfo;

namespace BrariNex.BusinessLogic.UserPrivilage.Biz
{
    public class MenuUserMappingBiz
    {
        public static BrariNex.Utility.PageResultInfo<List<UserInfo>> GetUserListByCompanyId(LoginUser loginUser)
        {
            BrariNex.Utility.PageResultInfo<List<UserInfo>> pageResult = new BrariNex.Utility.PageResultInfo<List<UserInfo>>();
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));
                UserFilter userFilter = new UserFilter()
                {
                    KeyValue = "",
                    UserGroupCode = "",
                    IsQueryGetLogOff = false
                };

                // One call is made with the fixed arguments 1000 and 1, and no further pages are
                // requested, so the list holds only what this single call returns.
                ResultInfo<List<UserPrivilageCfg>> resultInfo = BaseBiz._iPrivilage.GetLoginUserList(loginUser, userFilter, 1000, 1);

                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    List<UserInfo> userInfos = new List<UserInfo>();
                    foreach (var r in resultInfo.Result)
                    {
                        UserInfo user = new UserInfo();
                        // Each record's LoginUserInfo is read without a null check, so a record
                        // that lacks it throws and the catch block returns the exception result.
                        user.UserName = r.LoginUserInfo.UserName;
                        user.UserNo = r.LoginUserInfo.UserNo;
                        // A record with AccountState 0 and IsLock 1 gets the fixed locked label;
                        // any other combination, for example AccountState 0 with IsLock 0, gets
                        // AccountStateEnum's friendly name for its AccountState.
                        if (r.LoginUserInfo.AccountState == 0 &&
                            r.LoginUserInfo.IsLock == 1)
                        {
                            user.UserState = "锁定状态";
                        }
                        else
                        {
                            user.UserState = AccountStateEnum.GetFriendlyNameOfAccountState(r.LoginUserInfo.AccountState);
                        }
                        userInfos.Add(user);
                    }
                    pageResult.data = userInfos;
                    pageResult.result = BrariNex.Utility.ResultType.Succeed;
                }
                else
                {
                    pageResult.result = BrariNex.Utility.ResultType.Fail;
                    if (resultInfo != null)
                        pageResult.message = resultInfo.Message;
                    // Covers both a null service result and a failure that carries no message.
                    if (string.IsNullOrWhiteSpace(pageResult.message))
                        pageResult.message = "获取用户组详情失败";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetResultInfoByException<List<UserInfo>>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(pageResult);
            }
            return pageResult;
        }

        public static BrariNex.Utility.PageResultInfo<List<MenuEnt>> GetMenusByUserNo(LoginUser loginUser, string userNo)
        {
            BrariNex.Utility.PageResultInfo<List<MenuEnt>> pageResult = new BrariNex.Utility.PageResultInfo<List<MenuEnt>>();
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            try
            {
                List<MenuEnt> menus = new List<MenuEnt>();
                ResultInfo<List<MenuUserMapingView>> resultInfo = BaseBiz._iMenu.GetMenuUserMapingViewList(loginUser, userNo);

                // Succeed is read without a null check, so a null service result throws here and
                // is handled by the catch block.
                if (resultInfo.Succeed && resultInfo.Result != null)
                {
                    // Entries are emitted flat, with a synthetic root whose MenuId is "0" added
                    // first, and parent links are kept as strings, so a menu whose ParentMenuId is
                    // 0 points at the root. An empty result gives a successful empty list with no
                    // root.
                    if (resultInfo.Result.Count > 0)
                    {
                        MenuEnt root = new MenuEnt();
                        root.IsRoot = true;
                        root.MenuId = "0";
                        menus.Add(root);
                        foreach (var r in resultInfo.Result)
                        {
                            MenuEnt e = new MenuEnt();
                            e.Caption = r.Caption;
                            // An IsEnabled of 1 marks the menu as granted; any other value, such
                            // as 0, gives false.
                            e.IsGrant = (r.IsEnabled == 1);
                            e.MenuId = r.MenuId.ToString();
                            e.ParentMenuId = r.ParentMenuId.ToString();
                            menus.Add(e);
                        }
                    }
                    pageResult.data = menus;
                    pageResult.result = BrariNex.Utility.ResultType.Succeed;
                }
                else
                {
                    pageResult.result = BrariNex.Utility.ResultType.Fail;
                    if (resultInfo != null)
                        pageResult.message = resultInfo.Message;
                    if (string.IsNullOrWhiteSpace(pageResult.message))
                        pageResult.message = "获取用户组菜单失败";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetResultInfoByException<List<MenuEnt>>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(pageResult);
            }
            return pageResult;
        }

        /// <summary>
        /// Sends the new user-menu grants to GrantMenu2User and rebuilds the menu list from the
        /// view list it returns, in the same shape that GetMenusByUserNo produces.
        /// </summary>
        public static BrariNex.Utility.PageResultInfo<List<MenuEnt>> SaveMenu2User(LoginUser loginUser, MenuUserMapping menuUserMapings)
        {
            BrariNex.Utility.PageResultInfo<List<MenuEnt>> pageResult = new BrariNex.Utility.PageResultInfo<List<MenuEnt>>();
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            try
            {
                ResultInfo<List<MenuUserMapingView>> resultInfo = new ResultInfo<List<MenuUserMapingView>>();
                resultInfo = BaseBiz._iMenu.GrantMenu2User(loginUser, menuUserMapings);

                // As in GetMenusByUserNo, a null service result throws here and ends in the catch
                // block.
                if (resultInfo.Succeed)
                {
                    List<MenuEnt> menus = new List<MenuEnt>();
                    // Unlike GetMenusByUserNo, a successful answer with a null Result is still
                    // treated as success and gives an empty list.
                    if (resultInfo.Result != null && resultInfo.Result.Count > 0)
                    {
                        MenuEnt root = new MenuEnt();
                        root.IsRoot = true;
                        root.MenuId = "0";
                        menus.Add(root);
                        foreach (var r in resultInfo.Result)
                        {
                            MenuEnt e = new MenuEnt();
                            e.Caption = r.Caption;
                            e.IsGrant = (r.IsEnabled == 1);
                            e.MenuId = r.MenuId.ToString();
                            e.ParentMenuId = r.ParentMenuId.ToString();
                            menus.Add(e);
                        }
                    }
                    pageResult.data = menus;
                    pageResult.result = BrariNex.Utility.ResultType.Succeed;
                }
                else
                {
                    pageResult.result = BrariNex.Utility.ResultType.Fail;
                    if (resultInfo != null)
                        pageResult.message = resultInfo.Message;
                    if (string.IsNullOrWhiteSpace(pageResult.message))
                        pageResult.message = "授权用户菜单失败";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetResultInfoByException<List<MenuEnt>>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(pageResult);
            }
            return pageResult;
        }
    }
}
