using DevExpress.XtraWaitForm;

namespace BrariNex.FormPage
{
    /// <summary>
    /// 登录后进入主窗口前的加载进度（Program 中 SplashScreenManager.ShowForm 打开，主窗口首次激活时关闭）
    /// </summary>
    public partial class WaitingScreenFrm : WaitForm
    {
        public WaitingScreenFrm()
        {
            InitializeComponent();
        }
    }
}
