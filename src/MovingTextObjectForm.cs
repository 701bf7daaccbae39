using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Moving Text Object form: the text object's text, font and colours, and the speed
    /// of the moving text.
    /// 
    /// </summary>
    public class MovingTextObjectForm : TextObjectForm
    {
        // Label for speed
        private Label speedLabel;
        // Speed of the moving text
        private NumericUpDown speedUpDown;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.speedLabel = new System.Windows.Forms.Label();
            this.speedUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.speedUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // speedLabel
            // 
            this.speedLabel.AutoSize = true;
            this.speedLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.speedLabel.Location = new System.Drawing.Point(186, 206);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Text = "Speed:";
            // 
            // speedUpDown
            // 
            this.speedUpDown.Font = new System.Drawing.Font("Arial", 9F);
            this.speedUpDown.Location = new System.Drawing.Point(235, 203);
            this.speedUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.speedUpDown.Name = "speedUpDown";
            this.speedUpDown.Size = new System.Drawing.Size(60, 21);
            this.speedUpDown.TabIndex = 5;
            // 
            // MovingTextObjectForm
            // 
            this.Controls.Add(this.speedLabel);
            this.Controls.Add(this.speedUpDown);
            this.Name = "MovingTextObjectForm";
            ((System.ComponentModel.ISupportInitialize)(this.speedUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the Moving Text Object form with the moving text object's values
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is moving text object</param>
        public MovingTextObjectForm(FrameObject frameObject)
            : base(frameObject, "Moving Text Object")
        {
            InitializeComponent();
            // A new object has speed 0, shown as 1
            speedUpDown.Value = frameObject.Speed > 0 ? frameObject.Speed : 1;
        }

        /// <summary>
        /// 
        /// Sets the text, font, colours, transparency and speed of the object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected override void Save(FrameObject frameObject)
        {
            base.Save(frameObject);
            frameObject.Speed = (int)speedUpDown.Value;
        }
    }
}
