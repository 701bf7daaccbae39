using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Base of the popup forms: a borderless grey form with a title label
    /// and a close picture at the top right, in the look of FlashObjectForm.
    /// 
    /// </summary>
    public class PopupForm : Form
    {
        // Label for the form title, set by each form
        protected Label titleLabel;
        // PictureBox for close button, placed at the top right by each form
        protected PictureBox closePicture;

        public PopupForm()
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
            this.titleLabel = new Label();
            this.closePicture = new PictureBox();
            ((ISupportInitialize)(this.closePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.titleLabel.Location = new Point(12, 9);
            this.titleLabel.Name = "titleLabel";
            // 
            // closePicture
            // 
            this.closePicture.Cursor = Cursors.Hand;
            this.closePicture.Image = Properties.Resources.close;
            this.closePicture.Name = "closePicture";
            this.closePicture.Size = new Size(13, 13);
            this.closePicture.TabStop = false;
            this.closePicture.MouseUp += new MouseEventHandler(this.closePicture_MouseUp);
            // 
            // PopupForm
            // 
            this.BackColor = Color.FromArgb(200, 200, 200);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.closePicture);
            this.ForeColor = Color.FromArgb(35, 35, 35);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.closePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The close image acts as the window's close button on the borderless form.
        /// </summary>
        private void closePicture_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
