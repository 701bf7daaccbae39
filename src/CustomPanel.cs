using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// The box of one object on the design panel. It takes focus, so Form1 moves it with the
    /// arrow keys and deletes it with Delete, and it resizes itself when its grip is dragged.
    /// </summary>
    public class CustomPanel : Panel
    {
        // Side of the square grip in the lower-right corner
        private const int gripSize = 12;
        // Form1 keeps a box at least 40 x 40
        private const int minimumSize = 40;
        // True while the grip is being dragged
        private bool resizing = false;
        // Distance from the mouse to the lower-right corner when the drag started
        private Size gripOffset;

        public CustomPanel(string name)
        {
            this.Name = name;
            this.TabStop = true;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>
        /// Whether the point lies on the resize grip, or a grip drag is going on.
        /// </summary>
        public bool IsOnGrip(Point point)
        {
            return resizing || (point.X >= Width - gripSize && point.Y >= Height - gripSize);
        }

        // Arrow keys go to Form1's KeyDown instead of moving the focus.
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right)
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && IsOnGrip(e.Location))
            {
                gripOffset = new Size(Width - e.X, Height - e.Y);
                resizing = true;
            }
            base.OnMouseDown(e);
        }

        // The size changes before Form1's handler reads it.
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (resizing)
                Size = new Size(Math.Max(minimumSize, e.X + gripOffset.Width), Math.Max(minimumSize, e.Y + gripOffset.Height));
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            resizing = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, Width - gripSize, Height - gripSize, gripSize, gripSize);
        }
    }
}
