using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Slideshow Object form: the video object's file list and loop for images,
    /// and the seconds each image shows.
    /// 
    /// </summary>
    public class SlideShowObjectForm : MovieObjectForm
    {
        // Label for interval
        private Label intervalLabel;
        // Seconds each image shows
        private NumericUpDown intervalUpDown;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.intervalLabel = new System.Windows.Forms.Label();
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.intervalLabel.Location = new System.Drawing.Point(107, 211);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Text = "Seconds per image:";
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.Font = new System.Drawing.Font("Arial", 9F);
            this.intervalUpDown.Location = new System.Drawing.Point(235, 208);
            this.intervalUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(60, 21);
            this.intervalUpDown.TabIndex = 6;
            // 
            // SlideShowObjectForm
            // 
            this.Controls.Add(this.intervalLabel);
            this.Controls.Add(this.intervalUpDown);
            this.Name = "SlideShowObjectForm";
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the Slideshow Object form with the slideshow object's images
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is slideshow object</param>
        public SlideShowObjectForm(FrameObject frameObject)
            : base(frameObject, "Slideshow Object", "slideshow", "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif")
        {
            InitializeComponent();
            // A new object has interval 0, shown as 5 seconds
            intervalUpDown.Value = frameObject.Interval > 0 ? frameObject.Interval : 5;
        }

        /// <summary>
        /// 
        /// Sets the images, loop and interval of the object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected override void Save(FrameObject frameObject)
        {
            base.Save(frameObject);
            frameObject.Interval = (int)intervalUpDown.Value;
        }
    }
}
