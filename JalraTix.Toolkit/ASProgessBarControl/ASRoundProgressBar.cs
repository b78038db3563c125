/*
 * Progress indicator built from a panel holding an image box and a small centered label. The
 * image, set through ProressImage, is the visual, and the label shows Value as a two-decimal
 * percentage of MaximumValue. Value updates the label text directly rather than through painting.
 * ShowPercentage only hides or shows the label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalraTix.Toolkit.ASLabelControl;

namespace JalraTix.Toolkit.ASProgessBarControl
{
    [ToolboxBitmap(typeof(ProgressBar))]
    public class ASRoundProgressBar : Panel
    {
        PictureBox picLoding;
        ASLabel percentage;
        int _value;
        int _maximumValue;
        bool _showPercentage = true;
        public ASRoundProgressBar()
        {
            try
            {
                _value = 0;
                _maximumValue = 100;

                picLoding = new PictureBox();
                Controls.Add(picLoding);
                picLoding.Name = "picLoding";
                picLoding.SizeMode = PictureBoxSizeMode.AutoSize;
                picLoding.TabStop = false;
                // Copies the image box's size at this moment, before any image is assigned;
                // setting an image later does not resize the panel or move the label.
                Size = picLoding.Size;

                percentage = new ASLabel();
                percentage.Anchor = AnchorStyles.None;
                percentage.AutoSize = false;
                percentage.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                percentage.Name = "ASPercentage";
                percentage.Size = new Size(40, 11);
                percentage.TabIndex = 3;
                // Starts as "0.00"; no percent sign is appended here or in Value.
                percentage.Text = string.Format("{0:F2}", _value);
                Controls.Add(percentage);

                // Centers the label by integer halving: with a 100 by 50 panel and the 40 by 11
                // label, the location is (30, 20).
                percentage.Location = new Point((Size.Width / 2) - (percentage.Size.Width / 2), (Size.Height / 2) - (percentage.Size.Height / 2));

                percentage.TextAlign = ContentAlignment.MiddleCenter;
                // Keeps the label above the image box, which was added first.
                percentage.BringToFront();
            }
            catch (Exception ex)
            {
                // Construction errors are shown in a message box instead of being thrown.
                MessageBox.Show(ex.Message.ToString(), "JalraTix Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public int Value
        {
            get { return _value; }
            set
            {

                if (value > _maximumValue)
                {
                    throw new Exception("Value cannot be greater than MaximumValue.");
                }
                _value = value;

                // The label changes only when the maximum is positive; otherwise the value is
                // stored but the old text stays. Example: 3 of 8 gives 37.5, shown as "37.50".
                if (_maximumValue > 0)
                {
                    decimal val = Convert.ToDecimal((100.0 * _value) / _maximumValue);
                    percentage.Text = string.Format("{0:F2}", val);
                }
            }
        }
        public Image ProressImage
        {
            get { return picLoding.Image; }
            set { picLoding.Image = value; }
        }
        /// <summary>
        /// Gets and Sets the MaximumValue
        /// </summary>
        public int MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
            }
        }

        /// <summary>
        /// Show the percentage
        /// </summary>
        public bool ShowPercentage
        {
            get
            {
                return _showPercentage;
            }
            set
            {
                _showPercentage = value;
                // The text keeps updating while the label is hidden.
                percentage.Visible = value;
            }
        }
    }
}
