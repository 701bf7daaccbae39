using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Toolbox of the designer: picking a tool sets Form1.selectedControl, and the next drag on
    /// the design panel draws an object of that type. Closing it only hides it, so Tools > Show
    /// Toolbox brings it back.
    /// 
    /// </summary>
    public class ToolBoxForm : Form
    {
        // PictureBox for close button
        private PictureBox pictureBox1;
        // Label for toolbox title
        private Label label1;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::jalviBex.Properties.Resources.close;
            this.pictureBox1.Location = new System.Drawing.Point(107, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Toolbox";
            // 
            // ToolBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(128, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(10, 120);
            this.Name = "ToolBoxForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Toolbox";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 
        /// Initialize the toolbox with its eight tools, numbered as Form1 numbers the objects
        /// 
        /// </summary>
        public ToolBoxForm()
        {
            InitializeComponent();
            addTool(1, "Flash", Properties.Resources.flash_box);
            addTool(2, "Video", Properties.Resources.video_box);
            addTool(3, "Slideshow", Properties.Resources.slideshow_box);
            addTool(4, "Web/Html", Properties.Resources.web_box);
            addTool(5, "Text", Properties.Resources.text_box);
            addTool(6, "Moving Text", Properties.Resources.movingtext_box);
            addTool(7, "Camera", Properties.Resources.camara_box);
            addTool(8, "Capture", Properties.Resources.capture_box);
            // TopMost needs a window manager; without one the toolbox comes to the front once
            // the designer has shown
            Application.Idle += bringToFront_Idle;
        }

        private void bringToFront_Idle(object sender, EventArgs e)
        {
            Application.Idle -= bringToFront_Idle;
            BringToFront();
        }

        /// <summary>
        /// 
        /// Adds a flat white tool button; clicking it selects the tool for the next drawing
        /// 
        /// </summary>
        private void addTool(int id, string name, Image image)
        {
            Button tool = new Button();
            tool.BackColor = Color.White;
            tool.FlatStyle = FlatStyle.Flat;
            tool.Font = new Font("Arial", 9F);
            tool.Image = image;
            tool.ImageAlign = ContentAlignment.MiddleLeft;
            tool.Location = new Point(10, 33 + (id - 1) * 38);
            tool.Name = "tool" + id;
            tool.Size = new Size(108, 32);
            tool.TabIndex = id + 1;
            tool.Text = name;
            tool.UseVisualStyleBackColor = false;
            tool.Click += (sender, e) => Form1.selectedControl = id;
            this.Controls.Add(tool);
        }

        /// <summary>
        /// The close image only hides the toolbox.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            Hide();
        }
    }
}
