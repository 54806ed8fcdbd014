using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 系统菜单信息
    /// </summary>
    public class SysMenuInfo : SysMenu
    {
        /// <summary>
        /// 是否授权
        /// </summary>
        public int IsGrant { get; set; }
    }
}
