/*
 * Checks the configuration window, saved settings, device selection and the remaining menu items
 * and buttons by driving them through Ui.Run from a fresh ProgramTest state. Changes made in
 * frmAppConfig are expected to reach the main window only after it closes, which the first test
 * traces from a blank working folder to a capture in a new device folder.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace pico_measure.Tests
{
    public class ConfigurationTests : ProgramTest
    {
        [Fact]
        public void Configuration_DevicesAndFoldersTakeEffectWhenItCloses()
        {
            Directory.CreateDirectory(Path.Combine(WorkDir, "dev2"));
            // A blank working folder makes opening the main window show one message and open the
            // configuration window, which is then fetched as the single frmAppConfig.
            Ui.Run(() => My.MySettings.Default.WorkingDirectory = Module1.WorkingDirectory = "");
            var main = OpenMain();
            var config = Ui.OpenForms().OfType<frmAppConfig>().Single();
            Ui.Run(() =>
            {
                // Button2 adds the text in txtValue as a device and Button1 removes the selected
                // one, leaving dev1 and dev2.
                foreach (string device in new[] { "dev2", "dev3" })
                {
                    config.txtValue.Text = device;
                    config.Button2.PerformClick();
                }
                config.lstItems.SelectedItem = "dev3";
                config.Button1.PerformClick();
                // The working folder set here, even with a trailing slash, is where the later
                // capture must write dev2's first file.
                config.TextBox2.Text = WorkDir + "/";
                config.NumericUpDown1.Value = 3;
                config.NumericUpDown2.Value = 4;
                config.ExitToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "dev1", "dev2" }, My.MySettings.Default.Items.Cast<string>());

                // Button1 on the main window is expected to clear the selection.
                main.Button1.PerformClick();
                Assert.Equal("No device selected", main.devSelection.Text);
                main.btnRefreshDevices.PerformClick();
                Assert.Equal(new[] { "dev1", "dev2" }, main.lstItems.Items.Cast<string>());
                main.lstItems.SelectedItem = "dev2";
                main.btnCapture.PerformClick();
            });
            Assert.Equal(new[] { "Working directory not set" }, Ui.Messages);
            Assert.True(File.Exists(Path.Combine(WorkDir, "dev2", "1_normal.txt")));

            // Reopening and closing the configuration window must carry the 3 and 4 set earlier
            // into x and y.
            Ui.Run(() => main.ConfigureStripMenuItem.PerformClick());
            var reopened = Ui.OpenForms().OfType<frmAppConfig>().Single();
            Ui.Run(() => reopened.ExitToolStripMenuItem.PerformClick());
            Assert.Equal(3, Module1.x);
            Assert.Equal(4, Module1.y);
        }

        [Fact]
        public void Exit_SavesTheIntervalAndDurationForTheNextStart()
        {
            var main = OpenMain();
            Ui.Run(() =>
            {
                main.captureTimeInterval.Value = 5;
                main.captureTimeLength.Value = 500;
                main.ExitToolStripMenuItem.PerformClick();
            });
            var next = OpenMain();
            // The next start yields a new form, and since ProgramTest zeroed the saved values, 5
            // and 500 can only come from Exit.
            Assert.NotSame(main, next);
            Ui.Run(() =>
            {
                Assert.Equal(5m, next.captureTimeInterval.Value);
                Assert.Equal(500m, next.captureTimeLength.Value);
            });
        }

        [Fact]
        public void Devices_SelectingOneEnablesResetAndRefreshDisablesIt()
        {
            // Items starts empty so Reset Counter is off until a device is selected; a refresh
            // then clears TestDevice to an empty string and disables it again.
            Ui.Run(() => My.MySettings.Default.Items.Clear());
            var main = OpenMain();
            Ui.Run(() =>
            {
                Assert.False(main.btnResetCounter.Enabled);
                My.MySettings.Default.Items.Add("dev1");
                main.btnRefreshDevices.PerformClick();
                main.lstItems.SelectedItem = "dev1";
                Assert.Equal("dev1", main.devSelection.Text);
                Assert.True(main.btnResetCounter.Enabled);
                Assert.Equal("dev1", Module1.TestDevice);
                main.btnRefreshDevices.PerformClick();
                Assert.False(main.btnResetCounter.Enabled);
                Assert.Equal("", Module1.TestDevice);
            });
        }

        [Fact]
        public void Help_ViewHelpAndAboutOpenTheirWindows()
        {
            var main = OpenMain();
            Ui.Run(() =>
            {
                main.ViewHelpToolStripMenuItem.PerformClick();
                main.AboutToolStripMenuItem.PerformClick();
            });
            var help = Ui.OpenForms().OfType<frmHelp>().Single(form => form.Visible);
            Assert.Single(Ui.OpenForms().OfType<frmAbout>(), form => form.Visible);
            Ui.Run(() =>
            {
                help.Close();
                // After the help window is closed, the menu item must give exactly one visible
                // help window.
                main.ViewHelpToolStripMenuItem.PerformClick();
            });
            Assert.Single(Ui.OpenForms().OfType<frmHelp>(), form => form.Visible);
        }

        [Fact]
        public void Button2_ShowsTheDurationThenTheReferenceFileValue()
        {
            var main = OpenMain();
            Ui.Run(() =>
            {
                main.captureTimeLength.Value = 7;
                Module1.captureRefFileVAL = "reference";
                main.Button2.PerformClick();
            });
            // Messages come in order: the duration first, then captureRefFileVAL.
            Assert.Equal(new[] { "7", "reference" }, Ui.Messages);
        }
    }
}
