namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    /// <summary>
    /// 菜单打开视图的方式（菜单数据 SysMenu.OpenViewType 的取值）
    /// </summary>
    public enum OpenViewType
    {
    }
}
