/*
 * Tab control whose tab headers are 22 pixels high at the default width, with an 8.25-point bold
 * Segoe UI font.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASTabControl
{
    [ToolboxBitmap(typeof(TabControl))]
    public class ASTabControl : TabControl
    {
        public ASTabControl()
        {
            ItemSize = new Size(ItemSize.Width, 22);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
        }
    }
}
