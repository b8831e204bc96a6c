using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pico_measure.Tests
{
    /// <summary>
    /// Runs the program's code on one UI thread, as the program does, and answers each modal
    /// window it opens (message boxes, ShowDialog) with the next of Answers, else OK.
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        private static readonly Control Invoker;

        static Ui()
        {
            // The settings the tests change stay out of the user's own profile.
            string home = Path.Combine(Path.GetTempPath(), "pico_measure_tests_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            var ready = new ManualResetEvent(false);
            Control invoker = null;
            var thread = new Thread(() =>
            {
                invoker = new Control();
                IntPtr handle = invoker.Handle;
                var answerer = new System.Windows.Forms.Timer { Interval = 100 };
                answerer.Tick += (s, e) => AnswerModalWindows();
                answerer.Start();
                ready.Set();
                while (true)
                {
                    // An error in a timer tick ends Application.Run: it is kept as a message.
                    try { Application.Run(); }
                    catch (Exception e) { Messages.Add(e.Message); }
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            Invoker = invoker;
        }

        private static void AnswerModalWindows()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
        }

        public static T Run<T>(Func<T> action)
        {
            T result = default(T);
            ExceptionDispatchInfo error = null;
            var done = Invoker.BeginInvoke((MethodInvoker)(() =>
            {
                try { result = action(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
            }));
            if (!done.AsyncWaitHandle.WaitOne(60000))
                throw new TimeoutException("The UI thread did not answer within a minute.");
            error?.Throw();
            return result;
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        /// <summary>Lets the UI thread run until the condition holds, for at most the timeout.</summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            for (int waited = 0; waited < timeoutMs; waited += 100)
            {
                if (Run(condition)) return true;
                Thread.Sleep(100);
            }
            return Run(condition);
        }

        public static List<Form> OpenForms()
        {
            return Run(() => Application.OpenForms.Cast<Form>().ToList());
        }
    }
}
