namespace JalraTix.Toolkit.ASGridViewControl
{
    /// <summary>
    /// Description : This is ASGridColumn class file.
    /// </summary>
    public class ASGridColumn
    {
        /* CONSTRUCTOR */
        public ASGridColumn()
        {
        }

        /* NESTED PROPERTIES */
        /// <summary>
        /// Get or set GridColumnsId
        /// </summary>
        public decimal GridColumnsId { get; set; }

        /// <summary>
        /// Get or set SequenceNo
        /// </summary>
        public short SequenceNo { get; set; }

        /// <summary>
        /// Get or set GridName
        /// </summary>
        public string GridName { get; set; }

        /// <summary>
        /// Get or set ColumnName
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Get or set Caption
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Get or set DataType
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// Get or set Precision
        /// </summary>
        public short Precision { get; set; }

        /// <summary>
        /// Get or set Scale
        /// </summary>
        public short Scale { get; set; }

        /// <summary>
        /// Get or set DefaultValue
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Get or set AllowBlank
        /// </summary>
        public bool AllowBlank { get; set; }

        /// <summary>
        /// Get or set ColumnType
        /// </summary>
        public string ColumnType { get; set; }

        /// <summary>
        /// Get or set AutoIncrement
        /// </summary>
        public bool AutoIncrement { get; set; }

        /// <summary>
        /// Get or set Visible
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Get or set ReadOnly
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Get or set Width
        /// </summary>
        public short Width { get; set; }

        /// <summary>
        /// Get or set CellFormat
        /// </summary>
        public string CellFormat { get; set; }

        /// <summary>
        /// Get or set AllowDuplicate
        /// </summary>
        public bool AllowDuplicate { get; set; }

        /// <summary>
        /// Get or set AllowSearch
        /// </summary>
        public bool AllowSearch { get; set; }

        /// <summary>
        /// Get or set SearchType
        /// </summary>
        public string SearchType { get; set; }

        /// <summary>
        /// Get or set AllowMultiSearch
        /// </summary>
        public bool AllowMultiSearch { get; set; }

        /// <summary>
        /// Get or set SearchCondition
        /// </summary>
        public string SearchCondition { get; set; }

        /// <summary>
        /// Get or set SearchColumnName
        /// </summary>
        public string SearchColumnName { get; set; }

        /// <summary>
        /// Get or set SearchColumnIdName
        /// </summary>
        public string SearchColumnIdName { get; set; }

        /// <summary>
        /// Get or set ValidateEntry
        /// </summary>
        public string ValidateEntry { get; set; }

        /// <summary>
        /// Get or set Frozen
        /// </summary>
        public bool Frozen { get; set; }

        /// <summary>
        /// Get or set FormId
        /// </summary>
        public short FormId { get; set; }

        /// <summary>
        /// Get or set FormControlId
        /// </summary>
        public short FormControlId { get; set; }

        /// <summary>
        /// Get or set Align
        /// </summary>
        public short Align { get; set; }

        /// <summary>
        /// Get or set Summary
        /// </summary>
        public string Summary { get; set; }
    } //End ASGridColumn
} //End JalraTix.Toolkit.ASGridViewControl
