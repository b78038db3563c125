/*
 * Holds the settings and results of an ASTextBox search as plain properties: a search type,
 * whether search is allowed, a condition, the column names for text and id, and the selected text,
 * rows and master id. Each property just stores and returns its backing field; no member here runs
 * a search. RefreshProperties.All makes the property grid refresh every property when one of them
 * changes.
 */
using System.ComponentModel;
using System.Data;

namespace JalraTix.Toolkit.ASTextBoxControl
{
    [TypeConverter(typeof(SearchExpandableObjectConverter))
    , RefreshProperties(RefreshProperties.All)]

    public class ASSearch
    {
        #region Variables
        private ASSearchType _searchType;
        private bool _allowSearch;
        /// <summary>
        /// The string fields start as empty strings, so their getters return empty rather than null
        /// until a caller sets null.
        /// </summary>
        private string _searchCondition = string.Empty;
        private string _searchColumnName = string.Empty;
        private string _searchColumnIdName = string.Empty;
        private string _selectedText = string.Empty;
        /// <summary>
        /// Stays null until a caller assigns a table.
        /// </summary>
        private DataTable _selectedRows;
        /// <summary>
        /// Starts as the string "0", not as null or empty.
        /// </summary>
        private string _uniqueMasterId = "0";
        #endregion

        #region Events
        /// <summary>
        /// DefaultValue None matches the field's default, because None is 0 and an unset enum field
        /// is 0.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), DefaultValue(ASSearchType.None)]
        public ASSearchType SearchType
        {
            get
            {
                return _searchType;
            }
            set
            {
                _searchType = value;
            }
        }

        public bool AllowSearch
        {
            get
            {
                return _allowSearch;
            }
            set
            {
                _allowSearch = value;
            }
        }

        public string SearchCondition
        {
            get
            {
                return _searchCondition;
            }
            set
            {
                _searchCondition = value;
            }
        }

        public string SearchColumnName
        {
            get
            {
                return _searchColumnName;
            }
            set
            {
                _searchColumnName = value;
            }
        }

        public string SearchColumnIdName
        {
            get
            {
                return _searchColumnIdName;
            }
            set
            {
                _searchColumnIdName = value;
            }
        }

        public string SelectedText
        {
            get
            {
                return _selectedText;
            }
            set
            {
                _selectedText = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid, so it can only be set in code at run time; the same holds
        /// for UniqueMasterId.
        /// </summary>
        [Browsable(false)]
        public DataTable SelectedRows
        {
            get
            {
                return _selectedRows;
            }
            set
            {
                _selectedRows = value;
            }
        }

        [Browsable(false)]
        public string UniqueMasterId
        {
            get
            {
                return _uniqueMasterId;
            }
            set
            {
                _uniqueMasterId = value;
            }
        }
        #endregion

        #region Main Method
        /// <summary>
        /// None = 0 is the only member, so every unset SearchType reads as None.
        /// </summary>
        public enum ASSearchType
        {
            None = 0
        }
        #endregion
    }
}
