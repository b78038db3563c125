/*
 * Progress bar drawn on top of a label. OnPaint fills a left-hand slice of the client area in
 * ProgressColor, sized by Value over MaximumValue, and draws a frame in ProgressBorderColor. It
 * then lets the label paint its text, a two-decimal percentage, over the fill. The Value setter
 * checks the upper bound and invalidates, while the percentage text is refreshed during painting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASProgessBarControl
{
    [ToolboxBitmap(typeof(ProgressBar))]
    public class ASProgressBar : ASLabelControl.ASLabel
    {
        /// <summary>
        /// Held as decimal so the percentage keeps fractions.
        /// </summary>
        decimal _Value;
        Int32 _maximumValue;
        Color _progressColor = Color.FromArgb(249, 209, 8);
        Color _progressBorderColor = Color.FromArgb(249, 209, 8);
        bool showPercentage = true;

        /// <summary>
        /// Initialization of Instance
        /// </summary>
        public ASProgressBar()
        {
            _Value = 0;
            _maximumValue = 100;
            // AutoSize is turned off below so the bar keeps its given size instead of shrinking to
            // its text.
            TextAlign = ContentAlignment.MiddleCenter;
            if (showPercentage)
            {
                Text = string.Format("{0:F2}", _Value) + " %";
            }
            AutoSize = false;
        }

        /// <summary>
        /// Gets and sets the Value.
        /// </summary>
        public decimal Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Only the upper bound is checked; values below zero are stored as given.
                if (value > _maximumValue)
                {
                    throw new Exception("Value cannot be greater than MaximumValue.");
                }
                _Value = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Gets and Sets the MaximumValue
        /// </summary>
        public Int32 MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                // Changing the maximum neither repaints nor rechecks the stored value.
                _maximumValue = value;
            }
        }

        /// <summary>
        /// Gets and sets the Progress Color
        /// </summary>
        public Color ProgressColor
        {
            get
            {
                return _progressColor;
            }
            set
            {
                _progressColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Show the percentage.
        /// </summary>
        [DefaultValue(true)] 
        public bool ShowPercentage
        {
            get
            {
                return showPercentage;
            }
            set
            {
                showPercentage = value;
                if (!value)
                {
                    // Clearing the flag blanks the text at once; setting it again leaves the text
                    // empty until the next paint refills it.
                    Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets and sets the ProgressBorderColor
        /// </summary>
        public Color ProgressBorderColor
        {
            get
            {
                return _progressBorderColor;
            }
            set
            {
                _progressBorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// OnPaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = ClientRectangle;
            Rectangle rc = ClientRectangle;




            try
            {
                // Example: Value 37.5 with MaximumValue 150 gives percent 25 and prog 0.25, so a
                // 200-pixel bar fills 50 pixels and reads "25.00 %". A MaximumValue of 0 makes
                // this decimal division throw, and the catch passes the exception on.
                decimal percent = (100m * _Value) / _maximumValue;
                decimal prog = percent / 100;
                if (showPercentage)
                {
                    Text = string.Format("{0:F2}", percent) + " %";
                }
                // Ceiling rounds a partial pixel up, so any value above zero shows at least a
                // one-pixel fill.
                rect.Width = (Convert.ToInt32(Math.Ceiling(rect.Width * prog)));
                using (SolidBrush progressBrush = new SolidBrush(_progressColor))
                {
                    g.FillRectangle(progressBrush, rect);
                }
                

                ControlPaint.DrawBorder(e.Graphics, rc, _progressBorderColor, ButtonBorderStyle.Solid);

                
            }
            catch (Exception)
            {
                throw;
            }
            // Runs after the fill so the label text lands on top of it.
            base.OnPaint(e);
        }
    }
}
