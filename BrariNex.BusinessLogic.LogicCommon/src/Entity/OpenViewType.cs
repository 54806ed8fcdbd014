namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    /// <summary>
    /// 菜单打开视图的方式（菜单数据 SysMenu.OpenViewType 的取值）
    /// </summary>
    public enum OpenViewType
    {
        /// <summary>
        /// 标签页，同一界面只打开一个（ITransferServer.TransferView）
        /// </summary>
        TransferView = 0,
        /// <summary>
        /// 标签页，每次新开一个（ITransferServer.ShowView）
        /// </summary>
        ShowView = 1,
        /// <summary>
        /// 模式对话框（ITransferServer.ShowDialogView）
        /// </summary>
        ShowDialogView = 2,
        /// <summary>
        /// 外部进程（ITransferServer.OpenExternalProcess）
        /// </summary>
        OpenExternalProcess = 3
    }
}
