using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using AxWMPLib;
using VideoCapture;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Design view form that plays a project full-screen: every object at its place
    /// on the target monitor, until Escape closes it.
    /// 
    /// </summary>
    public class DesignView : Form
    {
        // Container of the timers, disposed on close so that they stop
        private System.ComponentModel.IContainer components = null;
        // Project folder, which holds the flash, video and slideshow folders
        private string projectPath;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // DesignView
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "DesignView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Design View";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DesignView_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DesignView_KeyDown);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 
        /// Initialize the design view with a project's settings and objects
        /// 
        /// </summary>
        /// <param name="objects">Objects of the project, or null for the project open in the designer</param>
        /// <param name="width">Project width in pixels</param>
        /// <param name="height">Project height in pixels</param>
        /// <param name="projectPath">Project folder</param>
        /// <param name="backgroundColor">Background colour as HTML, or none</param>
        /// <param name="backgroundImage">Background image file, or none</param>
        /// <param name="backgroundImageSizeMode">1 Center, 2 Stretch, 3 Tile</param>
        /// <param name="targetMonitor">Index of the monitor to play on</param>
        public DesignView(List<FrameObject> objects, int width, int height, string projectPath, string backgroundColor, string backgroundImage, int backgroundImageSizeMode, int targetMonitor)
        {
            InitializeComponent();

            // Without objects, play the project open in the designer
            if (objects == null)
            {
                objects = Form1.objectsList;
                width = Form1.projectWidth;
                height = Form1.projectHeight;
                projectPath = Form1.currentProjectPath;
                backgroundColor = Form1.mainPanelBackgroundColor;
                backgroundImage = Form1.mainPanelBackgroundImage;
                backgroundImageSizeMode = Form1.mainPanelBackgroundImageSizeMode;
                targetMonitor = Form1.projectTargetMonitor;
            }
            this.projectPath = projectPath;

            // Top left of the target monitor, or of the primary screen when there is no such monitor
            Screen screen = targetMonitor < Screen.AllScreens.Length ? Screen.AllScreens[targetMonitor] : Screen.PrimaryScreen;
            Bounds = new Rectangle(screen.Bounds.Location, new Size(width, height));

            BackColor = color(backgroundColor, Color.Black);
            if (!String.IsNullOrEmpty(backgroundImage))
                BackgroundImage = loadImage(backgroundImage);
            // Size modes 1 Center, 2 Stretch and 3 Tile are ImageLayout 2, 3 and 1 (0 gives Tile, as in the designer)
            BackgroundImageLayout = (ImageLayout)(backgroundImageSizeMode % 3 + 1);

            // The first control added is in front, like the first object in the list
            foreach (FrameObject obj in objects)
                addObject(obj);
        }

        /// <summary>
        /// 
        /// Add the control that plays an object, by the object's type
        /// 
        /// </summary>
        /// <param name="obj">Frame object to play</param>
        private void addObject(FrameObject obj)
        {
            if (obj.Id == 1)
            {
                AxShockwaveFlash flash = new AxShockwaveFlash();
                place(flash, obj);
                // The list loops rather than the movie, so that each movie ends and the next starts
                flash.Loop = false;
                playList(obj, "flash", 1000, file => flash.Movie = file, () => flash.IsPlaying());
            }
            if (obj.Id == 2)
            {
                AxWindowsMediaPlayer player = new AxWindowsMediaPlayer();
                place(player, obj);
                playList(obj, "video", 1000, file => player.URL = file, () => player.playState != WMPLib.WMPPlayState.wmppsStopped);
            }
            if (obj.Id == 3)
            {
                PictureBox picture = new PictureBox();
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                place(picture, obj);
                // An image has no end, so the next one comes every interval
                playList(obj, "slideshow", (obj.Interval > 0 ? obj.Interval : 5) * 1000, file => picture.Image = loadImage(file), () => false);
            }
            if (obj.Id == 4)
            {
                WebBrowser browser = new WebBrowser();
                place(browser, obj);
                browser.Navigate(obj.Url ?? "about:blank");
            }
            if (obj.Id == 5)
                place(textLabel(obj), obj);
            if (obj.Id == 6)
            {
                // The label moves inside a panel that clips it
                Panel panel = new Panel();
                Label label = textLabel(obj);
                place(panel, obj);
                panel.BackColor = label.BackColor;
                label.SetBounds(0, 0, label.PreferredWidth, panel.Height);
                label.TextAlign = ContentAlignment.MiddleLeft;
                panel.Controls.Add(label);
                int speed = obj.Speed > 0 ? obj.Speed : 1;
                Timer timer = new Timer(components);
                timer.Interval = 30;
                // Once out on the left, it comes back in on the right
                timer.Tick += delegate { label.Left = label.Right < 0 ? panel.Width : label.Left - speed; };
                timer.Start();
            }
            if (obj.Id == 7 || obj.Id == 8)
            {
                CaptureControl capture = new CaptureControl();
                place(capture, obj);
                capture.Device = obj.Device ?? "Capture";
            }
        }

        /// <summary>
        /// 
        /// Put a control on the form at the object's place and size
        /// 
        /// </summary>
        private void place(Control control, FrameObject obj)
        {
            control.SetBounds(obj.X, obj.Y, obj.Width, obj.Height);
            Controls.Add(control);
        }

        /// <summary>
        /// 
        /// Play the object's files one after another: show starts a file, and on each tick
        /// of the timer, once playing tells it has ended, the next file starts, after the
        /// last one the first again if the object loops.
        /// 
        /// </summary>
        /// <param name="obj">Frame object with the files</param>
        /// <param name="folder">Project folder of the files</param>
        /// <param name="interval">Milliseconds between ticks</param>
        /// <param name="show">Starts a file</param>
        /// <param name="playing">Whether the current file still plays</param>
        private void playList(FrameObject obj, string folder, int interval, Action<string> show, Func<bool> playing)
        {
            // Files are found by their name in the project's folder, as the object editors do
            List<string> files = obj.FileList.Select(file => projectPath + "\\" + folder + "\\" + file.Split('\\', '/').Last()).ToList();
            if (files.Count == 0)
                return;
            int current = 0;
            show(files[0]);
            Timer timer = new Timer(components);
            timer.Interval = interval;
            timer.Tick += delegate
            {
                if (playing())
                    return;
                current = (current + 1) % files.Count;
                if (current == 0 && !obj.Loop)
                    timer.Stop();
                else
                    show(files[current]);
            };
            timer.Start();
        }

        /// <summary>
        /// 
        /// Label with the text object's text, font and colours
        /// 
        /// </summary>
        private Label textLabel(FrameObject obj)
        {
            Label label = obj.Transparent ? new TransparentLabel() : new Label();
            label.Text = obj.Text;
            label.Font = obj.TextFont;
            label.ForeColor = color(obj.FontColor, Color.Black);
            label.BackColor = color(obj.Transparent ? null : obj.BackgroundColor, Color.Transparent);
            return label;
        }

        // Colour from its HTML string, or the fallback when there is none
        private static Color color(string html, Color fallback)
        {
            return String.IsNullOrEmpty(html) ? fallback : ColorTranslator.FromHtml(html);
        }

        // Image read whole into memory, so that its file is not kept open
        private static Image loadImage(string path)
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        private void DesignView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void DesignView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stop the timers and let the designer open the design view again
            components.Dispose();
            Form1.designViewVisible = false;
        }
    }
}
