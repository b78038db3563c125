using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace JalraTix.Toolkit.ASGridViewControl.Cells
{
    /// <summary>
    /// Definies the ProgressBar DataGridView Cell.
    /// </summary>
    /// <remarks>
    /// To calculate the Progress Percent of the value in the cell ths set maximum value will become 100 % of the progress bar.
    /// </remarks>
    public class ASDataGridViewProgressCell : DataGridViewImageCell
    {
        /// <summary> A empty image. </summary>
        private Image emptyImage;
        /// <summary> The Progress Bar Color </summary>
        private Color progressBarColor;
        /// <summary> The Progress Bar maximum value </summary>
        /// <remarks> By default the Progress Bar maximum value set to be 100 </remarks>
        private decimal maximumValue = 100;
        /// <summary> Initializes a new instance of the <see cref="ASDataGridViewProgressCell" /> class. </summary>
        public ASDataGridViewProgressCell()
            : base()
        {
            // Create empty Image
            this.emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // Paint reads the value through Convert.ToInt32, so values are treated as whole
            // numbers.
            this.ValueType = typeof(System.Int32);
        }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        public decimal MaximumValue
        {
            get
            {
                return this.maximumValue;
            }
            set
            {
                // No range check here. A value of zero makes Paint throw DivideByZeroException.
                this.maximumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the progress bar.
        /// </summary>
        /// <value>
        /// The color of the progress bar.
        /// </value>
        public Color ProgressBarColor
        {
            get
            {
                return progressBarColor;
            }
            set
            {
                // Until this is set the color is Color.Empty, whose alpha is 0, so the bar fill is
                // invisible.
                progressBarColor = value;
            }
        }

        /// <summary>
        /// Formats the specified raw value to a value suitable for display in the cell.
        /// </summary>
        /// <param name="value">The value to be formatted.</param>
        /// <param name="rowIndex">The index of the cell's parent row.</param>
        /// <param name="cellStyle">The <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> in effect for the cell.</param>
        /// <param name="valueTypeConverter">A <see cref="T:System.ComponentModel.TypeConverter" /> for the raw value that can convert it to the formatted value type, or null if no type converter is needed.</param>
        /// <param name="formattedValueTypeConverter">A <see cref="T:System.ComponentModel.TypeConverter" /> for the formatted value type, or null if no type converter is needed.</param>
        /// <param name="context">A bitwise combination of <see cref="T:System.Windows.Forms.DataGridViewDataErrorContexts" /> values that specifies the context in which the data is needed.</param>
        /// <returns>
        /// The value of the data that corresponds to the formatted type that is defined for this cell.
        /// </returns>
        protected override object GetFormattedValue(object value,int rowIndex,ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter,TypeConverter formattedValueTypeConverter,DataGridViewDataErrorContexts context)
        {
            // Returns an empty Image
            return this.emptyImage;
        }

        /// <summary>
        /// Customise the DataGridView Cell Control,Paints the specified cell with with ProgressBar values.
        /// </summary>
        /// <param name="graphics">The <see cref="T:System.Drawing.Graphics" /> used to draw the cell.</param>
        /// <param name="clipBounds">A <see cref="T:System.Drawing.Rectangle" /> that represents the area of the <see cref="T:System.Windows.Forms.DataGridView" /> that needs to be repainted.</param>
        /// <param name="cellBounds">A <see cref="T:System.Drawing.Rectangle" /> that contains the bounds of the <see cref="T:System.Windows.Forms.DataGridViewCell" /> that is being painted.</param>
        /// <param name="rowIndex">The row index of the cell that is being painted.</param>
        /// <param name="elementState">A bitwise combination of <see cref="T:System.Windows.Forms.DataGridViewElementStates" /> values that specifies the state of the cell.</param>
        /// <param name="value">The data of the <see cref="T:System.Windows.Forms.DataGridViewCell" /> that is being painted.</param>
        /// <param name="formattedValue">The formatted data of the <see cref="T:System.Windows.Forms.DataGridViewCell" /> that is being painted.</param>
        /// <param name="errorText">An error message that is associated with the cell.</param>
        /// <param name="cellStyle">The <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> of the <see cref="T:System.Windows.Forms.DataGridViewCell" /> that is being painted.</param>
        /// <param name="advancedBorderStyle">A <see cref="T:System.Windows.Forms.DataGridViewAdvancedBorderStyle" /> that contains border styles for the cell that is being painted.</param>
        /// <param name="paintParts">One of the <see cref="T:System.Windows.Forms.DataGridViewPaintParts" /> values that specifies which parts of the cell need to be painted.</param>
        /// <exception cref="System.Exception">When miss valued set in the cell.</exception>
        protected override void Paint(Graphics graphics,Rectangle clipBounds,Rectangle cellBounds,int rowIndex,
            DataGridViewElementStates elementState,object value,object formattedValue,string errorText,
            DataGridViewCellStyle cellStyle,DataGridViewAdvancedBorderStyle advancedBorderStyle,DataGridViewPaintParts paintParts)
        {
            try
            {
                // Null, DBNull and zero all paint as 0. A value Convert.ToInt32 cannot read, such
                // as non-numeric text, throws here.
                if (value == null || value == DBNull.Value || Convert.ToInt32(value) == 0)
                {
                    value = 0;
                }

                // Obtain the drawn percent
                int nCurrent = Convert.ToInt32(value);
                // Percent is taken against MaximumValue, not a fixed 100. For example, value 45
                // with maximum 200 gives 22.5, and dWidthPercent is 0.225.
                decimal dPercent = (100m * nCurrent) / this.maximumValue;
                decimal dWidthPercent = dPercent / 100;
                // Obtains the column width betwween the values.
                Rectangle rectGrid = cellBounds;
                // The cell width is scaled and rounded up. For example, 100 px × 0.225 = 22.5,
                // which becomes 23. Values above the maximum give a bar wider than the cell.
                rectGrid.Width = Convert.ToInt32(Math.Ceiling(rectGrid.Width * dWidthPercent));
                // Adjust the cellBounds for the border.
                rectGrid.X = cellBounds.X + 2;
                // The bar is inset 2 px from the top-left and shrunk 5 px in each size, so 23 px
                // becomes 18. At 0 % the width is -5.
                rectGrid.Y = cellBounds.Y + 2;
                rectGrid.Width = rectGrid.Width - 5;
                rectGrid.Height = rectGrid.Height - 5;
                // Paints all other normal cells with without a Percent.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);                
                // The brush is disposed after each fill. The color comes from this cell, not the
                // cell style.
                using (SolidBrush progressBrush = new SolidBrush(this.progressBarColor))
                {
                    graphics.FillRectangle(progressBrush, rectGrid);
                }
                // outer border
                Rectangle outerBorderRectangle = new Rectangle(cellBounds.X + 2, cellBounds.Y + 1, cellBounds.Width - 6, cellBounds.Height - 4);
                // The white outline uses its own insets (y+1, height-4), so it does not line up
                // exactly with the bar rectangle.
                graphics.DrawRectangle(Pens.White, outerBorderRectangle);
                // F2 always shows two decimals and uses the current culture's separator, for
                // example "22.50 %".
                string progressMessage = string.Format("{0:F2}", dPercent) + " %";
                float fProgressMessageX = cellBounds.X;
                float fProgressMessageY = cellBounds.Y;
                float fProgressMessageWidth = TextRenderer.MeasureText(progressMessage, cellStyle.Font).Width;
                float fProgressMessageHeight = TextRenderer.MeasureText(progressMessage, cellStyle.Font).Height;
                // Paint the Percent on the center of the cell.
                fProgressMessageX = rectGrid.X + cellBounds.Width / 2 - fProgressMessageWidth / 2;
                fProgressMessageY = rectGrid.Y + rectGrid.Height / 2 - fProgressMessageHeight / 2;
                graphics.DrawString(progressMessage, cellStyle.Font, Brushes.Black, fProgressMessageX, fProgressMessageY);
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so this catch changes
                // nothing about the failure.
                throw;
            }
        }
        /// <summary>
        /// Creates an exact copy of this cell.
        /// </summary>
        /// <returns>An <see cref="T:System.Object" /> that represents the cloned <see cref="T:System.Windows.Forms.DataGridViewCell" />.</returns>
        public override object Clone()
        {
            try
            {
                // base.Clone carries only the base cell's state, so the two custom settings are
                // copied below. Without them, cells cloned from a column template lose their color
                // and maximum.
                ASDataGridViewProgressCell oASDataGridViewProgressCell = base.Clone() as ASDataGridViewProgressCell;
                // The cast yields null only if base.Clone returns a different type, and in that
                // case null is returned.
                if (oASDataGridViewProgressCell != null)
                {
                    oASDataGridViewProgressCell.ProgressBarColor = this.progressBarColor;
                    oASDataGridViewProgressCell.MaximumValue = this.maximumValue;
                }
                return oASDataGridViewProgressCell;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// rowIndex is ignored. Only this cell instance's color changes.
        /// </summary>
        internal void SetProgressBarColor(int rowIndex,Color value)
        {
            this.ProgressBarColor = value;
        }
    }
}
