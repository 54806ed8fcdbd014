#region


#endregion

namespace BrariNex.UI.UICommon.BasicForm
{
    /// <summary>
    /// Identity shared by user-control forms and dialog forms: a lookup key and a display caption.
    /// </summary>
    public interface IBaseView
    {
        /// <summary>
        /// FormKey
        /// </summary>
        string FormKey { get; set; }
        string Caption { get; set; }
    }
}
