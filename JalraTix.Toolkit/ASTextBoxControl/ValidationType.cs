/*
 * Holds the numeric entry rules that ASTextBox reads: entry type, digits before the point
 * (Precision), decimals after it (Scale) and whether a minus is allowed. Setting EntryType loads a
 * preset Precision and Scale, overwriting any earlier values, so set it before adjusting either.
 * The attached converter shows the entry type as the summary in the property grid.
 */
using System.ComponentModel;

namespace JalraTix.Toolkit.ASTextBoxControl
{
    [TypeConverter(typeof(ValidationTypeExpandableObjectConverter))
    , RefreshProperties(RefreshProperties.All)]

    public class ValidationType
    {
        #region Variables
        private ASEntryType _entryType;
        /// <summary>
        /// Starts at 15 although EntryType starts as None, because the EntryType setter does not
        /// run for the initial value.
        /// </summary>
        private short _precision = 15;
        private short _scale;
        private bool _allowNegative;
        #endregion

        #region Constructor
        public ValidationType()
        {

        }
        #endregion


        #region Events
        [RefreshProperties(RefreshProperties.All), DefaultValue(ASEntryType.None)]
        public ASEntryType EntryType
        {
            get
            {
                return _entryType;
            }
            set
            {

                _entryType = value;

                // Presets as (Precision, Scale): Numeric (18, 0), Rate (14, 4), Quantity (15, 3),
                // Amount (16, 2), Percentage (3, 4), ConversionFactor (13, 15); None and Alpha
                // reset both to 0. An undefined enum value keeps the current pair. In ASTextBox,
                // Rate then gives a MaxLength of 14 + 4 + 1 = 19.
                switch (_entryType)
                {
                    case ASEntryType.None:
                        _precision = 0;
                        _scale = 0;
                        break;
                    case ASEntryType.Alpha:
                        _precision = 0;
                        _scale = 0;
                        break;
                    case ASEntryType.Numeric:
                        _precision = 18;
                        _scale = 0;
                        break;
                    case ASEntryType.Rate:
                        _precision = 14;
                        _scale = 4;
                        break;
                    case ASEntryType.Quantity:
                        _precision = 15;
                        _scale = 3;
                        break;
                    case ASEntryType.Amount:
                        _precision = 16;
                        _scale = 2;
                        break;
                    case ASEntryType.Percentage:
                        _precision = 3;
                        _scale = 4;
                        break;
                    case ASEntryType.ConversionFactor:
                        _precision = 13;
                        _scale = 15;
                        break;
                    default:
                        break;
                }
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        public short Precision
        {
            get
            {
                return _precision;
            }
            set
            {
                // No range is checked here, and the value is replaced whenever EntryType is set
                // again.
                _precision = value;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public short Scale
        {
            get
            {
                return _scale;
            }
            set
            {
                _scale = value;
            }
        }
        [RefreshProperties(RefreshProperties.All), DefaultValue(false)]        
        public bool AllowNegative
        {
            get
            {
                return _allowNegative;
            }

            set
            {
                _allowNegative = value;
            }
        }
        #endregion

        #region Main Method
        public enum ASEntryType
        {
            None = 0,
            Alpha = 1,
            Numeric = 2,
            Rate = 3,
            Quantity = 4,
            Amount = 5,
            Percentage = 6,
            ConversionFactor = 7
        }
        #endregion
    }
}
