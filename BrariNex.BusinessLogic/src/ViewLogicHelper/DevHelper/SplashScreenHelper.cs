/*
 * Shows one DevExpress wait form for any number of overlapping operations, using a counter shared
 * by all controls. Only the call that raises the count from 0 to 1 shows the form, and only the
 * call that brings it back to 0 closes it, so each OpenSplashing needs a matching CloseSplashing.
 */
using BrariNex.UI.UICommon;
using System.Threading;
using System.Windows.Forms;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper
{
    public static class SplashScreenHelper
    {
        private static int _splashScreenIsOn;
        /// <summary>
        /// 打开界面等待窗体
        /// </summary>
        /// <param name="control"></param>
        public static void OpenSplashing(this Control control)
        {
            if ( Interlocked.Increment(ref _splashScreenIsOn) == 1 )
            {
                control.PrivateInvokeSync(() => DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null ,typeof(WaitForm1),true,true,false ));
            }
        }

        /// <summary>
        /// 关闭界面等待窗体
        /// </summary>
        /// <param name="control"></param>
        public static void CloseSplashing(this Control control)
        {
            if ( Interlocked.Decrement( ref _splashScreenIsOn ) == 0)
            {
                control.PrivateInvokeSync(() => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false));
            }
        }
    }
}
