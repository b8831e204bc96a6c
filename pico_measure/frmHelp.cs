/*
 * Shows a read-only help text that fills the window, whose location is bound to the frmHelp
 * setting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace pico_measure
{
    public class frmHelp : Form
    {
        internal TextBox TextBox1;

        public frmHelp()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TextBox1 = new TextBox();
            this.SuspendLayout();
            //
            // TextBox1
            //
            this.TextBox1.Dock = DockStyle.Fill;
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Text = "1. File > Configure: set the PicoScope folder and the working folder, and add a device for each folder in the working folder. Close the window to apply." + "\r\n" +
                "2. Refresh Devices, then click a device to select it." + "\r\n" +
                "3. Capture saves the scope's measurements to the next numbered file in the device's folder." + "\r\n" +
                "4. Timed Capture captures every interval seconds until the duration is reached; Stop Timer stops it." + "\r\n" +
                "5. Reset Counter starts the numbering at 1 again, and can delete the device's files.";
            //
            // frmHelp
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.TextBox1);
            this.DataBindings.Add(new Binding("Location", My.MySettings.Default, "frmHelp", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Location = My.MySettings.Default.frmHelp;
            this.Name = "frmHelp";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
