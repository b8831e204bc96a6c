/*
 * Gives a WinForms window that queries picoscope.com for its measurements and appends each result
 * to a numbered text file in a folder per device. Module1 holds the shared state: the directories,
 * the selected device, the capture counter NextPoll, the tick counter IntervalTimer and the file
 * suffix. Loading the form or clicking Reload Config. runs InitForm, which fills the device list
 * from settings and restores the two spinners. Clicking a list item sets Module1.TestDevice, which
 * both capture buttons require. Capture calls ReadScope once, while Timed Capture starts Timer1,
 * and each tick calls ReadScope until the tick count reaches the duration; closing the form writes
 * the spinner values back to settings.
 */
namespace pico_measure
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Drawing;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::System.Text.RegularExpressions;
    using global::System.Windows.Forms;
    using global::Microsoft.VisualBasic;
    using global::Microsoft.VisualBasic.CompilerServices;

    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Hooks Load and FormClosed, then builds the controls; Form1_Load fires only when the form
        /// is shown, so the controls already exist when InitForm fills them.
        /// </summary>
        public Form1()
        {
            this.Load += new global::System.EventHandler(Form1_Load);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(Form1_FormClosed);
            this.InitializeComponent();
        }

        private void TextBox2_TextChanged(object sender, global::System.EventArgs e)
        {
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // IntervalTimer counts ticks across a run and is zeroed only on the final tick or by
            // Reset Counter, so a run halted with Stop Timer resumes its count.
            Module1.IntervalTimer = Module1.IntervalTimer + 1;
            TextBox1.Text = Module1.IntervalTimer.ToString();

            // The run stops once the tick count reaches the capture duration, or has passed it
            // after a stopped run is started again with a lower duration, but this tick still
            // falls through to ReadScope below, so the last tick also captures. For example, a
            // duration of 5 gives ticks 1 to 5 and five files.
            if (captureTimeLength.Value >= 0 && Module1.IntervalTimer >= captureTimeLength.Value)
            {
                Timer1.Stop();
                Timer1.Enabled = false;
                Module1.IntervalTimer = 0;
                ToolStripProgressBar1.Value = 0;
            }


            // On the final tick the bar has just been zeroed, so after this capture it shows 1;
            // for a duration of 5 the Maximum is 6, which leaves room for every step.
            ReadScope();
            updateProgressBar();
        }

        /// <summary>
        /// Assigning a Value above Maximum throws, so this relies on CaptureInterval setting
        /// Maximum to the duration plus one and on Timer1_Tick zeroing the bar on the last tick.
        /// </summary>
        public void updateProgressBar()
        {
            ToolStripProgressBar1.Value = ToolStripProgressBar1.Value + 1;
        }

        /// <summary>
        /// Performs one capture: it advances NextPoll, runs picoscope.com and waits for it, removes
        /// the echoed query from the output, then shows the result and appends it to that capture's
        /// file. For example, with NextPoll at 2 the call writes capture 3 and shows 4 as the next
        /// sequence.
        /// </summary>
        public void ReadScope()
        {
            StreamWriter Outp;
            Module1.NextPoll = Module1.NextPoll + 1;
            TextBox2.Text = Conversions.ToString(Module1.NextPoll + 1);
            // When reference capture is on, only the capture whose number equals CaptureReference
            // gets the "reference" suffix; the end of this method sets "normal" again for later
            // captures.
            if (Module1.chkBoxCaptureRef && Module1.NextPoll == Module1.CaptureReference)
            {
                Module1.ScaleFile = "reference";
            }
            // Path.Combine joins WorkingDirectory and TestDevice whether or not WorkingDirectory
            // ends with a separator. For example, capture 3 with the normal suffix ends in
            // "\3_normal.txt".
            Module1.OutFile = Path.Combine(Module1.WorkingDirectory, Module1.TestDevice) + "\\" + Conversions.ToString(Module1.NextPoll) + "_" + Module1.ScaleFile + ".txt";
            Process Proc = new Process();
            ProcessStartInfo Info = new ProcessStartInfo(Path.Combine(Module1.PicoScopeDirectory, "picoscope.com"), "/a Measurements.CSV?");
            // Standard output can be redirected only when UseShellExecute is false.
            Info.UseShellExecute = false;
            Info.RedirectStandardOutput = true;
            Proc.StartInfo = Info;
            Proc.Start();
            // ReadToEnd waits until picoscope.com closes its output, so the form does not respond
            // and no timer tick runs during that time.
            using (var withBlock = Proc.StandardOutput)
            {
                Module1.sOutput = withBlock.ReadToEnd();
            }
            Proc.Dispose();
            // The escaped ? matches the literal question mark of the echoed query, which is
            // removed wherever it appears; the next ^ pattern, without Multiline, drops only one
            // CRLF at the very start.
            string Pattern = "0ms: Measurements.CSV\\?";
            string Replacement = "";
            Regex Rgx = new Regex(Pattern);
            string Result = Rgx.Replace(Module1.sOutput, Replacement);
            string NewResult = Regex.Replace(Result, "^\\r\\n", string.Empty);
            string TheData = Regex.Replace(NewResult, ",WholeTrace,$", "", RegexOptions.Multiline);
            TheData = Regex.Replace(TheData, "^((?:[^,]*,){2}[^,]*).*", "$1", RegexOptions.Multiline);
            TheData = Regex.Replace(TheData, "^A,", "", RegexOptions.Multiline);
            // The display and the file both receive NewResult, the output with only the echo and
            // leading line break removed.
            RichTextBox1.Text = NewResult;
            // Append mode means a capture number used again, as after a reset that keeps the
            // files, adds to the existing 1_normal.txt rather than replacing it.
            Outp = My.MyProject.Computer.FileSystem.OpenTextFileWriter(Module1.OutFile, true);
            Outp.WriteLine(NewResult);
            Outp.Close();
            TextBox3.Text = Module1.OutFile;
            Module1.ScaleFile = "normal";
        }

        private void btnCapture_Click(object sender, global::System.EventArgs e)
        {
            ToolStripProgressBar1.Value = 0;
            // TestDevice is empty while no list item is selected; the "No device selected"
            // placeholder is never copied into it, so that state is refused as well.
            if (string.IsNullOrEmpty(Module1.TestDevice))
            {
                Interaction.MsgBox("Please select a device first", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                return;
            }
            ReadScope();
        }

        private void RichTextBox1_TextChanged(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// Clears the counter, display and timer before asking, so choosing No keeps the files but
        /// still leaves NextPoll at 0, and the next capture is numbered 1 again.
        /// </summary>
        private void btnResetCounter_Click(object sender, global::System.EventArgs e)
        {
            ToolStripProgressBar1.Value = 0;
            Module1.NextPoll = 0;
            TextBox1.Text = "Timer reset";
            TextBox2.Text = "1";
            TextBox3.Text = "";
            RichTextBox1.Text = "";
            Timer1.Stop();
            Timer1.Enabled = false;
            Module1.IntervalTimer = 0;
            string warning = "Warning, clicking Yes will delete all files for this device." + Environment.NewLine + "Click no to retain the files and reset the counter.";
            DialogResult Result = MessageBox.Show(warning, "Reset Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Result == DialogResult.Yes)
            {
                // GetFiles looks only at the top level of WorkingDirectory\TestDevice, so
                // subfolders and files other than .txt stay.
                foreach (string File in Directory.GetFiles(Path.Combine(Module1.WorkingDirectory, Module1.TestDevice), "*.txt"))
                {
                    System.IO.File.Delete(File);
                }
            }
            else if (Result == DialogResult.No)
            {
                return;
            }
        }

        private void FileToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
        }

        private void ListItems()
        {
            // Binds the names from the Items setting as a string array, then sets SelectedIndex to
            // -1 so no device starts out selected.
            lstItems.DataSource = pico_measure.My.MySettingsProperty.Settings.Items.Cast<string>().ToArray();
            lstItems.SelectedIndex = -1;
        }

        private void lstItems_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (lstItems.SelectedItem == null)
                devSelection.Clear();
            else
                devSelection.Text = lstItems.SelectedItem.ToString();
            // Reset is enabled while a device name is shown.
            if (Operators.CompareString(devSelection.Text, "", false) != 0)
            {
                btnResetCounter.Enabled = true;
            }
            else
            {
                btnResetCounter.Enabled = false;
            }
            // Every selection change copies the shown text into TestDevice, so clearing the
            // selection empties it and both capture buttons refuse to run.
            Module1.TestDevice = devSelection.Text;
        }

        private void btnRefreshDevices_Click(object sender, global::System.EventArgs e)
        {
            ListItems();
            devSelection.Focus();
        }

        private void devSelection_TextChanged(object sender, global::System.EventArgs e)
        {
        }

        private void TextBox3_TextChanged(object sender, global::System.EventArgs e)
        {
        }

        private void TextBox1_TextChanged(object sender, global::System.EventArgs e)
        {
        }

        private void btnTimedCapture_Click(object sender, global::System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Module1.TestDevice))
            {
                Interaction.MsgBox("Please select a device first", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                return;
            }
            CaptureInterval();
        }

        private void CaptureInterval()
        {
            // Maximum is set before the checks below, to the duration plus one.
            ToolStripProgressBar1.Maximum = Convert.ToInt32(captureTimeLength.Value + 1);
            if (captureTimeInterval.Value <= 0)
            {
                Interaction.MsgBox("Capture interval not set!", MsgBoxStyle.OkOnly, null);
                return;
            }
            else
            {
                if (captureTimeLength.Value <= 0)
                {
                    Interaction.MsgBox("No capture duration set!", MsgBoxStyle.OkOnly, null);
                    return;
                }
                else
                {
                    // The interval spinner counts seconds; a value of 2 gives a tick every 2000
                    // ms. Start leaves IntervalTimer and the bar as they were, so a stopped run
                    // carries on from its count.
                    var ts = TimeSpan.FromSeconds(Convert.ToDouble(captureTimeInterval.Value));
                    Timer1.Interval = (int)(Math.Round(ts.TotalMilliseconds));
                    Timer1.Start();
                }
            }
        }

        private void btnTimerStop_Click(object sender, global::System.EventArgs e)
        {
            // Only stops the ticks; IntervalTimer and the bar keep their values until Reset
            // Counter or the end of a later run clears them.
            Timer1.Stop();
        }

        private void Label6_Click(object sender, global::System.EventArgs e)
        {
        }

        private void Button1_Click(object sender, global::System.EventArgs e)
        {
            // Reload Config. repeats the full load sequence, reading the device list and the
            // settings again.
            InitForm();
        }

        /// <summary>
        /// Fills the device list and checks both directories; if either is empty it opens
        /// Module1.UseAppConfig and returns early, leaving the placeholder, the sequence box and
        /// the spinners unset.
        /// </summary>
        private void InitForm()
        {
            ListItems();
            if (string.IsNullOrEmpty(Module1.WorkingDirectory))
            {
                Interaction.MsgBox("Working directory not set", MsgBoxStyle.OkOnly, null);
                Module1.UseAppConfig();
                return;
            }
            else
            {
                if (string.IsNullOrEmpty(Module1.PicoScopeDirectory))
                {
                    Interaction.MsgBox("Pico Scope Directory not set", MsgBoxStyle.OkOnly, null);
                    Module1.UseAppConfig();
                    return;
                }
            }
            devSelection.Text = "No device selected";
            TextBox2.Text = "1";
            // The check below restores the placeholder and disables Reset whenever binding the
            // list leaves devSelection empty; the text is written straight to the box and never
            // reaches Module1.TestDevice.
            ListItems();
            if (Operators.CompareString(devSelection.Text, "", false) == 0)
            {
                btnResetCounter.Enabled = false;
                devSelection.Text = "No device selected";
            }
            // These are the values Form1_FormClosed saved; NumericUpDown throws if a value falls
            // outside its 0 to 1000 range.
            captureTimeInterval.Value = pico_measure.My.MySettingsProperty.Settings.captureTimeInterval_Settings;
            captureTimeLength.Value = pico_measure.My.MySettingsProperty.Settings.captureTimeLength_Settings;
            ToolStripProgressBar1.Value = 0;
            Timer1.Enabled = false;
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the spinner values.
            this.Close();
        }

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pico_measure.frmAbout dlg = new pico_measure.frmAbout();
            // Each click creates and shows a new About window, which does not block the main form.
            dlg.Show();
        }

        private void ConfigureStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.UseAppConfig();
        }

        private void ViewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the default frmHelp instance from My.Forms instead of creating a new window,
            // unlike About.
            pico_measure.My.MyProject.Forms.frmHelp.Show();
        }

        private void captureTimeLength_ValueChanged(object sender, EventArgs e)
        {
            // The designer gives both spinners 0 to 1000, and each value change sets it again.
            captureTimeLength.Maximum = 1000;
            captureTimeLength.Minimum = 0;
        }

        private void captureTimeInterval_ValueChanged(object sender, EventArgs e)
        {
            captureTimeInterval.Maximum = 1000;
            captureTimeInterval.Minimum = 0;
        }

        private void Label3_Click(object sender, EventArgs e)
        {
        }

        private void Label2_Click(object sender, EventArgs e)
        {
        }

        private void Label7_Click(object sender, EventArgs e)
        {
        }

        private void Label5_Click(object sender, EventArgs e)
        {
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void Label4_Click(object sender, EventArgs e)
        {
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves both spinners as integers into the settings that InitForm reads on the next
            // load.
            pico_measure.My.MySettingsProperty.Settings.captureTimeLength_Settings = Convert.ToInt32(captureTimeLength.Value);
            My.MySettingsProperty.Settings.captureTimeInterval_Settings = Convert.ToInt32(captureTimeInterval.Value);
        }

        private void StatusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void ToolStripProgressBar1_Click(object sender, EventArgs e)
        {
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Shows the capture duration, then Module1.captureRefFileVAL, in two message boxes.
            Interaction.MsgBox(captureTimeLength.Value, MsgBoxStyle.OkOnly);
            Interaction.MsgBox(Module1.captureRefFileVAL, MsgBoxStyle.OkOnly);
        }

        private void TextBox4_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
