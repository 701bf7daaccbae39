using System.IO;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Camera Object form for choosing the camera the object shows: one of the video
    /// devices found on this machine, or a typed name.
    /// 
    /// </summary>
    public class CamaraObjectForm : ObjectForm
    {
        // Label for camera
        private Label deviceLabel;
        // Combo box for the camera device
        private ComboBox deviceComboBox;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.deviceLabel = new System.Windows.Forms.Label();
            this.deviceComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // deviceLabel
            // 
            this.deviceLabel.AutoSize = true;
            this.deviceLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.deviceLabel.Location = new System.Drawing.Point(12, 38);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Text = "Camera device:";
            // 
            // deviceComboBox
            // 
            this.deviceComboBox.Font = new System.Drawing.Font("Arial", 9F);
            this.deviceComboBox.Location = new System.Drawing.Point(12, 58);
            this.deviceComboBox.Name = "deviceComboBox";
            this.deviceComboBox.Size = new System.Drawing.Size(283, 23);
            this.deviceComboBox.Sorted = true;
            this.deviceComboBox.TabIndex = 0;
            // 
            // CamaraObjectForm
            // 
            this.ClientSize = new System.Drawing.Size(307, 130);
            this.Controls.Add(this.deviceLabel);
            this.Controls.Add(this.deviceComboBox);
            this.Name = "CamaraObjectForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the Camera Object form with the video devices of this machine and the
        /// camera object's device; a new object shows the first device found
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is camera object</param>
        public CamaraObjectForm(FrameObject frameObject)
            : base(frameObject, "Camera Object")
        {
            InitializeComponent();
            // Video devices are /dev/video* on Linux; Windows has no such folder
            if (Directory.Exists("/dev"))
                deviceComboBox.Items.AddRange(Directory.GetFiles("/dev", "video*"));
            deviceComboBox.Text = frameObject.Device;
            if (frameObject.Device == null && deviceComboBox.Items.Count > 0)
                deviceComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 
        /// Sets the camera device of the object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected override void Save(FrameObject frameObject)
        {
            frameObject.Device = deviceComboBox.Text;
        }
    }
}
