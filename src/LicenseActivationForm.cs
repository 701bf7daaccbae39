/*
 * Activation serializes the typed key into license.lic, then asks the open Form1 to check it. On
 * success the license menu item is relabelled and disabled; otherwise the file is deleted, so a
 * rejected key leaves no license.lic behind.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// License activation form: the entered key is written to license.lic
    /// and kept only if Form1's license check accepts it.
    /// 
    /// </summary>
    public class LicenseActivationForm : PopupForm
    {
        // Label for license key
        private Label keyLabel;
        // TextBox for license key
        private TextBox keyTextBox;
        // Activate button
        private Button activateButton;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.keyLabel = new Label();
            this.keyTextBox = new TextBox();
            this.activateButton = new Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "Activate License";
            // 
            // closePicture
            // 
            this.closePicture.Location = new Point(338, 7);
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Font = new Font("Arial", 8.5F);
            this.keyLabel.Location = new Point(12, 40);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Text = "License key:";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Font = new Font("Arial", 8.5F);
            this.keyTextBox.Location = new Point(12, 60);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new Size(336, 20);
            this.keyTextBox.TabIndex = 0;
            // 
            // activateButton
            // 
            this.activateButton.BackColor = Color.White;
            this.activateButton.FlatStyle = FlatStyle.Flat;
            this.activateButton.Font = new Font("Arial", 9F);
            this.activateButton.Location = new Point(273, 92);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new Size(75, 28);
            this.activateButton.TabIndex = 1;
            this.activateButton.Text = "Activate";
            this.activateButton.UseVisualStyleBackColor = false;
            this.activateButton.Click += new EventHandler(this.activateButton_Click);
            // 
            // LicenseActivationForm
            // 
            this.AcceptButton = this.activateButton;
            this.ClientSize = new Size(360, 132);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.activateButton);
            this.Name = "LicenseActivationForm";
            this.Text = "Activate License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LicenseActivationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 
        /// Writes the key to license.lic in the form Form1.checkLicense reads,
        /// and keeps it only if that check passes
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void activateButton_Click(object sender, EventArgs e)
        {
            // The path follows the current working directory, not the program's folder.
            string licensePath = Directory.GetCurrentDirectory() + "\\license.lic";
            // FileMode.Create replaces any license.lic already there.
            Stream saveFileStream = File.Open(licensePath, FileMode.Create);
            new BinaryFormatter().Serialize(saveFileStream, new LicenseObject(keyTextBox.Text));
            // The stream is closed before the check runs, so the whole key is on disk when it is
            // read.
            saveFileStream.Close();

            // A key that is not base64 or does not decrypt makes the check throw.
            bool activated = false;
            try
            {
                // OpenForms looks the form up by its Name; with no such form open, the cast gives
                // null and the call throws, which the catch turns into a failed activation.
                activated = ((Form1)Application.OpenForms["Form1"]).checkLicense();
            }
            catch (Exception)
            {
            }

            if (activated)
            {
                Form1.licenseStripMenuItem.Text = "License activated";
                Form1.licenseStripMenuItem.Enabled = false;
                MessageBox.Show("License activated.", Text);
                Close();
            }
            else
            {
                File.Delete(licensePath);
                MessageBox.Show("The license key is not valid.", Text);
            }
        }
    }
}
