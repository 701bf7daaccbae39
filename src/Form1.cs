/*
 * Hosts the main window of a screen-layout designer: while selectedControl holds an object type,
 * the user drags a dashed rectangle on mainPanel, and on release a CustomPanel box is added there
 * while a matching FrameObject goes into objectsList in project units. mainPanel is a scaled view
 * of a projectWidth x projectHeight canvas, so the handlers convert between panel pixels and
 * project units, and each box is tied to its FrameObject only by a shared numeric Name. Static
 * fields hold the project settings and shared controls, so other forms read and change them
 * directly. Projects are saved and opened as BinaryFormatter streams of ProjectObject, a temp
 * folder is deleted at start and on exit, and license.lic is checked against a WMI machine
 * fingerprint at startup.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Management;

namespace jalviBex
{
    public class Form1 : Form
    {
        /// <summary>
        /// Nothing in this class assigns it, so Dispose skips it while it stays null and only the
        /// base disposal runs.
        /// </summary>
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpManualStripMenuItem;
        public static ToolStripMenuItem licenseStripMenuItem;
        private ToolStripMenuItem contactUsStripMenuItem;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private Label labelPosition;
        private Label nameLabel;
        private Label label3;
        /// <summary>
        /// Dark gray, 5 px wide, and made dashed in the constructor and in drawProject; draws the
        /// rubber-band frame straight onto mainPanel.
        /// </summary>
        private Pen pen = new Pen(Color.FromArgb(35, 35, 35), 5);
        /// <summary>
        /// True from a mouse down on mainPanel while an object type is selected until the next
        /// mouse up; mainPanel_MouseMove draws the frame only while it is set.
        /// </summary>
        private bool down = false;
        /// <summary>
        /// Set only by resizeFrameBox, that is, once the mouse has moved during a drag;
        /// mainPanel_MouseUp creates a box only when it is set, so a click without movement creates
        /// nothing.
        /// </summary>
        private bool downAndResize = false;
        private System.Collections.ArrayList rectsList = new System.Collections.ArrayList();
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripMenuItem showToolboxToolStripMenuItem;
        private ToolStripMenuItem runProjectToolStripMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        /// <summary>
        /// True while the left button is held on a box; box_MouseMove moves or sizes a box only
        /// while it is set.
        /// </summary>
        private bool panelDown = false;
        private bool box_hover = false;
        /// <summary>
        /// The placed objects in project units, saved as part of ProjectObject; each entry matches
        /// the CustomPanel in mainPanel with the same Name, and Send To Back and Bring To Front
        /// keep its order in step with the z-order, frontmost first.
        /// </summary>
        public static List<FrameObject> objectsList = new List<FrameObject>();
        private PictureBox pictureBox1;
        /// <summary>
        /// Scrolling host sized to the screen working area; mainPanel lives inside it, and its own
        /// mouse handlers reset the position label and release the cursor clip.
        /// </summary>
        public static Panel hiddenPanel;
        public static ToolStripMenuItem saveToolStripMenuItem;
        public static ToolStripMenuItem saveAsToolStripMenuItem;
        /// <summary>
        /// Set when a DesignView is opened; the F5 and Run Project handlers also look the form up
        /// in Application.OpenForms, so a closed view can be reopened even while this stays true.
        /// </summary>
        public static bool designViewVisible = false;
        /// <summary>
        /// The scaled canvas, created as a WorkingPanel in InitializeComponent; static so other
        /// forms can resize and recolor it through the static change methods.
        /// </summary>
        public static Panel mainPanel;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Panel menuPanel;
        private Panel topPanel;
        /// <summary>
        /// A one-shot 5 ms timer that each drag move restarts, so it fires once the mouse rests and
        /// redraws the frame over anything a repaint erased.
        /// </summary>
        private System.Windows.Forms.Timer mouseReleasedTimer;
        /// <summary>
        /// Started by Save As when the project being moved lived in the temp folder; its work
        /// deletes that folder.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// The project folder as it was before Save As moved it; read later by bw_DoWork.
        /// </summary>
        public static string oldProjectPath;
        /// <summary>
        /// Folder of the open project, ending in a backslash; Save writes projectName plus ".swrx"
        /// inside it.
        /// </summary>
        public static string currentProjectPath;
        
        /// <summary>
        /// Counts boxes drawn by dragging; box names come from the highest name in objectsList
        /// instead.
        /// </summary>
        private int objectCounter = 0;
        /// <summary>
        /// Drag start in mainPanel pixels; the frame always spans from this point to the cursor.
        /// </summary>
        private int initialX;
        private int initialY;
        /// <summary>
        /// The same drag start scaled to project units and rounded up.
        /// </summary>
        private int initialXAux;
        private int initialYAux;
        /// <summary>
        /// Where inside the box the left button went down, so a dragged box keeps that offset under
        /// the cursor instead of jumping to it.
        /// </summary>
        private int newPositionX;
        private int newPositionY;
        /// <summary>
        /// The current rubber-band rectangle in mainPanel pixels; on mouse up it becomes the bounds
        /// of the new box.
        /// </summary>
        private Rectangle frame;
        private bool intersectControl = false;
        /// <summary>
        /// Holds the most recently created box; each new box replaces the reference.
        /// </summary>
        private CustomPanel box;
        private System.Collections.ArrayList rectList = new System.Collections.ArrayList();
        /// <summary>
        /// Object type to draw: 0 arms nothing, so a mouse down starts no drag, and 1 to 8 choose
        /// the box color and icon; it also becomes the Id of the new FrameObject. A right click on
        /// the canvas resets it to 0.
        /// </summary>
        public static int selectedControl = 0;
        /// <summary>
        /// The project's real resolution; mainPanel shows it scaled, and every pixel-to-unit
        /// conversion uses these two values.
        /// </summary>
        public static int projectWidth = 0;
        public static int projectHeight = 0;
        public static string projectName;
        public static string projectDescription;
        public static int projectTargetMonitor = 0;
        /// <summary>
        /// Copies of the last size changeMainPanelSize gave mainPanel.
        /// </summary>
        public static int mainPanelWidth = 0;
        public static int mainPanelHeight = 0;
        /// <summary>
        /// HTML color string, or null for the default gray; decides how the canvas is cleared
        /// during drags and whether the canvas menu offers a removal entry.
        /// </summary>
        public static string mainPanelBackgroundColor = null;
        /// <summary>
        /// Path of the background image file, or null; drawProject reopens the file from this path,
        /// so it must still exist when the project is loaded.
        /// </summary>
        public static string mainPanelBackgroundImage = null;
        /// <summary>
        /// 1 center, 2 stretch, 3 tile; any other value leaves the layout untouched but is still
        /// saved.
        /// </summary>
        public static int mainPanelBackgroundImageSizeMode = 0;
        /// <summary>
        /// Screen working area taken in the constructor; hiddenPanel is sized to it.
        /// </summary>
        public static int clientWidth;
        public static int clientHeight;
        public static ProjectObject projectObject;
        /// <summary>
        /// cm is the menu for boxes and cm1 the menu for the empty canvas; their handlers find the
        /// target box through cm.SourceControl.
        /// </summary>
        private ContextMenu cm;
        private ContextMenu cm1;
        public static ToolBoxForm toolBoxForm;
        /// <summary>
        /// Set in Form1_Shown; drawProject fits the project into this area.
        /// </summary>
        public static int workingAreaWidth;
        public static int workingAreaHeight;

        public Form1()
        {
            // The splash screen's animation timers are stopped before the main window builds its
            // controls.
            SplashScreen.panel6Timer.Stop();
            SplashScreen.panel7Timer.Stop();
            SplashScreen.panel9Timer.Stop();
            SplashScreen.panel10Timer.Stop();
            // Must run first: it creates the static controls (mainPanel, hiddenPanel, the menu
            // items) that the rest of the constructor dereferences.
            InitializeComponent();
            
            // A license.lic that matches this machine turns the activation entry into a disabled
            // label.
            if (this.checkLicense())
            {
                Form1.licenseStripMenuItem.Text = "License activated";
                Form1.licenseStripMenuItem.Enabled = false;
            }

            // Started at once, so the first tick stops it and draws the still empty frame.
            this.mouseReleasedTimer = new System.Windows.Forms.Timer();
            this.mouseReleasedTimer.Interval = 5;
            this.mouseReleasedTimer.Tick += timer_Tick;
            this.mouseReleasedTimer.Start();

            // Only DoWork is wired; no progress or completion handler is attached.
            this.bw = new BackgroundWorker();
            this.bw.DoWork += bw_DoWork;
            this.bw.WorkerReportsProgress = true;

            
            // Removes the temp folder and everything under it, so a project left unsaved there by
            // an earlier run is gone.
            if (Directory.Exists(Directory.GetCurrentDirectory() + "\\temp\\"))
            {
                Directory.Delete(Directory.GetCurrentDirectory() + "\\temp\\", true);
            }

            // A null projectName adds an empty string, so the path then ends in the temp folder
            // followed by one more backslash.
            currentProjectPath = Directory.GetCurrentDirectory() + "\\temp\\" + projectName + "\\";

            // User painting with double buffering, redrawn on resize, to keep the borderless
            // window from flickering.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            
            clientWidth = Screen.GetWorkingArea(this).Width;
            clientHeight = Screen.GetWorkingArea(this).Height;

            this.DoubleBuffered = true;
            this.KeyPreview = true;
            
            // The canvas starts at zero size and stays invisible until a project gives it a size
            // through changeMainPanelSize.
            mainPanel.Name = "mainPanel";
            mainPanel.Width = 0;
            mainPanel.Height = 0;
            mainPanel.BackColor = Color.Gray;
            mainPanel.MouseLeave += new EventHandler(mainPanel_MouseLeave);
            mainPanel.MouseDown += new MouseEventHandler(mainPanel_MouseDown);
            mainPanel.MouseMove += new MouseEventHandler(mainPanel_MouseMove);
            mainPanel.MouseUp += new MouseEventHandler(mainPanel_MouseUp);

            // hiddenPanel covers the working area, so moving outside the canvas lands on it and
            // resets the position label to 0 x 0.
            hiddenPanel.Width = clientWidth;
            hiddenPanel.Height = clientHeight;
            hiddenPanel.MouseMove += new MouseEventHandler(outside_MouseMove);
            hiddenPanel.MouseHover += new EventHandler(outside_MouseHover);
            panel1.MouseHover += new EventHandler(footer_MouseHover);
            this.Controls.Add(Form1.hiddenPanel);
            // The toolbox opens as its own window beside this one.
            drawToolBoxForm();
            pen.DashStyle = DashStyle.Dash;
            // Both menus are built before first use; the canvas menu gets removal entries only for
            // a background that is already set.
            getContextMenu();
            getContextMenuMainPanel();

            // The borderless form places its buttons from the right edge of the working area; on a
            // 1920 px wide area the footer logo lands at x 1770 and the minimize, maximize and
            // close buttons at 1810, 1845 and 1880.
            int aux1 = Screen.GetWorkingArea(this).Width - 150;
            int aux2 = Screen.GetWorkingArea(this).Width - 110;
            int aux3 = Screen.GetWorkingArea(this).Width - 75;
            int aux4 = Screen.GetWorkingArea(this).Width - 40;

            pictureBox1.Location = new Point(aux1, -3);
            this.menuStrip1.Width = Screen.GetWorkingArea(this).Width;
            pictureBox3.Location = new Point(aux2, 4);
            pictureBox4.Location = new Point(aux3, 4);
            pictureBox5.Location = new Point(aux4, 4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control; the menu items, hiddenPanel and mainPanel go into
        /// static fields so other forms can reach them, and mainPanel is placed inside hiddenPanel,
        /// which sits 50 px down below the custom title bar and the menu strip.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            Form1.licenseStripMenuItem = new ToolStripMenuItem();
            this.contactUsStripMenuItem = new ToolStripMenuItem();
            Form1.saveToolStripMenuItem = new ToolStripMenuItem();
            Form1.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.runProjectToolStripMenuItem = new ToolStripMenuItem();
            this.showToolboxToolStripMenuItem = new ToolStripMenuItem();
            this.helpManualStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.aboutMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.labelPosition = new Label();
            this.nameLabel = new Label();
            this.pictureBox1 = new PictureBox();
            Form1.hiddenPanel = new Panel();
            Form1.mainPanel = new WorkingPanel();
            this.menuPanel = new Panel();
            this.topPanel = new Panel();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            Form1.hiddenPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.FromArgb(235, 235, 235);
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem1,
                this.toolsToolStripMenuItem,
                this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 25);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(137, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.newToolStripMenuItem,
                this.openToolStripMenuItem,
                Form1.saveToolStripMenuItem,
                Form1.saveAsToolStripMenuItem,
                this.exitToolStripMenuItem1});
            this.toolStripMenuItem1.ForeColor = Color.FromArgb(35, 35, 35);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(37, 20);
            this.toolStripMenuItem1.Text = "File";
            this.toolStripMenuItem1.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new Size(123, 22);
            this.newToolStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.newToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.newToolStripMenuItem.Text = "New...";
            this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(123, 22);
            this.openToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.openToolStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            Form1.saveToolStripMenuItem.Enabled = false;
            Form1.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            Form1.saveToolStripMenuItem.Size = new Size(123, 22);
            Form1.saveToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            Form1.saveToolStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            Form1.saveToolStripMenuItem.Text = "Save";
            Form1.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            Form1.saveAsToolStripMenuItem.Enabled = false;
            Form1.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            Form1.saveAsToolStripMenuItem.Size = new Size(123, 22);
            Form1.saveAsToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            Form1.saveAsToolStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            Form1.saveAsToolStripMenuItem.Text = "Save As...";
            Form1.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new Size(123, 22);
            this.exitToolStripMenuItem1.ForeColor = Color.FromArgb(35, 35, 35);
            this.exitToolStripMenuItem1.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.runProjectToolStripMenuItem,
                this.showToolboxToolStripMenuItem});
            this.toolsToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            // 
            // runProjectToolStripMenuItem
            // 
            this.runProjectToolStripMenuItem.Name = "runProjectToolStripMenuItem";
            this.runProjectToolStripMenuItem.Size = new Size(149, 22);
            this.runProjectToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.runProjectToolStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.runProjectToolStripMenuItem.Text = "Run Project";
            this.runProjectToolStripMenuItem.Click += new EventHandler(this.runProjectToolStripMenuItem_Click);
            // 
            // showToolboxToolStripMenuItem
            // 
            this.showToolboxToolStripMenuItem.Name = "showToolboxToolStripMenuItem";
            this.showToolboxToolStripMenuItem.Size = new Size(149, 22);
            this.showToolboxToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.showToolboxToolStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.showToolboxToolStripMenuItem.Text = "Show Toolbox";
            this.showToolboxToolStripMenuItem.Click += new EventHandler(this.showToolboxToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.helpManualStripMenuItem,
                Form1.licenseStripMenuItem,
                this.aboutMenuItem,
                this.contactUsStripMenuItem});
            // 
            // helpManualStripMenuItem
            // 
            this.helpManualStripMenuItem.Name = "helpManualStripMenuItem";
            this.helpManualStripMenuItem.Size = new Size(123, 22);
            this.helpManualStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.helpManualStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.helpManualStripMenuItem.Text = "jalviBex Help";
            this.helpManualStripMenuItem.Click += new EventHandler(this.helpManualStripMenuItem_Click);
            this.helpToolStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            // 
            // licenseStripMenuItem
            // 
            Form1.licenseStripMenuItem.Name = "licenseStripMenuItem";
            Form1.licenseStripMenuItem.Size = new Size(123, 22);
            Form1.licenseStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            Form1.licenseStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            Form1.licenseStripMenuItem.Text = "Activate License...";
            Form1.licenseStripMenuItem.Click += new EventHandler(this.licenseStripMenuItem_Click);
            // 
            // contactUsStripMenuItem
            // 
            this.contactUsStripMenuItem.Name = "contactUsStripMenuItem";
            this.contactUsStripMenuItem.Size = new Size(123, 22);
            this.contactUsStripMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.contactUsStripMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.contactUsStripMenuItem.Text = "Contact Us";
            this.contactUsStripMenuItem.Click += new EventHandler(this.contactUsStripMenuItem_Click);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new Size(123, 22);
            this.aboutMenuItem.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.aboutMenuItem.ForeColor = Color.FromArgb(35, 35, 35);
            this.aboutMenuItem.Text = "About...";
            this.aboutMenuItem.Click += new EventHandler(this.aboutMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new Point(55, 27);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(694, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(235, 235, 235);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.labelPosition);
            this.panel1.Controls.Add(this.nameLabel);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 450);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(694, 22);
            this.panel1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.FromArgb(35, 35, 35);
            this.label3.Location = new Point(250, 5);
            this.label3.MaximumSize = new Size(280, 0);
            this.label3.MinimumSize = new Size(280, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(280, 13);
            this.label3.TabIndex = 2;
            this.label3.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.label3.Text = "Size: ";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.ForeColor = Color.FromArgb(35, 35, 35);
            this.labelPosition.Location = new Point(550, 5);
            this.labelPosition.MaximumSize = new Size(350, 0);
            this.labelPosition.MinimumSize = new Size(350, 0);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new Size(350, 13);
            this.labelPosition.TabIndex = 1;
            this.labelPosition.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.labelPosition.Text = "Position: ";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.ForeColor = Color.FromArgb(35, 35, 35);
            this.nameLabel.Location = new Point(7, 5);
            this.nameLabel.MaximumSize = new Size(200, 0);
            this.nameLabel.MinimumSize = new Size(200, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(200, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.nameLabel.Text = "Name: ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = Properties.Resources.melralin;
            this.pictureBox1.Location = new Point(540, -3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(150, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // hiddenPanel
            // 
            Form1.hiddenPanel.AutoScroll = true;
            Form1.hiddenPanel.Controls.Add(Form1.mainPanel);
            Form1.hiddenPanel.Location = new Point(0, 50);
            Form1.hiddenPanel.Name = "hiddenPanel";
            Form1.hiddenPanel.Size = new Size(694, 400);
            Form1.hiddenPanel.TabIndex = 7;
            // 
            // mainPanel
            // 
            Form1.mainPanel.Location = new Point(0, 0);
            Form1.mainPanel.Name = "mainPanel";
            Form1.mainPanel.Size = new Size(694, 450);
            Form1.mainPanel.TabIndex = 0;
            // 
            // menuPanel
            // 
            this.menuPanel.BackColor = Color.FromArgb(235, 235, 235);
            this.menuPanel.Location = new Point(0, 25);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new Size(5000, 25);
            this.menuPanel.TabIndex = 0;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = Color.FromArgb(200, 200, 200);
            this.topPanel.Controls.Add(this.pictureBox6);
            this.topPanel.Controls.Add(this.pictureBox5);
            this.topPanel.Controls.Add(this.pictureBox4);
            this.topPanel.Controls.Add(this.pictureBox3);
            this.topPanel.Controls.Add(this.pictureBox2);
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(5000, 25);
            this.topPanel.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Properties.Resources.minimize;
            this.pictureBox3.Location = new Point(582, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(31, 17);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseLeave += new EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.MouseHover += new EventHandler(this.pictureBox3_MouseHover);
            this.pictureBox3.MouseUp += new MouseEventHandler(this.pictureBox3_MouseUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.jalvibex1;
            this.pictureBox2.Location = new Point(40, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(161, 26);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Properties.Resources.maximize;
            this.pictureBox4.Location = new Point(617, 4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(32, 17);
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.MouseLeave += new EventHandler(this.pictureBox4_MouseLeave);
            this.pictureBox4.MouseHover += new EventHandler(this.pictureBox4_MouseHover);
            this.pictureBox4.MouseUp += new MouseEventHandler(this.pictureBox4_MouseUp);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = Properties.Resources.close1;
            this.pictureBox5.Location = new Point(653, 4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(32, 17);
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.MouseLeave += new EventHandler(this.pictureBox5_MouseLeave);
            this.pictureBox5.MouseHover += new EventHandler(this.pictureBox5_MouseHover);
            this.pictureBox5.MouseUp += new MouseEventHandler(this.pictureBox5_MouseUp);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = Properties.Resources.logo;
            this.pictureBox6.Location = new Point(6, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(24, 20);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(694, 472);
            this.Controls.Add(Form1.hiddenPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.menuPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new Size(5000, 5000);
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "JALVIBEX";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form1_Load);
            this.Shown += new EventHandler(this.Form1_Shown);
            this.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
            this.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            Form1.hiddenPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void initCustomLabelFont()
        {
            // The font is loaded from a file in the working directory; AddFontFile throws if the
            // file is absent.
            PrivateFontCollection privateFonts = new PrivateFontCollection();
            privateFonts.AddFontFile(Directory.GetCurrentDirectory() + "\\jalviBex.soft");

            // Only the form's direct children get the new font, each one at 13 points in the
            // file's first family.
            foreach (Control control in this.Controls)
            {
                control.Font = new Font(privateFonts.Families[0], 13, FontStyle.Regular);
            }
        }

        public void timer_Tick(object sender, EventArgs e)
        {
            // Stops itself first, so each restart in mainPanel_MouseMove yields exactly one redraw
            // of the frame.
            mouseReleasedTimer.Stop();
            using (Graphics graphics = mainPanel.CreateGraphics()) graphics.DrawRectangle(pen, frame);
        }

        public void getContextMenu()
        {
            // Every handler on this menu finds its box through cm.SourceControl, the box that was
            // right-clicked.
            cm = new ContextMenu();

            cm.MenuItems.Add("Send To Back", new EventHandler(sendToBack_Click));
            cm.MenuItems.Add("Bring To Front", new EventHandler(bringToFront_Click));
            cm.MenuItems.Add("Maximize Object (Vertical axis)", new EventHandler(maximizeVertical_Click));
            cm.MenuItems.Add("Maximize Object (Horizontal axis)", new EventHandler(maximizeHorizontal_Click));
            cm.MenuItems.Add("Maximize Object", new EventHandler(maximize_Click));
            cm.MenuItems.Add("Delete Object", new EventHandler(delete_Click));
            cm.MenuItems.Add("Properties", new EventHandler(properties_Click));
        }

        public void getContextMenuMainPanel()
        {
            // Properties is always present; mainPanel_MouseDown adds the removal entries later if
            // a background is set after this runs.
            cm1 = new ContextMenu();
            cm1.MenuItems.Add("Properties", new EventHandler(properties1_Click));
            if (mainPanelBackgroundColor != null)
                cm1.MenuItems.Add("Remove Background Color", new EventHandler(removeBackgroundColor_Click));
            if (mainPanelBackgroundImage != null)
                cm1.MenuItems.Add("Remove Background Image", new EventHandler(removeBackgroundImage_Click));
        }

        private void sendToBack_Click(object sender, EventArgs e)
        {
            // Moving the match to the end keeps objectsList in the same order as the controls'
            // z-order, where the first entry is frontmost.
            for (int i = 0; i < objectsList.Count; i++)
            {
                string selectedName = ((CustomPanel)this.cm.SourceControl).Name;
                if (objectsList[i].Name.Equals(selectedName))
                {
                    FrameObject aux = objectsList[i];
                    objectsList.RemoveAt(i);
                    objectsList.Insert(objectsList.Count, aux);
                }
            }
            cm.SourceControl.SendToBack();
        }

        private void bringToFront_Click(object sender, EventArgs e)
        {
            // Inserting at index 0 makes the match frontmost in the list, as BringToFront does on
            // screen.
            for (int i = 0; i < objectsList.Count; i++)
            {
                string selectedName = ((CustomPanel)this.cm.SourceControl).Name;
                if (objectsList[i].Name.Equals(selectedName))
                {
                    FrameObject aux = objectsList[i];
                    objectsList.RemoveAt(i);
                    objectsList.Insert(0, aux);
                }
            }
            cm.SourceControl.BringToFront();
        }

        private void maximizeHorizontal_Click(object sender, EventArgs e)
        {
            // Stays empty when objectsList is empty, and then no control matches below.
            string name="";
            for (int i = 0; i < objectsList.Count; i++)
            {
                name = ((CustomPanel)this.cm.SourceControl).Name;
                if (objectsList[i].Name.Equals(name))
                {
                    // Location.X and Left are the same value, so the model's X becomes 0 and its
                    // width the full project width.
                    objectsList[i].X = (mainPanel.Location.X - mainPanel.Left);
                    objectsList[i].Width = projectWidth;
                }
            }
            // The box is then stretched in pixels to the panel width and moved to the left edge.
            foreach (Control control in mainPanel.Controls)
            {
                if (name.Equals(control.Name))
                {
                    control.Location = new Point(mainPanel.Location.X - mainPanel.Left, control.Location.Y);
                    control.Width = mainPanel.Width;
                }
            }
        }

        private void maximizeVertical_Click(object sender, EventArgs e)
        {
            string name = "";
            for (int i = 0; i < objectsList.Count; i++)
            {
                name = ((CustomPanel)this.cm.SourceControl).Name;
                if (objectsList[i].Name.Equals(name))
                {
                    // Location.Y and Top are the same value, so the model's Y becomes 0 and its
                    // height the full project height.
                    objectsList[i].Y = (mainPanel.Location.Y - mainPanel.Top);
                    objectsList[i].Height = projectHeight;
                }
            }
            foreach (Control control in mainPanel.Controls)
            {
                if (name.Equals(control.Name))
                {
                    control.Location = new Point(control.Location.X, mainPanel.Location.Y - mainPanel.Top);
                    control.Height = mainPanel.Height;
                }
            }
        }

        private void maximize_Click(object sender, EventArgs e)
        {
            // Horizontal first, then vertical, leaving the box covering the whole canvas.
            maximizeHorizontal_Click(sender, e);
            maximizeVertical_Click(sender, e);
        }

        private void delete_Click(object sender, EventArgs e)
        {
            // Acts on the focused control rather than cm.SourceControl; box_MouseDown focuses the
            // box before showing its menu, so that is the box that was right-clicked.
            if (this.ActiveControl != null)
            {
                // Keeps the canvas itself from being disposed.
                if (!this.ActiveControl.Name.Equals("mainPanel"))
                {
                    int index = -1;
                    // Names are unique by construction, so the last match is the only one.
                    for (int i = 0; i < objectsList.Count; i++)
                    {
                        if (objectsList[i].Name.Equals(this.ActiveControl.Name))
                        {
                            index = i;
                        }
                    }
                    objectsList.RemoveAt(index);
                    this.ActiveControl.Dispose();
                }
            }
        }

        private void properties_Click(object sender, EventArgs e)
        {
            foreach (FrameObject obj in objectsList)
            {
                // Opens the type-specific editor for the right-clicked box's FrameObject.
                if (cm.SourceControl.Name.Equals(obj.Name))
                {
                    openPopUpEdition(obj);
                }
            }
        }

        private void properties1_Click(object sender, EventArgs e)
        {
            openPopUpEditionMainPanel();
        }

        //mouse events
        void mainPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs only after the mouse moved during the drag; a simple click just clears down at
            // the end.
            if (downAndResize == true)
            {
                down = false;
                // The dashed frame is drawn outside painting, so the canvas is cleared in its
                // background color or in gray before the box is added.
                if (mainPanelBackgroundColor != null && mainPanelBackgroundImage != null)
                {
                    Image image = mainPanel.BackgroundImage;
                    mainPanel.BackgroundImage = image;
                }

                if (mainPanelBackgroundColor != null && mainPanelBackgroundImage == null)
                {
                    using (Graphics graphics = mainPanel.CreateGraphics()) graphics.Clear(ColorTranslator.FromHtml(mainPanelBackgroundColor));
                }

                if (mainPanelBackgroundColor == null && mainPanelBackgroundImage == null)
                {
                    using (Graphics graphics = mainPanel.CreateGraphics()) graphics.Clear(Color.Gray);
                }
                
                box = new CustomPanel("CustomPanel");
                // The 40 px minimum applies only when both sides are 40 or less: a 30 x 100 frame
                // stays 30 x 100, while a 20 x 30 frame becomes 40 x 40 at the same top-left
                // corner.
                if (frame.Width > 40 || frame.Height > 40)
                {
                    box.SetBounds(frame.Location.X, frame.Location.Y, frame.Width, frame.Height);
                }
                else
                    box.SetBounds(frame.Location.X, frame.Location.Y, 40, 40);

                
                // Color and icon come from selectedControl, so they match the type stored in the
                // FrameObject below.
                box.BackColor = getColor();
                box.BackgroundImage = getBackgroundImage();
                box.BackgroundImageLayout = ImageLayout.Center;

                if (objectsList.Count > 0)
                {
                    // Next after the highest name, as Send To Back and Bring To Front reorder the list
                    int aux = 0;
                    // Names are numeric strings, for example names 1, 3 and 2 give 4;
                    // Convert.ToInt32 throws on a name that isn't a number.
                    foreach (FrameObject obj in objectsList)
                        aux = Math.Max(aux, Convert.ToInt32(obj.Name));
                    box.Name = (aux + 1).ToString();
                }
                else
                {
                    box.Name = "1";
                }
                       
                box.BorderStyle = BorderStyle.None;
                box.MouseDown += new MouseEventHandler(box_MouseDown);
                box.MouseUp += new MouseEventHandler(box_MouseUp);
                box.MouseMove += new MouseEventHandler(box_MouseMove);
                box.LostFocus += new EventHandler(box_LostFocus);
                box.MouseHover += new EventHandler(box_MouseHover);
                box.MouseEnter += new EventHandler(box_MouseEnter);
                box.MouseLeave += new EventHandler(box_MouseLeave);
                
                // Added before the conversion below, which reads the box's final bounds.
                mainPanel.Controls.Add(box);
                
                objectCounter++;
                List<string> vars = new List<string>();
                double objX = box.Location.X;
                double objY = box.Location.Y;
                double objWidth = box.Width;
                double objHeight = box.Height;
                // Pixels to project units; for a 1920 x 1080 project in a 960 x 540 panel, a box
                // at (100, 50) sized 200 x 100 becomes X 200, Y 100, width 398, height 198.
                objX = (projectWidth * objX) / (mainPanel.Width);
                objY = (projectHeight * objY) / (mainPanel.Height);
                objWidth = (projectWidth * objWidth) / (mainPanel.Width);
                // The 2 taken off here matches the 2 pixels drawProject adds back to each box's
                // size when it rebuilds the canvas.
                objWidth = objWidth - 2;
                objHeight = (projectHeight * objHeight) / (mainPanel.Height);
                objHeight = objHeight - 2;
                // Math.Abs keeps the values non-negative, and the casts truncate toward zero.
                FrameObject frameObject = new FrameObject(0, vars, selectedControl, box.Name, null, false, 0, null, 0, null, null, 0, null, null, true, (int)Math.Abs(objX), (int)Math.Abs(objY), (int)Math.Abs(objWidth), (int)Math.Abs(objHeight), 0);
                objectsList.Add(frameObject);
                // Reset so that the next click without a drag does not create another box.
                downAndResize = false;
                // Opens the editor for the new object at once; types without an editor, such as 8,
                // open nothing.
                openPopUpEdition(frameObject);
            }
            down = false;
        }

        void mainPanel_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Cursor position in project units, shown one-based: in a 960 px panel of a 1920 px
            // project, pixel 100 gives 200 + 1 = 201, and pixel 0 gives 1.
            double x = (projectWidth * (e.Location.X)) / (double)mainPanel.Width;
            double y = (projectHeight * (e.Location.Y)) / (double)mainPanel.Height;
            x++;
            y++;
            // Any failure while updating the label is ignored so that dragging carries on.
            try
            {
                labelPosition.Text = "Position: " + Math.Ceiling(x) + " x " + Math.Ceiling(y);
            }
            catch (Exception ex) {}

            if (down)
            {
                // Restarting pushes the timer's single redraw to 5 ms after the latest move.
                mouseReleasedTimer.Stop();
                mouseReleasedTimer.Start();

                // Clips the cursor to the canvas on screen for the rest of the drag: +49 is
                // hiddenPanel's 50 px offset from the form's top less one, and the extra 2 px let
                // the cursor reach both far edges.
                Point tt = this.PointToScreen(((Panel)sender).Location);

                int tx = tt.X - 1;
                int ty = tt.Y + 49;

                int width = mainPanel.Width + 2;
                int height = mainPanel.Height + 2;
                System.Windows.Forms.Cursor.Clip = new Rectangle(tx, ty, width, height);

                // The four cases keep the frame's width and height positive; a drag from (100,
                // 100) to (60, 140) takes the second case and gives a 40 x 40 frame at (60, 100).
                if (e.Location.X < initialX && e.Location.Y < initialY)
                {
                    resizeFrameBox(e.Location.X, e.Location.Y, Math.Abs(initialX - e.Location.X), Math.Abs(initialY - e.Location.Y));
                }
                else if (e.Location.X < initialX)
                {
                    resizeFrameBox(e.Location.X, initialY, Math.Abs(e.Location.X - initialX), e.Location.Y - initialY);
                }
                else if (e.Location.Y < initialY)
                {
                    resizeFrameBox(initialX, e.Location.Y, e.Location.X - initialX, Math.Abs(e.Location.Y - initialY));
                }
                else
                {
                    resizeFrameBox(initialX, initialY, e.Location.X - initialX, e.Location.Y - initialY);
                }
            }
        }

        void mainPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Drawing is armed only while a type is selected; the start is stored both in pixels
            // and, rounded up, in project units.
            if (selectedControl != 0)
            {
                down = true;
                initialX = e.Location.X;
                initialY = e.Location.Y;
                double x;
                double y;
                x = projectWidth * e.Location.X;
                x = (x / mainPanel.Width);
                y = projectHeight * e.Location.Y;
                y = (y / mainPanel.Height);
                initialXAux = (int)Math.Ceiling(x);
                initialYAux = (int)Math.Ceiling(y);
            }
            if (e.Button == MouseButtons.Right)
            {
                // A right click cancels drawing mode before the menu opens.
                selectedControl = 0;
                bool color = false;
                bool image = false;
                // The removal entries are found by the words "Color" and "Image" in their text, so
                // each is added at most once.
                for (int i = 0; i < cm1.MenuItems.Count; i++)
                {
                    if (cm1.MenuItems[i].Text.Contains("Color"))
                    {
                        color = true;
                    }

                    if (cm1.MenuItems[i].Text.Contains("Image"))
                    {
                        image = true;
                    }
                }

                if (mainPanelBackgroundColor != null && color == false)
                {
                    cm1.MenuItems.Add("Remove Background Color", new EventHandler(removeBackgroundColor_Click));
                }

                if (mainPanelBackgroundImage != null && image == false)
                {
                    cm1.MenuItems.Add("Remove Background Image", new EventHandler(removeBackgroundImage_Click));
                }
                
                // Shown at the click point, relative to the canvas.
                cm1.Show((Panel)sender, new Point(e.X, e.Y));
            }
        }

        private void outside_MouseMove(object sender, MouseEventArgs e)
        {
            // Outside the canvas the position is reported as 0 x 0.
            labelPosition.Text = "Position: " + 0 + " x " + 0;
        }

        private void outside_MouseHover(object sender, EventArgs e)
        {
            // An empty rectangle releases any cursor clip set during a drag or move.
            System.Windows.Forms.Cursor.Clip = new Rectangle();
        }

        private void mainPanel_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Clip = new Rectangle();
        }

        private void footer_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Clip = new Rectangle();
        }

        //static methods
        public static void changeMainPanelSize(int width, int height)
        {
            // When the request is larger than hiddenPanel in either axis, both branches end by
            // clamping the width to hiddenPanel.Width and the height to hiddenPanel.Height.
            if (width > Form1.hiddenPanel.Width || height > Form1.hiddenPanel.Height)
            {
                int min = Math.Min(Form1.hiddenPanel.Width, Form1.hiddenPanel.Height);
                if (min == Form1.hiddenPanel.Width)
                {
                    if (height > Form1.hiddenPanel.Height)
                        height = Form1.hiddenPanel.Height;

                    if (width > Form1.hiddenPanel.Width)
                        width = min;
                }

                if (min == Form1.hiddenPanel.Height)
                {
                    if (width > Form1.hiddenPanel.Width)
                        width = Form1.hiddenPanel.Width;

                    if (height > Form1.hiddenPanel.Height)
                        height = min;
                }
            }

            // A size within 50 units of the project size in either axis, or larger, is cut by 100
            // in each axis as a margin; a 1280 x 720 request for a 1280 x 720 project gives a 1180
            // x 620 panel.
            if (projectWidth - width < 50 || projectHeight - height < 50)
            {
                mainPanelWidth = width - 100;
                mainPanelHeight = height - 100;
                Form1.mainPanel.Width = width - 100;
                Form1.mainPanel.Height = height - 100;
            }
            else
            {
                mainPanelWidth = width;
                mainPanelHeight = height;
                Form1.mainPanel.Width = width;
                Form1.mainPanel.Height = height;
            }

            // Centers the canvas in its parent, which must be set by now, then lifts it 30 px
            // above vertical center; Anchor None keeps it there when the parent resizes.
            Rectangle rc = Form1.mainPanel.Parent.ClientRectangle;
            Form1.mainPanel.Location = new Point(rc.Width / 2 - Form1.mainPanel.Size.Width /
                2, rc.Height / 2 - Form1.mainPanel.Size.Height / 2);

            Form1.mainPanel.Anchor = AnchorStyles.None;
            Form1.mainPanel.Top = (Form1.mainPanel.Parent.Height - Form1.mainPanel.Height) / 2 - 30;
        }

        public static void changeMainPanelColor(string color)
        {
            // FromHtml takes the same string that is stored for saving and for the canvas menu.
            Form1.mainPanel.BackColor = ColorTranslator.FromHtml(color);
            mainPanelBackgroundColor = color;
        }

        public static void changeMainPanelBackgroundImage(string image)
        {
            // The file is opened only for reading and is released as soon as the copy is made; the
            // path is kept for saving.
            using (var fs =
            new FileStream(image, FileMode.Open, FileAccess.Read))
            {
                // A copy, as an image read from a stream needs that stream for as long as it lives
                Form1.mainPanel.BackgroundImage = new Bitmap(Image.FromStream(fs));
                mainPanelBackgroundImage = image;
            }
        }

        public static void changeMainPanelBackgroundImageSizeMode(int sizeMode)
        {
            // Values outside 1 to 3 leave the current layout in place.
            if (sizeMode == 1)
                Form1.mainPanel.BackgroundImageLayout = ImageLayout.Center;
            if (sizeMode == 2)
                Form1.mainPanel.BackgroundImageLayout = ImageLayout.Stretch;
            if (sizeMode == 3)
                Form1.mainPanel.BackgroundImageLayout = ImageLayout.Tile;

            mainPanelBackgroundImageSizeMode = sizeMode;
        }

        //private methods
        private void drawToolBoxForm()
        {
            // Static, so other forms and the title-bar buttons can show, restore or minimize it.
            Form1.toolBoxForm = new ToolBoxForm();
            Form1.toolBoxForm.Show();
        }

        private void resizeFrameBox(int x, int y, int width, int height)
        {
            // Tells mainPanel_MouseUp that the mouse actually moved, so a box will be created.
            downAndResize = true;
            // The previous frame is erased first: a color or the default gray is cleared straight
            // onto the panel, while an image-only background is invalidated and repainted.
            if (mainPanelBackgroundColor != null && mainPanelBackgroundImage != null)
            {
                Image image = mainPanel.BackgroundImage;
                mainPanel.BackgroundImage = image;
            }

            if (mainPanelBackgroundColor != null && mainPanelBackgroundImage == null)
            {
                using (Graphics graphics = mainPanel.CreateGraphics()) graphics.Clear(ColorTranslator.FromHtml(mainPanelBackgroundColor));
            }

            if (mainPanelBackgroundColor == null && mainPanelBackgroundImage == null)
            {
                using (Graphics graphics = mainPanel.CreateGraphics()) graphics.Clear(Color.Gray);
            }

            if (mainPanelBackgroundColor == null && mainPanelBackgroundImage != null)
            {
                mainPanel.Invalidate();
            }

            frame.Location = new Point(x, y);
            frame.Width = width;
            frame.Height = height;
            // Drawn with CreateGraphics rather than in a paint handler, so a later repaint wipes
            // it; mouseReleasedTimer draws it again.
            using (Graphics graphics = mainPanel.CreateGraphics()) graphics.DrawRectangle(pen, frame);
        }

        private void removePanelBox(Control selectedPanel)
        {
            // Disposes only the control; its objectsList entry is left as it is.
            selectedPanel.Dispose();
        }

        private Image getBackgroundImage()
        {
            // Icons per type 1 to 8, and null for 0 or any other value; getColor follows the same
            // numbering.
            if (selectedControl == 1)
            {
                return Properties.Resources.flash_box;
            }
            else if (selectedControl == 2)
            {
                return Properties.Resources.video_box;
            }
            else if (selectedControl == 3)
            {
                return Properties.Resources.slideshow_box;
            }
            else if (selectedControl == 4)
            {
                return Properties.Resources.web_box;
            }
            else if (selectedControl == 5)
            {
                return Properties.Resources.text_box;
            }
            else if (selectedControl == 6)
            {
                return Properties.Resources.movingtext_box;
            }
            else if (selectedControl == 7)
            {
                return Properties.Resources.camara_box;
            }
            else if (selectedControl == 8)
            {
                return Properties.Resources.capture_box;
            }

            return null;
        }

        private Color getColor()
        {
            // Colors per type 1 to 8, transparent otherwise; both lookups read selectedControl, so
            // drawProject sets it to each object's Id before calling them.
            if (selectedControl == 1)
            {
                return Color.Red;
            }
            else if (selectedControl == 2)
            {
                return Color.Green;
            }
            else if (selectedControl == 3)
            {
                return Color.Purple;
            }
            else if (selectedControl == 4)
            {
                return Color.Blue;
            }
            else if (selectedControl == 5)
            {
                return Color.Gold;
            }
            else if (selectedControl == 6)
            {
                return Color.Silver;
            }
            else if (selectedControl == 7)
            {
                return Color.Chocolate;
            }
            else if (selectedControl == 8)
            {
                return Color.Cyan;
            }

            return Color.Transparent;
        }

        private void box_MouseEnter(object sender, EventArgs e)
        {
           
        }

        private void box_MouseLeave(object sender, EventArgs e)
        {
            // Resets the cursor and the name and size labels once the pointer leaves a box.
            box_hover = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            label3.Text = "Size: ";
            nameLabel.Text = "Name: ";
        }

        private void box_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            int width = 0;
            int height = 0;
            double x = 0;
            double y = 0;
            foreach (FrameObject obj in objectsList)
            {
                if(((CustomPanel)sender).Name.Equals(obj.Name))
                {
                    if (mainPanel.Width < projectWidth)
                    {
                        int facVar = mainPanel.Width - 1;
                        x = obj.X * ((double)projectWidth / (double)facVar);
                        width = projectWidth * (obj.Width + 1);
                        width = width / (facVar + 2);
                    }
                    if (mainPanel.Height < projectHeight)
                    {
                        int facVar = mainPanel.Height - 1;
                        y = obj.Y * ((double)projectHeight / (double)facVar);
                        height = projectHeight * (obj.Height + 1);
                        height = height / (facVar + 2);
                    }
                    // The labels end up with the object's stored position and size in project
                    // units.
                    x = obj.X;
                    y = obj.Y;
                    width = obj.Width;
                    height = obj.Height;
                }
            }
            labelPosition.Text = "Position: " + Math.Ceiling(x) + " x " + Math.Ceiling(y);
            label3.Text = "Size: " + width + " x " + height;

            string name = "Name: ";
            // Maps the object's Id to the name shown in the footer; type 8 and unknown ids keep
            // the bare "Name: ".
            foreach (FrameObject obj in objectsList)
            {
                if (((CustomPanel)sender).Name.Equals(obj.Name))
                {
                    int id = obj.Id;
                    if (id == 1)
                    {
                        name = "Name: Flash";
                    }
                    if (id == 2)
                    {
                        name = "Name: Video";
                    }
                    if (id == 3)
                    {
                        name = "Name: Slideshow";
                    }
                    if (id == 4)
                    {
                        name = "Name: Web/Html";
                    }
                    if (id == 5)
                    {
                        name = "Name: Text";
                    }
                    if (id == 6)
                    {
                        name = "Name: Moving Text";
                    }
                    if (id == 7)
                    {
                        name = "Name: Camara";
                    }
                }
            }
            nameLabel.Text = name;
        }

        private void box_LostFocus(object sender, EventArgs e)
        {
            
        }

        private void box_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Starts a move or resize; the grab offset is stored only when IsOnGrip is false,
                // so a resize leaves the last move offset untouched.
                panelDown = true;
                if (!((CustomPanel)sender).IsOnGrip(new Point(e.Location.X, e.Location.Y)))
                {
                    newPositionX = e.Location.X;
                    newPositionY = e.Location.Y;
                }
            }

            ((CustomPanel)sender).Focus();

            if (e.Button == MouseButtons.Right)
            {
                cm.Show((CustomPanel)sender, new Point(e.X, e.Y));
            }
        }

        private void box_MouseUp(object sender, MouseEventArgs e)
        {
            intersectControl = false;
            panelDown = false;

            // Replaces the drag clip with the form's own bounds.
            System.Windows.Forms.Cursor.Clip = new Rectangle(new Point(Location.X, Location.Y), new Size(this.Width, this.Height));

            if (!((CustomPanel)sender).IsOnGrip(new Point(e.Location.X, e.Location.Y)))
            {
                for (int i = 0; i < objectsList.Count; i++)
                {
                    string selectedName = ((CustomPanel)sender).Name;
                    if (objectsList[i].Name.Equals(selectedName))
                    {
                        double objX = ((CustomPanel)sender).Location.X;
                        double objY = ((CustomPanel)sender).Location.Y;
                        // Converts only when the panel is smaller than the project, using project
                        // / (panel - 1); a 961 px panel for a 1920 px project doubles x 100 to
                        // 200, and otherwise the pixel value is stored as it is.
                        if (mainPanel.Width < projectWidth)
                        {
                            int facVar = mainPanel.Width - 1;
                            objX = ((CustomPanel)sender).Location.X * ((double)projectWidth / (double)facVar);
                        }
                        if (mainPanel.Height < projectHeight)
                        {
                            int facVar = mainPanel.Height - 1;
                            objY = ((CustomPanel)sender).Location.Y * ((double)projectHeight / (double)facVar);
                        }
                        // Rounded up; a release on the grip leaves X and Y alone, since sizing
                        // already updated the model in box_MouseMove.
                        objectsList[i].X = (int)Math.Ceiling(objX);
                        objectsList[i].Y = (int)Math.Ceiling(objY);
                    }
                }
            }
            else
            {
            }
        }

        private void box_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            if (panelDown)
            {
                if (!((CustomPanel)sender).IsOnGrip(new Point(e.Location.X, e.Location.Y)))
                {
                    // Clips the cursor so the box, keeping its grab offset, can't leave the
                    // canvas: the clip is the panel size less the box size plus 2, and +49 is
                    // again hiddenPanel's offset less one.
                    int tx = e.X + mainPanel.Location.X - 1;
                    int ty = e.Y + mainPanel.Location.Y + 49;

                    int width = mainPanel.Width - ((CustomPanel)sender).Width + 2;
                    int height = mainPanel.Height - ((CustomPanel)sender).Height + 2;

                    System.Windows.Forms.Cursor.Clip = new Rectangle(tx, ty, width, height);

                    ((CustomPanel)sender).Location = new Point(e.Location.X + ((CustomPanel)sender).Left - newPositionX,
                        e.Location.Y + ((CustomPanel)sender).Top - newPositionY);
                }

                else
                {
                    // Size in project units less 2, the same rule as at creation; a 200 px box in
                    // a 960 px panel of a 1920 px project shows 398.
                    double temp1 = (projectWidth * ((CustomPanel)sender).Width) / (double)mainPanel.Width;
                    double temp2 = (projectHeight * ((CustomPanel)sender).Height) / (double)mainPanel.Height;
                    label3.Text = "Size: " + (int)Math.Abs(temp1 - 2) + " x " + (int)Math.Abs(temp2 - 2);
                    Point topLeft = this.PointToScreen(((CustomPanel)sender).Location);
                    int tempWidth = ((CustomPanel)sender).Width - e.X;
                    int tempHeight = ((CustomPanel)sender).Height - e.Y;
                    // The 39 px terms keep the cursor far enough right and down that the box can't
                    // shrink below about 40 px, the same minimum used at creation, while the width
                    // and height keep it inside the canvas.
                    int tx = topLeft.X + (39 - tempWidth) + mainPanel.Left;
                    int ty = topLeft.Y + (39 - tempHeight) + mainPanel.Top + 50;

                    int width = mainPanel.Width - (topLeft.X + mainPanel.Left - mainPanel.Location.X) - 39;
                    width++;
                    int height = mainPanel.Height - (topLeft.Y + mainPanel.Top - mainPanel.Location.Y) - 39;
                    height++;

                    System.Windows.Forms.Cursor.Clip = new Rectangle(tx, ty, width, height);

                    for (int i = 0; i < objectsList.Count; i++)
                    {
                        string selectedName = ((CustomPanel)sender).Name;
                        if (objectsList[i].Name.Equals(selectedName))
                        {
                            // Sizing writes the model on every move, so the width and height are
                            // current when the button comes up.
                            objectsList[i].Width = (int)Math.Abs(temp1 - 2);
                            objectsList[i].Height = (int)Math.Abs(temp2 - 2);
                        }
                    }
                }
            }
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused box.
            if (e.KeyCode == Keys.Escape)
            {
                
            }

            // Same removal as the Delete Object menu entry, acting on the focused box.
            if (e.KeyCode == Keys.Delete)
            {
                if (this.ActiveControl != null)
                {
                    if (!this.ActiveControl.Name.Equals("mainPanel"))
                    {
                        int index = -1;
                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            if (objectsList[i].Name.Equals(this.ActiveControl.Name))
                            {
                                index = i;
                            }
                        }
                        objectsList.RemoveAt(index);
                        this.ActiveControl.Dispose();
                    }
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (this.ActiveControl != null)
                {
                    // Threshold works out to the form's top + 1; with the form at y 0 a box at y 1
                    // can no longer move up.
                    int minYPosition = (mainPanel.Location.Y - this.Location.Y) - 1;
                    if (((CustomPanel)(this.ActiveControl)).Location.Y > (mainPanel.Location.Y - minYPosition))
                    {
                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                            if (objectsList[i].Name.Equals(selectedName))
                            {
                                // Model Y comes from the position before the one-pixel move,
                                // scaled to project units, less 1.
                                double x2 = (projectHeight * ((CustomPanel)(this.ActiveControl)).Location.Y) / (double)mainPanel.Height;
                                objectsList[i].Y = (int)Math.Abs(x2) - 1;
                            }
                        }
                        ((CustomPanel)(this.ActiveControl)).Location = new Point(((CustomPanel)(this.ActiveControl)).Location.X,
                        ((CustomPanel)(this.ActiveControl)).Location.Y - 1);
                    }                    
                }
            }

            if (e.KeyCode == Keys.Down)
            {
                if (this.ActiveControl != null)
                {
                    // A box moves down only while its bottom edge is above the canvas bottom.
                    if (((CustomPanel)(this.ActiveControl)).Location.Y + ((CustomPanel)(this.ActiveControl)).Height < mainPanel.Height)
                    {
                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                            if (objectsList[i].Name.Equals(selectedName))
                            {
                                double x2 = (projectHeight * ((CustomPanel)(this.ActiveControl)).Location.Y) / (double)mainPanel.Height;
                                objectsList[i].Y = (int)Math.Abs(x2) + 1;
                            }
                        }
                        ((CustomPanel)(this.ActiveControl)).Location = new Point(((CustomPanel)(this.ActiveControl)).Location.X,
                        ((CustomPanel)(this.ActiveControl)).Location.Y + 1);

                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                            if (objectsList[i].Name.Equals(selectedName))
                            {
                                // This second pass replaces the first, so the stored Y is the
                                // scaled new position plus 3; in a 540 px panel of a 1080 px
                                // project, a box moved to y 101 stores 205.
                                double x2 = (projectHeight * ((CustomPanel)(this.ActiveControl)).Location.Y) / (double)mainPanel.Height;
                                objectsList[i].Y = (int)Math.Abs(x2) + 3;
                            }
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Left)
            {
                if (this.ActiveControl != null)
                {
                    // Same threshold as Up on the horizontal axis: the form's left + 1.
                    int minXPosition = (mainPanel.Location.X - this.Location.X) - 1;
                    if (((CustomPanel)(this.ActiveControl)).Location.X > (mainPanel.Location.X - minXPosition))
                    {
                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                            if (objectsList[i].Name.Equals(selectedName))
                            {
                                double x1 = (projectWidth * ((CustomPanel)(this.ActiveControl)).Location.X) / (double)mainPanel.Width;
                                objectsList[i].X = (int)Math.Abs(x1) - 1;
                            }
                        }
                        ((CustomPanel)(this.ActiveControl)).Location = new Point(((CustomPanel)(this.ActiveControl)).Location.X - 1,
                        ((CustomPanel)(this.ActiveControl)).Location.Y);
                    }
                }
            }

            if (e.KeyCode == Keys.Right)
            {
                if (this.ActiveControl != null)
                {
                    // A box moves right while its right edge is at most the canvas width.
                    if (((CustomPanel)(this.ActiveControl)).Location.X + ((CustomPanel)(this.ActiveControl)).Width < mainPanel.Width + 1)
                    {
                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                            if (objectsList[i].Name.Equals(selectedName))
                            {
                                double x1 = (projectWidth * ((CustomPanel)(this.ActiveControl)).Location.X) / (double)mainPanel.Width;
                                objectsList[i].X = (int)Math.Abs(x1) + 1;
                            }
                        }
                        ((CustomPanel)(this.ActiveControl)).Location = new Point(((CustomPanel)(this.ActiveControl)).Location.X + 1,
                        ((CustomPanel)(this.ActiveControl)).Location.Y);

                        for (int i = 0; i < objectsList.Count; i++)
                        {
                            string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                            if (objectsList[i].Name.Equals(selectedName))
                            {
                                double x1 = (projectWidth * ((CustomPanel)(this.ActiveControl)).Location.X) / (double)mainPanel.Width;
                                // The stored X ends as the scaled new position plus 2; in a 960 px
                                // panel of a 1920 px project, a box moved to x 51 stores 104.
                                objectsList[i].X = (int)Math.Abs(x1) + 2;
                            }
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.F5)
            {
                // F5 opens the same modal preview as Run Project, unless one is already open.
                System.Windows.Forms.Form form = Application.OpenForms["DesignView"];
                if (!designViewVisible || form == null)
                {
                    designViewVisible = true;
                    var openDesignViewForm = new DesignView(null, 0, 0, "", "", "", 0, 0);
                    openDesignViewForm.ShowDialog();
                }
            }
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (this.ActiveControl != null)
                {
                    for (int i = 0; i < objectsList.Count; i++)
                    {
                        string selectedName = ((CustomPanel)(this.ActiveControl)).Name;
                        if (objectsList[i].Name.Equals(selectedName))
                        {
                           
                        }
                    }
                }
            }

        }

        //other menu events
        private void helpManualStripMenuItem_Click(object sender, EventArgs e)
        {
            // Help opens modally; the license dialog below opens modeless.
            var openHelpManualForm = new HelpManualForm();
            openHelpManualForm.ShowDialog();
        }

        private void licenseStripMenuItem_Click(object sender, EventArgs e)
        {
            var openLicenseActivationForm = new LicenseActivationForm();
            openLicenseActivationForm.Show();
        }

        private void contactUsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the default mail client through a mailto URI.
            System.Diagnostics.Process.Start("mailto:info@vendor.example");
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            // The About form gets a fresh license result, which runs the WMI queries again.
            AboutForm aboutForm = new AboutForm(checkLicense());
            aboutForm.Show();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The temp folder, and any project still unsaved in it, is deleted before the
            // application exits.
            if (Directory.Exists(Directory.GetCurrentDirectory() + "\\temp\\"))
            {
                Directory.Delete(Directory.GetCurrentDirectory() + "\\temp\\", true);
            }

            Application.Exit();
            this.Close();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Once the dialog closes, whatever it did, the model and every box are cleared.
            var newProjectForm = new NewProjectForm();
            newProjectForm.ShowDialog();
            objectsList.Clear();
            mainPanel.Controls.Clear();
        }

        private void runProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the preview modally when no DesignView form is currently open.
            System.Windows.Forms.Form form = Application.OpenForms["DesignView"];
            if (!designViewVisible || form == null)
            {
                designViewVisible = true;
                var openDesignViewForm = new DesignView(null, 0, 0, "", "", "", 0, 0);
                openDesignViewForm.ShowDialog();
            }
        }

        private void openPopUpEdition(FrameObject control)
        {
            // Each editor opens modally for the given FrameObject; Ids outside 1 to 7 open
            // nothing.
            if (control.Id == 1)
            {
                var openFlashObjectForm = new FlashObjectForm(control);
                openFlashObjectForm.ShowDialog();
            }
            if (control.Id == 2)
            {
                var openMovieObjectForm = new MovieObjectForm(control);
                openMovieObjectForm.ShowDialog();
            }
            if (control.Id == 3)
            {
                var openSlideShowObjectForm = new SlideShowObjectForm(control);
                openSlideShowObjectForm.ShowDialog();
            }
            if (control.Id == 4)
            {
                var openWebObjectForm = new WebObjectForm(control);
                openWebObjectForm.ShowDialog();
            }
            if (control.Id == 5)
            {
                var openStaticObjectForm = new TextObjectForm(control);
                openStaticObjectForm.ShowDialog();
            }
            if (control.Id == 6)
            {
                var openMovingObjectForm = new MovingTextObjectForm(control);
                openMovingObjectForm.ShowDialog();
            }
            if (control.Id == 7)
            {
                var openCamaraObjectForm = new CamaraObjectForm(control);
                openCamaraObjectForm.ShowDialog();
            }
        }

        private void openPopUpEditionMainPanel()
        {
            // Drawing mode and any pending drag are cleared before the canvas settings dialog
            // opens.
            selectedControl = 0;
            down = false;
            var openMainPanelObjectForm = new MainPanelObjectForm();
            openMainPanelObjectForm.ShowDialog();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFD = new OpenFileDialog();
            openFD.DefaultExt = "swrx";
            openFD.RestoreDirectory = true;
            openFD.InitialDirectory = Directory.GetCurrentDirectory() + "\\projects";
            openFD.Filter = "Jalvibex Project(*.swrx)|*.swrx";
            if (openFD.ShowDialog() == DialogResult.OK)
            {
                if (openFD.FileName != null)
                {
                    ProjectObject openedObject;
                    // The file is read through ProjectObjectBinder, which resolves the types
                    // during deserialization.
                    using (Stream openFileStream = File.Open(openFD.FileName, FileMode.Open))
                    {
                        BinaryFormatter deserializer = new BinaryFormatter();
                        deserializer.Binder = new ProjectObjectBinder();
                        openedObject = (ProjectObject)deserializer.Deserialize(openFileStream);
                    }

                    drawProject(openedObject);
                }
                
                // Save and Save As are enabled together once a project has been opened.
                saveToolStripMenuItem.Enabled = true;
                saveAsToolStripMenuItem.Enabled = true;                
            }
        }

        public static void changeSaveState()
        {
            // Save As is enabled and Save disabled.
            Form1.saveAsToolStripMenuItem.Enabled = true;
            Form1.saveToolStripMenuItem.Enabled = false;
        }

        public void drawProject(ProjectObject objectToSerialize)
        {
            // Clears the model and canvas and resets mainPanel to its startup state before
            // applying the loaded settings.
            objectsList.Clear();
            mainPanel.Controls.Clear();
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            mainPanel.CreateGraphics().Clear(Color.Gray);
            mainPanel.Name = "mainPanel";
            mainPanel.Width = 0;
            mainPanel.Height = 0;
            mainPanel.BackColor = Color.Gray;
            mainPanel.BackgroundImage = null;
            getContextMenu();
            getContextMenuMainPanel();
            // The canvas is put back into hiddenPanel and brought to the front.
            Form1.hiddenPanel.Controls.Add(mainPanel);
            mainPanel.BringToFront();
            pen.DashStyle = DashStyle.Dash;

            // Every project setting is copied into the static fields that saving, scaling and the
            // other forms read.
            currentProjectPath = objectToSerialize.ProjectPath;
            projectName = objectToSerialize.MainPanelSettings.Name;
            projectDescription = objectToSerialize.MainPanelSettings.Description;
            projectWidth = objectToSerialize.MainPanelSettings.Width;
            projectHeight = objectToSerialize.MainPanelSettings.Height;
            projectTargetMonitor = objectToSerialize.MainPanelSettings.TargetMonitor;
            mainPanelBackgroundColor = objectToSerialize.MainPanelSettings.BackgroundColor;
            mainPanelBackgroundImage = objectToSerialize.MainPanelSettings.BackgroundImage;
            mainPanelBackgroundImageSizeMode = objectToSerialize.MainPanelSettings.BackgroundImageSizeMode;
            
            if (mainPanelBackgroundColor != null)
            {
                mainPanel.BackColor = ColorTranslator.FromHtml(mainPanelBackgroundColor);
            }

            if (mainPanelBackgroundImage != null)
            {
                if (mainPanelBackgroundImageSizeMode == 1)
                    mainPanel.BackgroundImageLayout = ImageLayout.Center;
                if (mainPanelBackgroundImageSizeMode == 2)
                    mainPanel.BackgroundImageLayout = ImageLayout.Stretch;
                if (mainPanelBackgroundImageSizeMode == 3)
                    mainPanel.BackgroundImageLayout = ImageLayout.Tile;

                // The image is copied before its stream closes, as in
                // changeMainPanelBackgroundImage.
                using (var fs =
                new FileStream(mainPanelBackgroundImage, FileMode.Open, FileAccess.Read))
                {
                    mainPanel.BackgroundImage = new Bitmap(Image.FromStream(fs));
                }
            }


            int width = 0;
            int height = 0;
            int clientWidth = Form1.workingAreaWidth;
            int clientHeight = Form1.workingAreaHeight;

            // Wider than the working area but not taller: the width is fitted and the height
            // scaled by the same ratio; a 2400 x 800 project in an 1800 px area gives 75 %, so
            // 1800 x 600.
            if (projectWidth > clientWidth && projectHeight < clientHeight)
            {
                width = clientWidth;
                double a = (clientWidth * 100) / (double)projectWidth;
                double b = (a * projectHeight) / 100;
                height = (int)Math.Ceiling(b);
            }
            // Taller but not wider: the height is fitted and the width scaled to match.
            if (projectHeight > clientHeight && projectWidth < clientWidth)
            {
                height = clientHeight;
                double a = (clientHeight * 100) / (double)projectHeight;
                double b = (a * projectWidth) / 100;
                width = (int)Math.Ceiling(b);
            }
            // A project smaller in both axes keeps its own size, before changeMainPanelSize adds
            // any margin.
            if (projectWidth < clientWidth && projectHeight < clientHeight)
            {
                width = projectWidth;
                height = projectHeight;
            }
            // Larger in both axes: a square project becomes a square of the smaller side, and
            // otherwise the longer area side is fitted; in an 1800 x 900 area a 3840 x 1080
            // project gives 1800 x 506.
            if (projectWidth > clientWidth && projectHeight > clientHeight)
            {
                int aux = Math.Max(clientWidth, clientHeight);
                if (projectWidth == projectHeight)
                {
                    if (aux == clientWidth)
                    {
                        height = clientHeight;
                        width = height;
                    }
                    else
                    {
                        width = clientWidth;
                        height = width;
                    }
                }
                else if (aux == clientWidth && projectWidth != projectHeight)
                {
                    width = clientWidth;
                    height = (projectHeight * clientWidth) / projectWidth;
                }
                else if (aux == clientHeight && projectWidth != projectHeight)
                {
                    height = clientHeight;
                    width = (projectWidth * clientHeight) / projectHeight;

                }
            }
            changeMainPanelSize(width, height);
            // The loaded list itself becomes the model, so the loop below builds one box per
            // entry, in list order.
            objectsList = objectToSerialize.ObjectsListSettings;

            foreach (FrameObject obj in objectsList)
            {
                double tempX = obj.X;
                double tempY = obj.Y;
                double tempWidth = obj.Width;
                double tempHeight = obj.Height;
                // Project units back to pixels, rounded up, with 2 px added back to the size.
                tempX = (mainPanel.Width * tempX) / projectWidth;
                tempY = (mainPanel.Height * tempY) / projectHeight;
                tempWidth = (mainPanel.Width * tempWidth) / projectWidth;
                tempHeight = (mainPanel.Height * tempHeight) / projectHeight;
                
                box = new CustomPanel("CustomPanel");
                box.SetBounds((int)Math.Ceiling(tempX), (int)Math.Ceiling(tempY), (int)Math.Ceiling(tempWidth) + 2, (int)Math.Ceiling(tempHeight) + 2);
                // getColor and getBackgroundImage read selectedControl, so it takes each object's
                // Id; afterwards it holds the last object's Id.
                selectedControl = obj.Id;
                box.BackColor = getColor();
                box.BackgroundImage = getBackgroundImage();
                box.BackgroundImageLayout = ImageLayout.Center;
                box.Name = obj.Name;
                box.MouseDown += new MouseEventHandler(box_MouseDown);
                box.MouseUp += new MouseEventHandler(box_MouseUp);
                box.MouseMove += new MouseEventHandler(box_MouseMove);
                box.LostFocus += new EventHandler(box_LostFocus);
                box.MouseHover += new EventHandler(box_MouseHover);
                box.MouseLeave += new EventHandler(box_MouseLeave);
                box.Dock = DockStyle.None;
                mainPanel.Controls.Add(box);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Maximizing with a border reads the working area, then the window turns borderless
            // and normal and is sized to that area plus 1 px.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.WindowState = FormWindowState.Maximized;

            int width = Screen.GetWorkingArea(this).Width; 
            int height = Screen.GetWorkingArea(this).Height;

            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.WindowState = FormWindowState.Normal;

            this.Width = width + 1;
            this.Height = height + 1;
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFD = new SaveFileDialog();
            saveFD.DefaultExt = "swrx";
            saveFD.RestoreDirectory = true;
            saveFD.InitialDirectory = Directory.GetCurrentDirectory() + "\\projects\\";
            saveFD.Filter = "Jalvibex Project(*.swrx)|*.swrx";
            saveFD.FileName = projectName;
            string oldProjectName = projectName;
            string oldProjectPath2 = "";
            if (saveFD.ShowDialog() == DialogResult.OK)
            {
                string path = saveFD.FileName;
                string tempPath = "";

                // The project name is the last path segment up to its first dot;
                // "D:\work\show.v2.swrx" gives "show".
                foreach (string aux in path.Split('\\', '/'))
                {
                    projectName = aux;
                }
                string[] nameParts = projectName.Split('.');
                if (nameParts.Length > 1)
                    projectName = nameParts[0];
                oldProjectPath2 = projectName;


                string[] templ;
                templ = path.Split('\\', '/');
                path = "";
                // The project then lives in a folder named after itself: "D:\work\show\show.swrx".
                for (int i = 0; i < templ.Length - 1; i++)
                {
                    path = path + templ[i] + "\\";
                }
                tempPath = path + projectName + "\\";
                path = path + projectName + "\\" + projectName + ".swrx";

                //check if path are the same
                string temp1 = currentProjectPath;
                string temp2 = tempPath;
                // The same folder as the current project means a plain Save.
                if (temp1.Equals(temp2))
                {
                    saveToolStripMenuItem_Click(sender, e);
                }
                else
                {
                    // Copies the whole current project folder into the new one, then deletes the
                    // copy of the old-named project file.
                    DirectoryCopy(temp1, temp2, true);
                    File.Delete(temp2 + "\\" + oldProjectName + ".swrx");

                    oldProjectPath = currentProjectPath;
                    // A project moved out of temp has its old folder deleted by bw; the deletion
                    // is posted back to the UI thread, so it runs after this handler returns.
                    if (currentProjectPath.Equals(Directory.GetCurrentDirectory() + "\\temp\\" + oldProjectName + "\\"))
                    {
                        bw.RunWorkerAsync();
                    }
                    currentProjectPath = tempPath;
                    
                    Directory.CreateDirectory(tempPath);

                    MainPanelObject mainPanelObj = new MainPanelObject(projectName, projectDescription,
                        projectWidth, projectHeight,projectTargetMonitor,mainPanelBackgroundColor, mainPanelBackgroundImage, mainPanelBackgroundImageSizeMode);

                    // The saved path is the new folder, so reopening the file points the project
                    // there.
                    ProjectObject objectToSerialize = new ProjectObject(temp2, mainPanelObj, objectsList);

                    Stream SaveFileStream = File.Open(path, FileMode.Create);
                    BinaryFormatter serializer = new BinaryFormatter();
                    serializer.Serialize(SaveFileStream, objectToSerialize);

                    SaveFileStream.Close();

                    //copy license file
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "/license.lic"))
                    {
                        File.Copy(AppDomain.CurrentDomain.BaseDirectory + "/license.lic", tempPath + "license.lic", true);
                    }
                    // Save is enabled now that the project has a folder of its own.
                    saveToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainPanelObject mainPanelObj = new MainPanelObject(projectName, projectDescription, projectWidth,
               projectHeight, projectTargetMonitor, mainPanelBackgroundColor, mainPanelBackgroundImage, mainPanelBackgroundImageSizeMode);

            ProjectObject objectToSerialize = new ProjectObject(currentProjectPath, mainPanelObj, objectsList);

            // FileMode.Create overwrites the project file in the current folder.
            Stream SaveFileStream = File.Open(currentProjectPath + projectName + ".swrx", FileMode.Create);
            BinaryFormatter serializer = new BinaryFormatter();
            serializer.Serialize(SaveFileStream, objectToSerialize);
            SaveFileStream.Close();
        }

        private void showToolboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the toolbox window created in the constructor.
            toolBoxForm.Show();
        }

        private void removeBackgroundColor_Click(object sender, EventArgs e)
        {
            // Back to the default gray; the removal entry is dropped from the canvas menu, since
            // mainPanel_MouseDown adds it again when a color is set.
            mainPanel.BackColor = Color.Gray;
            mainPanelBackgroundColor = null;
            int index = -1;
            for (int i = 0; i < cm1.MenuItems.Count; i++)
            {
                if (cm1.MenuItems[i].Text.Contains("Color"))
                {
                    index = i;
                }
            }
            cm1.MenuItems.RemoveAt(index);
        }

        private void removeBackgroundImage_Click(object sender, EventArgs e)
        {
            // Also clears drawing mode and any pending drag before dropping the image and its menu
            // entry.
            selectedControl = 0;
            down = false;
            mainPanel.BackgroundImage = null;
            mainPanelBackgroundImage = null;
            int index = -1;
            for (int i = 0; i < cm1.MenuItems.Count; i++)
            {
                if (cm1.MenuItems[i].Text.Contains("Image"))
                {
                    index = i;
                }
            }
            cm1.MenuItems.RemoveAt(index);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            Rectangle r = this.RectangleToScreen(this.ClientRectangle);
            int titlebarHeight = topPanel.Height;
            // The fit area is hiddenPanel less margins: a 1920 x 1040 hiddenPanel gives 1870 wide
            // and 1040 - (25 + 22 + 24) - 50 = 919 high.
            workingAreaWidth = hiddenPanel.Width - 50;
            workingAreaHeight = hiddenPanel.Height - (titlebarHeight + panel1.Height + menuStrip1.Height);
            workingAreaHeight -= 50;
            // Mono stacks the menu panel over the menu strip until the order changes once shown
            menuStrip1.BringToFront();
        }

        private void pictureBox5_MouseUp(object sender, MouseEventArgs e)
        {
            // Same exit path as File > Exit: the temp folder is deleted first.
            if (Directory.Exists(Directory.GetCurrentDirectory() + "\\temp\\"))
            {
                Directory.Delete(Directory.GetCurrentDirectory() + "\\temp\\", true);
            }

            Application.Exit();
            this.Close();
        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox5.Image = Properties.Resources.close1_hover;
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            pictureBox5.Image = Properties.Resources.close1;
        }

        private void pictureBox4_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox4.Image = Properties.Resources.maximize_hover;
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            pictureBox4.Image = Properties.Resources.maximize;
        }

        private void pictureBox4_MouseUp(object sender, MouseEventArgs e)
        {
            // Same sizing trick as Form1_Load, which also restores the toolbox window.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.WindowState = FormWindowState.Maximized;

            int width = Screen.GetWorkingArea(this).Width;
            int height = Screen.GetWorkingArea(this).Height;

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.WindowState = FormWindowState.Normal;

            Form1.toolBoxForm.WindowState = FormWindowState.Normal;

            this.Width = width + 1;
            this.Height = height + 1;
        }

        private void pictureBox3_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox3.Image = Properties.Resources.minimize_hover;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            pictureBox3.Image = Properties.Resources.minimize;
        }

        private void pictureBox3_MouseUp(object sender, MouseEventArgs e)
        {
            // Minimizes the toolbox along with the main window.
            Form1.toolBoxForm.WindowState = FormWindowState.Minimized;
            this.WindowState = FormWindowState.Minimized;
        }

        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }


        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Deletes the old project folder on the UI thread; "...\temp\show\" splits with an
            // empty last part, so the rebuilt path is that folder itself.
            this.BeginInvoke((MethodInvoker)delegate()
            {
                string[] str;
                string str2 = "";
                str = oldProjectPath.Split('\\');
                for (int i = 0; i < str.Length - 1; i++)
                {
                    str2 = str2 + str[i] + @"\";
                }

                Directory.Delete(str2, true);
            }); 
        }

        /// <summary>
        /// Win32 declarations for reading and writing window styles; GWL_EXSTYLE selects the
        /// extended style and WS_EX_COMPOSITED is its composited-painting flag.
        /// </summary>
        internal static class NativeWinAPI
        {
            internal static readonly int GWL_EXSTYLE = -20;
            internal static readonly int WS_EX_COMPOSITED = 0x02000000;
            [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "GetWindowLong")]
            internal static extern int GetWindowLong(IntPtr hWnd, int nIndex);
            [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetWindowLong")]
            internal static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        }

        public bool checkLicense()
        {
            // The fingerprint joins the processor id, board serial and OS serial with "###"; the
            // stored license is decrypted and reversed, and must equal it exactly.
            if (File.Exists(Directory.GetCurrentDirectory() + "\\license.lic"))
            {
                string cpuID = getCpuId();
                string motherboardId = getMotherboardId();
                string machineGuid = getMachineGuId();
                string finalString = cpuID + "###" + motherboardId + "###" + machineGuid;

                LicenseObject openedObject;
                Stream openFileStream = File.Open(Directory.GetCurrentDirectory() + "\\license.lic", FileMode.Open);
                BinaryFormatter deserializer = new BinaryFormatter();
                // The license file is read with BinaryFormatter and no binder.
                openedObject = (LicenseObject)deserializer.Deserialize(openFileStream);
                openFileStream.Close();

                string s = (string)openedObject.License;

                DataEncryptor encriptor = new DataEncryptor();
                s = encriptor.DecryptString(s, "LICENSE_PASSPHRASE_PLACEHOLDER");
                char[] charArray = s.ToCharArray();
                Array.Reverse(charArray);
                s = new string(charArray);
                if (s.Equals(finalString))
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }

        private string getCpuId()
        {
            // The first processor's ProcessorId, or an empty string when WMI returns none.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
            ManagementObjectCollection mObject = searcher.Get();

            string mPInfo = "";
            foreach (ManagementObject info in mObject)
            {
                mPInfo = info["ProcessorId"].ToString();
                break;
            }
            return mPInfo;
        }       

        private string getMotherboardId()
        {
            string mPInfo = "";

            // With several boards the last serial wins; any failure returns what was read so far,
            // which may be empty.
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
                ManagementObjectCollection mObject = searcher.Get();

                foreach (ManagementObject info in mObject)
                {
                    mPInfo = info["SerialNumber"].ToString();
                }
                return mPInfo;
            }
            catch (Exception)
            {
                return mPInfo;
            }
        }

        private string getMachineGuId()
        {
            // Reads SerialNumber from the single Win32_OperatingSystem instance.
            var searcher = new ManagementObject("Win32_OperatingSystem=@");
            var id = (string)searcher["SerialNumber"];
            return id;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens the product web page in the default handler when the footer logo is clicked.
            Process.Start("http://www.vendor.example");
        }
    }
}
