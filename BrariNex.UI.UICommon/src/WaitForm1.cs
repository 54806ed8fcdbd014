using DevExpress.XtraWaitForm;

namespace BrariNex.UI.UICommon
{
    /// <summary>
    /// The wait form SplashScreenHelper shows through SplashScreenManager while a view is busy.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
