/*
 * Checks capture, timed capture and counter reset by clicking the main window's buttons through
 * the Ui helper, then reading the numbered files in dev1's folder. Each test starts from the state
 * ProgramTest sets up. Window checks run inside Ui.Run, while timed runs are waited out with
 * Ui.WaitUntil so the timer can tick between checks.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pico_measure.Tests
{
    public class CaptureTests : ProgramTest
    {
        /// <summary>
        /// Read once for the class; row 0 is expected to start both the shown text and each
        /// captured file.
        /// </summary>
        private static readonly string[] StubRows = File.ReadAllLines(Path.Combine(StubsDir, "measurements.csv"));

        [Fact]
        public void Capture_WritesTheScopeRowsToTheNextNumberedFile()
        {
            var main = OpenMainWithDevice();
            Ui.Run(() =>
            {
                main.btnCapture.PerformClick();
                main.btnCapture.PerformClick();
                // Two clicks write 1_normal.txt then 2_normal.txt, so TextBox3 names the second
                // file and TextBox2 shows 3, the next number; the replace and GetFullPath
                // normalize the path before it is compared with Path.Combine's result.
                Assert.Equal(Path.Combine(DeviceDir, "2_normal.txt"), Path.GetFullPath(main.TextBox3.Text.Replace('\\', '/')));
                Assert.Equal("3", main.TextBox2.Text);
                Assert.StartsWith(StubRows[0], main.RichTextBox1.Text);
            });
            Assert.Equal(new[] { "1_normal.txt", "2_normal.txt" }, CapturedFiles());
            string written = File.ReadAllText(Path.Combine(DeviceDir, "2_normal.txt"));
            Assert.StartsWith(StubRows[0], written);
            Assert.All(StubRows, row => Assert.Contains(row, written));
        }

        [Fact]
        public void Capture_WithoutDevice_AsksForOneAndWritesNothing()
        {
            var main = OpenMain();
            Ui.Run(() => main.btnCapture.PerformClick());
            Assert.Equal(new[] { "Please select a device first" }, Ui.Messages);
            Assert.Empty(CapturedFiles());
        }

        /// <summary>
        /// Sets both values before the click that reads them, and returns the form so callers can
        /// watch Timer1.
        /// </summary>
        private static Form1 StartTimedCapture(int interval, int duration)
        {
            var main = OpenMainWithDevice();
            Ui.Run(() =>
            {
                main.captureTimeInterval.Value = interval;
                main.captureTimeLength.Value = duration;
                main.btnTimedCapture.PerformClick();
            });
            return main;
        }

        [Fact]
        public void TimedCapture_CapturesEachIntervalUntilTheDuration()
        {
            var main = StartTimedCapture(1, 2);
            // A 1 second interval with a 2 second duration should stop the timer by itself after
            // two captures and leave 2 in TextBox1.
            Assert.True(Ui.WaitUntil(() => !main.Timer1.Enabled));
            Assert.Equal(new[] { "1_normal.txt", "2_normal.txt" }, CapturedFiles());
            Ui.Run(() => Assert.Equal("2", main.TextBox1.Text));
        }

        /// <summary>
        /// Each row leaves one value at zero; the timer must stay off and only the matching message
        /// appear.
        /// </summary>
        [Theory]
        [InlineData(0, 2, "Capture interval not set!")]
        [InlineData(1, 0, "No capture duration set!")]
        public void TimedCapture_WithoutIntervalOrDuration_Refuses(int interval, int duration, string message)
        {
            var main = StartTimedCapture(interval, duration);
            Ui.Run(() => Assert.False(main.Timer1.Enabled));
            Assert.Equal(new[] { message }, Ui.Messages);
        }

        [Fact]
        public void StopTimer_EndsARunBeforeItsDuration_AndALowerDurationEndsTheNextRun()
        {
            var main = StartTimedCapture(1, 5);
            Assert.True(Ui.WaitUntil(() => CapturedFiles().Length == 1));
            Ui.Run(() => main.btnTimerStop.PerformClick());
            // Waiting longer than one interval means a timer still running would have written
            // 2_normal.txt.
            Thread.Sleep(1500);
            Assert.Equal(new[] { "1_normal.txt" }, CapturedFiles());

            Ui.Run(() =>
            {
                // A 1 second duration ends the second run after one capture, which continues the
                // numbering at 2 without any message.
                main.captureTimeLength.Value = 1;
                main.btnTimedCapture.PerformClick();
            });
            Assert.True(Ui.WaitUntil(() => !main.Timer1.Enabled));
            Assert.Equal(new[] { "1_normal.txt", "2_normal.txt" }, CapturedFiles());
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void ResetCounter_NoKeepsTheFilesYesDeletesThem_AndNumberingStartsAgain()
        {
            File.WriteAllText(Path.Combine(DeviceDir, "notes.csv"), "kept");
            var main = OpenMainWithDevice();
            // Taken in order: the first reset's question gets No, the second's Yes.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Run(() =>
            {
                main.btnCapture.PerformClick();
                main.btnCapture.PerformClick();
                main.btnResetCounter.PerformClick();
                // No keeps both files, yet the next capture goes to 1_normal.txt again, so the
                // counter restarted.
                Assert.Equal(new[] { "1_normal.txt", "2_normal.txt" }, CapturedFiles());
                main.btnCapture.PerformClick();
                Assert.EndsWith("1_normal.txt", main.TextBox3.Text);
                main.btnResetCounter.PerformClick();
                Assert.Empty(CapturedFiles());
                Assert.Equal("1", main.TextBox2.Text);
                main.btnCapture.PerformClick();
            });
            Assert.Equal(new[] { "1_normal.txt" }, CapturedFiles());
            // Deleting on Yes leaves notes.csv, written before the window opened, in place.
            Assert.True(File.Exists(Path.Combine(DeviceDir, "notes.csv")));
        }
    }
}
