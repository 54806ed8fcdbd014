/*
 * Groups menus, operation privileges and menu-to-privilege mappings in one object. The constructor
 * starts each as an empty list, so a new instance has no null collections.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.Privilage.Entity
{
    public class MenuPrivilageView
    {
        /// <summary>
        /// 菜单集合
        /// </summary>
        public List<SysMenu> Menus { get; set; }
        /// <summary>
        /// 菜单权限集合
        /// </summary>
        public List<Priv_OperationPrivilage> Privilages { get; set; }
        /// <summary>
        /// 菜单关系权限
        /// </summary>
        public List<Priv_MenuPrivilage>  MenuPrivilageMaps{ get; set; }

        /// <summary>
        /// Each collection is set here so callers can add items straight away.
        /// </summary>
        public MenuPrivilageView()
        {
            this.Menus = new List<SysMenu>();
            this.Privilages = new List<Priv_OperationPrivilage>();
            this.MenuPrivilageMaps = new List<Priv_MenuPrivilage>();
        }
    }
}
