// Stand-in for DevExpress WinForms (XtraSplashScreen, XtraWaitForm.WaitForm): a wait form or splash screen is
// shown modeless and on top, on the UI thread, until it is closed; one is open at a time.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form that shows a caption and description while work goes on.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.FixedSingle; ControlBox = false; ShowInTaskbar = false; StartPosition = FormStartPosition.CenterScreen; TopMost = true; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.CenterScreen; TopMost = true; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Shows and closes a wait form or splash screen.</summary>
    public class SplashScreenManager : Component
    {
        private static Form _open;
        private readonly Form _parent;
        private readonly Type _type;

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { _parent = parentForm; _type = splashFormType; }

        /// <summary>The manager of the form now open (so callers can close it).</summary>
        public static SplashScreenManager Default { get; private set; }
        public bool IsSplashFormVisible { get { return _open != null && !_open.IsDisposed && _open.Visible; } }

        public static void ShowForm(Type type) { ShowForm(null, type, true, true, true); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, type, useFadeIn, useFadeOut, true); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            // A caller on a worker thread (a view's loading task before its handle exists) hands the form to the UI
            // thread: a form made on a thread without a message loop would never close. The newest open form's thread
            // is the one showing windows now (an older form's thread may no longer pump messages).
            Form ui = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
            if (ui != null && ui.InvokeRequired)
            {
                ui.Invoke(new MethodInvoker(() => ShowForm(parentForm, type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened)));
                return;
            }
            if (_open != null && !_open.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            var form = (Form)Activator.CreateInstance(type);
            form.ShowInTaskbar = false;
            form.TopMost = true;
            if (parentForm != null && parentForm.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(parentForm.Left + (parentForm.Width - form.Width) / 2, parentForm.Top + (parentForm.Height - form.Height) / 2);
            }
            else form.StartPosition = FormStartPosition.CenterScreen;
            _open = form;
            Default = Default ?? new SplashScreenManager();
            form.Show();
            form.Refresh();
        }

        public static void CloseForm() { CloseForm(true); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (_open == null || _open.IsDisposed)
            {
                _open = null;
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has not been opened.");
                return;
            }
            var f = _open;
            _open = null;
            Default = null;
            // Disposed, not closed: Mono drops the close of a form disabled under a message box.
            if (f.InvokeRequired) f.BeginInvoke(new MethodInvoker(f.Dispose)); else f.Dispose();
        }

        public void ShowWaitForm() { ShowForm(_parent, _type ?? typeof(DevExpress.XtraWaitForm.WaitForm), true, true, false); Default = this; }
        public void CloseWaitForm() { CloseForm(false); }
    }
}
