using System;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Base of the object editor forms: title, close picture, OK and Cancel buttons.
    /// OK writes the editor's values into the edited frame object, Cancel leaves it as it was.
    /// 
    /// </summary>
    public abstract class ObjectForm : Form
    {
        // Label for object title
        private Label titleLabel;
        // PictureBox for close button
        private PictureBox closePicture;
        // OK button
        private Button okButton;
        // Cancel button
        private Button cancelButton;
        // Panel docked at the bottom holding OK and Cancel, so they follow the height each editor sets
        private Panel buttonPanel;

        /// <summary>
        /// Name of the frame object being edited; OK writes back to every entry in the objects list
        /// with this name.
        /// </summary>
        private string objectName;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.closePicture = new System.Windows.Forms.PictureBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.closePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(12, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 99;
            // 
            // closePicture
            // 
            this.closePicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closePicture.Image = global::jalviBex.Properties.Resources.close;
            this.closePicture.Location = new System.Drawing.Point(285, 7);
            this.closePicture.Name = "closePicture";
            this.closePicture.Size = new System.Drawing.Size(13, 13);
            this.closePicture.TabIndex = 100;
            this.closePicture.TabStop = false;
            this.closePicture.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.White;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Font = new System.Drawing.Font("Arial", 9F);
            this.okButton.Location = new System.Drawing.Point(137, 7);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.White;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Font = new System.Drawing.Font("Arial", 9F);
            this.cancelButton.Location = new System.Drawing.Point(218, 7);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(307, 42);
            this.buttonPanel.TabIndex = 98;
            // 
            // ObjectForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(307, 307);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.closePicture);
            this.Controls.Add(this.buttonPanel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.closePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the form for the given frame object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to edit</param>
        /// <param name="title">Title label, such as "Video Object"</param>
        protected ObjectForm(FrameObject frameObject, string title)
        {
            InitializeComponent();
            objectName = frameObject.Name;
            titleLabel.Text = title;
            Text = title + " Properties";
        }

        /// <summary>
        /// 
        /// Writes the form's values into a frame object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected abstract void Save(FrameObject frameObject);

        /// <summary>
        /// 
        /// Saves the values into every object with the edited object's name and closes the form
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        protected virtual void okButton_Click(object sender, EventArgs e)
        {
            foreach (FrameObject frameObject in Form1.objectsList)
                if (frameObject.Name.Equals(objectName))
                    Save(frameObject);
            Close();
        }

        /// <summary>
        /// 
        /// Closes the form without saving, from the cancel button or the close picture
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
