/*
 * A user control that is hosted as a tab document in a DevExpress DocumentManager. On the first
 * OnLoad it runs Initialize once and then raises a first-load event. The host raises the
 * activation and close events by calling the IBaseForm members, and sets ParentDocument and
 * DocManager so that Close can ask the view controller to close the tab. The form key is fixed at
 * construction, and message calls go to the shared XtraMessageBoxHelper extensions.
 */
#region

using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity.WCF;

#endregion

namespace BrariNex.UI.UICommon.BasicForm
{
    public class BaseForm : XtraUserControl, IBaseForm
    {
        /// <summary>
        /// This flag makes Initialize run at most once, even if OnLoad is raised again.
        /// </summary>
        private bool _isInitialize;

        /// <summary>
        /// This flag is kept apart from _isInitialize because the first-load event fires after
        /// base.OnLoad, while Initialize runs before it.
        /// </summary>
        private bool _isFirstLoad = true;
        /// <summary>
        /// FormKey
        /// </summary>
        private string _formKey = String.Empty;

        public event EventHandler FirstFormLoad;
        public event EventHandler FormActivated;
        public event CancelEventHandler FormClosing;
        public event EventHandler FormClosed;

        /// <summary>
        /// ctor
        /// </summary>
        public BaseForm()
        {
            ExportAttribute[] attributes = this.GetType().GetCustomAttributes(typeof(ExportAttribute), false) as ExportAttribute[];
            if (attributes != null && attributes.Length > 0)
            {
                this._formKey = attributes[0].ContractName;
            }
            else
            {
                // Name is read while the base constructor runs, before any derived constructor
                // body has set it. The key is not updated when Name changes later, which differs
                // from how BaseDialogForm reads Name.
                this._formKey = this.Name;
            }
        }

        protected virtual void Initialize()
        {

        }

        protected virtual void DisposeEnd(bool disposing)
        {

        }

        /// <summary>
        /// The virtual hook runs before outside subscribers, and both receive the same EventArgs
        /// instance.
        /// </summary>
        private void ExeFirstFormLoad()
        {
            EventArgs e = new EventArgs();
            this.OnFirstFormLoad(e);
            if (this.FirstFormLoad != null)
            {
                this.FirstFormLoad(this, e);
            }
        }

        public void Close()
        {
            // Closing only works while the form is hosted, with a manager, a view and a document
            // all assigned. Otherwise it throws NotSupportedException.
            if (this.DocManager == null || this.DocManager.View == null || this.ParentDocument == null)
            {
                throw new NotSupportedException("只能通过关闭按钮关闭窗口");
            }
            // The view's controller closes the document rather than the control disposing itself.
            // This lets the host run its own close flow, which may include ExeFormClose.
            this.DocManager.View.Controller.Close(this.ParentDocument);
        }

        protected override void Dispose(bool disposing)
        {
            // DisposeEnd runs after base disposal. After that, the references to the hosting
            // manager and document are dropped.
            base.Dispose(disposing);
            this.DisposeEnd(disposing);
            this.DocManager = null;
            this.ParentDocument = null;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Initialize runs before base.OnLoad, so Load handlers see initialized state. The
            // first-load event runs after it, once Load subscribers have finished.
            if (!this._isInitialize)
            {
                this._isInitialize = true;
                this.Initialize();
            }
            base.OnLoad(e);
            if (this._isFirstLoad)
            {
                this._isFirstLoad = false;
                this.ExeFirstFormLoad();
            }
        }

        /// <summary>
        /// FormKey
        /// </summary>
        [Browsable(false)]
        public virtual string FormKey
        {
            get { return this._formKey; }
            set { this._formKey = value; }
        }
        /// <summary>
        /// Caption
        /// </summary>
        public virtual string Caption { get; set; }
        /// <summary>
        /// Document
        /// </summary>
        public Document ParentDocument { get; set; }
        /// <summary>
        /// DocumentManager
        /// </summary>
        public DocumentManager DocManager { get; set; }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnFirstFormLoad(EventArgs e)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnFormActivated(EventArgs e)
        {

        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnFormClosed(EventArgs e)
        {
        }

        /// <summary>
        /// OnFormClosing
        /// </summary>
        /// <param name="e"></param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnFormClosing(CancelEventArgs e)
        {
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IBaseForm reference, such as from the host.
        /// </summary>
        void IBaseForm.ExeFormActivated()
        {
            EventArgs e = new EventArgs();
            this.OnFormActivated(e);
            if (this.FormActivated != null)
            {
                this.FormActivated(this, e);
            }
        }

        void IBaseForm.ExeFormClose(CancelEventArgs e)
        {
            // The OnFormClosing override can veto first, and subscribers are only asked if it did
            // not. The closed hook and event fire only when nobody set Cancel. OnFormClosed
            // receives the CancelEventArgs, but FormClosed subscribers get a fresh EventArgs.
            this.OnFormClosing(e);
            if (!e.Cancel)
            {
                if (this.FormClosing != null)
                {
                    this.FormClosing(this, e);
                }
            }
            if (!e.Cancel)
            {
                this.OnFormClosed(e);
                if (this.FormClosed != null)
                {
                    this.FormClosed(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// This uses the same page-info shortcut as BaseDialogForm.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int WM_KEYDOWN = 0x100;
            int WM_SYSKEYDOWN = 0x104;

            if (msg.Msg == WM_KEYDOWN | msg.Msg == WM_SYSKEYDOWN)
            {
                if (keyData == (Keys.F8 | Keys.Shift | Keys.Control) && this.GetType() != typeof(FrmShowPageInfo))
                {
                    FrmShowPageInfo.Instance.Bind(this.GetType());
                    FrmShowPageInfo.Instance.ShowDialog(this);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The defaults match BaseDialogForm: notifications are marshalled to the UI thread by
        /// default, and questions are not.
        /// </summary>
        public void ShowInformation(String text, String msgCode = "", Boolean isUseInvoke = true)
        {
            this.Internal_ShowInformation(text, msgCode, isUseInvoke);
        }
        public void ShowWarning(String text, String msgCode = "", Boolean isUseInvoke = true)
        {
            this.Internal_ShowWarning(text, msgCode, isUseInvoke);
        }
        public void ShowError(String text, String msgCode = "", Boolean isUseInvoke = true)
        {
            this.Internal_ShowError(text, msgCode, isUseInvoke);
        }
        public void ShowError(Exception ex, Boolean isUseInvoke = true)
        {
            this.Internal_ShowError(ex, isUseInvoke);
        }
        public void ShowServiceMessage<T>(ResultInfo<T> result, Boolean isUseInvoke = true)
        {
            this.Internal_ShowServiceMessage(result, isUseInvoke);
        }

        public DialogResult ShowQuestionOKCancel(String text, Boolean isUseInvoke = false)
        {
            return this.Internal_ShowQuestionOKCancel(text, isUseInvoke);
        }
        public DialogResult ShowQuestionYesNo(String text, Boolean isUseInvoke = false)
        {
            return this.Internal_ShowQuestionYesNo(text, isUseInvoke);
        }
    }
}
