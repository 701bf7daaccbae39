using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Base of the popup forms with OK and Cancel buttons, all 307 pixels wide: OK is each form's own,
    /// Cancel and the close picture close the form without changing anything.
    /// 
    /// </summary>
    public abstract class OkCancelForm : PopupForm
    {
        // OK button
        private Button okButton;
        // Cancel button
        private Button cancelButton;
        // Panel docked at the bottom holding OK and Cancel, so they follow the height each form sets
        private Panel buttonPanel;

        protected OkCancelForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.buttonPanel = new Panel();
            this.SuspendLayout();
            // 
            // closePicture
            // 
            this.closePicture.Location = new Point(285, 7);
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.White;
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.Font = new Font("Arial", 9F);
            this.okButton.Location = new Point(137, 7);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = Color.White;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Font = new Font("Arial", 9F);
            this.cancelButton.Location = new Point(218, 7);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(307, 42);
            this.buttonPanel.TabIndex = 98;
            // 
            // OkCancelForm
            // 
            this.Controls.Add(this.buttonPanel);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 
        /// Does the form's job and closes it
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        protected abstract void okButton_Click(object sender, EventArgs e);

        /// <summary>
        /// 
        /// Closes the form without changing anything
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
