/*
 * Panel that can draw a solid one-pixel frame around its client area. ShowBorder turns the frame
 * on and BorderColor picks its color. OnPaint draws the frame first and then runs the base paint,
 * which raises the Paint event, so handlers draw over the frame.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASPanelControl
{
    [ToolboxBitmap(typeof(Panel))]
    public class ASPanel : Panel
    {
        public ASPanel()
        {

        }

        #region Variables
        bool _showBorder;
        /// <summary>
        /// Default color with alpha 100 of 255, so the frame lines are partly see-through.
        /// </summary>
        Color _borderColor = Color.FromArgb(100, 12, 74, 148);
        #endregion

        #region Properties
        /// <summary>
        /// Gets and sets border color.
        /// </summary>
        [Browsable(true)
        , Category("JalraTix Software")
        , Description("Gets and sets border color.")
        ]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
            }
        }



        /// <summary>
        /// Gets and sets border hide and show.
        /// </summary>
        [Browsable(true)
        , Category("JalraTix Software")
        , Description("Gets and sets border hide and show.")
        , DefaultValue(false)]
        public bool ShowBorder
        {
            get
            {
                return _showBorder;
            }
            set
            {
                // Neither setter invalidates, so a change appears only at the next repaint.
                _showBorder = value;
            }
        }
        #endregion

        #region Event(s)
        /// <summary>
        /// Paint Method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_showBorder)
            {
                Rectangle rc = ClientRectangle;
                // The frame is drawn on the client rectangle, inside any edge the panel's
                // BorderStyle adds.
                ControlPaint.DrawBorder(e.Graphics, rc, _borderColor, ButtonBorderStyle.Solid);
            }
            base.OnPaint(e);
        }
        #endregion
    }
}
