/*
 * Edits the application's folder paths, its device list and two capture timing values. On load,
 * the fields are filled from MySettings and from Module1.x and Module1.y. Adding or removing a
 * device writes straight into MySettings.Items and rebuilds the list box. The paths and numbers
 * are copied back to MySettings and Module1 only in the FormClosed handler. The window's location
 * is bound to a setting of its own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace pico_measure
{
    public class frmAppConfig : Form
    {
        private System.ComponentModel.IContainer components;
        internal FolderBrowserDialog FolderBrowserDialog1;
        internal Label Label1;
        /// <summary>
        /// Sits beside the PicoScope Folder label and holds PicoScopeDirectory. TextBox2 sits
        /// beside the Working Folder label and holds WorkingDirectory.
        /// </summary>
        internal TextBox TextBox1;
        internal TextBox TextBox2;
        internal OpenFileDialog OpenFileDialog1;
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem FileToolStripMenuItem;
        internal ToolStripMenuItem SelectWorkingFolderToolStripMenuItem;
        internal ToolStripMenuItem SelectPicoScopeFolderToolStripMenuItem;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal Label Label2;
        /// <summary>
        /// Shared by add and remove: it holds the name to add, or the selected name that Remove
        /// looks up by its text.
        /// </summary>
        internal TextBox txtValue;
        internal Button Button2;
        internal ListBox lstItems;
        internal Button Button1;
        internal NumericUpDown NumericUpDown1;
        internal Label Label3;
        internal NumericUpDown NumericUpDown2;
        internal Label Label4;
        internal Label Label5;

        public frmAppConfig()
        {
            this.Load += new EventHandler(frmAppConfig_Load);
            this.FormClosed += new FormClosedEventHandler(frmAppConfig_FormClosed);
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            this.FolderBrowserDialog1 = new FolderBrowserDialog();
            this.Label1 = new Label();
            this.TextBox1 = new TextBox();
            this.TextBox2 = new TextBox();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.MenuStrip1 = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.SelectWorkingFolderToolStripMenuItem = new ToolStripMenuItem();
            this.SelectPicoScopeFolderToolStripMenuItem = new ToolStripMenuItem();
            this.ExitToolStripMenuItem = new ToolStripMenuItem();
            this.Label2 = new Label();
            this.txtValue = new TextBox();
            this.Button2 = new Button();
            this.lstItems = new ListBox();
            this.Button1 = new Button();
            this.NumericUpDown1 = new NumericUpDown();
            this.Label3 = new Label();
            this.NumericUpDown2 = new NumericUpDown();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).BeginInit();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(15, 87);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(79, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Working Folder";
            this.Label1.Click += new EventHandler(this.Label1_Click);
            //
            // TextBox1
            //
            this.TextBox1.Location = new Point(115, 48);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(302, 20);
            this.TextBox1.TabIndex = 2;
            this.TextBox1.TextChanged += new EventHandler(this.TextBox1_TextChanged);
            //
            // TextBox2
            //
            this.TextBox2.Location = new Point(115, 84);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(302, 20);
            this.TextBox2.TabIndex = 3;
            this.TextBox2.TextChanged += new EventHandler(this.TextBox2_TextChanged);
            //
            // OpenFileDialog1
            //
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            //
            // MenuStrip1
            //
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.FileToolStripMenuItem});
            this.MenuStrip1.Location = new Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new Size(455, 24);
            this.MenuStrip1.TabIndex = 4;
            this.MenuStrip1.Text = "MenuStrip1";
            //
            // FileToolStripMenuItem
            //
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.SelectWorkingFolderToolStripMenuItem,
                this.SelectPicoScopeFolderToolStripMenuItem,
                this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new Size(37, 20);
            this.FileToolStripMenuItem.Text = "File";
            //
            // SelectWorkingFolderToolStripMenuItem
            //
            this.SelectWorkingFolderToolStripMenuItem.Name = "SelectWorkingFolderToolStripMenuItem";
            this.SelectWorkingFolderToolStripMenuItem.Size = new Size(208, 22);
            this.SelectWorkingFolderToolStripMenuItem.Text = "Select Working Folder...";
            this.SelectWorkingFolderToolStripMenuItem.Click += new EventHandler(this.SelectWorkingFolderToolStripMenuItem_Click);
            //
            // SelectPicoScopeFolderToolStripMenuItem
            //
            this.SelectPicoScopeFolderToolStripMenuItem.Name = "SelectPicoScopeFolderToolStripMenuItem";
            this.SelectPicoScopeFolderToolStripMenuItem.Size = new Size(208, 22);
            this.SelectPicoScopeFolderToolStripMenuItem.Text = "Select PicoScope Folder...";
            this.SelectPicoScopeFolderToolStripMenuItem.Click += new EventHandler(this.SelectPicoScopeFolderToolStripMenuItem_Click);
            //
            // ExitToolStripMenuItem
            //
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new Size(208, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(15, 50);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(91, 13);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "PicoScope Folder";
            //
            // txtValue
            //
            this.txtValue.Location = new Point(199, 123);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(218, 20);
            this.txtValue.TabIndex = 6;
            this.txtValue.TextChanged += new EventHandler(this.txtValue_TextChanged);
            //
            // Button2
            //
            this.Button2.Location = new Point(115, 123);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(78, 20);
            this.Button2.TabIndex = 7;
            this.Button2.Text = "Add Device";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);
            //
            // lstItems
            //
            this.lstItems.FormattingEnabled = true;
            this.lstItems.Location = new Point(199, 160);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new Size(218, 108);
            this.lstItems.TabIndex = 8;
            this.lstItems.SelectedIndexChanged += new EventHandler(this.lstItems_SelectedIndexChanged);
            //
            // Button1
            //
            this.Button1.Location = new Point(115, 158);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(77, 22);
            this.Button1.TabIndex = 9;
            this.Button1.Text = "Remove";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            //
            // NumericUpDown1
            //
            this.NumericUpDown1.Location = new Point(115, 200);
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Size = new Size(58, 20);
            this.NumericUpDown1.TabIndex = 12;
            this.NumericUpDown1.ValueChanged += new EventHandler(this.NumericUpDown1_ValueChanged);
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(15, 202);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(95, 13);
            this.Label3.TabIndex = 13;
            this.Label3.Text = "Capture interval (s)";
            //
            // NumericUpDown2
            //
            this.NumericUpDown2.Location = new Point(115, 235);
            this.NumericUpDown2.Name = "NumericUpDown2";
            this.NumericUpDown2.Size = new Size(58, 20);
            this.NumericUpDown2.TabIndex = 14;
            this.NumericUpDown2.ValueChanged += new EventHandler(this.NumericUpDown2_ValueChanged);
            //
            // Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(15, 237);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(99, 13);
            this.Label4.TabIndex = 15;
            this.Label4.Text = "Capture duration (s)";
            //
            // Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new Point(75, 295);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(315, 13);
            this.Label5.TabIndex = 16;
            this.Label5.Text = "NOTE: All settings take effect when window is closed.";
            this.Label5.Click += new EventHandler(this.Label5_Click);
            //
            // frmAppConfig
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(455, 334);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.NumericUpDown2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.NumericUpDown1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.MenuStrip1);
            this.DataBindings.Add(new Binding("Location", My.MySettings.Default, "frmAppConfig", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Location = My.MySettings.Default.frmAppConfig;
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "frmAppConfig";
            this.Text = "Configuration";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Points both fields at newly created top-docked controls, limiting the first to 1–100 and
        /// the second to 1–10. Value is set to 1 before the bounds, and 1 lies inside both the
        /// default 0–100 range and each new range.
        /// </summary>
        public void InstantiateMyNumericUpDown()
        {
            this.NumericUpDown1 = new NumericUpDown();
            this.NumericUpDown2 = new NumericUpDown();

            // Set NumericUpDownControl1 properties.
            this.NumericUpDown1.Dock = DockStyle.Top;
            this.NumericUpDown2.Dock = DockStyle.Top;

            this.NumericUpDown1.Value = 1;
            this.NumericUpDown1.Maximum = 100;
            this.NumericUpDown1.Minimum = 1;

            this.NumericUpDown2.Value = 1;
            this.NumericUpDown2.Maximum = 10;
            this.NumericUpDown2.Minimum = 1;

            // Add Controls to the form.
            this.Controls.Add(this.NumericUpDown1);
            this.Controls.Add(this.NumericUpDown2);
        }

        public void NumericMyNumericUpdown2()
        {

        }

        private void frmAppConfig_Load(object sender, EventArgs e)
        {
            TextBox1.Text = My.MySettings.Default.PicoScopeDirectory;
            TextBox2.Text = My.MySettings.Default.WorkingDirectory;
            // Each Value must fall within the control's Minimum and Maximum, which the designer
            // leaves at the default 0 to 100, or the assignment throws.
            NumericUpDown1.Value = Module1.x;
            NumericUpDown2.Value = Module1.y;
            ListItems();
        }

        private void frmAppConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Device list edits are already in Items, so only the paths and timing values are
            // copied here, whichever way the form is closed.
            My.MySettings.Default.PicoScopeDirectory = TextBox1.Text;
            My.MySettings.Default.WorkingDirectory = TextBox2.Text;
            // Assigned again: Mono saves a device list changed in place only once it is assigned.
            My.MySettings.Default.Items = My.MySettings.Default.Items;
            Module1.PicoScopeDirectory = TextBox1.Text;
            Module1.WorkingDirectory = TextBox2.Text;
            Module1.x = Convert.ToInt32(this.NumericUpDown1.Value);
            Module1.y = Convert.ToInt32(this.NumericUpDown2.Value);
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void SelectWorkingFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One dialog serves both folder choices; Cancel leaves the text box unchanged.
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                TextBox2.Text = FolderBrowserDialog1.SelectedPath;
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SelectPicoScopeFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                TextBox1.Text = FolderBrowserDialog1.SelectedPath;
            }
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null arises when ListItems resets the selection to -1, so the text box is emptied
            // then.
            if (lstItems.SelectedItem == null)
            {
                txtValue.Clear();
            }
            else
            {
                txtValue.Text = lstItems.SelectedItem.ToString();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Any text is added, including empty or repeated names.
            My.MySettings.Default.Items.Add(txtValue.Text);
            txtValue.Clear();
            txtValue.Focus();
            ListItems();
        }

        public void ListItems()
        {
            // A fresh array is bound each time, so the list box shows a snapshot that must be
            // rebuilt after every change to Items.
            lstItems.DataSource = My.MySettings.Default.Items.Cast<string>().ToArray();
            // Clearing the selection fires lstItems_SelectedIndexChanged, which empties txtValue.
            lstItems.SelectedIndex = -1;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Removes the first entry equal to the text; if none matches, the list stays as it
            // was.
            My.MySettings.Default.Items.Remove(txtValue.Text);
            txtValue.Clear();
            txtValue.Focus();
            ListItems();
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Label5_Click(object sender, EventArgs e)
        {
        }

        private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
