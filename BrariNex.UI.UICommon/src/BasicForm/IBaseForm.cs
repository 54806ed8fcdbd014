#region

using System.ComponentModel;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

#endregion

namespace BrariNex.UI.UICommon.BasicForm
{
    /// <summary>
    /// Adds to IBaseView what a document host needs: the hosting Document and DocumentManager, and
    /// two calls through which the host raises the form's activation and close events. ExeFormClose
    /// reports a veto through Cancel.
    /// </summary>
    public interface IBaseForm : IBaseView
    {
        /// <summary>
        /// Document
        /// </summary>
        Document ParentDocument { get; set; }
        /// <summary>
        /// DocumentManager
        /// </summary>
        DocumentManager DocManager { get; set; }

        /// <summary>
        /// ExeFormActivated
        /// </summary>
        void ExeFormActivated();

        /// <summary>
        /// ExeFormClose
        /// </summary>
        void ExeFormClose(CancelEventArgs e);
    }
}
