namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    /// <summary>
    /// Description : This is ASDataGridViewColumn User Defined class file.
    /// </summary>
    public class ASDataGridViewColumn
    {
        //VARIABLES
        //Specifies the name of the DataType for the corresponding DataGridViewColumn.
        private string _dataType = string.Empty;

        //Specifies the size of the DataType. For instance; System.String (10) has length 10.
        private int _precision;

        //Speficies the number of decimal places to be used. For example, System.Double (10,2) has precision 2
        private int _scale;

        //Specifies the default value for the corresponding DataGridViewColumn.
        private string _defaultValue = string.Empty;

        //Specifies whether user may leave this column blank at the time of entering data
        private bool _allowBlank;

        //There are many control types in DataGridView other than TextBox, CheckBox,
        //Button, ComboBox and DateTimePicker (like LinkField, TemplateField, etc.)
        //This field tells us which control do we need to create the column as.
        private string _columnType = string.Empty;

        //Specifies whether the default value for the corresponding DataGridViewColumn will automatically increment
        private bool _autoIncrement;

        //specifies whether duplicates are allowed for this field or not
        private bool _allowDuplicate;

        //specifies whether search is allowed for that field or not
        private bool _allowSearch;

        //specifies the type of search for that field
        private string _searchType = string.Empty;

        //specifies whether multiple search is allowed for that field or not
        private bool _allowMultiSearch;

        //Condition to query for the search window.
        private string _seachCondition = string.Empty;

        //On the basis of the grid column define the search column.
        private string _searchColumnName = string.Empty;

        //On the basis of the grid column define the column Id.
        private string _searchColumnIdName = string.Empty;

        /// <summary>
        /// This class only stores column settings and does not derive from DataGridViewColumn, so
        /// none of these values reach a grid unless other code copies them. FormControlId starts at
        /// 0 and, as a short, ranges from -32768 to 32767.
        /// </summary>
        private short _formControlId;

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewColumn()
        {
        }

        /* NESTED PROPERTIES */
        //START PROPERTY SECTION

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        public string DataType
        {
            get { return _dataType; }
            // Setters store values as given, with no check. The string fields start empty, but
            // assigning null here makes the getter return null.
            set { _dataType = value; }
        }//End DataType

        /// <summary>
        /// Gets or sets the precision.
        /// </summary>
        /// <value>The precision.</value>
        public int Precision
        {
            get { return _precision; }
            // Precision and Scale are int here but short on ASDataGridViewTextBoxColumn. An
            // unchecked cast of 40000 to short wraps to -25536, so values above 32767 need a range
            // check before copying.
            set { _precision = value; }
        }//End Precision

        /// <summary>
        /// Gets or sets the scale.
        /// </summary>
        /// <value>The scale.</value>
        public int Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }//End Scale

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default value.</value>
        public string DefaultValue
        {
            get { return _defaultValue; }
            // DefaultValue is kept as a string whatever DataType says, and nothing here converts
            // it to the column's type.
            set { _defaultValue = value; }
        }//End DefaultValue

        /// <summary>
        /// Gets or sets a value indicating whether [allow blank].
        /// </summary>
        /// <value><c>true</c> if [allow blank]; otherwise, <c>false</c>.</value>
        public bool AllowBlank
        {
            get { return _allowBlank; }
            set { _allowBlank = value; }
        }//End AllowBlank

        /// <summary>
        /// Gets or sets the type of the column.
        /// </summary>
        /// <value>The type of the column.</value>
        public string ColumnType
        {
            get { return _columnType; }
            set { _columnType = value; }
        }//End ColumnType

        /// <summary>
        /// Gets or sets a value indicating whether [auto increment].
        /// </summary>
        /// <value><c>true</c> if [auto increment]; otherwise, <c>false</c>.</value>
        public bool AutoIncrement
        {
            get { return _autoIncrement; }
            // AutoIncrement and DefaultValue are independent fields, and setting one does not
            // change the other.
            set { _autoIncrement = value; }
        }//End AutoIncrement

        /// <summary>
        /// Gets or sets a value indicating whether [allow duplicate].
        /// </summary>
        /// <value><c>true</c> if [allow duplicate]; otherwise, <c>false</c>.</value>
        public bool AllowDuplicate
        {
            get { return _allowDuplicate; }
            set { _allowDuplicate = value; }
        }//End AllowDuplicate

        /// <summary>
        /// Gets or sets a value indicating whether [allow search].
        /// </summary>
        /// <value><c>true</c> if [allow search]; otherwise, <c>false</c>.</value>
        public bool AllowSearch
        {
            get { return _allowSearch; }
            set { _allowSearch = value; }
        }//End AllowSearch

        /// <summary>
        /// Gets or sets the type of the search.
        /// </summary>
        /// <value>The type of the search.</value>
        public string SearchType
        {
            get { return _searchType; }
            // SearchType is a free string here, while ASDataGridViewTextBoxColumn types it as
            // ASSearchType, so copying between them needs a conversion.
            set { _searchType = value; }
        }//End SearchType

        /// <summary>
        /// Gets or sets a value indicating whether [allow multi search].
        /// </summary>
        /// <value><c>true</c> if [allow multi search]; otherwise, <c>false</c>.</value>
        public bool AllowMultiSearch
        {
            get { return _allowMultiSearch; }
            set { _allowMultiSearch = value; }
        }//End AllowMultiSearch

        /// <summary>
        /// Gets or sets the seach condition.
        /// </summary>
        /// <value>The seach condition.</value>
        public string SeachCondition
        {
            get { return _seachCondition; }
            // The member is spelled SeachCondition, while the matching property on
            // ASDataGridViewTextBoxColumn is SearchCondition, so mapping by name will not pair the
            // two.
            set { _seachCondition = value; }
        }//End SeachCondition

        /// <summary>
        /// Gets or sets the name of the search column.
        /// </summary>
        /// <value>The name of the search column.</value>
        public string SearchColumnName
        {
            get { return _searchColumnName; }
            set { _searchColumnName = value; }
        }//End SearchColumnName

        /// <summary>
        /// Gets or sets the name of the search column id.
        /// </summary>
        /// <value>The name of the search column id.</value>
        public string SearchColumnIdName
        {
            get { return _searchColumnIdName; }
            // SearchColumnIdName pairs with SearchColumnName. Both start empty, and neither is
            // checked against the other.
            set { _searchColumnIdName = value; }
        }//End SearchColumnIdName

        /// <summary>
        /// Gets or sets the form control id.
        /// </summary>
        /// <value>The form control id.</value>
        public short FormControlId
        {
            get { return _formControlId; }
            set { _formControlId = value; }
        }//End FormControlId
    }//End ASDataGridViewColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
