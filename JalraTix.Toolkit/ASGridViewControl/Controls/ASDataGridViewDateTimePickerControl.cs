using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using JalraTix.Toolkit.ASDateTimePickerControl;

namespace JalraTix.Toolkit.ASGridViewControl.Controls
{
    /// <summary>
    /// Description : This is ASDataGridViewDateTimePickerControl User Defined class file.
    /// </summary>
    [ToolboxItem(false)]
    public class ASDataGridViewDateTimePickerControl : ASDateTimePicker, IDataGridViewEditingControl
    {
        //VARIBLES
        private DataGridView dataGridView;
        private bool valueChanged;
        private int rowIndex;

        /* CONSTRUCTOR */
        public ASDataGridViewDateTimePickerControl()
        {
            Format = DateTimePickerFormat.Custom;
            // A fixed day, month, year pattern. The formatted value and the parsing below both
            // follow CustomFormat while Format stays Custom.
            CustomFormat = "dd/MM/yyyy";
        }

        /* NESTED PROPERTIES */
        /// <summary>
        /// Gets or sets the data grid view control.
        /// </summary>
        /// <value>The editing control data grid view.</value>
        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        /// <summary>
        /// Gets or sets the editing control formatted value.
        /// </summary>
        /// <value>The editing control formatted value.</value>
        public object EditingControlFormattedValue
        {
            get
            {
                // Returns the value as a string, using CustomFormat when Format is Custom and
                // otherwise the culture's short date pattern.
                switch (Format)
                {
                    case DateTimePickerFormat.Custom:
                        return Value.ToString(CustomFormat);
                    default:
                        return Value.ToShortDateString();
                }
            }
            set
            {
                if (value is string)
                {
                    // Non-string values are ignored. With a Custom format the string is first
                    // parsed exactly against CustomFormat using the current culture. If that
                    // fails, or the format is not Custom, DateTime.Parse takes over and throws
                    // FormatException when the text is not a date, so a day-first string may then
                    // be read in the culture's own order.
                    Value = Format == DateTimePickerFormat.Custom && DateTime.TryParseExact((string)value, CustomFormat, null, DateTimeStyles.None, out DateTime date) ? date : DateTime.Parse((string)value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the editing control row index.
        /// </summary>
        /// <value>The editing control row index.</value>
        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        /// <summary>
        /// Gets or sets whether the editing control's value has changed or not
        /// </summary>
        /// <value>The editing control value changed.</value>
        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        /// <summary>
        /// Gets the editing panel cursor.
        /// </summary>
        /// <value>The editing panel cursor.</value>
        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        /// <summary>
        /// Gets whether the editing control needs to be repositioned when its value changes
        /// </summary>
        /// <value>The reposition editing control on value change.</value>
        public bool RepositionEditingControlOnValueChange
        {
            // Returns false, so the grid does not reposition the picker when its value changes.
            get { return false; }
        }

        /* METHODES */
        /// <summary>
        /// Applies the cell style to editing control.
        /// </summary>
        /// <param name="dataGridViewCellStyle">The data grid view cell style.</param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            try
            {
                Font = dataGridViewCellStyle.Font;
                CalendarForeColor = dataGridViewCellStyle.ForeColor;
                CalendarMonthBackground = dataGridViewCellStyle.BackColor;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Editings the control wants input key.
        /// </summary>
        /// <param name="keyData">The key data.</param>
        /// <param name="dataGridViewWantsInputKey">if set to <c>true</c> [data grid view wants input key].</param>
        /// <returns></returns>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            try
            {
                switch (keyData & Keys.KeyCode)
                {
                    // Masking with KeyCode drops modifiers. Arrow, Home, End and Page keys stay
                    // with the picker for navigating and changing the date. Any other key goes to
                    // the grid when the grid wants it and stays here otherwise.
                    case Keys.Right:
                        return true;
                    case Keys.Left:
                        return true;
                    case Keys.End:
                        return true;
                    case Keys.Home:
                        return true;
                    case Keys.PageUp:
                        return true;
                    case Keys.PageDown:
                        return true;
                    case Keys.Up:
                        return true;
                    case Keys.Down:
                        return true;
                }
                return !dataGridViewWantsInputKey;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the editing control formatted value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            try
            {
                return EditingControlFormattedValue;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Prepareds the editing control for edit.
        /// </summary>
        /// <param name="selectAll">if set to <c>true</c> [select all].</param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // DO NOTHING
        }

        /* ON VALUE CHANGED */
        protected override void OnValueChanged(EventArgs e)
        {
            try
            {
                // Every value change, including one made through EditingControlFormattedValue,
                // marks the cell dirty, so EditingControlDataGridView must be assigned before
                // Value is set. The flag and the dirty notice come before base.OnValueChanged, so
                // handlers see the cell already dirty.
                valueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnValueChanged(e);
            }
            catch
            {
                throw;
            }
        }
    }//End ASDataGridViewDateTimePickerControl
}//End JalraTix.Toolkit.ASGridViewControl.Controls
