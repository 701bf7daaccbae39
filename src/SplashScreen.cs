/*
 * Shows a borderless 400×180 grey window that starts fully transparent and blinks a row of four
 * small panels. Each panel has its own static timer, created when the class loads. Every 150 ms a
 * timer's tick darkens its panel on one tick out of four and whitens it on the others.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Splash screen shown by Program before Form1; Program fades it in and out through
    /// Opacity, while the panel timers blink its four loading panels.
    /// 
    /// </summary>
    public class SplashScreen : Form
    {
        // Timers of the loading panels; created here so Form1 can stop them with or without a splash
        public static Timer panel6Timer = new Timer();
        public static Timer panel7Timer = new Timer();
        public static Timer panel9Timer = new Timer();
        public static Timer panel10Timer = new Timer();
        // Product picture
        private PictureBox pictureBox1;
        // Product name
        private Label label1;
        // Loading label
        private Label label2;
        // Loading panels
        private Panel panel6;
        private Panel panel7;
        private Panel panel9;
        private Panel panel10;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::jalviBex.Properties.Resources.jalvibex1;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(161, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "jalviBex";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.label2.Location = new System.Drawing.Point(20, 143);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Loading...";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Location = new System.Drawing.Point(100, 145);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(10, 10);
            this.panel6.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Location = new System.Drawing.Point(115, 145);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(10, 10);
            this.panel7.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Location = new System.Drawing.Point(130, 145);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(10, 10);
            this.panel9.TabIndex = 5;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Location = new System.Drawing.Point(145, 145);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(10, 10);
            this.panel10.TabIndex = 6;
            // 
            // SplashScreen
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel10);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "jalviBex";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 
        /// Initialize the splash screen and start blinking its loading panels
        /// 
        /// </summary>
        public SplashScreen()
        {
            // Turns 0 to 3 follow the panels' left-to-right order (x 100 to 145), so the dark
            // square steps rightward and wraps back to the first panel.
            InitializeComponent();
            startPanelTimer(panel6Timer, panel6, 0);
            startPanelTimer(panel7Timer, panel7, 1);
            startPanelTimer(panel9Timer, panel9, 2);
            startPanelTimer(panel10Timer, panel10, 3);
        }

        /// <summary>
        /// 
        /// Each tick darkens the panel whose turn it is, so the dark square runs along the row
        /// 
        /// </summary>
        private void startPanelTimer(Timer timer, Panel panel, int turn)
        {
            // The lambda captures this counter, so each panel keeps its own count from 0 across
            // ticks.
            int tick = 0;
            timer.Interval = 150;
            timer.Tick += (sender, e) =>
            {
                // For turn 2 (panel9), ticks 2, 6, 10 leave remainder 2, so it is dark once in
                // every four ticks.
                panel.BackColor = (tick++ % 4 == turn) ? Color.FromArgb(35, 35, 35) : Color.White;
            };
            timer.Start();
        }
    }
}
