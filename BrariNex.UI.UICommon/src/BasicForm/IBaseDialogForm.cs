#region


#endregion

namespace BrariNex.UI.UICommon.BasicForm
{
    /// <summary>
    /// Implemented by BaseDialogForm: a modal view known by its FormKey and Caption.
    /// </summary>
    public interface IBaseDialogForm : IBaseView
    {
    }
}
