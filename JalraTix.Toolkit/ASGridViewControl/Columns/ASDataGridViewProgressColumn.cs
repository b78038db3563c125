using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalraTix.Toolkit.ASGridViewControl.Cells;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// Description : This is ASDataGridViewProgressColumn User Defined class file.
    /// </summary>
    public class ASDataGridViewProgressColumn : DataGridViewImageColumn
    {
        private DataRow _gridColumnsRow;

        public ASDataGridViewProgressColumn()
        {
            // This assignment goes through the overridden setter, so the template is an
            // ASDataGridViewProgressCell from the start.
            this.CellTemplate = new ASDataGridViewProgressCell();
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a ASDataGridViewProgressCell.
                if ((value != null) &&
                    !typeof(ASDataGridViewProgressCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a ASDataGridViewProgressCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// The Color for the shading effect on the progress bar.
        /// </summary>
        [Browsable(true)]
        public Color ProgressBarColor
        {
            get
            {
                // Both getter and setter need a template, because the color is kept on it.
                if (ProgressBarCellTemplate == null)
                {
                    throw new InvalidOperationException(
                        "Operation cannot be completed because this " +
                        "DataGridViewColumn does not have a CellTemplate.");
                }
                return ProgressBarCellTemplate.ProgressBarColor;
            }
            set
            {
                if (ProgressBarCellTemplate == null)
                {
                    throw new InvalidOperationException(
                        "Operation cannot be completed because this " +
                        "DataGridViewColumn does not have a CellTemplate.");
                }

                // Set the foreground color on the template
                ProgressBarCellTemplate.ProgressBarColor = value;

                // Set the foreground color on existing cells
                if (this.DataGridView != null)
                {
                    // Rows are read through SharedRow so that reaching each cell does not unshare
                    // rows. The row index is passed to SetProgressBarColor because a shared cell
                    // does not know its own row.
                    DataGridViewRowCollection dataGridViewRowCollection = this.DataGridView.Rows;

                    // Count is read once, so rows added during the loop are not visited.
                    for (int index = 0, count = dataGridViewRowCollection.Count; index < count; index++)
                    {
                        ASDataGridViewProgressCell currentASDataGridViewProgressCell =

                            dataGridViewRowCollection.SharedRow(index).Cells[this.Index] as ASDataGridViewProgressCell;

                        if (currentASDataGridViewProgressCell != null)
                        {
                            currentASDataGridViewProgressCell.SetProgressBarColor(index, value);
                        }
                    }

                    // Repaints the column once after every cell holds the new color.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// A shortcut to access the Progressbar cell template, useful when setting cell properties.
        /// </summary>
        private ASDataGridViewProgressCell ProgressBarCellTemplate
        {
            // This is a direct cast. It yields null when the template is null and would throw
            // InvalidCastException for any other type, which the CellTemplate setter prevents.
            get { return (ASDataGridViewProgressCell)CellTemplate; }
        }

        /// <summary>
        /// Gets or sets a reference to the DataRow object in the GridColumns Typed Dataset in use at consumer.
        /// </summary>
        public DataRow GridColumnsRow
        {
            get { return _gridColumnsRow; }
            set { _gridColumnsRow = value; }
        }
    }//End ASDataGridViewProgressColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
