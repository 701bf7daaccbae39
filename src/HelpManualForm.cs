/*
 * Shows a fixed, read-only manual of the designer's menus, tools, boxes and keys in a scrolling
 * text box on the shared popup frame.
 */
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Help manual form: a short manual of the designer's menus,
    /// tools and keys.
    /// 
    /// </summary>
    public class HelpManualForm : PopupForm
    {
        // TextBox for manual text
        private TextBox manualTextBox;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.manualTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "jalviBex Help";
            // 
            // closePicture
            // 
            this.closePicture.Location = new Point(538, 7);
            // 
            // manualTextBox
            // 
            this.manualTextBox.BackColor = Color.White;
            this.manualTextBox.Font = new Font("Arial", 9F);
            this.manualTextBox.Location = new Point(12, 33);
            this.manualTextBox.Multiline = true;
            this.manualTextBox.Name = "manualTextBox";
            this.manualTextBox.ReadOnly = true;
            this.manualTextBox.ScrollBars = ScrollBars.Vertical;
            this.manualTextBox.Size = new Size(536, 405);
            this.manualTextBox.TabStop = false;
            this.manualTextBox.Lines = new string[] {
                "jalviBex lays out what a display screen shows: draw boxes on the design panel, fill each one with content, save the project and play it full screen.",
                "",
                "MENUS",
                "File > New...: start a new project; the design panel is cleared.",
                "File > Open...: open a saved project (.swrx).",
                "File > Save: save the project in its folder as <name>.swrx.",
                "File > Save As...: save the project with its files in a new folder named after it.",
                "File > Exit: close jalviBex.",
                "Tools > Run Project: play the project full screen.",
                "Tools > Show Toolbox: show the toolbox again.",
                "Help: this manual, Activate License..., About... and Contact Us.",
                "",
                "TOOLS",
                "Pick a tool in the toolbox and drag on the design panel to draw its box. When you let go, the tool's editor opens.",
                "1 Flash: Flash (SWF) files, played in their order in the list.",
                "2 Video: video files.",
                "3 Slideshow: pictures shown one after another.",
                "4 Web: a web page, given by its address.",
                "5 Text: a text with its font, colours and background.",
                "6 Moving Text: a text that moves across its box.",
                "7 Camera: the picture of a camera.",
                "8 Capture: a capture box; no editor opens for it.",
                "",
                "BOXES",
                "Move a box by dragging it with the mouse, or click it and use the arrow keys.",
                "Resize a box by dragging the grip at its lower-right corner.",
                "The Delete key deletes the selected box.",
                "The bar at the bottom shows the name, size and position of the box under the mouse.",
                "Right-click a box for its menu:",
                "  Send To Back / Bring To Front: put it behind or in front of the other boxes.",
                "  Maximize Object (Vertical axis): full screen height.",
                "  Maximize Object (Horizontal axis): full screen width.",
                "  Maximize Object: the whole screen.",
                "  Delete Object: delete it.",
                "  Properties: open its editor again.",
                "",
                "DESIGN PANEL",
                "Right-click the design panel outside the boxes:",
                "  Properties: background colour, background image and its size mode (Center, Stretch or Tile).",
                "  Remove Background Color / Remove Background Image: shown when one is set.",
                "",
                "PLAYING",
                "F5 or Tools > Run Project plays the project full screen; Escape closes the player.",
                "A saved project plays without the designer when its .swrx file is given on the command line:",
                "  jalviBex.exe <folder>\\<name>.swrx"};
            // 
            // HelpManualForm
            // 
            this.ClientSize = new Size(560, 450);
            this.Controls.Add(this.manualTextBox);
            this.Name = "HelpManualForm";
            this.Text = "jalviBex Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public HelpManualForm()
        {
            InitializeComponent();
        }
    }
}
