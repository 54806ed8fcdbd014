/*
 * Extension methods on Control that show DevExpress message boxes with fixed captions, icons and
 * buttons. When isUseInvoke is set and the caller is off the control's thread, the box is queued
 * with BeginInvoke. Notification methods then return at once, while question methods block on
 * EndInvoke to return the user's choice. Message codes 900100 and 900001 suppress the box entirely
 * for text and service messages.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.UI.UICommon.BasicForm
{
    /// <summary>
    /// No access modifier is given, so the class is internal and only forms in this assembly can
    /// call these methods.
    /// </summary>
    static class XtraMessageBoxHelper
    {
        public static void Internal_ShowInformation(this Control control, String text, String msgCode = "", Boolean isUseInvoke = true)
        {
            // A matching code returns before anything is shown. A null msgCode simply fails both
            // comparisons.
            if (msgCode == "900100" || msgCode == "900001") return;
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() => { XtraMessageBox.Show(text, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
            }
            else
            {
                // On the calling-thread path nothing is shown once the control is disposed. The
                // BeginInvoke path does not check this.
                if (control.IsDisposed) return;
                XtraMessageBox.Show(text, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public static void Internal_ShowWarning(this Control control, String text, String msgCode = "", Boolean isUseInvoke = true)
        {
            if (msgCode == "900100" || msgCode == "900001") return;
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() => { XtraMessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }));
            }
            else
            {
                if (control.IsDisposed) return;
                XtraMessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        public static void Internal_ShowError(this Control control, String text, String msgCode = "", Boolean isUseInvoke = true)
        {
            if (msgCode == "900100" || msgCode == "900001") return;
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() => { XtraMessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
            else
            {
                if (control.IsDisposed) return;
                XtraMessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void Internal_ShowError(this Control control, Exception ex, Boolean isUseInvoke = true)
        {
            // A null exception is shown as a generic network communication error rather than a
            // message.
            String text = ex == null ? "网络通信异常" : ex.Message;
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() => { XtraMessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
            else
            {
                if (control.IsDisposed) return;
                XtraMessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void Internal_ShowServiceMessage<T>(this Control control, ResultInfo<T> result, Boolean isUseInvoke = true)
        {
            // A blank or whitespace-only message also shows nothing, so a result is only displayed
            // when the service supplied text.
            if (result.ErrorCode == "900100" || result.ErrorCode == "900001" || String.IsNullOrWhiteSpace(result.Message))
                return;
            var icon = MessageBoxIcon.Information;
            String caption = "提示";
            // A failed result switches to the error icon and caption, and a successful one keeps
            // the information icon.
            if (!result.Succeed)
            {
                icon = MessageBoxIcon.Error;
                caption = "错误";
            }
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() => { XtraMessageBox.Show(result.Message, caption, MessageBoxButtons.OK, icon); }));
            }
            else
            {
                if (control.IsDisposed) return;
                XtraMessageBox.Show(result.Message, caption, MessageBoxButtons.OK, icon);
            }
        }

        public static DialogResult Internal_ShowQuestionOKCancel(this Control control, String text, Boolean isUseInvoke = false)
        {
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                // EndInvoke blocks the worker thread until the user answers on the UI thread. For
                // example, clicking Cancel returns DialogResult.Cancel to the worker.
                var res = control.BeginInvoke(new Func<DialogResult>(() => { return XtraMessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); }));
                return (DialogResult)control.EndInvoke(res);
            }
            else
            {
                // This path shows the box on the calling thread and has no disposal check.
                return XtraMessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }
        }

        public static DialogResult Internal_ShowQuestionYesNo(this Control control, String text, Boolean isUseInvoke = false)
        {
            if (isUseInvoke && control != null && control.InvokeRequired)
            {
                var res = control.BeginInvoke(new Func<DialogResult>(() => { return XtraMessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question); }));
                return (DialogResult)control.EndInvoke(res);
            }
            else
            {
                return XtraMessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }
    }
}
