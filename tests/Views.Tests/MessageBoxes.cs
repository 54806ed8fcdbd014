/*
 * Lets the view tests reach into views. A view is created through a MEF container over its own
 * assembly by its form key. Methods and fields, non-public ones included, are called and read by
 * name. Messages collects the text of every message box shown while an action runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Views.Tests
{
    /// <summary>
    /// Views as the client's MEF container creates them, and the messages they show (each message box is read and
    /// closed as it comes up).
    /// </summary>
    static class ViewHost
    {
        public static T Create<T>(Type viewType, string formKey)
        {
            return new CompositionContainer(new AssemblyCatalog(viewType.Assembly)).GetExportedValue<T>(formKey);
        }

        public static object Call(object view, string method, params object[] args)
        {
            return view.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(view, args);
        }

        public static T Field<T>(object view, string name)
        {
            return (T)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        public static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            // A WinForms timer ticks on the UI thread, also inside the modal loop a message box
            // runs. It can therefore read and close the box while action is still blocked in it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matching forms first, because closing a form changes
                // Application.OpenForms while it would otherwise be enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }
    }
}
