using JalraTix.Toolkit.ASGridViewControl.Cells;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// A check box column that also carries the ASGridColumn settings describing it.
    /// </summary>
    public class ASDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        /// <summary>
        /// Nothing in this class sets this, so it stays null until a caller assigns it.
        /// </summary>
        private ASGridColumn _gridColumnsRow;

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewCheckBoxColumn()
        {

        }
        /// <summary>
        /// Gets or sets Gets or sets a reference to the DataRow object in the GridColumns Typed Dataset in use at consumer. Use this typed dataset field to represent columns along with its allowed datatype, default value, width, etc. (check descriptions of fields in GridColumns typed dataset to know about the attributes the GridColumns table can store for each column) .
        /// </summary>
        public ASGridColumn GridColumnsRow
        {
            get { return _gridColumnsRow; }
            set { _gridColumnsRow = value; }
        }

        /// <summary>
        /// These are the values a cell stores when checked and unchecked. They must match the bound
        /// data, e.g. 1 and 0, or cells show as indeterminate.
        /// </summary>
        public void SetDefaults(object trueValue, object falseValue)
        {
            try
            {
                this.TrueValue = trueValue;
                this.FalseValue = falseValue;
            }
            catch
            {
                throw;
            }
        }
    }//End ASDataGridViewCheckBoxColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
