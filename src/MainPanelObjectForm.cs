using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Design panel properties: background colour, background image and the image's size mode
    /// (1 centre, 2 stretch, 3 tile). OK hands them to Form1; Cancel changes nothing.
    /// 
    /// </summary>
    public class MainPanelObjectForm : Form
    {
        // Label for form title
        private Label label1;
        // PictureBox for close button
        private PictureBox pictureBox1;
        // Button for choosing the background colour
        private Button colorButton;
        // Shows the chosen background colour
        private Panel colorPanel;
        // Button for choosing the background image
        private Button imageButton;
        // Shows the chosen image's file name
        private Label imageLabel;
        // Label for size mode
        private Label sizeModeLabel;
        // Size mode of the image
        private ComboBox sizeModeComboBox;
        // OK button
        private Button okButton;
        // Cancel button
        private Button cancelButton;
        // Color dialog
        private ColorDialog colorDialog1;
        // Dialog for choosing the image
        private OpenFileDialog imageFileChooser;

        // Chosen values; null where nothing new was chosen
        private string backgroundColor;
        private string backgroundImage;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.colorButton = new System.Windows.Forms.Button();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.imageButton = new System.Windows.Forms.Button();
            this.imageLabel = new System.Windows.Forms.Label();
            this.sizeModeLabel = new System.Windows.Forms.Label();
            this.sizeModeComboBox = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.imageFileChooser = new System.Windows.Forms.OpenFileDialog();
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
            this.label1.Text = "Design Panel";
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
            // colorButton
            // 
            this.colorButton.BackColor = System.Drawing.Color.White;
            this.colorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton.Font = new System.Drawing.Font("Arial", 9F);
            this.colorButton.Location = new System.Drawing.Point(12, 37);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(150, 32);
            this.colorButton.TabIndex = 2;
            this.colorButton.Text = "Background Color...";
            this.colorButton.UseVisualStyleBackColor = false;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorPanel
            // 
            this.colorPanel.BackColor = System.Drawing.Color.Gray;
            this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorPanel.Location = new System.Drawing.Point(172, 41);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.Size = new System.Drawing.Size(40, 24);
            this.colorPanel.TabIndex = 3;
            // 
            // imageButton
            // 
            this.imageButton.BackColor = System.Drawing.Color.White;
            this.imageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imageButton.Font = new System.Drawing.Font("Arial", 9F);
            this.imageButton.Location = new System.Drawing.Point(12, 77);
            this.imageButton.Name = "imageButton";
            this.imageButton.Size = new System.Drawing.Size(150, 32);
            this.imageButton.TabIndex = 4;
            this.imageButton.Text = "Background Image...";
            this.imageButton.UseVisualStyleBackColor = false;
            this.imageButton.Click += new System.EventHandler(this.imageButton_Click);
            // 
            // imageLabel
            // 
            this.imageLabel.AutoEllipsis = true;
            this.imageLabel.Font = new System.Drawing.Font("Arial", 8.5F);
            this.imageLabel.Location = new System.Drawing.Point(172, 86);
            this.imageLabel.Name = "imageLabel";
            this.imageLabel.Size = new System.Drawing.Size(125, 15);
            this.imageLabel.TabIndex = 5;
            this.imageLabel.Text = "(none)";
            // 
            // sizeModeLabel
            // 
            this.sizeModeLabel.AutoSize = true;
            this.sizeModeLabel.Font = new System.Drawing.Font("Arial", 8.5F);
            this.sizeModeLabel.Location = new System.Drawing.Point(12, 125);
            this.sizeModeLabel.Name = "sizeModeLabel";
            this.sizeModeLabel.TabIndex = 6;
            this.sizeModeLabel.Text = "Image size mode:";
            // 
            // sizeModeComboBox
            // 
            this.sizeModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sizeModeComboBox.Font = new System.Drawing.Font("Arial", 8.5F);
            this.sizeModeComboBox.Items.AddRange(new object[] {
            "Center",
            "Stretch",
            "Tile"});
            this.sizeModeComboBox.Location = new System.Drawing.Point(120, 122);
            this.sizeModeComboBox.Name = "sizeModeComboBox";
            this.sizeModeComboBox.Size = new System.Drawing.Size(120, 22);
            this.sizeModeComboBox.TabIndex = 7;
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.White;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Font = new System.Drawing.Font("Arial", 9F);
            this.okButton.Location = new System.Drawing.Point(137, 165);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 28);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.White;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Font = new System.Drawing.Font("Arial", 9F);
            this.cancelButton.Location = new System.Drawing.Point(218, 165);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 28);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // imageFileChooser
            // 
            this.imageFileChooser.Filter = "Images (*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG";
            this.imageFileChooser.Title = "Choose Background Image";
            // 
            // MainPanelObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(307, 205);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.colorPanel);
            this.Controls.Add(this.imageButton);
            this.Controls.Add(this.imageLabel);
            this.Controls.Add(this.sizeModeLabel);
            this.Controls.Add(this.sizeModeComboBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainPanelObjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design Panel Properties";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 
        /// Initialize the form with the design panel's current background
        /// 
        /// </summary>
        public MainPanelObjectForm()
        {
            InitializeComponent();
            if (Form1.mainPanelBackgroundColor != null)
                colorPanel.BackColor = ColorTranslator.FromHtml(Form1.mainPanelBackgroundColor);
            if (Form1.mainPanelBackgroundImage != null)
                imageLabel.Text = System.IO.Path.GetFileName(Form1.mainPanelBackgroundImage);
            sizeModeComboBox.SelectedIndex = Math.Max(Form1.mainPanelBackgroundImageSizeMode, 1) - 1;
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = colorPanel.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                backgroundColor = ColorTranslator.ToHtml(colorDialog1.Color);
                colorPanel.BackColor = colorDialog1.Color;
            }
        }

        private void imageButton_Click(object sender, EventArgs e)
        {
            if (imageFileChooser.ShowDialog() == DialogResult.OK)
            {
                backgroundImage = imageFileChooser.FileName;
                imageLabel.Text = System.IO.Path.GetFileName(backgroundImage);
            }
        }

        /// <summary>
        /// 
        /// Hands the chosen background to Form1, which then offers to remove it
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (backgroundColor != null)
                Form1.changeMainPanelColor(backgroundColor);
            if (backgroundImage != null)
                Form1.changeMainPanelBackgroundImage(backgroundImage);
            if (Form1.mainPanelBackgroundImage != null)
                Form1.changeMainPanelBackgroundImageSizeMode(sizeModeComboBox.SelectedIndex + 1);
            Close();
        }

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
