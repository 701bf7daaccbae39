using System;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Web Object form for setting the web address the object shows.
    /// 
    /// </summary>
    public class WebObjectForm : ObjectForm
    {
        // Label for web address
        private Label urlLabel;
        // Text box for web address
        private TextBox urlTextBox;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.urlLabel = new System.Windows.Forms.Label();
            this.urlTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // urlLabel
            // 
            this.urlLabel.AutoSize = true;
            this.urlLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.urlLabel.Location = new System.Drawing.Point(12, 38);
            this.urlLabel.Name = "urlLabel";
            this.urlLabel.Text = "Web address:";
            // 
            // urlTextBox
            // 
            this.urlTextBox.Font = new System.Drawing.Font("Arial", 9F);
            this.urlTextBox.Location = new System.Drawing.Point(12, 58);
            this.urlTextBox.Name = "urlTextBox";
            this.urlTextBox.Size = new System.Drawing.Size(283, 21);
            this.urlTextBox.TabIndex = 0;
            // 
            // WebObjectForm
            // 
            this.ClientSize = new System.Drawing.Size(307, 130);
            this.Controls.Add(this.urlLabel);
            this.Controls.Add(this.urlTextBox);
            this.Name = "WebObjectForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the Web Object form with the web object's address
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is web object</param>
        public WebObjectForm(FrameObject frameObject)
            : base(frameObject, "Web Object")
        {
            InitializeComponent();
            urlTextBox.Text = frameObject.Url;
        }

        /// <summary>
        /// 
        /// Saves the address, or keeps the form open if it is empty
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        protected override void okButton_Click(object sender, EventArgs e)
        {
            if (urlTextBox.Text.Trim().Length == 0)
                MessageBox.Show("Please enter a web address.", "Web Object");
            else
                base.okButton_Click(sender, e);
        }

        /// <summary>
        /// 
        /// Sets the web address of the object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected override void Save(FrameObject frameObject)
        {
            frameObject.Url = urlTextBox.Text.Trim();
        }
    }
}
