/*
 * A label whose window gets the WS_EX_TRANSPARENT extended style and paints no background of its
 * own.
 */
using System.Windows.Forms;

namespace jalviBex
{
    public class TransparentLabel : System.Windows.Forms.Label
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                baseParams.ExStyle |= 0x20;
                return baseParams;
            }
        }

        /// <summary>
        /// Left empty so no background fill is drawn under the text.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
