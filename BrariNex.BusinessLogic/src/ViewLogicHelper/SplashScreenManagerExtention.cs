/*
 * Extension methods that show or close a DevExpress wait form only when its current visibility
 * calls for it. Repeated calls are therefore harmless, and a null manager is ignored.
 */
using DevExpress.XtraSplashScreen;

namespace BrariNex.BusinessLogic.ViewLogicHelper
{
    public static class SplashScreenManagerExtention
    {
        /// <summary>
        /// 显示等待窗体
        /// </summary>
        /// <param name="splashScreen"></param>
        public static void ShowWait(this SplashScreenManager splashScreen)
        {
            if (null == splashScreen) {
                return;
            }
            // A wait form that is already visible is not shown a second time.
            if (!splashScreen.IsSplashFormVisible) {
                splashScreen.ShowWaitForm();
            }
        }

        /// <summary>
        /// 关闭等待窗体
        /// </summary>
        /// <param name="splashScreen"></param>
        public static void CloseWait(this SplashScreenManager splashScreen)
        {
            if (null == splashScreen) {
                return;
            }
            // Close is only requested while the form is visible, so closing before any show does
            // nothing.
            if (splashScreen.IsSplashFormVisible) {
                splashScreen.CloseWaitForm();
            }
        }
    }
}
