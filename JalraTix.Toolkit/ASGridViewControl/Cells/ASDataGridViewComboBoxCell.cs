/*
 * Provides a grid combo box cell whose value is plain text and whose editor is an
 * ASDataGridViewComboBoxControl. InitializeEditingControl takes that control from the grid, fills
 * it from the owning column's DataSource and selects the item matching the cell's text. The
 * control stays in a field until OnLeave (new row only) or DetachEditingControl writes its text
 * back into Value and drops it.
 */
using JalraTix.Toolkit.ASGridViewControl.Controls;
using JalraTix.Toolkit.ASGridViewControl.Columns;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Cells
{
    /// <summary>
    /// Description : This is ASDataGridViewComboBoxCell User Defined class file.
    /// </summary>
    public class ASDataGridViewComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// Editing control of the current edit; it is set in InitializeEditingControl and read and
        /// cleared in OnLeave and DetachEditingControl.
        /// </summary>
        private ASDataGridViewComboBoxControl oASDataGridViewComboBoxControl;

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewComboBoxCell()
        {
        }

        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            try
            {
                // The base call comes first so the grid's EditingControl exists and is prepared
                // before it is cast and configured below.
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

                // EditType makes the grid create an ASDataGridViewComboBoxControl, which this cast
                // relies on.
                oASDataGridViewComboBoxControl = this.DataGridView.EditingControl as ASDataGridViewComboBoxControl;

                oASDataGridViewComboBoxControl.Size = this.Size;
                oASDataGridViewComboBoxControl.Dock = DockStyle.Fill;
                // The owning column must be an ASDataGridViewComboBoxColumn, or this cast throws.
                oASDataGridViewComboBoxControl.DataSource = ((ASDataGridViewComboBoxColumn)this.OwningColumn).DataSource;

                // Selects the item whose text exactly equals the cell's text: for "Red" found at
                // index 2, SelectedIndex becomes 2. A null, DBNull, empty or unmatched value
                // leaves the selection untouched.
                if (this.Value != null && this.Value != DBNull.Value &&
                    !string.IsNullOrEmpty(Convert.ToString(this.Value)) &&
                    oASDataGridViewComboBoxControl.FindStringExact(Convert.ToString(this.Value)) != -1)
                {
                    oASDataGridViewComboBoxControl.SelectedIndex = oASDataGridViewComboBoxControl.FindStringExact((Convert.ToString(this.Value)));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <param name="rowIndex"></param>
        /// <param name="throughMouseClick"></param>
        protected override void OnLeave(int rowIndex, bool throughMouseClick)
        {
            try
            {
                // Only on the new row is the selected item's display text stored before leaving.
                if (oASDataGridViewComboBoxControl != null && this.DataGridView.CurrentRow.IsNewRow)
                {
                    this.Value = oASDataGridViewComboBoxControl.GetItemText(oASDataGridViewComboBoxControl.SelectedItem);
                    oASDataGridViewComboBoxControl = null;
                }
                base.OnLeave(rowIndex, throughMouseClick);
            }
            catch
            {
                throw;
            }
        }

        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        /// <param name="cellStyle"></param>
        /// <param name="valueTypeConverter"></param>
        /// <param name="formattedValueTypeConverter"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                                                    TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter,
                                                    DataGridViewDataErrorContexts context)
        {
            try
            {
                // Returns the stored value as it is, so the base combo box cell does not map it
                // through its item list for display.
                return value;
            }
            catch
            {
                throw;
            }
        }

        public override void DetachEditingControl()
        {
            try
            {
                base.DetachEditingControl();
                // Runs after the base detach and stores the control's Text, so the cell holds
                // display text rather than a ValueMember value.
                this.Value = oASDataGridViewComboBoxControl.Text;
                oASDataGridViewComboBoxControl = null;
            }
            catch
            {
                throw;
            }
        }

        public override Type EditType
        {
            get
            {
                return typeof(ASDataGridViewComboBoxControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // An empty string fails the emptiness check in InitializeEditingControl, so a new
                // row's editor skips the exact-match selection.
                return string.Empty;
            }
        }
    }//End ASDataGridViewComboBoxCell
}//End JalraTix.Toolkit.ASGridViewControl.Cells
