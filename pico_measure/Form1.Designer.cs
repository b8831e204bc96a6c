namespace pico_measure
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Drawing;
    using global::System.Runtime.CompilerServices;
    using global::System.Windows.Forms;
    using global::Microsoft.VisualBasic.CompilerServices;

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::pico_measure.Form1));
            this.TextBox2 = new global::System.Windows.Forms.TextBox();
            this.TextBox2.TextChanged += new global::System.EventHandler(this.TextBox2_TextChanged);
            this.TextBox3 = new global::System.Windows.Forms.TextBox();
            this.TextBox3.TextChanged += new global::System.EventHandler(this.TextBox3_TextChanged);
            this.btnCapture = new global::System.Windows.Forms.Button();
            this.btnCapture.Click += new global::System.EventHandler(this.btnCapture_Click);
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label1.Click += new global::System.EventHandler(this.Label1_Click);
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label2.Click += new global::System.EventHandler(this.Label2_Click);
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Label3.Click += new global::System.EventHandler(this.Label3_Click);
            this.Label4 = new global::System.Windows.Forms.Label();
            this.Label4.Click += new global::System.EventHandler(this.Label4_Click);
            this.RichTextBox1 = new global::System.Windows.Forms.RichTextBox();
            this.RichTextBox1.TextChanged += new global::System.EventHandler(this.RichTextBox1_TextChanged);
            this.btnResetCounter = new global::System.Windows.Forms.Button();
            this.btnResetCounter.Click += new global::System.EventHandler(this.btnResetCounter_Click);
            this.MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.FileToolStripMenuItem.Click += new global::System.EventHandler(this.FileToolStripMenuItem_Click);
            this.ConfigureStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ConfigureStripMenuItem.Click += new global::System.EventHandler(this.ConfigureStripMenuItem_Click);
            this.ExitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem.Click += new global::System.EventHandler(this.ExitToolStripMenuItem_Click);
            this.HelpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem.Click += new global::System.EventHandler(this.HelpToolStripMenuItem_Click);
            this.ViewHelpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ViewHelpToolStripMenuItem.Click += new global::System.EventHandler(this.ViewHelpToolStripMenuItem_Click);
            this.AboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem.Click += new global::System.EventHandler(this.AboutToolStripMenuItem_Click);
            this.lstItems = new global::System.Windows.Forms.ListBox();
            this.lstItems.SelectedIndexChanged += new global::System.EventHandler(this.lstItems_SelectedIndexChanged);
            this.btnRefreshDevices = new global::System.Windows.Forms.Button();
            this.btnRefreshDevices.Click += new global::System.EventHandler(this.btnRefreshDevices_Click);
            this.devSelection = new global::System.Windows.Forms.TextBox();
            this.devSelection.TextChanged += new global::System.EventHandler(this.devSelection_TextChanged);
            this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.Timer1.Tick += new global::System.EventHandler(this.Timer1_Tick);
            this.TextBox1 = new global::System.Windows.Forms.TextBox();
            this.TextBox1.TextChanged += new global::System.EventHandler(this.TextBox1_TextChanged);
            this.btnTimedCapture = new global::System.Windows.Forms.Button();
            this.btnTimedCapture.Click += new global::System.EventHandler(this.btnTimedCapture_Click);
            this.Label6 = new global::System.Windows.Forms.Label();
            this.Label6.Click += new global::System.EventHandler(this.Label6_Click);
            this.btnTimerStop = new global::System.Windows.Forms.Button();
            this.btnTimerStop.Click += new global::System.EventHandler(this.btnTimerStop_Click);
            this.Label5 = new global::System.Windows.Forms.Label();
            this.Label5.Click += new global::System.EventHandler(this.Label5_Click);
            this.Label7 = new global::System.Windows.Forms.Label();
            this.Label7.Click += new global::System.EventHandler(this.Label7_Click);
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button1.Click += new global::System.EventHandler(this.Button1_Click);
            this.captureTimeLength = new global::System.Windows.Forms.NumericUpDown();
            this.captureTimeLength.ValueChanged += new global::System.EventHandler(this.captureTimeLength_ValueChanged);
            this.captureTimeInterval = new global::System.Windows.Forms.NumericUpDown();
            this.captureTimeInterval.ValueChanged += new global::System.EventHandler(this.captureTimeInterval_ValueChanged);
            this.StatusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.StatusStrip1.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.StatusStrip1_ItemClicked);
            this.ToolStripProgressBar1 = new global::System.Windows.Forms.ToolStripProgressBar();
            this.ToolStripProgressBar1.Click += new global::System.EventHandler(this.ToolStripProgressBar1_Click);
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Button2.Click += new global::System.EventHandler(this.Button2_Click);
            this.TextBox4 = new global::System.Windows.Forms.TextBox();
            this.TextBox4.TextChanged += new global::System.EventHandler(this.TextBox4_TextChanged);
            this.MenuStrip1.SuspendLayout();
            (this.captureTimeLength).BeginInit();
            (this.captureTimeInterval).BeginInit();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            //TextBox2
            //
            this.TextBox2.Location = new global::System.Drawing.Point(442, 371);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new global::System.Drawing.Size(108, 20);
            this.TextBox2.TabIndex = 13;
            //
            //TextBox3
            //
            this.TextBox3.Location = new global::System.Drawing.Point(52, 420);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.ReadOnly = true;
            this.TextBox3.Size = new global::System.Drawing.Size(498, 20);
            this.TextBox3.TabIndex = 9;
            //
            //btnCapture
            //
            this.btnCapture.Location = new global::System.Drawing.Point(442, 109);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new global::System.Drawing.Size(108, 28);
            this.btnCapture.TabIndex = 4;
            this.btnCapture.Text = "&Capture";
            this.btnCapture.UseVisualStyleBackColor = true;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(49, 47);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(120, 13);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "Devices (click to select)";
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(356, 374);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(79, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Next sequence";
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(49, 374);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(86, 13);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "Selected Device";
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new global::System.Drawing.Point(49, 404);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(99, 13);
            this.Label4.TabIndex = 9;
            this.Label4.Text = "Output captured to:";
            //
            //RichTextBox1
            //
            this.RichTextBox1.AutoWordSelection = true;
            this.RichTextBox1.Location = new global::System.Drawing.Point(52, 457);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.ReadOnly = true;
            this.RichTextBox1.Size = new global::System.Drawing.Size(498, 74);
            this.RichTextBox1.TabIndex = 10;
            this.RichTextBox1.Text = "Script output";
            //
            //btnResetCounter
            //
            this.btnResetCounter.Enabled = false;
            this.btnResetCounter.Location = new global::System.Drawing.Point(442, 286);
            this.btnResetCounter.Name = "btnResetCounter";
            this.btnResetCounter.Size = new global::System.Drawing.Size(108, 28);
            this.btnResetCounter.TabIndex = 8;
            this.btnResetCounter.Text = "Reset Counter";
            this.btnResetCounter.UseVisualStyleBackColor = true;
            //
            //MenuStrip1
            //
            this.MenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                this.FileToolStripMenuItem,
                this.HelpToolStripMenuItem
            });
            this.MenuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new global::System.Drawing.Size(598, 24);
            this.MenuStrip1.TabIndex = 12;
            this.MenuStrip1.Text = "MenuStrip1";
            //
            //FileToolStripMenuItem
            //
            this.FileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                this.ConfigureStripMenuItem,
                this.ExitToolStripMenuItem
            });
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new global::System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "File";
            //
            //ConfigureStripMenuItem
            //
            this.ConfigureStripMenuItem.Name = "ConfigureStripMenuItem";
            this.ConfigureStripMenuItem.Size = new global::System.Drawing.Size(127, 22);
            this.ConfigureStripMenuItem.Text = "Configure";
            //
            //ExitToolStripMenuItem
            //
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new global::System.Drawing.Size(127, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            //
            //HelpToolStripMenuItem
            //
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                this.ViewHelpToolStripMenuItem,
                this.AboutToolStripMenuItem
            });
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new global::System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            //
            //ViewHelpToolStripMenuItem
            //
            this.ViewHelpToolStripMenuItem.Name = "ViewHelpToolStripMenuItem";
            this.ViewHelpToolStripMenuItem.Size = new global::System.Drawing.Size(127, 22);
            this.ViewHelpToolStripMenuItem.Text = "View Help";
            //
            //AboutToolStripMenuItem
            //
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new global::System.Drawing.Size(127, 22);
            this.AboutToolStripMenuItem.Text = "About";
            //
            //lstItems
            //
            this.lstItems.FormattingEnabled = true;
            this.lstItems.Location = new global::System.Drawing.Point(52, 63);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new global::System.Drawing.Size(368, 251);
            this.lstItems.TabIndex = 14;
            //
            //btnRefreshDevices
            //
            this.btnRefreshDevices.Location = new global::System.Drawing.Point(442, 63);
            this.btnRefreshDevices.Name = "btnRefreshDevices";
            this.btnRefreshDevices.Size = new global::System.Drawing.Size(108, 29);
            this.btnRefreshDevices.TabIndex = 3;
            this.btnRefreshDevices.Text = "Refresh Devices";
            this.btnRefreshDevices.UseVisualStyleBackColor = true;
            //
            //devSelection
            //
            this.devSelection.Location = new global::System.Drawing.Point(136, 371);
            this.devSelection.Name = "devSelection";
            this.devSelection.ReadOnly = true;
            this.devSelection.Size = new global::System.Drawing.Size(218, 20);
            this.devSelection.TabIndex = 11;
            //
            //TextBox1
            //
            this.TextBox1.Location = new global::System.Drawing.Point(442, 333);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new global::System.Drawing.Size(108, 20);
            this.TextBox1.TabIndex = 12;
            //
            //btnTimedCapture
            //
            this.btnTimedCapture.Location = new global::System.Drawing.Point(442, 152);
            this.btnTimedCapture.Name = "btnTimedCapture";
            this.btnTimedCapture.Size = new global::System.Drawing.Size(108, 30);
            this.btnTimedCapture.TabIndex = 5;
            this.btnTimedCapture.Text = "Timed Capture";
            this.btnTimedCapture.UseVisualStyleBackColor = true;
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new global::System.Drawing.Point(353, 336);
            this.Label6.Name = "Label6";
            this.Label6.Size = new global::System.Drawing.Size(81, 13);
            this.Label6.TabIndex = 22;
            this.Label6.Text = "No. of iterations";
            //
            //btnTimerStop
            //
            this.btnTimerStop.AutoEllipsis = true;
            this.btnTimerStop.Location = new global::System.Drawing.Point(442, 198);
            this.btnTimerStop.Name = "btnTimerStop";
            this.btnTimerStop.Size = new global::System.Drawing.Size(108, 28);
            this.btnTimerStop.TabIndex = 6;
            this.btnTimerStop.Text = "Stop Timer";
            this.btnTimerStop.UseVisualStyleBackColor = true;
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new global::System.Drawing.Point(199, 336);
            this.Label5.Name = "Label5";
            this.Label5.Size = new global::System.Drawing.Size(87, 13);
            this.Label5.TabIndex = 25;
            this.Label5.Text = "Capture Duration";
            //
            //Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Location = new global::System.Drawing.Point(49, 335);
            this.Label7.Name = "Label7";
            this.Label7.Size = new global::System.Drawing.Size(81, 13);
            this.Label7.TabIndex = 26;
            this.Label7.Text = "Capture interval";
            //
            //Button1
            //
            this.Button1.BackColor = global::System.Drawing.SystemColors.Control;
            this.Button1.Location = new global::System.Drawing.Point(442, 243);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(108, 28);
            this.Button1.TabIndex = 7;
            this.Button1.Text = "Reload Config.";
            this.Button1.UseVisualStyleBackColor = false;
            //
            //captureTimeLength
            //
            this.captureTimeLength.Maximum = new global::System.Decimal(1000);
            this.captureTimeLength.Location = new global::System.Drawing.Point(288, 334);
            this.captureTimeLength.Name = "captureTimeLength";
            this.captureTimeLength.Size = new global::System.Drawing.Size(59, 20);
            this.captureTimeLength.TabIndex = 2;
            //
            //captureTimeInterval
            //
            this.captureTimeInterval.Maximum = new global::System.Decimal(1000);
            this.captureTimeInterval.Location = new global::System.Drawing.Point(136, 333);
            this.captureTimeInterval.Name = "captureTimeInterval";
            this.captureTimeInterval.Size = new global::System.Drawing.Size(57, 20);
            this.captureTimeInterval.TabIndex = 1;
            //
            //StatusStrip1
            //
            this.StatusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.ToolStripProgressBar1 });
            this.StatusStrip1.Location = new global::System.Drawing.Point(0, 544);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            this.StatusStrip1.Size = new global::System.Drawing.Size(598, 22);
            this.StatusStrip1.TabIndex = 31;
            this.StatusStrip1.Text = "StatusStrip1";
            //
            //ToolStripProgressBar1
            //
            this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
            this.ToolStripProgressBar1.Size = new global::System.Drawing.Size(100, 16);
            //
            //Button2
            //
            this.Button2.Location = new global::System.Drawing.Point(301, 31);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(90, 26);
            this.Button2.TabIndex = 32;
            this.Button2.Text = "Button2";
            this.Button2.UseVisualStyleBackColor = true;
            //
            //TextBox4
            //
            this.TextBox4.Location = new global::System.Drawing.Point(186, 33);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new global::System.Drawing.Size(84, 20);
            this.TextBox4.TabIndex = 33;
            //
            //Form1
            //
            this.AcceptButton = this.btnCapture;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(598, 566);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.captureTimeInterval);
            this.Controls.Add(this.captureTimeLength);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.btnTimerStop);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.btnTimedCapture);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.devSelection);
            this.Controls.Add(this.btnRefreshDevices);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.btnResetCounter);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.MenuStrip1);
            this.DataBindings.Add(new global::System.Windows.Forms.Binding("Location", global::pico_measure.My.MySettings.Default, "MainFormLocation", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Location = global::pico_measure.My.MySettings.Default.MainFormLocation;
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PicoMeasure";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            (this.captureTimeLength).EndInit();
            (this.captureTimeInterval).EndInit();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.TextBox TextBox2 { get; set; }
        internal virtual global::System.Windows.Forms.TextBox TextBox3 { get; set; }
        internal virtual global::System.Windows.Forms.Button btnCapture { get; set; }
        internal virtual global::System.Windows.Forms.Label Label1 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label2 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label3 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label4 { get; set; }
        internal virtual global::System.Windows.Forms.RichTextBox RichTextBox1 { get; set; }
        internal virtual global::System.Windows.Forms.Button btnResetCounter { get; set; }
        internal virtual global::System.Windows.Forms.MenuStrip MenuStrip1 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.ListBox lstItems { get; set; }
        internal virtual global::System.Windows.Forms.Button btnRefreshDevices { get; set; }
        internal virtual global::System.Windows.Forms.TextBox devSelection { get; set; }
        internal virtual global::System.Windows.Forms.Timer Timer1 { get; set; }
        internal virtual global::System.Windows.Forms.TextBox TextBox1 { get; set; }
        internal virtual global::System.Windows.Forms.Button btnTimedCapture { get; set; }
        internal virtual global::System.Windows.Forms.Label Label6 { get; set; }
        internal virtual global::System.Windows.Forms.Button btnTimerStop { get; set; }
        internal virtual global::System.Windows.Forms.Label Label5 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label7 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button1 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ConfigureStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ViewHelpToolStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.NumericUpDown captureTimeLength { get; set; }
        internal virtual global::System.Windows.Forms.NumericUpDown captureTimeInterval { get; set; }
        internal virtual global::System.Windows.Forms.StatusStrip StatusStrip1 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripProgressBar ToolStripProgressBar1 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button2 { get; set; }
        internal virtual global::System.Windows.Forms.TextBox TextBox4 { get; set; }
    }
}
