using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalraTix.Toolkit.ASButtonControl;

namespace JalraTix.Toolkit.ASGridViewControl.Controls
{
    /// <summary>
    /// Description : This is ASDataGridViewButtonControl User Defined class file.
    /// </summary>
    [ToolboxItem(false)]
    public class ASDataGridViewButtonControl : ASButton, IDataGridViewEditingControl
    {
        /// <summary>
        /// The grid this control edits in is assigned through EditingControlDataGridView. It must
        /// be set before the text changes while focused, since OnTextChanged dereferences it.
        /// </summary>
        private DataGridView dataGridView;
        private bool valueChanged;
        private int rowIndex;

        /* CONSTRUCTOR */
        public ASDataGridViewButtonControl()
        {
            // Do Nothing
        }

        /* NESTED PROPERTIES */
        /// <summary>
        /// Gets or sets the data grid view.
        /// </summary>
        /// <value>The data grid view.</value>
        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        /// <summary>
        /// Gets or sets the editing control formatted value.
        /// </summary>
        /// <value>The editing control formatted value</value>
        public object EditingControlFormattedValue
        {
            get { return Text; }
            set
            {
                // Non-string values are ignored, leaving the current text in place.
                if (value is string)
                {
                    Text = (string)value;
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
        /// Gets or sets a value indicating whether [editing control value changed].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [editing control value changed]; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets a value indicating whether [reposition editing control on value change].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [reposition editing control on value change]; otherwise, <c>false</c>.
        /// </value>
        public bool RepositionEditingControlOnValueChange
        {
            // Returns false, so the grid keeps the control where it is when the value changes.
            get { return false; }
        }

        /// <summary>
        /// Applies the cell style to editing control.
        /// </summary>
        /// <param name="dataGridViewCellStyle">The data grid view cell style.</param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only font and background come from the cell style, and the fore color stays as the
            // button had it.
            Font = dataGridViewCellStyle.Font;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// Editings the control wants input key.
        /// </summary>
        /// <param name="keyData">The key data.</param>
        /// <param name="dataGridViewWantsInputKey">if set to <c>true</c> [data grid view wants input key].</param>
        /// <returns></returns>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops modifiers, so Shift+Enter also matches Return. Return and
            // Escape go back to the grid to commit or cancel the edit. The button keeps every
            // other key, whatever dataGridViewWantsInputKey says.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Return:
                    return false;
                case Keys.Escape:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the editing control formatted value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        /// <summary>
        /// Prepareds the editing control for edit.
        /// </summary>
        /// <param name="selectAll">if set to <c>true</c> [select all].</param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Do Nothing
        }

        /* ON TEXT CHANGED */
        protected override void OnTextChanged(EventArgs e)
        {
            // Only text changes while the control has focus count as user edits. Text set through
            // EditingControlFormattedValue while unfocused does not mark the cell dirty.
            if (Focused)
            {
                valueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnTextChanged(e);
        }
    }//End ASDataGridViewButtonControl
}//End JalraTix.Toolkit.ASGridViewControl.Controls
