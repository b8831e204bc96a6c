/*
 * Holds the program's shared state in static fields and turns parsed scope readings into
 * comma-separated lines that are appended to a text file. Callers fill Voltage, or dba and db,
 * plus freqUnits, then call getVolts or getDB to build FileOutPut, then call writeFile, which
 * needs OutFile set first. fileCreatedby appends a block of '#' header lines to the same file.
 * Both writer methods reopen OutFile in append mode, close it on each call and share the static
 * file writer.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace pico_measure
{
    internal static partial class Module1
    {
        /// <summary>
        /// These values are copied from settings once, when the module is first used, so later
        /// settings changes are not seen here.
        /// </summary>
        public static string WorkingDirectory = My.MySettingsProperty.Settings.WorkingDirectory;
        public static string PicoScopeDirectory = My.MySettingsProperty.Settings.PicoScopeDirectory;

        public static int NextPoll = 0;
        public static int IntervalTimer = 0;

        public static frmAppConfig AppConfig = new frmAppConfig();
        public static StreamWriter @file;
        public static string TestDevice;
        public static string OutFile;
        public static bool chkBoxCaptureRef;
        public static int CaptureReference;
        public static string captureRefFileVAL;

        public static void ShowAppCfg()
        {
            // Opens modally on the project's default form instance, not on the AppConfig field.
            My.MyProject.Forms.frmAppConfig.ShowDialog();
        }

        /// <summary>
        /// The length is fixed from the testDevices count at first use and does not follow later
        /// changes to that list.
        /// </summary>
        public static string[] items = new string[My.MySettingsProperty.Settings.testDevices.Count];

        public static string sOutput;
        public static int captureTimeInterval;

        public static string Myerror = null;

        public static string wibble;

        public static void UseAppConfig()
        {
            frmAppConfig us = new frmAppConfig();
            // Creates a new, non-modal form on every call.
            us.Show();
        }

        public static void DoSomeStuff()
        {
            Interaction.MsgBox("is this allowed");
        }

        public static string[] mainFormTestDevices = new string[My.MySettingsProperty.Settings.testDevices.Count];

        public static string testDevices;
        public static string FileOutPut;
        public static string amplitudeUnits;
        public static string Frequency;
        public static decimal freqUnits;
        public static string Voltage;
        public static decimal voltUnits;
        public static string voltageUnits;
        public static string dBu;
        public static decimal db;
        public static string dba;
        public static string[] dbResults;
        public static string testDevicesComboBoxMain;

        public class sharedData
        {
            public static void getVolts()
            {
                // For example, "250mV" has mV at index 3, so it becomes "250" and then 0.25, while
                // "1.5 V" takes the other branch and gives 1.5. The mV branch also overwrites
                // Voltage itself.
                int fnd = Voltage.IndexOf("mV");
                if (fnd > 0)
                {
                    Voltage = Regex.Replace(Voltage, "mV", String.Empty);
                    voltUnits = (decimal)(Conversions.ToDouble(Voltage) / 1000);
                }
                else
                {
                    voltUnits = Conversions.ToDecimal(Regex.Replace(Voltage, " V", String.Empty));
                }
                FileOutPut = Conversions.ToString(freqUnits) + "," + Conversions.ToString(voltUnits);
            }


            public static void getDB()
            {
                // The comparison is ordinal, so the match is exact and case-sensitive; for any
                // other value FileOutPut keeps its previous contents.
                if (String.Compare(dba, "dBu", StringComparison.Ordinal) == 0)
                {
                    FileOutPut = Conversions.ToString(freqUnits) + "," + Conversions.ToString(db);
                    Interaction.MsgBox("Frequency =\t" + Conversions.ToString(freqUnits));
                    Interaction.MsgBox("dB =\t" + Conversions.ToString(db));
                }
            }


            /// <summary>
            /// This is an instance method, unlike the others, so it needs a sharedData object.
            /// </summary>
            public void writeFile()
            {
                @file = My.MyProject.Computer.FileSystem.OpenTextFileWriter(OutFile, true);
                @file.WriteLine(FileOutPut);
                @file.Close();
                My.MyProject.Forms.frmMain.TextBox3.Text = OutFile;
            }

            public static void fileCreatedby()
            {
                string Printoutinfo;
                Printoutinfo = "#" + Environment.NewLine + "# file created by PicoMeasure http:://tools.example/" + Environment.NewLine + "# output format is frequency,amplitude(db or volts - based on selection)" + Environment.NewLine + "#";


                // The file is opened for appending, so calling this on an existing file adds the
                // header after any earlier lines.
                @file = My.MyProject.Computer.FileSystem.OpenTextFileWriter(OutFile, true);
                @file.WriteLine(Printoutinfo);
                @file.Close();
            }
        }
    }
}
