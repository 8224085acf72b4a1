using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JalviZo.Tests
{
    /// <summary>
    /// Drives the program's own forms under Xvfb: private designer fields and handlers by name,
    /// and the modal message boxes the code shows closed as they come up.
    /// </summary>
    public static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static object Invoke(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static void Call(object form, string handler)
        {
            Invoke(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Runs the action; returns the type names of the windows it showed (message boxes
        /// are MessageBoxForm), closing each.</summary>
        public static List<string> Windows(Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    shown.Add(f.GetType().Name);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }
    }
}
