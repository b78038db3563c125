using JalraTix.Toolkit.ASGridViewControl.Controls;
using JalraTix.Toolkit.ASGridViewControl.Columns;
using System;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Cells
{
    /// <summary>
    /// Description : This is ASDataGridViewDateTimePickerCell User Defined class file.
    /// </summary>
    public class ASDataGridViewDateTimePickerCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewDateTimePickerCell()
        {
        }

        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
                                                      DataGridViewCellStyle dataGridViewCellStyle)
        {
            try
            {
                // The formatted value and style pass through to the base unchanged.
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the type of the editing control.
        /// </summary>
        /// <value>The type of the editing.</value>
        public override Type EditType
        {
            get
            {
                // The grid hosts an instance of this type whenever the cell enters edit mode.
                return typeof(ASDataGridViewDateTimePickerControl);
            }
        }

        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        /// <value>The type of the value.</value>
        //This property returns the type of the value that cell contains.
        public override Type ValueType
        {
            get
            {
                // Cell values are held as DateTime, and the grid parses and formats through this
                // type.
                return typeof(DateTime);
            }
        }

        /// <summary>
        /// Gets the default value for a new row.
        /// </summary>
        // This property defines the default value to be set when a new row is created by the user
        public override object DefaultNewRowValue
        {
            get
            {
                // This is evaluated on each request, so every new row starts at the current clock
                // time, not a fixed date.
                return DateTime.Now;
            }
        }
    }//End ASDataGridViewDateTimePickerCell
}//End JalraTix.Toolkit.ASGridViewControl.Cells
