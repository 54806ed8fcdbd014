using DevExpress.XtraBars.Docking2010;

namespace BrariNex.BusinessLogic.MainFormService
{
    /// <summary>
    /// 当前窗体管理(提供当前窗体对象, 当前组件处于最小化状态或者未加载时 , 设置 DocumentManager 为新的窗体管理对象)
    /// </summary>
    public interface IFormManager
    {
        /// <summary>
        /// Gives access to the DocumentManager that hosts the current form.
        /// </summary>
        DocumentManager DocumentManager { get; }

    }
}
