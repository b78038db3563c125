/*
 * Makes a check box that takes the shared Skin font and font color when it is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASCheckBoxControl
{
    [ToolboxBitmap(typeof(CheckBox))]
    public class ASCheckBox : CheckBox
    {
        public ASCheckBox()
        {
            Font = Skin.Font;
            ForeColor = Skin.FontColor;
        }
    }
}
