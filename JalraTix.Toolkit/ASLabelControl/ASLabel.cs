/*
 * Label that takes its font and color from Skin and can mark a required field by showing an image
 * to the left of its text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASLabelControl
{
    [ToolboxBitmap(typeof(Label))]
    public class ASLabel : Label
    {
        bool _allowCompulsory;
        public ASLabel()
        {
            Font = Skin.Font;
            ForeColor = Skin.FontColor;
        }

        [Browsable(true)
        , DefaultValue(false)]
        public bool AllowCompulsory
        {
            get { return _allowCompulsory; }
            set
            {

                _allowCompulsory = value;
                // On true, the image goes to the left, the text is right-aligned and prefixed with
                // three spaces so it clears the image; on false, the image is removed and the
                // spaces trimmed. Trimming before padding keeps repeated true sets from stacking
                // spaces.
                if(_allowCompulsory)
                {
                    this.Image = Properties.Resources.red_xs_circle;
                    ImageAlign =System.Drawing.ContentAlignment.MiddleLeft;
                    TextAlign =System.Drawing.ContentAlignment.MiddleRight;
                    this.Text = "   " + this.Text.Trim();
                }
                else
                {
                    this.Image = null;
                    this.Text = this.Text.Trim();
                }
            }
        }
    }
}
