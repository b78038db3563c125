/*
 * Makes a date-time picker that takes only the shared Skin font; its fore color is left unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASDateTimePickerControl
{
    [ToolboxBitmap(typeof(DateTimePicker))]
    public class ASDateTimePicker : DateTimePicker
    {
        public ASDateTimePicker()
        {
            Font = Skin.Font;
        }
    }
}
