/*
 * Fetches the login user's menus from BaseBiz._iMenu and turns each SysMenuInfo into a display
 * MenuInfo whose fields are all strings. On success the list goes into the PageResultInfo's data
 * with result Succeed. On failure result is Fail with the service message or a default one.
 * Exceptions are logged with the user's login info and mapped to a result by ErrorMapping.
 */
using System;
using System.Collections.Generic;
using BLL.MenuManager.Entity;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using BrariNex.BusinessLogic.LogicCommon.Biz;


namespace BLL.MenuManager.Biz
{
    /// <summary>
    /// 菜单业务
    /// </summary>
    public class MenuBiz
    {
        #region 获取菜单
        /// <summary>
        /// 获取菜单
        /// </summary>
        /// <param name="loginUser">loginUser</param>
        /// <returns>菜单</returns>
        public static PageResultInfo<List<MenuInfo>> GetMenus(LoginUser loginUser)
        {
            PageResultInfo<List<MenuInfo>> resultInfo = new PageResultInfo<List<MenuInfo>>();
            LogTrigger writer = null;
            string functionMark = "GetMenus";
            try
            {
                List<MenuInfo> result = new List<MenuInfo>();
                ObvaRia.Business.Entity.WCF.ResultInfo<List<SysMenuInfo>> menus = BaseBiz._iMenu.GetMenus(loginUser);
                if (menus.Succeed && menus.Result != null)
                {
                    foreach (var m in menus.Result)
                    {
                        MenuInfo item = new MenuInfo();
                        item.Caption = m.Caption;
                        // Flags become display text: an IsEnabled equal to IsEnabledType.Valid
                        // gives "是", any other value gives "否".
                        item.EnableStatus = m.IsEnabled == (int)IsEnabledType.Valid ? "是" : "否";
                        item.MenuId = m.MenuId.ToString();
                        item.ParentMenuId = m.ParentMenuId.ToString();
                        item.FormKey = m.FormKey;
                        // Only an IsGrant of exactly 1 gives "是"; 0, 2 or any other value gives
                        // "否".
                        item.IsGrant = m.IsGrant == 1 ? "是" : "否";
                        item.OpenViewType = m.OpenViewType.ToString();
                        result.Add(item);
                    }
                    // The list is assigned only after every item has been converted.
                    resultInfo.data = result;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    if (menus !=null)
                       resultInfo.message = menus.Message;
                    // A null or whitespace service message falls back to the default text.
                    if (String.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "获取用户组菜单失败";
                }
            }
            catch (System.Exception exception)
            {
                LogTrigger.WriteErrorLog(functionMark, exception, PublicHelper.TranOutLoginInfo(loginUser));
                // Replaces the whole result object, so nothing built before the exception is kept.
                resultInfo = ErrorMapping.GetResultInfoByException<List<MenuInfo>>(exception);
            }
            finally
            {
                if (writer != null) writer.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }
        #endregion
    }
}
