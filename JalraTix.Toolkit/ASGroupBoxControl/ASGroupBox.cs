/*
 * Draws a group box with its own frame. OnPaint measures the caption and draws a solid border in
 * BorderColor starting half a caption height down, so the caption sits across the top line. It
 * then blanks a caption-sized strip with the back color and draws the caption on it. OnPaint does
 * not call the base painter, so the standard GroupBox frame is not drawn; font and text color come
 * from Skin at construction.
 */
using System.Drawing;
using System.Windows.Forms;


namespace JalraTix.Toolkit.ASGroupBoxControl
{
    [ToolboxBitmap(typeof(GroupBox))]
    public class ASGroupBox : GroupBox
    {
        #region Variable
        Color _borderColor = Color.FromArgb(100, 12, 74, 148);
        #endregion

        public ASGroupBox()
        {
            Font = Skin.Font;
            ForeColor = Skin.FontColor;
        }

        #region Properties
        /// <summary>
        /// Gets and sets border color.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                // The setter does not call Invalidate, so a new color shows at the next repaint.
                _borderColor = value;
            }
        }
        #endregion

        #region for Theme GroupBox
        protected override void OnPaint(PaintEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(Text, Font);
            Rectangle borderRect = ClientRectangle;
            // Example: a caption 15 pixels high moves the border top down by 7 (integer halving)
            // and shortens it by 7, so the bottom edge stays at the client bottom.
            borderRect.Y = (borderRect.Y + (textSize.Height / 2));
            borderRect.Height = (borderRect.Height - (textSize.Height / 2));

            ControlPaint.DrawBorder(e.Graphics, borderRect, _borderColor, ButtonBorderStyle.Solid);

            //Paint the Background of the Text area
            Rectangle textRect = ClientRectangle;
            // The strip sits at Y 0, 6 pixels in from the left, and is exactly the measured
            // caption size, so it covers the border line under the caption.
            textRect.X = (textRect.X + 6);
            textRect.Width = textSize.Width;
            textRect.Height = textSize.Height;
            using (SolidBrush backBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(backBrush, textRect);
            }

            //Paint the Text
            using (SolidBrush foreBrush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Text, this.Font, foreBrush, textRect);
            }
        }        
        #endregion
    }
}
