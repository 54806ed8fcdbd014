/*
 * Shows DevExpress XtraMessageBox dialogs with a fixed caption and icon for information, warning,
 * error and question prompts. Every public overload ends in the private Show, which picks how to
 * display the box: with no owner, or a disposed one, the box is shown without a parent; otherwise
 * it is shown over the owner, on the owner's UI thread. The question variants return the
 * DialogResult so callers can branch on OK/Cancel or Yes/No, while the other overloads discard it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrariNex.Utility
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public class Helper_XtraMessageBox
    {
        public static void ShowInformation(string text)
        {
            ShowInformation(null, text);
        }

        public static void ShowInformation(Control owner, string text)
        {
            Show(owner, text, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string text)
        {
            ShowWarning(null, text);
        }

        public static void ShowWarning(Control owner, string text)
        {
            Show(owner, text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowError(string text)
        {
            ShowError(null, text);
        }

        public static void ShowError(Control owner, string text)
        {
            Show(owner, text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowQuestionOKCancel(string text)
        {
            return Show(null, text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static DialogResult ShowQuestionYesNo(string text)
        {
            return Show(null, text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 有所属控件时在其界面线程上显示；没有（如全局异常处理）时直接显示
        /// </summary>
        private static DialogResult Show(Control owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // A disposed owner can no longer be invoked on, so it is treated the same as having no
            // owner.
            if (owner == null || owner.IsDisposed)
            {
                return XtraMessageBox.Show(text, caption, buttons, icon);
            }
            if (owner.InvokeRequired)
            {
                // Invoke blocks the worker thread until the user closes the box, so the caller
                // gets the real answer; the cast unboxes the object that Invoke returns.
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => XtraMessageBox.Show(owner, text, caption, buttons, icon)));
            }
            return XtraMessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
