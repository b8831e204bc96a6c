/*
 * Runs every settings and Module1 change on the UI thread through Ui.Run, setting each folder both
 * in the settings and in Module1 so the program sees the same value whichever it reads.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace pico_measure.Tests
{
    /// <summary>
    /// A fresh start of the program for each test: a working folder with the device dev1, the
    /// stand-in picoscope.com in stubs/ as the PicoScope folder, and every window closed after.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        /// <summary>
        /// Climbs four folders up from the test build output, so the stubs folder must sit that far
        /// above it.
        /// </summary>
        protected static readonly string StubsDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        /// <summary>
        /// A new folder name per test instance, 32 hex digits from the Guid, keeps runs from
        /// sharing files.
        /// </summary>
        protected readonly string WorkDir = Path.Combine(Path.GetTempPath(), "pico_measure_work_" + Guid.NewGuid().ToString("N"));

        protected ProgramTest()
        {
            Directory.CreateDirectory(DeviceDir);
            // Cleared so messages and queued answers from an earlier test are not counted.
            Ui.Messages.Clear();
            Ui.Answers.Clear();
            Ui.Run(() =>
            {
                var settings = My.MySettings.Default;
                settings.WorkingDirectory = Module1.WorkingDirectory = WorkDir;
                settings.PicoScopeDirectory = Module1.PicoScopeDirectory = StubsDir;
                settings.Items = new StringCollection { "dev1" };
                // Zeroed so values a test finds restored on start can only come from that test or
                // from Exit.
                settings.captureTimeInterval_Settings = 0;
                settings.captureTimeLength_Settings = 0;
                Module1.TestDevice = null;
                Module1.NextPoll = 0;
                Module1.IntervalTimer = 0;
            });
        }

        protected string DeviceDir
        {
            get { return Path.Combine(WorkDir, "dev1"); }
        }

        protected static Form1 OpenMain()
        {
            return Ui.Run(() =>
            {
                // The shared default main form; once it closes, the next call gets a new instance,
                // as the Exit test checks.
                var main = My.MyProject.Forms.frmMain;
                main.Show();
                return main;
            });
        }

        protected static Form1 OpenMainWithDevice()
        {
            var main = OpenMain();
            Ui.Run(() => main.lstItems.SelectedItem = "dev1");
            return main;
        }

        protected string[] CapturedFiles()
        {
            // Only .txt names, sorted so comparisons do not depend on the folder's listing order.
            return Directory.GetFiles(DeviceDir, "*.txt").Select(Path.GetFileName).OrderBy(name => name).ToArray();
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                // Copied to a list first because closing a form removes it from
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Close();
                }
            });
            // Runs after the windows close, removing the temporary folder with everything in it.
            Directory.Delete(WorkDir, true);
        }
    }
}
