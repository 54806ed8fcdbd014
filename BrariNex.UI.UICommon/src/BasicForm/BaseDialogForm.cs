/*
 * A modal dialog base form. It takes its key from the export contract name on the runtime type, or
 * else reads Name whenever the key is requested. Ctrl+Shift+F8 opens the shared page-info dialog
 * for the current type. Every message method is passed on to the XtraMessageBoxHelper extensions,
 * with this form as the control.
 */
#region

using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity.WCF;

#endregion

namespace BrariNex.UI.UICommon.BasicForm
{
    public class BaseDialogForm : XtraForm, IBaseDialogForm
    {
        private string _formKey = String.Empty;
        private bool _keyFromName;
        /// <summary>
        /// FormKey
        /// </summary>
        [Browsable(false)]
        public virtual string FormKey
        {
            // While the key comes from Name, each read returns the current Name, so a later rename
            // changes the key. Assigning a value clears that mode for good, and the stored string
            // is used from then on.
            get { return this._keyFromName ? this.Name : this._formKey; }
            set { this._keyFromName = false; this._formKey = value; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public virtual string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// ctor
        /// </summary>
        public BaseDialogForm()
        {
            // GetType() gives the runtime subclass, so the Export on the derived form is the one
            // found. Because inherit is false, an Export placed only on a base class is ignored,
            // and only the first attribute's contract name is used.
            ExportAttribute[] attributes = this.GetType().GetCustomAttributes(typeof(ExportAttribute), false) as ExportAttribute[];
            if (attributes != null && attributes.Length > 0)
            {
                this._formKey = attributes[0].ContractName;
            }
            else
            {
                // This runs before the derived constructor body, so a Name assigned by the derived
                // designer code is not set yet; the key reads Name when it is requested.
                this._keyFromName = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int WM_KEYDOWN = 0x100;
            int WM_SYSKEYDOWN = 0x104;

            // Alt combinations arrive as WM_SYSKEYDOWN, so both key-down messages are tested.
            if (msg.Msg == WM_KEYDOWN | msg.Msg == WM_SYSKEYDOWN)
            {
                // The type check keeps FrmShowPageInfo from reacting to the shortcut while it is
                // itself the form that has focus.
                if (keyData == (Keys.F8 | Keys.Shift | Keys.Control) && this.GetType() != typeof(FrmShowPageInfo))
                {
                    FrmShowPageInfo.Instance.Bind(this.GetType());
                    FrmShowPageInfo.Instance.ShowDialog(this);
                }
            }
            // The key still goes to the base handler, so opening the info dialog does not swallow
            // the keystroke.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Notification methods default isUseInvoke to true, so a call from a worker thread is
        /// queued to the UI thread and returns at once.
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

        /// <summary>
        /// Question methods default isUseInvoke to false, because the caller needs the user's
        /// answer.
        /// </summary>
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
