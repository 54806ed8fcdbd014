using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests create WinForms controls and show modal dialogs: one at a time, on one thread each.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ViewHelper.Tests
{
    /// <summary>
    /// Plays the user at a modal dialog: once the dialog is up, clicks its button with the given text.
    /// </summary>
    static class Ui
    {
        public static Timer ClickWhenShown(string buttonText)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Button button = Buttons(form).FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
                    if (button != null)
                    {
                        timer.Stop();
                        button.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button) yield return (Button)child;
                foreach (Button b in Buttons(child)) yield return b;
            }
        }
    }
}
