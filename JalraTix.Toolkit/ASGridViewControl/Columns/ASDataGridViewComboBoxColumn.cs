/*
 * Provides a combo box column whose cells are ASDataGridViewComboBoxCell and whose list source and
 * drop-down style are set through SetDefaults. The DataTable overload also sets display and value
 * members and writes the first list row's value as the default of the bound grid table's column,
 * so new grid rows start on that item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalraTix.Toolkit.ASGridViewControl.Cells;

namespace JalraTix.Toolkit.ASGridViewControl.Columns
{
    public class ASDataGridViewComboBoxColumn : DataGridViewComboBoxColumn
    {
        private ASGridColumn _gridColumnsRow;

        private ComboBoxStyle _DropDownStyle = ComboBoxStyle.DropDownList;

        private ASDataGridViewComboBoxCell _CellTemplate = new ASDataGridViewComboBoxCell();

        public ASDataGridViewComboBoxColumn()
        {
            this.CellTemplate = _CellTemplate;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // The check passes when the given cell's type is ASDataGridViewComboBoxCell or a type
            // it derives from; any other non-null cell throws.
            set
            {
                // Ensure that the cell used for the template is a ASDataGridViewComboBoxCell.
                if ((value != null) &&
                    !value.GetType().IsAssignableFrom(typeof(ASDataGridViewComboBoxCell)))
                {
                    throw new InvalidCastException("Must be a ASDataGridViewComboBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return _DropDownStyle; }
            set { _DropDownStyle = value; }
        }

        public ASGridColumn GridColumnsRow
        {
            get { return _gridColumnsRow; }
            set { _gridColumnsRow = value; }
        }

        public void SetDefaults(ComboBoxStyle dropDownStyle, object dataSource)
        {
            try
            {
                this.DataSource = dataSource;
                this.DropDownStyle = dropDownStyle;
            }
            catch
            {
                throw;
            }
        }

        public void SetDefaults(ComboBoxStyle dropDownStyle, DataTable dataTable,
                                string displayMember, string valueMember)
        {
            try
            {
                this.DataSource = dataTable;
                this.DropDownStyle = dropDownStyle;
                this.DisplayMember = displayMember;
                this.ValueMember = valueMember;

                // Only with at least one list row; the column must already be in a grid whose
                // DataSource is a DataTable, since both are dereferenced. With valueMember "Id"
                // and a first row whose Id is 5, the bound column's DefaultValue becomes 5; a null
                // or empty table leaves it unchanged.
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    ((DataTable)this.DataGridView.DataSource).Columns[this.DataPropertyName].DefaultValue = dataTable.Rows[0][valueMember];
                }
            }
            catch
            {
                throw;
            }
        }
    }//End ASDataGridViewComboBoxColumn
}//End JalraTix.Toolkit.ASGridViewControl.Columns
