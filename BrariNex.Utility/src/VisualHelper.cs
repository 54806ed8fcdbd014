/*
 * Two threading helpers for WinForms: one runs a parameterless delegate on a control's UI thread,
 * and the other queues work on the thread pool with the control passed as state.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace BrariNex.Utility
{
    /// <summary>
    /// 界面线程辅助
    /// </summary>
    public class VisualHelper
    {
        /// <summary>
        /// 在控件所在的界面线程上执行（需要时封送）
        /// </summary>
        public static void ControlInvoke(Control control, Delegate method)
        {
            // Null or disposed controls are skipped silently, and the delegate does not run.
            if (control == null || control.IsDisposed)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.Invoke(method);
            }
            else
            {
                // On the UI thread already, the delegate is called directly; DynamicInvoke passes
                // no arguments, so the delegate must take none.
                method.DynamicInvoke();
            }
        }

        /// <summary>
        /// 在后台线程上执行，控件作为状态参数传入
        /// </summary>
        public static void DoSynExecut(Control control, WaitCallback callback)
        {
            // Returns at once; the callback gets the control as its object argument and must
            // marshal back before touching it.
            ThreadPool.QueueUserWorkItem(callback, control);
        }
    }
}
