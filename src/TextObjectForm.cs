using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Text Object form for setting the text, its font and colour, and the background colour
    /// or a transparent background. The text box shows the chosen font and colours.
    /// The moving text form adds its speed to this form.
    /// 
    /// </summary>
    public class TextObjectForm : ObjectForm
    {
        // Text box for the text, drawn in the chosen font and colours
        private TextBox textBox;
        // Button for choosing the font, showing its name and size
        private Button fontButton;
        // Button for choosing the text colour
        private Button fontColorButton;
        // Button for choosing the background colour
        private Button backgroundColorButton;
        // Checkbox for a transparent background
        private CheckBox transparentCheckBox;

        // Font name as chosen, which may differ from the name of the font drawn in its place
        private string fontName;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.fontButton = new System.Windows.Forms.Button();
            this.fontColorButton = new System.Windows.Forms.Button();
            this.backgroundColorButton = new System.Windows.Forms.Button();
            this.transparentCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(12, 33);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(283, 90);
            this.textBox.TabIndex = 0;
            // 
            // fontButton
            // 
            this.fontButton.BackColor = System.Drawing.Color.White;
            this.fontButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontButton.Font = new System.Drawing.Font("Arial", 9F);
            this.fontButton.Location = new System.Drawing.Point(12, 131);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(283, 28);
            this.fontButton.TabIndex = 1;
            this.fontButton.UseVisualStyleBackColor = false;
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // fontColorButton
            // 
            this.fontColorButton.BackColor = System.Drawing.Color.White;
            this.fontColorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontColorButton.Font = new System.Drawing.Font("Arial", 9F);
            this.fontColorButton.Location = new System.Drawing.Point(12, 165);
            this.fontColorButton.Name = "fontColorButton";
            this.fontColorButton.Size = new System.Drawing.Size(138, 28);
            this.fontColorButton.TabIndex = 2;
            this.fontColorButton.Text = "Text Colour";
            this.fontColorButton.UseVisualStyleBackColor = false;
            this.fontColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // backgroundColorButton
            // 
            this.backgroundColorButton.BackColor = System.Drawing.Color.White;
            this.backgroundColorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backgroundColorButton.Font = new System.Drawing.Font("Arial", 9F);
            this.backgroundColorButton.Location = new System.Drawing.Point(157, 165);
            this.backgroundColorButton.Name = "backgroundColorButton";
            this.backgroundColorButton.Size = new System.Drawing.Size(138, 28);
            this.backgroundColorButton.TabIndex = 3;
            this.backgroundColorButton.Text = "Background Colour";
            this.backgroundColorButton.UseVisualStyleBackColor = false;
            this.backgroundColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // transparentCheckBox
            // 
            this.transparentCheckBox.AutoSize = true;
            this.transparentCheckBox.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentCheckBox.Location = new System.Drawing.Point(12, 203);
            this.transparentCheckBox.Name = "transparentCheckBox";
            this.transparentCheckBox.TabIndex = 4;
            this.transparentCheckBox.Text = "Transparent background";
            // 
            // TextObjectForm
            // 
            this.ClientSize = new System.Drawing.Size(307, 277);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.fontButton);
            this.Controls.Add(this.fontColorButton);
            this.Controls.Add(this.backgroundColorButton);
            this.Controls.Add(this.transparentCheckBox);
            this.Name = "TextObjectForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the Text Object form with the text object's values
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is text object</param>
        public TextObjectForm(FrameObject frameObject)
            : this(frameObject, "Text Object")
        {
        }

        /// <summary>
        /// 
        /// Initialize the form with the object's values; a new object shows Arial 12, black on white
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to edit</param>
        /// <param name="title">Title label</param>
        protected TextObjectForm(FrameObject frameObject, string title)
            : base(frameObject, title)
        {
            InitializeComponent();
            textBox.Text = frameObject.Text;
            setFont(frameObject.TextFont);
            textBox.ForeColor = ColorTranslator.FromHtml(frameObject.FontColor ?? "Black");
            textBox.BackColor = ColorTranslator.FromHtml(frameObject.BackgroundColor ?? "White");
            transparentCheckBox.Checked = frameObject.Transparent;
        }

        /// <summary>
        /// 
        /// Shows the font in the text box and its name and size on the font button
        /// 
        /// </summary>
        /// <param name="font">Chosen font</param>
        private void setFont(Font font)
        {
            textBox.Font = font;
            fontName = font.OriginalFontName ?? font.Name;
            fontButton.Text = "Font: " + fontName + ", " + (int)font.Size + " pt";
        }

        /// <summary>
        /// 
        /// Opens a font dialog for the text font
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void fontButton_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            fontDialog.Font = textBox.Font;
            if (fontDialog.ShowDialog() == DialogResult.OK)
                setFont(fontDialog.Font);
        }

        /// <summary>
        /// 
        /// Opens a color dialog for the text colour or the background colour
        /// 
        /// </summary>
        /// <param name="sender">Text colour or background colour button</param>
        /// <param name="e">Ignore</param>
        private void colorButton_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = sender == fontColorButton ? textBox.ForeColor : textBox.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                if (sender == fontColorButton)
                    textBox.ForeColor = colorDialog.Color;
                else
                    textBox.BackColor = colorDialog.Color;
        }

        /// <summary>
        /// 
        /// Sets the text, font, colours and transparency of the object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected override void Save(FrameObject frameObject)
        {
            frameObject.Text = textBox.Text;
            frameObject.FontName = fontName;
            frameObject.FontSize = (int)textBox.Font.Size;
            frameObject.FontStyle = (int)textBox.Font.Style;
            frameObject.FontColor = ColorTranslator.ToHtml(textBox.ForeColor);
            frameObject.BackgroundColor = ColorTranslator.ToHtml(textBox.BackColor);
            frameObject.Transparent = transparentCheckBox.Checked;
        }
    }
}
