/*
 * Edits the design panel's background through static members of Form1. The constructor copies the
 * current colour, image path and size mode into the controls, the two buttons keep fresh picks in
 * fields, and OK writes back only what was picked. Colours travel as HTML strings through
 * ColorTranslator, and a size mode is the combo index plus one.
 */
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
    public class MainPanelObjectForm : OkCancelForm
    {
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
        // Color dialog
        private ColorDialog colorDialog1;
        // Dialog for choosing the image
        private OpenFileDialog imageFileChooser;

        // Chosen values; null where nothing new was chosen
        private string backgroundColor;
        /// <summary>
        /// Full path as returned by the file dialog; the label shows only its file name.
        /// </summary>
        private string backgroundImage;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.colorButton = new System.Windows.Forms.Button();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.imageButton = new System.Windows.Forms.Button();
            this.imageLabel = new System.Windows.Forms.Label();
            this.sizeModeLabel = new System.Windows.Forms.Label();
            this.sizeModeComboBox = new System.Windows.Forms.ComboBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.imageFileChooser = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "Design Panel";
            // 
            // colorButton
            // 
            this.colorButton.BackColor = System.Drawing.Color.White;
            this.colorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton.Font = new System.Drawing.Font("Arial", 9F);
            this.colorButton.Location = new System.Drawing.Point(12, 37);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(150, 32);
            this.colorButton.TabIndex = 0;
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
            this.colorPanel.TabIndex = 1;
            // 
            // imageButton
            // 
            this.imageButton.BackColor = System.Drawing.Color.White;
            this.imageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imageButton.Font = new System.Drawing.Font("Arial", 9F);
            this.imageButton.Location = new System.Drawing.Point(12, 77);
            this.imageButton.Name = "imageButton";
            this.imageButton.Size = new System.Drawing.Size(150, 32);
            this.imageButton.TabIndex = 2;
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
            this.imageLabel.TabIndex = 3;
            this.imageLabel.Text = "(none)";
            // 
            // sizeModeLabel
            // 
            this.sizeModeLabel.AutoSize = true;
            this.sizeModeLabel.Font = new System.Drawing.Font("Arial", 8.5F);
            this.sizeModeLabel.Location = new System.Drawing.Point(12, 125);
            this.sizeModeLabel.Name = "sizeModeLabel";
            this.sizeModeLabel.TabIndex = 4;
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
            this.sizeModeComboBox.TabIndex = 5;
            // 
            // imageFileChooser
            // 
            this.imageFileChooser.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.imageFileChooser.Title = "Choose Background Image";
            // 
            // MainPanelObjectForm
            // 
            this.ClientSize = new System.Drawing.Size(307, 200);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.colorPanel);
            this.Controls.Add(this.imageButton);
            this.Controls.Add(this.imageLabel);
            this.Controls.Add(this.sizeModeLabel);
            this.Controls.Add(this.sizeModeComboBox);
            this.Name = "MainPanelObjectForm";
            this.Text = "Design Panel Properties";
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
            // The controls must exist before the lines below fill them, so this runs first.
            InitializeComponent();
            // A null colour leaves the swatch at its designer gray; otherwise the HTML string is
            // parsed, so "#FF0000" shows red.
            if (Form1.mainPanelBackgroundColor != null)
                colorPanel.BackColor = ColorTranslator.FromHtml(Form1.mainPanelBackgroundColor);
            if (Form1.mainPanelBackgroundImage != null)
                imageLabel.Text = System.IO.Path.GetFileName(Form1.mainPanelBackgroundImage);
            // Math.Max lifts a stored mode of 0 or less to 1, so a panel with no mode yet shows
            // Center; mode 3 gives index 2.
            sizeModeComboBox.SelectedIndex = Math.Max(Form1.mainPanelBackgroundImageSizeMode, 1) - 1;
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            // Starts the dialog on the colour already shown.
            colorDialog1.Color = colorPanel.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Kept in the same HTML form that the constructor reads back with FromHtml.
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
        protected override void okButton_Click(object sender, EventArgs e)
        {
            if (backgroundColor != null)
                Form1.changeMainPanelColor(backgroundColor);
            if (backgroundImage != null)
                Form1.changeMainPanelBackgroundImage(backgroundImage);
            // Read after the calls above, so it sees whatever the image change left in Form1; with
            // no image there, the combo choice is not written.
            if (Form1.mainPanelBackgroundImage != null)
                Form1.changeMainPanelBackgroundImageSizeMode(sizeModeComboBox.SelectedIndex + 1);
            Close();
        }
    }
}
