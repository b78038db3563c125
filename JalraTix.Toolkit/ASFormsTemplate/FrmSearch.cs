using System.Windows.Forms;
using JalraTix.Toolkit.ASTextBoxControl;

namespace JalraTix.Toolkit.ASFormsTemplate
{
    /// <summary>
    /// Search window of an ASTextBox whose Search has a search type.
    /// </summary>
    public partial class FrmSearch : Form
    {
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string _searchText = string.Empty;
        /// <summary>
        /// A fresh ASSearch, so Search is never null unless a caller sets it to null.
        /// </summary>
        private ASSearch _search = new ASSearch();

        public FrmSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text to search for.
        /// </summary>
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                _searchText = value;
            }
        }

        /// <summary>
        /// Search properties; holds the selection once the window closes with OK.
        /// </summary>
        public ASSearch Search
        {
            get
            {
                return _search;
            }
            set
            {
                _search = value;
            }
        }
    }
}
