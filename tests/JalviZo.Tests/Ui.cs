using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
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

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Until disposed, the test runs as in the program's folder: the screens find their files
        /// (Rdlc\*.frx, UserFace\) under Application.StartupPath, the folder of the command line's
        /// first argument, which under the test host is the test host's. It names JalviZo.FormUI.exe
        /// in the test output, as when the program runs (Mono: the runtime's main args).
        /// </summary>
        public static IDisposable InProgramFolder()
        {
            string[] args = Environment.GetCommandLineArgs();
            string[] program = (string[])args.Clone();
            program[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalviZo.FormUI.exe");
            mono_runtime_set_main_args(program.Length, program);
            Xunit.Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'), Application.StartupPath);
            return new Undo(() => mono_runtime_set_main_args(args.Length, args));
        }

        private class Undo : IDisposable
        {
            private readonly Action undo;

            public Undo(Action undo)
            {
                this.undo = undo;
            }

            public void Dispose()
            {
                undo();
            }
        }

        public static object Invoke(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static void Call(object form, string handler)
        {
            Invoke(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action; each window it shows (not open before) is handed once to answer, posted
        /// from the message loop (Mono fires no tick of a timer while its last one runs, and an
        /// answer may open further windows); one that answer leaves (returns false) is closed. An
        /// answer's exception is thrown after the action. Returns the windows in the order they came up.
        /// </summary>
        public static List<Form> Shown(Action action, Func<Form, bool> answer)
        {
            List<Form> shown = new List<Form>();
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            Exception failed = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    shown.Add(f);
                    Form form = f;
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            if (answer == null || !answer(form))
                                form.Close();
                        }
                        catch (Exception e)
                        {
                            failed = failed ?? e;
                            form.Close();
                        }
                    });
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
            if (failed != null)
                throw new InvalidOperationException("answering a window failed", failed);
            return shown;
        }

        /// <summary>As Shown; returns the type names (message boxes are MessageBoxForm).</summary>
        public static List<string> Windows(Action action, Func<Form, bool> answer = null)
        {
            return Shown(action, answer).Select(f => f.GetType().Name).ToList();
        }
    }
}
