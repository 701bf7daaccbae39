using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using jalviBex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jalviBex.Tests
{
    /// <summary>
    /// Runs the tests' code on one UI thread, where all their forms live, in a fresh working
    /// folder with a shown Form1, and answers the modal forms a test expects.
    /// </summary>
    public static class Ui
    {
        private static Control invoker;
        private static Exception failure;
        // Timers of WhenShown still waiting; a new designer stops them
        private static System.Collections.Generic.List<System.Windows.Forms.Timer> waiting = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        private static Control StartUiThread()
        {
            Control created = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return created;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            if (invoker == null)
                invoker = StartUiThread();
            invoker.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                error = failure ?? error;
                failure = null;
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// A new working folder and a shown designer, as Program starts it.
        /// </summary>
        public static Form1 StartDesigner()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jalviBexTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            Form1 form1 = null;
            Run(() =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    open.Dispose();
                waiting.ForEach(timer => timer.Stop());
                waiting.Clear();
                Form1.objectsList.Clear();
                Form1.workingAreaWidth = 0;
                form1 = new Form1();
                form1.Show();
                // The working area, which sizes the design panel, is measured once the form shows
                for (int wait = 0; wait < 100 && Form1.workingAreaWidth == 0; wait++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            });
            return form1;
        }

        /// <summary>
        /// Once a visible form that matches shows (a modal one too), acts on it once.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Visible && match(open));
                if (shown != null)
                {
                    timer.Stop();
                    // Mono's finalizer of a dialog that was never disposed lays out its owner
                    // from the finalizer thread and crashes the process
                    GC.SuppressFinalize(shown);
                    try
                    {
                        action(shown);
                    }
                    catch (Exception error)
                    {
                        // Failed in a modal form: close it, and Run reports the failure
                        failure = failure ?? error;
                        shown.Close();
                    }
                }
            };
            waiting.Add(timer);
            timer.Start();
        }

        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            WhenShown(open => open is T, open => action((T)open));
        }

        /// <summary>
        /// Closes the next message box; the returned count tells whether one showed.
        /// </summary>
        public static int[] AnswerMessageBox()
        {
            int[] shown = new int[1];
            WhenShown(open => open.GetType().Name.Contains("MessageBox"), box =>
            {
                shown[0]++;
                box.Close();
            });
            return shown;
        }

        /// <summary>
        /// Answers the next file dialog with a file's full path, typed into its name field.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            WhenShown(open => open.GetType().Name == "DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open" || button.Text == "Save").PerformClick();
            });
        }

        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// A member declared on the type or one of its base types.
        /// </summary>
        private static T Find<T>(Type type, Func<Type, T> lookup) where T : class
        {
            T info = null;
            for (; info == null && type != null; type = type.BaseType)
                info = lookup(type);
            return info;
        }

        /// <summary>
        /// Calls a handler or method of the program's own, as its event would.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = Find(target as Type ?? target.GetType(), type => type.GetMethod(method, Any));
            try
            {
                return info.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Find(target.GetType(), type => type.GetField(name, Any)).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            Find(target.GetType(), type => type.GetField(name, Any)).SetValue(target, value);
        }
    }
}
