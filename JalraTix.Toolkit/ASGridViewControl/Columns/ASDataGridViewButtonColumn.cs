using JalraTix.Toolkit.ASGridViewControl.Cells;
using System;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// Description : This is ASDataGridViewButtonColumn User Defined class file.
    /// </summary>
    public class ASDataGridViewButtonColumn : DataGridViewColumn
    {
        /* VARIABLES */
        private ASGridColumn _gridColumnsRow;

        /* CONSTRUCTOR */
        public ASDataGridViewButtonColumn()
            : base(new ASDataGridViewButtonCell())
        {
            // Do Nothing
        }

        /* NESTED PROPERTIES */
        /// <summary>
        /// Gets or sets Gets or sets a reference to the DataRow object in the GridColumns Typed Dataset in use at consumer. Use this typed dataset field to represent columns along with its allowed datatype, default value, width, etc. (check descriptions of fields in GridColumns typed dataset to know about the attributes the GridColumns table can store for each column) .
        /// </summary>
        public ASGridColumn GridColumnsRow
        {
            // This is plain storage. The column itself never reads this row.
            get { return _gridColumnsRow; }
            set { _gridColumnsRow = value; }
        }

        /// <summary>
        /// Gets or sets the cell template.
        /// </summary>
        /// <value>The cell template.</value>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // The check accepts ASDataGridViewButtonCell and any subclass of it. Null skips the
            // check and goes straight to the base setter.
            set
            {
                // Ensure that the cell used for the template is a ASDataGridViewButtonCell.
                if ((value != null) &&
                    !typeof(ASDataGridViewButtonCell).IsAssignableFrom(value.GetType()))
                {
                    // Rejecting other cell types here stops the column from making cells whose
                    // EditType is not the button control.
                    throw new InvalidCastException("Must be a ASDataGridViewButtonCell");
                }
                base.CellTemplate = value;
            }
        }
    }//End ASDataGridViewButtonColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
