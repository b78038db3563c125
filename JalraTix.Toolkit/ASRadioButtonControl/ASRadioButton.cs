/*
 * Radio button that takes its font and text color from Skin when it is created.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASRadioButtonControl
{
    [ToolboxBitmap(typeof(RadioButton))]
    public class ASRadioButton : RadioButton
    {
        public ASRadioButton()
        {
            Font = Skin.Font;
            ForeColor = Skin.FontColor;
        }
    }
}
