/*
 * Builds a borderless, topmost 160 by 50 window, centred and kept off the taskbar, filled by one
 * grey label reading Loading...
 */
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Small loading form that FlashObjectForm shows while it copies files; its caller makes
    /// lime the transparent colour, so nothing here is lime.
    /// 
    /// </summary>
    public class LoadingForm : Form
    {
        // Loading label
        private Label label1;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Loading...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadingForm
            // 
            this.ClientSize = new System.Drawing.Size(160, 50);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form has no code of its own to show or close itself.
        /// </summary>
        public LoadingForm()
        {
            InitializeComponent();
        }
    }
}
