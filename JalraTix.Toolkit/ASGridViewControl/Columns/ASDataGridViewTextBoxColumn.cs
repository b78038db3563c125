using JalraTix.Toolkit.ASGridViewControl.Cells;
using static JalraTix.Toolkit.ASTextBoxControl.ASSearch;
using System;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// Description : This is ASDataGridViewTextBoxColumn User Defined class file.
    /// </summary>
    public class ASDataGridViewTextBoxColumn : DataGridViewColumn
    {
        //START VARIABLES AREA
        /// <summary>
        /// A reference to the DataRow object in the GridColumns Typed Dataset in use at consumer.
        /// </summary>
        private ASGridColumn _gridColumnsRow;

        /// <summary>
        /// To decide if we have to allow the textbox for searching or not.
        /// </summary>
        private bool _allowSearch;

        /// <summary>
        /// So that End User may know of the search capabilities
        /// and may be use them.
        /// </summary>
        private ASSearchType _searchType = new ASSearchType(); //The Enum.

        /// <summary>
        /// So as to know if End User has allowed For Multiple Search.
        /// </summary>
        private bool _allowMultiSearch;

        /// <summary>
        /// SearchCondition, SearchColumnName and SearchColumnIdName start empty rather than null,
        /// and their setters accept null without a check.
        /// </summary>
        private string _searchCondition = string.Empty;

        /// <summary>
        /// A column to supply data in the search window so the End
        /// User has a better idea from the end.
        /// </summary>
        private string _searchColumnName = string.Empty;

        private string _searchColumnIdName = string.Empty;

        /// <summary>
        /// ValidateEntry is stored as text only, and nothing in this class applies it to entered
        /// values.
        /// </summary>
        private string _validateEntry = string.Empty;

        /// <summary>
        /// Precision and Scale are short here, so values copied from ASDataGridViewColumn's int
        /// fields must lie between -32768 and 32767.
        /// </summary>
        private short _precision;

        private short _scale;

        //END VARIABLES AREA

        public ASDataGridViewTextBoxColumn()
            : base(new ASDataGridViewTextBoxCell())
        {
            // Do Nothing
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
            set
            {
                // Ensure that the cell used for the template is a ASDataGridViewTextBoxCell.
                if ((value != null) && !typeof(ASDataGridViewTextBoxCell).IsAssignableFrom(value.GetType()))
                {
                    // Null passes this check and clears the template. ASDataGridViewTextBoxCell
                    // and its subclasses are accepted, and any other cell type throws before the
                    // base template is touched.
                    throw new InvalidCastException("Must be a ASDataGridViewTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the DataRow object in the GridColumns Typed Dataset in use at consumer.
        /// </summary>
        public ASGridColumn GridColumnsRow
        {
            // The row is stored by reference, and this class reads nothing from it.
            get { return _gridColumnsRow; }
            set { _gridColumnsRow = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [allow search].
        /// </summary>
        public bool AllowSearch
        {
            get { return _allowSearch; }
            // AllowSearch and the other search settings are independent flags. Turning AllowSearch
            // off does not clear SearchType or the search column names.
            set { _allowSearch = value; }
        }

        /// <summary>
        /// Gets or sets the type of the search.
        /// </summary>
        public ASSearchType SearchType
        {
            get { return _searchType; }
            // Any ASSearchType value is accepted, and it is not checked against AllowSearch or
            // AllowMultiSearch.
            set { _searchType = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [allow multi search].
        /// </summary>
        public bool AllowMultiSearch
        {
            get { return _allowMultiSearch; }
            set { _allowMultiSearch = value; }
        }

        /// <summary>
        /// Gets or sets the search condition.
        /// </summary>
        public string SearchCondition
        {
            get { return _searchCondition; }
            set { _searchCondition = value; }
        }

        /// <summary>
        /// Gets or sets the name of the search column.
        /// </summary>
        public string SearchColumnName
        {
            get { return _searchColumnName; }
            set { _searchColumnName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the search column id.
        /// </summary>
        public string SearchColumnIdName
        {
            get { return _searchColumnIdName; }
            set { _searchColumnIdName = value; }
        }

        /// <summary>
        /// Gets or sets the validate entry.
        /// </summary>
        public string ValidateEntry
        {
            get { return _validateEntry; }
            set { _validateEntry = value; }
        }

        /// <summary>
        /// Gets or sets the precision.
        /// </summary>
        public short Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }

        /// <summary>
        /// Gets or sets the scale.
        /// </summary>
        public short Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
    }//End ASDataGridViewTextBoxColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
