/*
 * Declares WCF operations that read menus and grant them to roles or users; each grant replies
 * with the resulting mapping views. GetMenusByCompanyId takes companyId before LoginUser.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IMenu
    /// </summary>
    [ServiceContract]
    public interface IMenu
    {
        [OperationContract]
        ResultInfo<List<SysMenu>> GetGrantMenuByUser(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<MenuRoleMapingView>> GetMenuRoleMapingViewList(LoginUser loginUser, string roleId);

        [OperationContract]
        ResultInfo<List<MenuUserMapingView>> GetMenuUserMapingViewList(LoginUser loginUser, string userNo);

        [OperationContract]
        ResultInfo<List<SysMenuInfo>> GetMenus(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<SysMenu>> GetMenusByCompanyId(string companyId, LoginUser loginUser);

        /// <summary>
        /// Role grants take a list of MenuRoleMapping, but user grants take a single
        /// MenuUserMapping; both reply with lists of mapping views.
        /// </summary>
        [OperationContract]
        ResultInfo<List<MenuRoleMapingView>> GrantMenu2Role(LoginUser loginUser, List<MenuRoleMapping> menuRoleMapings);

        [OperationContract]
        ResultInfo<List<MenuUserMapingView>> GrantMenu2User(LoginUser loginUser, MenuUserMapping menuUserMapings);
    }
}
