using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// About form showing the program's name, version and whether
    /// the license is activated.
    /// 
    /// </summary>
    public class AboutForm : PopupForm
    {
        // Label for program version
        private Label versionLabel;
        // Label for license state
        private Label licenseLabel;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.versionLabel = new Label();
            this.licenseLabel = new Label();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "jalviBex";
            // 
            // closePicture
            // 
            this.closePicture.Location = new Point(238, 7);
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Font = new Font("Arial", 9F);
            this.versionLabel.Location = new Point(12, 40);
            this.versionLabel.Name = "versionLabel";
            // 
            // licenseLabel
            // 
            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Font = new Font("Arial", 9F);
            this.licenseLabel.Location = new Point(12, 65);
            this.licenseLabel.Name = "licenseLabel";
            // 
            // AboutForm
            // 
            this.ClientSize = new Size(260, 100);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.licenseLabel);
            this.Name = "AboutForm";
            this.Text = "jalviBex";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 
        /// Initialize the About form
        /// 
        /// </summary>
        /// <param name="licensed">Result of Form1's license check</param>
        public AboutForm(bool licensed)
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Application.ProductVersion;
            licenseLabel.Text = licensed ? "License activated" : "License not activated";
        }
    }
}
