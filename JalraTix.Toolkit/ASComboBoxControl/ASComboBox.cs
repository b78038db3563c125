/*
 * Makes a combo box that takes the Skin font and font color and draws its own items: first the
 * background, then the item text, then the focus rectangle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASComboBoxControl
{
    [ToolboxBitmap(typeof(ComboBox))]
    public class ASComboBox : ComboBox
    {
        public ASComboBox()
        {
            Font = Skin.Font;
            ForeColor = Skin.FontColor;
        }

        #region Event(s)
        /// <summary>
        /// Draws the item's text (the combo boxes are DrawMode.OwnerDrawFixed).
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, so only the background and the focus
            // rectangle are painted.
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                // Selected items use HighlightText so the text stays readable on the highlight
                // background that DrawBackground paints.
                Color textColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, textColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
        #endregion
    }
}
