/*
 * Calls Module1's shared helpers directly and checks the output line they build, the file they
 * write and the messages they show.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace pico_measure.Tests
{
    public class Module1Tests : ProgramTest
    {
        [Theory]
        [InlineData("250mV", "1000,0.25")]
        [InlineData("1.5 V", "1000,1.5")]
        public void GetVolts_GivesTheReadingInVolts(string voltage, string line)
        {
            Module1.freqUnits = 1000;
            Module1.Voltage = voltage;
            Module1.sharedData.getVolts();
            Assert.Equal(line, Module1.FileOutPut);
        }

        [Fact]
        public void GetDB_OnDbu_WritesTheLineAndShowsBothValues()
        {
            Ui.Run(() =>
            {
                Module1.freqUnits = 1000;
                Module1.db = -3.5m;
                Module1.dba = "dBu";
                Module1.sharedData.getDB();
            });
            Assert.Equal("1000,-3.5", Module1.FileOutPut);
            // For dBu the line is frequency, comma, dB, and two tab-separated messages show the
            // same values.
            Assert.Equal(new[] { "Frequency =\t1000", "dB =\t-3.5" }, Ui.Messages);
        }

        [Fact]
        public void WriteFile_AppendsTheHeaderAndTheLineAndShowsTheFile()
        {
            // The main window is opened first because writeFile shows the file path in its
            // TextBox3.
            var main = OpenMain();
            string outFile = Path.Combine(DeviceDir, "sweep.txt");
            Ui.Run(() =>
            {
                Module1.OutFile = outFile;
                Module1.FileOutPut = "1000,0.25";
                Module1.sharedData.fileCreatedby();
                new Module1.sharedData().writeFile();
                Assert.Equal(outFile, main.TextBox3.Text);
            });
            string[] lines = File.ReadAllLines(outFile);
            // fileCreatedby and writeFile leave a four-line header whose first and last lines are
            // # before the data line.
            Assert.Equal(new[] { "#", "#" }, new[] { lines[0], lines[3] });
            Assert.Equal(new[] { "1000,0.25" }, lines.Skip(4));
        }

        [Fact]
        public void ConfigurationCalls_OpenTheWindow_AndDoSomeStuffSpeaks()
        {
            Ui.Run(() =>
            {
                Module1.ShowAppCfg();
                Module1.UseAppConfig();
                Module1.DoSomeStuff();
            });
            // The three calls together show these two messages in this order and leave the
            // configuration window open.
            Assert.Equal(new[] { "Configuration", "is this allowed" }, Ui.Messages);
            Assert.Contains(Ui.OpenForms(), form => form is frmAppConfig && form.Visible);
        }
    }
}
