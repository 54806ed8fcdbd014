namespace BLL.MenuManager.Entity
{
    /// <summary>
    /// 菜单信息
    /// </summary>
    public class MenuInfo
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        public string MenuId { get; set; }
        /// <summary>
        /// 上级菜单Id
        /// </summary>
        public string ParentMenuId { get; set; }
        /// <summary>
        /// 窗体KEY
        /// </summary>
        public string FormKey { get; set; }
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 窗体打开方式
        /// </summary>
        public string OpenViewType { get; set; }
        /// <summary>
        /// 启用状态 是/否
        /// </summary>
        public string EnableStatus { get; set; }
        /// <summary>
        /// 菜单是否授权 是/否
        /// </summary>
        public string IsGrant { get; set; }
    }
}
