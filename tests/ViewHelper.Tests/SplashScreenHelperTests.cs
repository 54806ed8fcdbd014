/*
 * Opens the wait form from a background task, as a view's loading code does, then closes it from
 * another task. Afterwards no visible WaitForm1 may remain among the open forms.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon;
using Xunit;

namespace ViewHelper.Tests
{
    public class SplashScreenHelperTests
    {
        [Fact]
        public void AWaitFormOpenedByAViewsLoadingTaskCloses()
        {
            using (var main = new Form())
            {
                main.Show();
                // The view's loading task asks for the wait form before the view has a handle, and closes it after
                var view = new Control();
                Run(() => view.OpenSplashing());
                // Reading Handle forces the control's window handle to be created between the open
                // and the close.
                Assert.NotNull(view.Handle);
                Run(() => view.CloseSplashing());

                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1 && f.Visible);
            }
        }

        /// <summary>
        /// Runs the work on the thread pool while pumping the UI message loop, for up to 100 rounds
        /// of 20 ms, about two seconds. Calls the work marshals to the UI thread can therefore
        /// complete; a final DoEvents handles anything it posted at the end.
        /// </summary>
        static void Run(System.Action work)
        {
            Task task = Task.Run(work);
            for (int i = 0; i < 100 && !task.IsCompleted; i++)
            {
                Application.DoEvents();
                task.Wait(20);
            }
            Application.DoEvents();
            Assert.True(task.IsCompleted);
        }
    }
}
