/*
 * Collects the settings for a new project and, on OK, checks them, creates a folder named after
 * the project under temp in the working directory, and hands Form1 a ProjectObject with no frames
 * and a background-free MainPanelObject. The monitor is passed on as its 0-based combo index.
 * Form1 is found by name in Application.OpenForms, so a form of that name must be open when OK is
 * pressed.
 */
using System;
using System.Collections.Generic;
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
    public class NewProjectForm : OkCancelForm
    {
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

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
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
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "New Project";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelName.Location = new System.Drawing.Point(12, 40);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxName.Location = new System.Drawing.Point(100, 37);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(195, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelDescription.Location = new System.Drawing.Point(12, 70);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxDescription.Location = new System.Drawing.Point(100, 67);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(195, 50);
            this.textBoxDescription.TabIndex = 3;
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelWidth.Location = new System.Drawing.Point(12, 130);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.TabIndex = 4;
            this.labelWidth.Text = "Width (px):";
            // 
            // textBoxWidth
            // 
            this.textBoxWidth.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxWidth.Location = new System.Drawing.Point(100, 127);
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Size = new System.Drawing.Size(70, 20);
            this.textBoxWidth.TabIndex = 5;
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelHeight.Location = new System.Drawing.Point(12, 160);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.TabIndex = 6;
            this.labelHeight.Text = "Height (px):";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Font = new System.Drawing.Font("Arial", 8.5F);
            this.textBoxHeight.Location = new System.Drawing.Point(100, 157);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(70, 20);
            this.textBoxHeight.TabIndex = 7;
            // 
            // labelMonitor
            // 
            this.labelMonitor.AutoSize = true;
            this.labelMonitor.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelMonitor.Location = new System.Drawing.Point(12, 190);
            this.labelMonitor.Name = "labelMonitor";
            this.labelMonitor.TabIndex = 8;
            this.labelMonitor.Text = "Monitor:";
            // 
            // comboBoxMonitor
            // 
            this.comboBoxMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonitor.Font = new System.Drawing.Font("Arial", 8.5F);
            this.comboBoxMonitor.Location = new System.Drawing.Point(100, 187);
            this.comboBoxMonitor.Name = "comboBoxMonitor";
            this.comboBoxMonitor.Size = new System.Drawing.Size(195, 22);
            this.comboBoxMonitor.TabIndex = 9;
            // 
            // NewProjectForm
            // 
            this.ClientSize = new System.Drawing.Size(307, 262);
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
            this.Name = "NewProjectForm";
            this.Text = "New Project";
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
            // Entries are numbered from 1 while their index stays 0-based; a first screen of 1920
            // by 1080 is listed as "1: 1920 x 1080".
            for (int i = 0; i < Screen.AllScreens.Length; i++)
                comboBoxMonitor.Items.Add((i + 1) + ": " + Screen.AllScreens[i].Bounds.Width + " x " + Screen.AllScreens[i].Bounds.Height);
            // Selects the first listed screen, which need not be the primary one whose size fills
            // the boxes below.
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
        protected override void okButton_Click(object sender, EventArgs e)
        {
            int width;
            int height;
            // Trimming rejects a name of only spaces; the trimmed name is also what the folder and
            // the panel use.
            if (textBoxName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the project's name.", "New Project");
                return;
            }
            // Height is parsed only once width has passed; text such as "1080px", "0" or "-5"
            // lands here and nothing is created.
            if (!int.TryParse(textBoxWidth.Text, out width) || width <= 0 || !int.TryParse(textBoxHeight.Text, out height) || height <= 0)
            {
                MessageBox.Show("Width and height must be positive numbers of pixels.", "New Project");
                return;
            }

            // The trailing backslash lets file names be appended directly; CreateDirectory does
            // nothing if the folder exists, so a same-named project reuses it.
            string projectPath = Directory.GetCurrentDirectory() + "\\temp\\" + textBoxName.Text.Trim() + "\\";
            Directory.CreateDirectory(projectPath);

            // drawProject sets Form1's project settings, clears the background and sizes the panel
            MainPanelObject mainPanelObj = new MainPanelObject(textBoxName.Text.Trim(), textBoxDescription.Text, width, height, comboBoxMonitor.SelectedIndex, null, null, 0);
            ((Form1)Application.OpenForms["Form1"]).drawProject(new ProjectObject(projectPath, mainPanelObj, new List<FrameObject>()));
            Form1.changeSaveState();
            Close();
        }
    }
}
