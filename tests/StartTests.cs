/*
 * Checks what the main window does on opening, depending on the saved settings and whether both
 * folders are set.
 */
using System.Linq;
using Xunit;

namespace pico_measure.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void Start_WithBothFolders_ListsDevicesAndRestoresTheSavedValues()
        {
            Ui.Run(() =>
            {
                My.MySettings.Default.captureTimeInterval_Settings = 2;
                My.MySettings.Default.captureTimeLength_Settings = 3;
            });
            var main = OpenMain();
            Ui.Run(() =>
            {
                // Values of 2 and 3 saved before opening come back in the two boxes, with dev1
                // listed, nothing selected, numbering at 1 and no message.
                Assert.Equal(new[] { "dev1" }, main.lstItems.Items.Cast<string>());
                Assert.Equal("No device selected", main.devSelection.Text);
                Assert.Equal("1", main.TextBox2.Text);
                Assert.Equal(2m, main.captureTimeInterval.Value);
                Assert.Equal(3m, main.captureTimeLength.Value);
            });
            Assert.Empty(Ui.Messages);
        }

        [Theory]
        [InlineData(true, "Working directory not set")]
        [InlineData(false, "Pico Scope Directory not set")]
        public void Start_WithAFolderNotSet_SaysSoAndOpensTheConfiguration(bool workingFolderMissing, string message)
        {
            Ui.Run(() =>
            {
                // Blanking only Module1's copy, not the setting, is enough for the start to report
                // the folder missing and open the configuration window.
                if (workingFolderMissing)
                    Module1.WorkingDirectory = "";
                else
                    Module1.PicoScopeDirectory = "";
            });
            OpenMain();
            Assert.Equal(new[] { message }, Ui.Messages);
            Assert.Contains(Ui.OpenForms(), form => form is frmAppConfig && form.Visible);
        }
    }
}
