namespace JalraTix.Toolkit.ASComboBoxControl
{
    /// <summary>
    /// An item of an ASComboBox: the text it shows, its value and the row it stands for.
    /// </summary>
    public class ComboBoxItem
    {
        #region Variables
        private string _text;
        private object _value;
        private object _row;
        #endregion

        /// <summary>
        /// Text, value and row are stored as given, and none of them is checked for null.
        /// </summary>
        public ComboBoxItem(string text, object value, object row)
        {
            _text = text;
            _value = value;
            _row = row;
        }

        #region Properties
        public object Value
        {
            get { return _value; }
        }

        public object Row
        {
            get { return _row; }
        }
        #endregion

        /// <summary>
        /// The combo box shows this text for the item, so a null text shows as an empty entry.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }
    }
}
