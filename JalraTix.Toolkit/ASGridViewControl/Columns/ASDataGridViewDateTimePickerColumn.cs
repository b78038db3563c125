using System;
using System.Windows.Forms;
using JalraTix.Toolkit.ASGridViewControl.Cells;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// Description : This is ASDataGridViewDateTimePickerColumn User Defined class file.
    /// </summary>
    public class ASDataGridViewDateTimePickerColumn : DataGridViewColumn
    {
        /* VARIABLES */
        /// <summary>
        /// Checkboxes appear in the DateTimePicker control in the cell.
        /// </summary>
        private bool _showCheckBox;

        /// <summary>
        /// A reference to the DataRow object in the GridColumns Typed Dataset in use at consumer.
        /// </summary>
        private ASGridColumn _gridColumnsRow;

        /// <summary>
        /// CustomFormat starts empty and ShowCheckBox starts false. This class only stores both and
        /// does not apply them to any cell.
        /// </summary>
        private string _customFormat = string.Empty;

        /* CONSTRUCTOR */
        public ASDataGridViewDateTimePickerColumn()
            : base(new ASDataGridViewDateTimePickerCell())
        {
            // Do Nothing
        }

        /* NESTED PROPERTIES */
        /// <summary>
        /// Gets or sets the cell template.
        /// </summary>
        /// <value>The cell template.</value>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                // Returns whatever the base column holds, which is null after a null assignment.
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a ASDataGridViewDateTimePickerCell.
                if ((value != null) &&
                    !typeof(ASDataGridViewDateTimePickerCell).IsAssignableFrom(value.GetType()))
                {
                    // Null passes this check and clears the template.
                    // ASDataGridViewDateTimePickerCell and its subclasses are accepted, and any
                    // other cell type throws before the base template changes.
                    throw new InvalidCastException("Must be a ASDataGridViewDateTimePickerCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show check box].
        /// </summary>
        /// <value><c>true</c> if [show check box]; otherwise, <c>false</c>.</value>
        public bool ShowCheckBox
        {
            get { return _showCheckBox; }
            set { _showCheckBox = value; }
        }

        /// <summary>
        /// Gets or sets the custom format.
        /// </summary>
        /// <value>The custom format.</value>
        public string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value; }
        }

        /// <summary>
        /// Gets or sets a reference to the DataRow object in the GridColumns Typed Dataset in use at consumer.
        /// </summary>
        public ASGridColumn GridColumnsRow
        {
            get { return _gridColumnsRow; }
            // The row is held by reference, and setting it copies nothing from the row into this
            // column.
            set { _gridColumnsRow = value; }
        }
    }//End ASDataGridViewDateTimePickerColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
