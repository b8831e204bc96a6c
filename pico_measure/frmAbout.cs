/*
 * Shows an empty About window whose position is bound both ways to the frmAbout setting, so moving
 * the window updates that stored location.
 */
using System.Drawing;
using System.Windows.Forms;

namespace pico_measure
{
    public class frmAbout : Form
    {
        private System.ComponentModel.IContainer components;

        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the component container only on an explicit dispose; the base cleanup always runs.
        /// </summary>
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
            this.SuspendLayout();
            //
            // frmAbout
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.DataBindings.Add(new Binding("Location", My.MySettings.Default, "frmAbout", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Location = My.MySettings.Default.frmAbout;
            this.Name = "frmAbout";
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
