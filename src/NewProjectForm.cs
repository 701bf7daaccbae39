using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// New project form: asks the project's name, description, size in pixels of the display it
    /// will play on, and the target monitor, then starts the project in Form1.
    /// 
    /// </summary>
    public class NewProjectForm : Form
    {
        // Label for form title
        private Label label1;
        // PictureBox for close button
        private PictureBox pictureBox1;
        // Labels of the fields
        private Label labelName;
        private Label labelDescription;
        private Label labelWidth;
        private Label labelHeight;
        private Label labelMonitor;
        // Project name
        private TextBox textBoxName;
        // Project description
        private TextBox textBoxDescription;
        // Project width in pixels
        private TextBox textBoxWidth;
        // Project height in pixels
        private TextBox textBoxHeight;
        // Target monitor
        private ComboBox comboBoxMonitor;
        // OK button
        private Button okButton;
        // Cancel button
        private Button cancelButton;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelWidth = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelMonitor = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.textBoxWidth = new System.Windows.Forms.TextBox();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.comboBoxMonitor = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "New Project";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::jalviBex.Properties.Resources.close;
            this.pictureBox1.Location = new System.Drawing.Point(285, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelName.Location = new System.Drawing.Point(12, 40);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxName.Location = new System.Drawing.Point(100, 37);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(195, 20);
            this.textBoxName.TabIndex = 3;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelDescription.Location = new System.Drawing.Point(12, 70);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxDescription.Location = new System.Drawing.Point(100, 67);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(195, 50);
            this.textBoxDescription.TabIndex = 5;
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelWidth.Location = new System.Drawing.Point(12, 130);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.TabIndex = 6;
            this.labelWidth.Text = "Width (px):";
            // 
            // textBoxWidth
            // 
            this.textBoxWidth.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxWidth.Location = new System.Drawing.Point(100, 127);
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Size = new System.Drawing.Size(70, 20);
            this.textBoxWidth.TabIndex = 7;
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelHeight.Location = new System.Drawing.Point(12, 160);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.TabIndex = 8;
            this.labelHeight.Text = "Height (px):";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxHeight.Location = new System.Drawing.Point(100, 157);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(70, 20);
            this.textBoxHeight.TabIndex = 9;
            // 
            // labelMonitor
            // 
            this.labelMonitor.AutoSize = true;
            this.labelMonitor.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelMonitor.Location = new System.Drawing.Point(12, 190);
            this.labelMonitor.Name = "labelMonitor";
            this.labelMonitor.TabIndex = 10;
            this.labelMonitor.Text = "Monitor:";
            // 
            // comboBoxMonitor
            // 
            this.comboBoxMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonitor.Font = new System.Drawing.Font("Arial", 8.5F);
            this.comboBoxMonitor.Location = new System.Drawing.Point(100, 187);
            this.comboBoxMonitor.Name = "comboBoxMonitor";
            this.comboBoxMonitor.Size = new System.Drawing.Size(195, 22);
            this.comboBoxMonitor.TabIndex = 11;
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.White;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Font = new System.Drawing.Font("Arial", 9F);
            this.okButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.okButton.Location = new System.Drawing.Point(137, 227);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 28);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.White;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Font = new System.Drawing.Font("Arial", 9F);
            this.cancelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.cancelButton.Location = new System.Drawing.Point(218, 227);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 28);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // NewProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(307, 267);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelWidth);
            this.Controls.Add(this.textBoxWidth);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.textBoxHeight);
            this.Controls.Add(this.labelMonitor);
            this.Controls.Add(this.comboBoxMonitor);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Project";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 
        /// Initialize the form with the monitors of this machine; the size proposed is the
        /// primary monitor's
        /// 
        /// </summary>
        public NewProjectForm()
        {
            InitializeComponent();
            for (int i = 0; i < Screen.AllScreens.Length; i++)
                comboBoxMonitor.Items.Add((i + 1) + ": " + Screen.AllScreens[i].Bounds.Width + " x " + Screen.AllScreens[i].Bounds.Height);
            comboBoxMonitor.SelectedIndex = 0;
            textBoxWidth.Text = Screen.PrimaryScreen.Bounds.Width.ToString();
            textBoxHeight.Text = Screen.PrimaryScreen.Bounds.Height.ToString();
        }

        /// <summary>
        /// 
        /// Checks the fields and starts the project: its folder under temp, its settings in
        /// Form1 and a design panel of its shape
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            int width;
            int height;
            if (textBoxName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the project's name.", "New Project");
                return;
            }
            if (!int.TryParse(textBoxWidth.Text, out width) || width <= 0 || !int.TryParse(textBoxHeight.Text, out height) || height <= 0)
            {
                MessageBox.Show("Width and height must be positive numbers of pixels.", "New Project");
                return;
            }

            string projectPath = Directory.GetCurrentDirectory() + "\\temp\\" + textBoxName.Text.Trim() + "\\";
            Directory.CreateDirectory(projectPath);

            // drawProject sets Form1's project settings, clears the background and sizes the panel
            MainPanelObject mainPanelObj = new MainPanelObject(textBoxName.Text.Trim(), textBoxDescription.Text, width, height, comboBoxMonitor.SelectedIndex, null, null, 0);
            ((Form1)Application.OpenForms["Form1"]).drawProject(new ProjectObject(projectPath, mainPanelObj, new List<FrameObject>()));
            Form1.changeSaveState();
            Close();
        }

        /// <summary>
        /// 
        /// Exits without changing anything
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The close image acts as the Cancel button.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
