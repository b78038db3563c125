/*
 * Turns a list of ASGridColumn descriptors into a typed DataTable plus matching custom grid
 * columns, styles the grid, and runs item-entry rules while the user edits. CreateColumns first
 * has CreateGirdColumns build _table, binds it as DataSource, then adds one custom column per
 * descriptor, picked by its ColumnType and tied to the table by DataPropertyName. Edit overrides
 * work as a chain: OnEditingControlShowing sets up search, validation and the Unit combo hook;
 * OnCellEndEdit copies search picks into the row and recomputes quantity, rate and amount columns
 * found by name; the validating overrides reject bad values. Messages go to an error strip docked
 * inside the grid, shown by ShowError and hidden by ResetError. Auto-increment columns are kept
 * equal to row position as rows are entered, added or removed, and user-deleted key values collect
 * in DeletedIds.
 */
using JalraTix.Toolkit.ASComboBoxControl;
using JalraTix.Toolkit.ASGridViewControl.Cells;
using JalraTix.Toolkit.ASGridViewControl.Columns;
using JalraTix.Toolkit.ASGridViewControl.Controls;
using JalraTix.Toolkit.ASLabelControl;
using JalraTix.Toolkit.ASPanelControl;
using JalraTix.Toolkit.ASTextBoxControl;
using JalraTix.Toolkit.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl
{
    [ToolboxBitmap(typeof(DataGridView))]
    public class ASGridView : DataGridView
    {
        /// <summary>
        /// Style objects created in GenerateGrid; each is assigned to the matching grid default
        /// style property, so the field and the grid property refer to the same instance.
        /// </summary>
        private DataGridViewCellStyle ASAlternatingRowsDefaultCellStyle;

        private DataGridViewCellStyle ASColumnHeadersDefaultCellStyle;

        private DataGridViewCellStyle ASRowHeadersDefaultCellStyle;

        private DataGridViewCellStyle ASRowsDefaultCellStyle;

        /// <summary>
        /// Backing table that CreateColumns binds as DataSource; a non-empty column list replaces
        /// it with a new table, and Table lets callers read or swap it.
        /// </summary>
        private DataTable _table;

        private bool _generateColumns;

        private string _gridName = string.Empty;

        /// <summary>
        /// Comma-separated key values of rows the user deleted, appended in OnUserDeletingRow;
        /// deleting rows with keys 12 and then 7 gives "12,7".
        /// </summary>
        private string _deletedIds = string.Empty;

        /// <summary>
        /// Name of the column whose value is added to _deletedIds on deletion; while empty, or when
        /// no such column exists, nothing is recorded.
        /// </summary>
        private string _keyColumnName = string.Empty;

        /// <summary>
        /// Height given to every row in OnDataBindingComplete; 22 unless set through UserRowHight.
        /// </summary>
        private short _userRowHight = 22;

        /// <summary>
        /// Holds "U" or "A" from the Unit combo selection until OnCellEndEdit copies it into the
        /// row's TransactionMode cell and empties it again.
        /// </summary>
        private string _transactionMode = string.Empty;

        /// <summary>
        /// Editing control of the Unit column while that cell is being edited; attached in
        /// OnEditingControlShowing and detached and set to null in OnCellEndEdit.
        /// </summary>
        ASComboBox UnitContol;

        /// <summary>
        /// Hidden from the designer; setting it does not rebind the grid, which happens only when
        /// CreateColumns assigns DataSource.
        /// </summary>
        [Browsable(false)]
        public System.Data.DataTable Table
        {
            get
            {
                return _table;
            }
            set
            {
                _table = value;
            }
        }

        /// <summary>
        /// Designer-visible flag that is only stored and returned by this class.
        /// </summary>
        [Browsable(true)]
        public bool GenerateColumns
        {
            get
            {
                return _generateColumns;
            }
            set
            {
                _generateColumns = value;
            }
        }

        /// <summary>
        /// Designer-visible name that is only stored and returned by this class.
        /// </summary>
        [Browsable(true)]
        public string GridName
        {
            get
            {
                return _gridName;
            }
            set
            {
                _gridName = value;
            }
        }

        /// <summary>
        /// Read by OnUserDeletingRow to find the key cell of a row being deleted.
        /// </summary>
        [Browsable(true)]
        public string KeyColumnName
        {
            get { return _keyColumnName; }
            set
            {
                _keyColumnName = value;
            }
        }

        /// <summary>
        /// Hidden from the designer; the grid only appends to it, so callers clear it by assigning
        /// a new value.
        /// </summary>
        [Browsable(false)]
        public string DeletedIds
        {
            get
            {
                return _deletedIds;
            }
            set
            {
                _deletedIds = value;
            }
        }

        /// <summary>
        /// Takes effect the next time data binding completes, since OnDataBindingComplete is where
        /// row heights are applied.
        /// </summary>
        [Browsable(true)]
        public short UserRowHight
        {
            get
            {
                return _userRowHight;
            }
            set
            {
                _userRowHight = value;
            }
        }



        /// <summary>
        /// Styling comes first, then the error strip; the strip must exist before ShowError or
        /// ResetError run, as both find its parts by control name.
        /// </summary>
        public ASGridView()
        {
            GenerateGrid();
            AddErrorStrip();
        }

        /// <summary>
        /// Builds the table first, then binds it, then adds grid columns; with AutoGenerateColumns
        /// off only the columns added here appear, each one bound through DataPropertyName set to
        /// the descriptor's ColumnName.
        /// </summary>
        public void CreateColumns(List<ASGridColumn> gridColumns)
        {
            try
            {
                CreateGirdColumns(gridColumns);

                this.AutoGenerateColumns = false;
                // Clearing DataSource first makes the next assignment a real change even when
                // _table is the same instance as before.
                this.DataSource = null;
                this.DataSource = _table;

                if (gridColumns != null && gridColumns.Count > 0)
                {
                    foreach (var item in gridColumns)
                    {
                        // ColumnType is compared upper-cased, so "TextBox" and "TEXTBOX" both pick
                        // the text box column.
                        switch (item.ColumnType.ToUpper())
                        {
                            case "TEXTBOX":
                                ASDataGridViewTextBoxColumn textColumn = new ASDataGridViewTextBoxColumn
                                {
                                    Name = item.ColumnName
                                };

                                // After adding, the column is fetched back by name and given its
                                // descriptor as GridColumnsRow, which SetAutoIncrement,
                                // OnCellEndEdit and OnEditingControlShowing later read.
                                this.Columns.Add(textColumn);
                                ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).GridColumnsRow = item;
                                ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).ValidateEntry = item.ValidateEntry;
                                ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).Precision = item.Precision;
                                ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).Scale = item.Scale;
                                break;

                            case "CHECKBOX":
                                ASDataGridViewCheckBoxColumn checkColumn = new ASDataGridViewCheckBoxColumn
                                {
                                    Name = item.ColumnName
                                };

                                this.Columns.Add(checkColumn);
                                ((ASDataGridViewCheckBoxColumn)this.Columns[item.ColumnName]).GridColumnsRow = item;
                                break;

                            case "COMBOBOX":
                                ASDataGridViewComboBoxColumn comboColumn = new ASDataGridViewComboBoxColumn
                                {
                                    Name = item.ColumnName
                                };

                                this.Columns.Add(comboColumn);
                                ((ASDataGridViewComboBoxColumn)this.Columns[item.ColumnName]).GridColumnsRow = item;
                                break;

                            case "DATETIMEPICKER":
                                ASDataGridViewDateTimePickerColumn datetimeColumn = new ASDataGridViewDateTimePickerColumn
                                {
                                    Name = item.ColumnName
                                };

                                this.Columns.Add(datetimeColumn);
                                ((ASDataGridViewDateTimePickerColumn)this.Columns[item.ColumnName]).GridColumnsRow = item;
                                ((ASDataGridViewDateTimePickerColumn)this.Columns[item.ColumnName]).CustomFormat = item.CellFormat;
                                break;

                            case "BUTTON":
                                ASDataGridViewButtonColumn btncolumn = new ASDataGridViewButtonColumn
                                {
                                    Name = item.ColumnName
                                };

                                this.Columns.Add(btncolumn);
                                ((ASDataGridViewButtonColumn)this.Columns[item.ColumnName]).GridColumnsRow = item;
                                break;

                            case "IMAGE":
                                ASDataGridViewImageColumn imageColumn = new ASDataGridViewImageColumn
                                {
                                    Name = item.ColumnName
                                };

                                this.Columns.Add(imageColumn);
                                ((ASDataGridViewImageColumn)this.Columns[item.ColumnName]).GridColumnsRow = item;
                                break;
                            default:
                                break;
                        }

                        // Settings shared by every column type follow, each looked up through the
                        // column name; the caption becomes the header text.
                        this.Columns[item.ColumnName].HeaderText = item.Caption;
                        this.Columns[item.ColumnName].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        this.Columns[item.ColumnName].DataPropertyName = item.ColumnName;

                        // Auto-increment columns hold row numbers written by the row events, so
                        // they are centred and cannot be sorted; all other columns sort
                        // automatically.
                        if (!item.AutoIncrement)
                            this.Columns[item.ColumnName].SortMode = DataGridViewColumnSortMode.Automatic;
                        else
                        {
                            this.Columns[item.ColumnName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            this.Columns[item.ColumnName].SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        this.Columns[item.ColumnName].ReadOnly = item.ReadOnly;
                        this.Columns[item.ColumnName].Visible = item.Visible;
                        this.Columns[item.ColumnName].Frozen = item.Frozen;
                        this.Columns[item.ColumnName].Width = item.Width;

                        // A null CellFormat keeps the default format; otherwise the trimmed text
                        // is used.
                        if (item.CellFormat != null)
                            this.Columns[item.ColumnName].DefaultCellStyle.Format = item.CellFormat?.Trim();

                        // Integer and decimal SQL-style type names are right-aligned, matched
                        // upper-cased.
                        switch (item.DataType.ToUpper())
                        {
                            case "INT":
                            case "NUMERIC":
                            case "DECIMAL":
                            case "SMALLINT":
                            case "TINYINT":
                                this.Columns[item.ColumnName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                        }

                        // Search settings go only onto text box columns with a non-empty
                        // SearchType; the name is parsed ignoring case, and text that names no
                        // ASSearchType value makes Enum.Parse throw, which reaches the caller.
                        if (!string.IsNullOrEmpty(item.SearchType) && this.Columns[item.ColumnName] is ASDataGridViewTextBoxColumn)
                        {
                            ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).AllowSearch = item.AllowSearch;
                            ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).AllowMultiSearch = item.AllowMultiSearch;
                            ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).SearchType = (ASSearch.ASSearchType)Enum.Parse(typeof(ASSearch.ASSearchType), item.SearchType, true);
                            ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).SearchCondition = item.SearchCondition;
                            ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).SearchColumnName = item.SearchColumnName;
                            ((ASDataGridViewTextBoxColumn)this.Columns[item.ColumnName]).SearchColumnIdName = item.SearchColumnIdName;
                        }
                    }
                }


            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace; this try/catch adds
                // no handling of its own, as in the other methods that use it.
                throw;
            }
        }

        /// <summary>
        /// Applies the fixed look: fonts, colours and sizes for headers, rows, alternating rows,
        /// borders and grid lines.
        /// </summary>
        private void GenerateGrid()
        {
            try
            {
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                // This header height of 30 is set again to 25 further down, so 25 is what remains.
                this.ColumnHeadersHeight = 30;

                this.Font = new Font("Segoe UI", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.ASAlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
                this.ASColumnHeadersDefaultCellStyle = new DataGridViewCellStyle();
                this.ASRowHeadersDefaultCellStyle = new DataGridViewCellStyle();
                this.ASRowsDefaultCellStyle = new DataGridViewCellStyle();

                this.ASAlternatingRowsDefaultCellStyle.BackColor = Color.White;
                this.ASAlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 233, 141);
                this.ASAlternatingRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                // Assigning the style object here makes the alternating-row colours and selection
                // colours apply to every other row.
                this.AlternatingRowsDefaultCellStyle = this.ASAlternatingRowsDefaultCellStyle;

                this.ASColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.ASColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(208, 229, 245);
                this.ASColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.ASColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(12, 74, 148);
                this.ASColumnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                this.ASColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                this.ASColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.ColumnHeadersDefaultCellStyle = this.ASColumnHeadersDefaultCellStyle;
                this.ColumnHeadersHeight = 25;
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

                this.ASRowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.ASRowHeadersDefaultCellStyle.BackColor = Color.FromArgb(208, 229, 245);
                this.ASRowHeadersDefaultCellStyle.Font = new Font("Segoe UI", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.ASRowHeadersDefaultCellStyle.ForeColor = Color.FromArgb(12, 74, 148);
                this.ASRowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 233, 141);
                this.ASRowHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(12, 74, 148);
                this.ASRowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.RowHeadersDefaultCellStyle = this.ASRowHeadersDefaultCellStyle;
                this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                // The row header is fixed at 50 wide and cannot be resized by the user;
                // OnDataBindingComplete writes row numbers into it.
                this.RowHeadersWidth = 50;
                this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

                this.ASRowsDefaultCellStyle.ForeColor = Color.Black;
                // Cells use a regular 8.25 point font, while the grid and both header styles use
                // 7.75 point bold.
                this.ASRowsDefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.ASRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(251, 236, 136);
                this.ASRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                this.RowsDefaultCellStyle = this.ASRowsDefaultCellStyle;

                this.BackgroundColor = Color.White;
                this.BorderStyle = BorderStyle.FixedSingle;
                // With header visual styles turned off, the header BackColor and ForeColor set
                // above are drawn instead of the system theme.
                this.EnableHeadersVisualStyles = false;
                this.GridColor = Color.FromArgb(60, 141, 188);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the hidden error strip: a panel holding a two-column TableLayoutPanel with a
        /// close icon and a message label. The names pnlErrorStrip, tbPnlErrorStrip and lblError
        /// are the keys ShowError and ResetError look up, so renaming any of them breaks both.
        /// </summary>
        private void AddErrorStrip()
        {
            try
            {
                ASLabel lblError = new ASLabel();
                PictureBox picCloseIcon = new PictureBox();
                TableLayoutPanel tlpanError = new TableLayoutPanel();

                ASPanel pnlErrorStrip = new ASPanel();
                pnlErrorStrip.Name = "pnlErrorStrip";
                pnlErrorStrip.ShowBorder = true;
                // The strip is docked to the bottom of the grid's own Controls collection and is
                // 25 pixels high.
                pnlErrorStrip.Dock = DockStyle.Bottom;
                pnlErrorStrip.Height = 25;
                pnlErrorStrip.BringToFront();
                pnlErrorStrip.BackColor = Color.FromArgb(254, 235, 236);

                tlpanError.RowCount = 1;
                tlpanError.ColumnCount = 2;
                tlpanError.Dock = DockStyle.Fill;
                tlpanError.Name = "tbPnlErrorStrip";
                tlpanError.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                picCloseIcon.Image = Properties.Resources.close_icon;
                picCloseIcon.SizeMode = PictureBoxSizeMode.StretchImage;
                picCloseIcon.Size = new Size(16, 16);
                picCloseIcon.Margin = new Padding(4, 4, 0, 0);

                // The icon is added before the label, so it takes the first cell of the layout
                // panel and the label the second.
                tlpanError.Controls.Add(picCloseIcon);

                // lblError
                lblError.Text = "Error Testing...";
                lblError.Dock = DockStyle.Fill;
                lblError.Name = "lblError";
                lblError.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                lblError.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                lblError.Padding = new Padding(0, 4, 0, 0);
                lblError.ForeColor = Color.DarkRed;
                // Clicking the message text hides the strip through ErrorStrip_Click.
                lblError.Click += ErrorStrip_Click;

                // The layout panel draws its own border on every paint through tlpanError_Paint.
                tlpanError.Paint += tlpanError_Paint;
                tlpanError.Controls.Add(lblError);

                pnlErrorStrip.Controls.Add(tlpanError);
                pnlErrorStrip.ShowBorder = true;

                this.Controls.Add(pnlErrorStrip);
                // The strip stays hidden until ShowError is called.
                pnlErrorStrip.Hide();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Empties the message and hides the strip; it runs on cell clicks, at the end of each cell
        /// edit and when the message is clicked.
        /// </summary>
        private void ResetError()
        {
            try
            {
                this.Controls["pnlErrorStrip"].Controls["tbPnlErrorStrip"].Controls["lblError"].Text = string.Empty;
                this.Controls["pnlErrorStrip"].Hide();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Draws a one-pixel solid border around the client area of whichever control raised Paint,
        /// here the layout panel.
        /// </summary>
        private void tlpanError_Paint(object sender, PaintEventArgs e)
        {
            Rectangle panelRectangle = ((Control)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, panelRectangle, Color.FromArgb(249, 157, 162), ButtonBorderStyle.Solid);
        }

        private void ErrorStrip_Click(object sender, EventArgs e)
        {
            try
            {
                ResetError();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Raised from OnCellEndEdit after Quantity, Rate or ItemAmount edits when a Quantity
        /// column exists, and after edits to any column whose name starts with TaxRate; subscribers
        /// get the same cell arguments so they can read the edited row.
        /// </summary>
        public delegate void CalculateNetAmountEventHandler(DataGridViewCellEventArgs e);
        public event CalculateNetAmountEventHandler CalculateNetAmount;

        /// <summary>
        /// Records which unit the user chose in the Unit combo. OnCellEndEdit fills that combo with
        /// the item's unit first and its AlternateUnit second, so index 0 sets "U" and index 1 sets
        /// "A"; other indexes leave the mode unchanged.
        /// </summary>
        private void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only reacts when the sender is the grid's combo box editing control.
                if (sender != null && sender is ASDataGridViewComboBoxControl)
                {
                    if (this.UnitContol.SelectedIndex == 0)
                    {
                        this._transactionMode = "U";
                    }
                    else if (this.UnitContol.SelectedIndex == 1)
                    {
                        this._transactionMode = "A";
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is shown in the error strip instead of being thrown.
                ShowError("Exception : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Creates a fresh DataTable with one typed DataColumn per descriptor, mapping SQL-style
        /// type names to CLR types and turning DefaultValue text into typed defaults. A null or
        /// empty list leaves _table untouched.
        /// </summary>
        private void CreateGirdColumns(List<ASGridColumn> gridColumns)
        {
            try
            {
                if (gridColumns != null && gridColumns.Count > 0)
                {
                    this._table = new DataTable();

                    foreach (var item in gridColumns)
                    {
                        DataColumn column = new DataColumn(item.ColumnName);
                        column.Caption = item.Caption;

                        // A null DataType falls to the default case, so the column keeps the
                        // DataColumn default type, string.
                        switch (item.DataType?.ToUpper())
                        {
                            case "SMALLINT":
                            case "INT":
                            case "TINYINT":
                                // SMALLINT, INT and TINYINT all become Int32; a default is applied
                                // only when the column is not auto-increment, since those cells
                                // get row numbers instead.
                                column.DataType = typeof(System.Int32);
                                if (!item.AutoIncrement && !string.IsNullOrEmpty(item.DefaultValue))
                                    column.DefaultValue = System.Convert.ToInt32(item.DefaultValue);
                                break;

                            case "NUMERIC":
                            case "NUMBER":
                                // NUMERIC and NUMBER become double, with the same auto-increment
                                // rule for the default value.
                                column.DataType = typeof(double);
                                if (!item.AutoIncrement && !string.IsNullOrEmpty(item.DefaultValue))
                                    column.DefaultValue = System.Convert.ToDouble(item.DefaultValue);
                                break;

                            case "DECIMAL":
                                column.DataType = typeof(System.Decimal);
                                // Only the DECIMAL branch copies the descriptor's AutoIncrement
                                // flag onto the DataColumn itself, and its default value is
                                // applied whether or not the column auto-increments.
                                column.AutoIncrement = item.AutoIncrement;

                                if (!string.IsNullOrEmpty(item.DefaultValue))
                                    column.DefaultValue = System.Convert.ToDecimal(item.DefaultValue);
                                break;

                            case "TEXT":
                            case "NTEXT":
                            case "MEMO":
                            case "NVARCHAR":
                            case "VARCHAR":
                            case "CHAR":
                                // Default value text is converted with the current culture by
                                // Convert; text that cannot be converted throws FormatException,
                                // which reaches the caller.
                                column.DataType = typeof(string);

                                if (!string.IsNullOrEmpty(item.DefaultValue))
                                    column.DefaultValue = item.DefaultValue;

                                // Only the length-bounded types get MaxLength from Precision; for
                                // example VARCHAR with Precision 50 limits the column to 50
                                // characters, while TEXT, NTEXT and MEMO stay unbounded.
                                if (item.DataType.ToUpper() == "NVARCHAR" || item.DataType.ToUpper() == "VARCHAR" || item.DataType.ToUpper() == "CHAR")
                                    column.MaxLength = System.Convert.ToInt32(item.Precision);
                                break;

                            case "BIT":
                                column.DataType = typeof(bool);
                                if (!string.IsNullOrEmpty(item.DefaultValue))
                                    column.DefaultValue = System.Convert.ToBoolean(item.DefaultValue);
                                break;

                            case "DATE":
                            case "DATETIME":
                                // DATE keeps only the date part of its default; DATETIME keeps the
                                // full value.
                                column.DataType = typeof(System.DateTime);

                                if (!string.IsNullOrEmpty(item.DefaultValue))
                                {
                                    if (item.DataType.ToUpper() == "DATE")
                                        column.DefaultValue = System.Convert.ToDateTime(item.DefaultValue).Date;
                                    else if (item.DataType.ToUpper() == "DATETIME")
                                        column.DefaultValue = System.Convert.ToDateTime(item.DefaultValue);
                                }
                                else
                                {
                                    // Without a given default, the current date or time is taken
                                    // once while the table is built, so every later new row gets
                                    // that same fixed value rather than the time it was added.
                                    if (item.DataType.ToUpper() == "DATE")
                                        column.DefaultValue = DateTime.Now.Date;
                                    else if (item.DataType.ToUpper() == "DATETIME")
                                        column.DefaultValue = DateTime.Now;
                                }
                                break;

                            case "IMAGE":
                                // Images are stored as raw bytes.
                                column.DataType = typeof(byte[]);
                                break;

                            default:
                                break;
                        }

                        // The descriptor's ColumnType is kept on the DataColumn under the key
                        // ColumnType.
                        column.ExtendedProperties.Add("ColumnType", item.ColumnType);
                        _table.Columns.Add(column);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the 1-based row number into every auto-increment text box column of one row.
        /// Calling All with a lambda that always returns true serves as a loop over all matching
        /// columns.
        /// </summary>
        private void SetAutoIncrement(int rowIndex)
        {
            try
            {
                this.Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow != null && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow.AutoIncrement)
                .All(r =>
                {
                    // A null value, as in a row not yet backed by data, is left alone.
                    if (this[r.Name, rowIndex].Value != null)
                    {
                        // A DBNull value converts to an empty string and is filled; a number that
                        // differs from the position is overwritten, so a value of 3 at row index 4
                        // becomes 5.
                        if (string.IsNullOrEmpty(System.Convert.ToString(this[r.Name, rowIndex].Value)) || System.Convert.ToInt32(this[r.Name, rowIndex].Value) != rowIndex + 1)
                            this[r.Name, rowIndex].Value = (rowIndex + 1);
                    }
                    return true;
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Needs Quantity, ConversionFactor, TransactionMode, UnitQuantity and
        /// AlternateUnitQuantity columns, and treats DBNull quantity or factor as zero. Any mode
        /// other than "U" or "A" writes zero to both results.
        /// </summary>
        private void CalculateUnitAndAlternateUnitQuantity(DataGridViewCellEventArgs e)
        {
            try
            {
                decimal unitQuantity = decimal.Zero, alternateUnitQuantity = decimal.Zero;
                decimal quantity = this["Quantity", e.RowIndex].Value == DBNull.Value ? decimal.Zero : System.Convert.ToDecimal(this["Quantity", e.RowIndex].Value);
                decimal conversionFactor = this["ConversionFactor", e.RowIndex].Value == DBNull.Value ? decimal.Zero : System.Convert.ToDecimal(this["ConversionFactor", e.RowIndex].Value);
                string transationMode = System.Convert.ToString(this["TransactionMode", e.RowIndex].Value);

                if (transationMode == "U")
                {
                    // In mode U the quantity is in the unit: quantity 3 with factor 12 gives unit
                    // quantity 3 and alternate quantity 36.
                    unitQuantity = quantity;
                    alternateUnitQuantity = (quantity * conversionFactor);
                }
                else if (transationMode == "A")
                {
                    alternateUnitQuantity = quantity;
                    // In mode A the quantity is in the alternate unit: quantity 36 with factor 12
                    // gives alternate 36 and unit 3; a factor of zero makes the decimal division
                    // throw, and OnCellValidating refuses non-positive factors on rows with an
                    // ItemMasterId above zero.
                    unitQuantity = (quantity / conversionFactor);
                }

                this["UnitQuantity", e.RowIndex].Value = unitQuantity;
                this["AlternateUnitQuantity", e.RowIndex].Value = alternateUnitQuantity;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes Quantity times Rate into ItemAmount, treating DBNull as zero; quantity 2.5 at
        /// rate 40 gives 100.
        /// </summary>
        private void CalculateItemAmount(DataGridViewCellEventArgs e)
        {
            try
            {
                decimal itemAmount = decimal.Zero;
                decimal quantity = this["Quantity", e.RowIndex].Value == DBNull.Value ? decimal.Zero : System.Convert.ToDecimal(this["Quantity", e.RowIndex].Value);
                decimal rate = this["Rate", e.RowIndex].Value == DBNull.Value ? decimal.Zero : System.Convert.ToDecimal(this["Rate", e.RowIndex].Value);

                itemAmount = (quantity * rate);
                this["ItemAmount", e.RowIndex].Value = itemAmount;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The strip is hidden before base raises CellClick, so a message that a CellClick handler
        /// shows is not hidden straight away.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            try
            {
                ResetError();
                base.OnCellClick(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only passes the click on to the base class.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // item amount can not be edited by hand while the rate is greater than zero.
                if (this.Columns[e.ColumnIndex].Name.ToUpper() == "ITEMAMOUNT" && this.Columns.Contains("Rate") && this["Rate", e.RowIndex].Value != DBNull.Value && System.Convert.ToDecimal(this["Rate", e.RowIndex].Value) > decimal.Zero)
                {
                    // Cancelling here still lets base raise CellBeginEdit, and handlers see
                    // e.Cancel already set; a DBNull or zero Rate leaves ItemAmount editable,
                    // which is the case where OnCellEndEdit derives Rate from it.
                    e.Cancel = true;
                    ShowError("You can not edit item amount when rate is grater than 0.");
                }

                base.OnCellBeginEdit(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only passes the content click on to the base class.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellContentClick(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the entry rules after a cell edit: applies or clears search results, records a Unit
        /// selection, recomputes unit quantities, item amount or rate by column name, and raises
        /// CalculateNetAmount so totals can follow.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.Columns[e.ColumnIndex] is ASDataGridViewTextBoxColumn)
                {
                    ASDataGridViewTextBoxColumn gridTextBoxColumn = this.Columns[e.ColumnIndex] as ASDataGridViewTextBoxColumn;

                    // Search results apply only to text box columns with a non-zero SearchType
                    // whose edited cell holds an ASSearch in its Tag.
                    if ((gridTextBoxColumn.SearchType != 0 && this[e.ColumnIndex, e.RowIndex].Tag != null) && this[e.ColumnIndex, e.RowIndex].Tag is ASSearch)
                    {
                        ASSearch search = this[e.ColumnIndex, e.RowIndex].Tag as ASSearch;

                        if (search.SelectedRows != null && search.SelectedRows.Rows.Count > 0)
                        {
                            // Only the first selected row is used, even when several were
                            // selected.
                            DataRow selectedRow = search.SelectedRows.Rows[0];

                            foreach (DataGridViewColumn item in this.Columns)
                            {
                                switch (item.GetType().Name.ToUpper())
                                {
                                    case "ASDATAGRIDVIEWTEXTBOXCOLUMN":
                                        // Every text box column sharing the edited column's
                                        // SearchType is filled from the picked row, each from the
                                        // field named by its own SearchColumnName; a field missing
                                        // from the row leaves that cell unchanged.
                                        if (((ASDataGridViewTextBoxColumn)item).SearchType == gridTextBoxColumn.SearchType)
                                        {
                                            ASGridColumn gridColumnInfo = ((ASDataGridViewTextBoxColumn)item).GridColumnsRow;

                                            if (gridColumnInfo != null)
                                            {
                                                string searchCoulmnId = System.Convert.ToString(gridColumnInfo.SearchColumnName);

                                                if (selectedRow.Table.Columns.Contains(searchCoulmnId))
                                                {
                                                    this[item.Name, e.RowIndex].Value = selectedRow[searchCoulmnId];
                                                }
                                            }
                                        }

                                        // Columns whose names start with TaxRate take the
                                        // same-named field from the picked row only when it is
                                        // above zero, so a zero rate in the picked row keeps the
                                        // current rate.
                                        if (item.Name.StartsWith("TaxRate"))
                                        {
                                            if (selectedRow.Table.Columns.Contains(item.Name) && System.Convert.ToDecimal(selectedRow[item.Name]) > decimal.Zero)
                                            {
                                                this[item.Name, e.RowIndex].Value = selectedRow[item.Name];
                                            }
                                        }
                                        break;

                                    case "ASDATAGRIDVIEWCOMBOBOXCOLUMN":

                                        ASGridColumn gridComboBoxColumnInfo = ((ASDataGridViewComboBoxColumn)item).GridColumnsRow;

                                        if (gridComboBoxColumnInfo != null)
                                        {
                                            string searchCoulmnId = gridComboBoxColumnInfo.SearchColumnName;

                                            // Only the Unit combo is refilled: its items become
                                            // the unit from SearchColumnName and the row's
                                            // AlternateUnit field, which must exist, in that order
                                            // to match the index mapping in
                                            // UnitComboBox_SelectedIndexChanged.
                                            if (selectedRow.Table.Columns.Contains(searchCoulmnId) && item.Name == "Unit")
                                            {
                                                (this[item.Name, e.RowIndex] as ASDataGridViewComboBoxCell).Items.Clear();
                                                (this[item.Name, e.RowIndex] as ASDataGridViewComboBoxCell).Items.AddRange(new object[] { System.Convert.ToString(selectedRow[searchCoulmnId]), System.Convert.ToString(selectedRow["AlternateUnit"]) });
                                                // The picked unit becomes the cell value and, when a
                                                // TransactionMode column exists, the mode is set to
                                                // "U" to match it.
                                                this[item.Name, e.RowIndex].Value = selectedRow[searchCoulmnId];

                                                if (this.Columns.Contains("TransactionMode"))
                                                    this["TransactionMode", e.RowIndex].Value = "U";
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // With no row picked, every text box column of the same search type is
                            // cleared by its ValueType: numeric columns get 0, string columns an
                            // empty string, and others are left as they are.
                            this.Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && (((ASDataGridViewTextBoxColumn)c).SearchType == gridTextBoxColumn.SearchType))
                            .All(c =>
                            {
                                switch (c.ValueType.Name.ToUpper())
                                {
                                    case "INT32":
                                    case "DECIMAL":
                                    case "DOUBLE":
                                        this[c.Name, e.RowIndex].Value = 0;
                                        break;
                                    case "STRING":
                                        this[c.Name, e.RowIndex].Value = string.Empty;
                                        break;
                                    default:
                                        break;
                                }

                                return true;
                            });
                        }
                    }
                }

                // detach the unit combo box once its edit ends
                if (this.Columns[e.ColumnIndex].Name == "Unit" && UnitContol != null)
                {
                    this.UnitContol.SelectedIndexChanged -= UnitComboBox_SelectedIndexChanged;
                    this.UnitContol = null;
                }

                // A Unit choice made during this edit is written to the row's TransactionMode
                // cell, which this step requires, before the quantities are recomputed; emptying
                // _transactionMode afterwards stops a later Unit edit with no new choice from
                // applying it again.
                if (this.Columns.Contains("Unit") && this.Columns[e.ColumnIndex].Name == "Unit" && !string.IsNullOrEmpty(_transactionMode))
                {
                    this["TransactionMode", e.RowIndex].Value = _transactionMode;
                    CalculateUnitAndAlternateUnitQuantity(e);
                    _transactionMode = string.Empty;
                }

                // All quantity, rate and amount rules run only when the grid has a Quantity
                // column.
                if (this.Columns.Contains("Quantity"))
                {
                    // Changing Quantity or ConversionFactor recomputes both unit quantities for
                    // the row.
                    if (this.Columns[e.ColumnIndex].Name == "Quantity" || this.Columns[e.ColumnIndex].Name == "ConversionFactor")
                    {
                        CalculateUnitAndAlternateUnitQuantity(e);
                    }

                    // Changing Quantity or Rate recomputes ItemAmount when that column exists.
                    if (this.Columns[e.ColumnIndex].Name == "Quantity" || this.Columns[e.ColumnIndex].Name == "Rate")
                    {
                        if (this.Columns.Contains("ItemAmount"))
                        {
                            CalculateItemAmount(e);
                        }
                    }

                    // Editing ItemAmount with a quantity above zero derives the rate: amount 100
                    // over quantity 4 gives 25; a zero or DBNull quantity leaves Rate as it was.
                    if (this.Columns[e.ColumnIndex].Name == "ItemAmount" && this.Columns.Contains("Rate") && this["Quantity", e.RowIndex].Value != DBNull.Value && System.Convert.ToDecimal(this["Quantity", e.RowIndex].Value) > decimal.Zero)
                    {
                        this["Rate", e.RowIndex].Value = ((this["ItemAmount", e.RowIndex].Value == DBNull.Value ? decimal.Zero : System.Convert.ToDecimal(this["ItemAmount", e.RowIndex].Value)) / System.Convert.ToDecimal(this["Quantity", e.RowIndex].Value));
                    }

                    if (this.Columns[e.ColumnIndex].Name == "Quantity" || this.Columns[e.ColumnIndex].Name == "Rate" || this.Columns[e.ColumnIndex].Name == "ItemAmount")
                    {
                        if (CalculateNetAmount != null)
                        {
                            // Committing the current edit pushes the row's new values into the
                            // bound data before subscribers compute totals from it; this needs a
                            // non-null DataSource.
                            this.BindingContext[this.DataSource].EndCurrentEdit();
                            CalculateNetAmount(e);
                        }
                    }
                }

                // Edits to any column whose name starts with TaxRate raise CalculateNetAmount,
                // whether or not a Quantity column exists.
                if (this.Columns[e.ColumnIndex].Name.StartsWith("TaxRate"))
                {
                    if (CalculateNetAmount != null)
                    {
                        CalculateNetAmount(e);
                    }
                }

                base.OnCellEndEdit(e);
                ResetError();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rejects bad input before it is committed by setting e.Cancel, which keeps the user in
        /// the cell, and shows the reason in the error strip.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Returning early for header cells, whose index is -1, also skips
                // base.OnCellValidating for them.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                // ConversionFactor must parse to a decimal above zero, but only on rows whose
                // ItemMasterId is above zero; "0" or "abc" is refused there, "12" passes, and rows
                // without an item are not checked.
                if (this.Columns[e.ColumnIndex].Name == "ConversionFactor" && this.Columns.Contains("ItemMasterId") && this["ItemMasterId", e.RowIndex].Value != DBNull.Value && !string.IsNullOrEmpty(System.Convert.ToString(this["ItemMasterId", e.RowIndex].Value))
                    && System.Convert.ToDecimal(this["ItemMasterId", e.RowIndex].Value) > decimal.Zero && (!decimal.TryParse(System.Convert.ToString(e.FormattedValue), out decimal conversionFactor) || conversionFactor <= decimal.Zero))
                {
                    ShowError("ConversionFactor must be greater than zero.");
                    e.Cancel = true;
                }

                if (this.Columns[e.ColumnIndex] is ASDataGridViewTextBoxColumn)
                {
                    ASDataGridViewTextBoxColumn gridTextBoxColumn = this.Columns[this.CurrentCell.ColumnIndex] as ASDataGridViewTextBoxColumn;
                    // For columns whose ValidateEntry names Percentage, ignoring case, values
                    // above 100 are refused; 100 itself and text that does not parse pass this
                    // check.
                    if (gridTextBoxColumn != null && !string.IsNullOrEmpty(System.Convert.ToString(gridTextBoxColumn.ValidateEntry)) && (ValidationType.ASEntryType)Enum.Parse(typeof(ValidationType.ASEntryType), System.Convert.ToString(gridTextBoxColumn.ValidateEntry), true) == ValidationType.ASEntryType.Percentage)
                    {
                        if (decimal.TryParse(System.Convert.ToString(e.FormattedValue), out decimal percentage) && percentage > 100)
                        {
                            ShowError(this.Columns[e.ColumnIndex].HeaderText + " should be less than 100.");
                            e.Cancel = true;
                        }
                    }
                }

                base.OnCellValidating(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellValueChanged(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs a stock check when the row has AllowNegativeStock, CurrentStock and Quantity
        /// columns, skipping the placeholder new row.
        /// </summary>
        protected override void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (this.Columns.Contains("AllowNegativeStock") && this.Columns.Contains("CurrentStock") && this.Columns.Contains("Quantity"))
                {
                    if (!this.Rows[e.RowIndex].IsNewRow)
                    {
                        decimal quantity = System.Convert.ToDecimal(this["Quantity", e.RowIndex].Value);
                        decimal currentStock = System.Convert.ToDecimal(this["CurrentStock", e.RowIndex].Value);
                        byte allowNegativeStock = System.Convert.ToByte(this["AllowNegativeStock", e.RowIndex].Value);

                        // Stock 5 with quantity 8 leaves -3 and triggers the check; an equal stock
                        // and quantity leaves 0 and passes.
                        if ((currentStock - quantity) < 0)
                        {
                            // A flag of 1 asks the user and cancels on No; a flag of 2 always
                            // blocks with a message; any other flag value lets the row through.
                            if (allowNegativeStock == 1)
                            {
                                if (MessageBox.Show("Item have insufficient stock. Do you continue?", "Allow Negative Stock", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                }
                            }
                            else if (allowNegativeStock == 2)
                            {
                                ShowError("Item have insufficient stock. please enter stock first.");
                                e.Cancel = true;
                            }
                        }
                    }
                }

                base.OnRowValidating(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only passes the key on to the base class.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only passes the command key on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Enter is handled like Tab, moving to the next cell rather than to the next row.
        /// Ctrl+Enter returns false without reaching base, so the grid's own dialog-key handling
        /// skips it; an exception is shown in the strip and the key is reported as not handled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                switch (keyData)
                {
                    case Keys.Return:
                        return ProcessTabKey(keyData);

                    default:
                        if (keyData != (Keys.Return | Keys.Control))
                            return base.ProcessDialogKey(keyData);
                        else
                            return false;
                }
            }
            catch (Exception ex)
            {
                ShowError("Exception : " + ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        /// Enter on the last row counted by RowCount queues a Tab keystroke with SendKeys.Send and
        /// reports the key as handled; on any other row Enter moves on like Tab. Ctrl+Enter returns
        /// false, and any exception is swallowed with false.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        if (CurrentCell != null && CurrentCell.RowIndex == (RowCount - 1))
                        {
                            SendKeys.Send("{TAB}");
                            return true;
                        }
                        else
                        {
                            return ProcessTabKey(e.KeyData);
                        }

                    default:
                        if (e.KeyData != (Keys.Return | Keys.Control))
                            return base.ProcessDataGridViewKey(e);
                        else
                            return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Base runs first, then the row just entered gets its auto-increment numbers.
        /// </summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnRowEnter(e);
                SetAutoIncrement(e.RowIndex);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// After rows are removed, every remaining non-new row with a numeric auto-increment value
        /// is renumbered to its new position; deleting the middle of rows 1, 2 and 3 leaves 1 and
        /// 2. Null and DBNull values are left alone.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                base.OnRowsRemoved(e);

                this.Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow != null && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow.AutoIncrement)
                .All(r =>
                {
                    foreach (DataGridViewRow row in this.Rows)
                    {
                        if (!row.IsNewRow && row.Cells[r.Name].Value != DBNull.Value && row.Cells[r.Name].Value != null && Convert.ToInt32(row.Cells[r.Name].Value) != row.Index + 1)
                            row.Cells[r.Name].Value = row.Index + 1;
                    }
                    return true;
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// After rows are added, only auto-increment cells that are DBNull or zero get their
        /// position number; a row at index 3 holding DBNull gets 4, while a non-zero number already
        /// in a cell is kept. A null value converts to zero and is filled too.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                base.OnRowsAdded(e);

                this.Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow != null && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow.AutoIncrement)
                .All(r =>
                {
                    foreach (DataGridViewRow row in this.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            if (row.Cells[r.Name].Value == DBNull.Value || (row.Cells[r.Name].Value != DBNull.Value && Convert.ToDecimal(row.Cells[r.Name].Value) == decimal.Zero))
                                row.Cells[r.Name].Value = row.Index + 1;
                        }
                    }

                    return true;
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// After each binding completes, every row gets its 1-based number plus a space in its
        /// header and the height from _userRowHight.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                base.OnDataBindingComplete(e);

                Rows.Cast<DataGridViewRow>().Where(r => r.Index >= 0)
                .All(r =>
                {
                    this.Rows[r.Index].HeaderCell.Value = string.Format("{0} ", r.Index + 1);
                    r.Height = this._userRowHight;
                    return true;
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Prepares the editing control before it is shown. The grid reuses one editing control per
        /// control type, so each settings branch here sets or resets every value that another
        /// column may have left on it.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (this.Columns[CurrentCell.ColumnIndex] is ASDataGridViewTextBoxColumn)
                {
                    var gridTextBoxEditingControl = e.Control as ASDataGridViewTextBoxControl;
                    var gridTextBoxColumn = this.Columns[CurrentCell.ColumnIndex] as ASDataGridViewTextBoxColumn;

                    if (gridTextBoxColumn.GridColumnsRow != null)
                    {
                        // An empty SearchType becomes None; otherwise its name is parsed ignoring
                        // case.
                        gridTextBoxEditingControl.Search.SearchType = string.IsNullOrEmpty(gridTextBoxColumn.GridColumnsRow.SearchType) ? ASSearch.ASSearchType.None : (ASSearch.ASSearchType)Enum.Parse(typeof(ASSearch.ASSearchType), Convert.ToString(gridTextBoxColumn.GridColumnsRow.SearchType), true);
                        gridTextBoxEditingControl.Search.SearchColumnIdName = Convert.ToString(gridTextBoxColumn.GridColumnsRow.SearchColumnIdName);
                        gridTextBoxEditingControl.Search.SearchColumnName = Convert.ToString(gridTextBoxColumn.GridColumnsRow.SearchColumnName);
                        gridTextBoxEditingControl.Search.SearchCondition = Convert.ToString(gridTextBoxColumn.GridColumnsRow.SearchCondition);
                        gridTextBoxEditingControl.Search.AllowSearch = Convert.ToBoolean(gridTextBoxColumn.GridColumnsRow.AllowSearch);
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(gridTextBoxColumn.ValidateEntry)))
                    {
                        ValidationType validationType = new ValidationType();
                        // ValidateEntry is parsed ignoring case, and Precision and Scale are
                        // narrowed to Int16 for the new ValidationType.
                        validationType.EntryType = (ValidationType.ASEntryType)(Enum.Parse(typeof(ValidationType.ASEntryType), Convert.ToString(gridTextBoxColumn.ValidateEntry), true));
                        validationType.Precision = Convert.ToInt16(gridTextBoxColumn.Precision);
                        validationType.Scale = Convert.ToInt16(gridTextBoxColumn.Scale);

                        gridTextBoxEditingControl.ValidationType = validationType;
                    }
                    else
                    {
                        // Without a ValidateEntry, only the entry type of the control's existing
                        // ValidationType is reset to None.
                        gridTextBoxEditingControl.ValidationType.EntryType = ValidationType.ASEntryType.None;
                    }
                }
                else if (this.Columns[CurrentCell.ColumnIndex] is ASDataGridViewComboBoxColumn && this.Columns[CurrentCell.ColumnIndex].Name == "Unit")
                {
                    // The Unit combo's handler is attached here and removed in OnCellEndEdit, so
                    // repeated edits of the reused control do not stack handlers.
                    this.UnitContol = (ASComboBox)e.Control;
                    this.UnitContol.SelectedIndexChanged += UnitComboBox_SelectedIndexChanged;
                }

                base.OnEditingControlShowing(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Base runs first so CellDeleting handlers can cancel; only rows that stay deleted, with a
        /// key above zero, are recorded, so rows that were never saved, with DBNull or zero keys,
        /// are skipped.
        /// </summary>
        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            try
            {
                base.OnUserDeletingRow(e);

                if (!e.Cancel && !string.IsNullOrEmpty(this.KeyColumnName) && this.Columns.Contains(this.KeyColumnName))
                {
                    if (e.Row.Cells[KeyColumnName].Value != DBNull.Value && System.Convert.ToDecimal(e.Row.Cells[KeyColumnName].Value) > decimal.Zero)
                    {
                        if (string.IsNullOrEmpty(this._deletedIds))
                            this._deletedIds = System.Convert.ToString(e.Row.Cells[KeyColumnName].Value);
                        else
                            this._deletedIds += "," + System.Convert.ToString(e.Row.Cells[KeyColumnName].Value);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            try
            {
                base.OnUserDeletedRow(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void GenerateGridColumns(DataTable dataTable)
        {

        }

        /// <summary>
        /// Puts the message in the strip's label, shows the strip and brings it to the front so it
        /// is drawn over the cells; it depends on the control names given in AddErrorStrip.
        /// </summary>
        public void ShowError(string msg)
        {
            try
            {
                this.Controls["pnlErrorStrip"].Controls["tbPnlErrorStrip"].Controls["lblError"].Text = msg;
                this.Controls["pnlErrorStrip"].Show();
                this.Controls["pnlErrorStrip"].BringToFront();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
