using JalraTix.Toolkit.ASGridViewControl.Cells;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// Description : This is ASDataGridViewImageColumn User Defined class file.
    /// </summary>
    public class ASDataGridViewImageColumn : DataGridViewImageColumn
    {
        private ASGridColumn _gridColumnsRow;

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewImageColumn()
        {
            // Replaces the base column's default image cell with ASDataGridViewImageCell. There is
            // no CellTemplate override here, so later assignments are checked only by the base
            // column.
            this.CellTemplate = new ASDataGridViewImageCell();
        }

        /// <summary>
        /// Gets or sets a reference to the DataRow object in the GridColumns Typed Dataset in use at consumer.
        /// </summary>
        public ASGridColumn GridColumnsRow
        {
            get { return _gridColumnsRow; }
            set { _gridColumnsRow = value; }
        }
    }//End ASDataGridViewImageColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
