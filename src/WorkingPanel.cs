using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// The design panel of Form1, on which the objects' boxes are drawn; double-buffered so moving
    /// and resizing boxes does not flicker.
    /// </summary>
    public class WorkingPanel : Panel
    {
        public WorkingPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
