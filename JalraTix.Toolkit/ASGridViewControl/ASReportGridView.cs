/*
 * Turns a table of column definitions into a bound, styled DataGridView for item-line entry, then
 * keeps the row values consistent while the user edits them. CreateColumns first calls
 * CreateGirdColumns to build the backing Table, binds it, and then adds one grid column per
 * definition row. OnEditingControlShowing sets up each editor and, for the "Unit" combo box, hooks
 * UnitComboBox_SelectedIndexChanged; that handler stores a transaction mode, which OnCellEndEdit
 * consumes once to recompute quantities. OnCellEndEdit also copies values from search lookups and
 * recomputes the item amount, and edits to tax rates or the item amount raise CalculateNetAmount.
 * A hidden error strip is added in the constructor and is found by control name in ShowError and
 * ResetError.
 */
using JalraTix.Toolkit.ASComboBoxControl;
using JalraTix.Toolkit.ASGridViewControl.Cells;
using JalraTix.Toolkit.ASGridViewControl.Columns;
using JalraTix.Toolkit.ASGridViewControl.Controls;
using JalraTix.Toolkit.ASLabelControl;
using JalraTix.Toolkit.ASPanelControl;
using JalraTix.Toolkit.ASTextBoxControl;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static JalraTix.Toolkit.ASTextBoxControl.ASSearch;
using static JalraTix.Toolkit.ASTextBoxControl.ValidationType;
namespace JalraTix.Toolkit.ASGridViewControl
{
    [ToolboxBitmap(typeof(System.Windows.Forms.DataGridView))]
    public class ASReportGridView : System.Windows.Forms.DataGridView
    {
        #region Private Member Fields

        /// <summary>
        /// Alternating-row style; GenerateGrid builds it and assigns it to
        /// AlternatingRowsDefaultCellStyle.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellStyle ASAlternatingRowsDefaultCellStyle;

        /// <summary>
        /// Column-header style; GenerateGrid builds it and assigns it to
        /// ColumnHeadersDefaultCellStyle.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellStyle ASColumnHeadersDefaultCellStyle;

        /// <summary>
        /// Row-header style; GenerateGrid builds it and assigns it to RowHeadersDefaultCellStyle.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellStyle ASRowHeadersDefaultCellStyle;

        /// <summary>
        /// Regular-row style; GenerateGrid builds it and assigns it to RowsDefaultCellStyle.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellStyle ASRowsDefaultCellStyle;

        /// <summary>
        /// Backing table that the grid binds to. CreateGirdColumns replaces it when the definitions
        /// are not empty, CreateColumns binds it as DataSource, and OnDataBindingComplete may
        /// append one blank summary row to it.
        /// </summary>
        private System.Data.DataTable _table;

        private bool _generateColumns = false;

        /// <summary>
        /// When true, OnDataBindingComplete adds one summary row after binding, provided the table
        /// has rows.
        /// </summary>
        private bool _showSummaryRow = false;

        /// <summary>
        /// Editing control of the "Unit" combo column during an edit. OnEditingControlShowing sets
        /// it and hooks its SelectedIndexChanged. OnCellEndEdit unhooks the handler and sets the
        /// field back to null.
        /// </summary>
        private ASComboBoxControl.ASComboBox UnitContol = null;

        private string _gridName = string.Empty;

        /// <summary>
        /// Comma-separated key values of rows the user deleted, built in OnUserDeletingRow. For
        /// example, deleting rows with keys 7 and then 12 gives "7,12".
        /// </summary>
        private string _deletedIds = string.Empty;

        /// <summary>
        /// Name of the column whose value OnUserDeletingRow appends to _deletedIds.
        /// </summary>
        private string _keyColumnName = string.Empty;

        /// <summary>
        /// "U" or "A", set by UnitComboBox_SelectedIndexChanged. OnCellEndEdit writes it to the
        /// TransactionMode cell and then clears it, so each selection is applied once.
        /// </summary>
        private string _transactionMode = string.Empty;

        /// <summary>
        /// Set once the summary row has been appended. Nothing in this class sets it back to false,
        /// so one control instance adds at most one summary row.
        /// </summary>
        private bool _existSummaryRow = false;

        #endregion Private Member Fields

        #region Public Constructors

        /// <summary>
        /// Styling comes first, and then the hidden error strip is added. ShowError and ResetError
        /// find the strip by name, so both calls must run before either of those methods is used.
        /// </summary>
        public ASReportGridView()
        {
            GenerateGrid();
            AddErrorStrip();
        }

        #endregion Public Constructors

        /// <summary>
        /// Receives the cell event arguments of the edited or changed cell, so a subscriber can
        /// read that row by e.RowIndex.
        /// </summary>
        public delegate void CalculateNetAmountEventHandler(DataGridViewCellEventArgs e);

        #region Event Handler

        /// <summary>
        /// Raised from OnCellEndEdit when the edited column's name starts with "TaxRate", and from
        /// OnCellValueChanged when "ItemAmount" changes. It is not raised when there are no
        /// subscribers.
        /// </summary>
        public event CalculateNetAmountEventHandler CalculateNetAmount;

        #endregion Event Handler

        #region Public Properties

        /// <summary>
        /// The setter only stores the table and does not rebind the grid; CreateColumns is what
        /// assigns it to DataSource.
        /// </summary>
        [Browsable(false)]
        public System.Data.DataTable Table
        {
            get { return _table; }
            set
            {
                _table = value;
            }
        }

        [Browsable(true)]
        public bool GenerateColumns
        {
            get { return _generateColumns; }
            set { _generateColumns = value; }
        }

        [Browsable(true)]
        public string GridName
        {
            get { return _gridName; }
            set { _gridName = value; }
        }

        /// <summary>
        /// OnUserDeletingRow reads this name; if it is empty, no deleted keys are recorded.
        /// </summary>
        [Browsable(true)]
        public string KeyColumnName
        {
            get { return _keyColumnName; }
            set { _keyColumnName = value; }
        }

        /// <summary>
        /// Holds the list built by OnUserDeletingRow. Callers read it, and may reset it, after they
        /// save.
        /// </summary>
        [Browsable(false)]
        public string DeletedIds
        {
            get { return _deletedIds; }
            set { _deletedIds = value; }
        }

        /// <summary>
        /// Read in OnDataBindingComplete, so it must be set before the binding completes for the
        /// summary row to appear.
        /// </summary>
        [Browsable(true), DefaultValue(false)]
        public bool ShowSummaryRow
        {
            get { return _showSummaryRow; }
            set { _showSummaryRow = value; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Each definition row must supply ColumnName, Caption, DataType, Precision, Scale,
        /// Visible, Frozen, Width, CellFormat and DefaultValue; Summary is optional. The backing
        /// Table is built first, so every grid column added below has a matching data column for
        /// its DataPropertyName to bind to. With a null or empty definition table no columns are
        /// added, and the existing Table is bound again.
        /// </summary>
        public void CreateColumns(DataTable dtColumns)
        {
            try
            {
                // Create Column On Datatable
                CreateGirdColumns(dtColumns);

                // Auto-generation is turned off so that only the columns added below appear.
                // Setting DataSource to null first drops any previous binding before Table is
                // assigned.
                AutoGenerateColumns = false;
                DataSource = null;
                DataSource = Table;

                if (dtColumns != null && dtColumns.Rows.Count > 0)
                {
                    // Grid columns are added after the binding is set, and DataPropertyName links
                    // each one to the Table column of the same name.
                    foreach (DataRow dr in dtColumns.Rows)
                    {
                        // "BIT" becomes a check box column and every other type becomes a text
                        // column. Only text columns get Precision, Scale and a GridColumnsRow,
                        // which is what CalculateSummary, SetAutoIncrement and the editing code
                        // read.
                        switch (Convert.ToString(dr["DataType"]).ToUpper())
                        {
                            case "BIT":
                                ASDataGridViewCheckBoxColumn checkboxColumn = new ASDataGridViewCheckBoxColumn();
                                checkboxColumn.Name = Convert.ToString(dr["ColumnName"]);
                                Columns.Add(checkboxColumn);
                                break;

                            default:
                                ASDataGridViewTextBoxColumn txtboxColumn = new ASDataGridViewTextBoxColumn();
                                txtboxColumn.Name = Convert.ToString(dr["ColumnName"]);
                                // The column is looked up by name again and given Precision and
                                // Scale from the definition. Its GridColumnsRow is created with
                                // SearchType "None", and its Summary is set only when the
                                // definition table has a Summary column.
                                Columns.Add(txtboxColumn);
                                ((ASDataGridViewTextBoxColumn)Columns[Convert.ToString(dr["ColumnName"])]).Precision = Convert.ToInt16(dr["Precision"]);
                                ((ASDataGridViewTextBoxColumn)Columns[Convert.ToString(dr["ColumnName"])]).Scale = Convert.ToInt16(dr["Scale"]);
                                ((ASDataGridViewTextBoxColumn)Columns[Convert.ToString(dr["ColumnName"])]).GridColumnsRow = new ASGridColumn { ColumnName = Convert.ToString(dr["ColumnName"]), SearchType = ASSearchType.None.ToString(), Summary = dr.Table.Columns.Contains("Summary") ? Convert.ToString(dr["Summary"]) : null };
                                break;
                        }

                        // Headers and cells start centered, sorting is off, and cells are
                        // editable. Visible, Frozen and Width are converted from the definition
                        // row, so those fields must hold values the Convert calls accept.
                        Columns[Convert.ToString(dr["ColumnName"])].HeaderText = Convert.ToString(dr["Caption"]);
                        Columns[Convert.ToString(dr["ColumnName"])].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Columns[Convert.ToString(dr["ColumnName"])].DataPropertyName = Convert.ToString(dr["ColumnName"]);
                        Columns[Convert.ToString(dr["ColumnName"])].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        Columns[Convert.ToString(dr["ColumnName"])].SortMode = DataGridViewColumnSortMode.NotSortable;
                        Columns[Convert.ToString(dr["ColumnName"])].ReadOnly = false;
                        Columns[Convert.ToString(dr["ColumnName"])].Visible = Convert.ToBoolean(dr["Visible"]);
                        Columns[Convert.ToString(dr["ColumnName"])].Frozen = Convert.ToBoolean(dr["Frozen"]);
                        Columns[Convert.ToString(dr["ColumnName"])].Width = Convert.ToInt32(dr["Width"]);

                        // A DataRow indexer returns DBNull.Value rather than null for an empty
                        // field, and Convert.ToString turns DBNull into an empty string. An unset
                        // CellFormat therefore becomes an empty format.
                        if (dr["CellFormat"] != null)
                        {
                            Columns[Convert.ToString(dr["ColumnName"])].DefaultCellStyle.Format = Convert.ToString(dr["CellFormat"]).Trim();
                        }

                        // Numeric SQL type names override the centered alignment with right
                        // alignment. For example, DECIMAL is right-aligned and VARCHAR stays
                        // centered. "NUMBER" is not in this list, so it stays centered even though
                        // CreateGirdColumns maps it to Double.
                        switch (Convert.ToString(dr["DataType"]).ToUpper())
                        {
                            case "INT":
                            case "NUMERIC":
                            case "DECIMAL":
                            case "SMALLINT":
                            case "TINYINT":
                                Columns[Convert.ToString(dr["ColumnName"])].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so definition errors reach the caller with their original
                // stack trace.
                throw;
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Generate Grid Area
        /// </summary>
        private void GenerateGrid()
        {
            // Applies the fixed look: fonts, header and row colors, and border styles.
            // ColumnHeadersHeight is set twice, and the later value of 25 is the one that remains.
            try
            {
                #region Properties

                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                ColumnHeadersHeight = 30;
                // The control font is set to bold; rows use their own regular font through
                // RowsDefaultCellStyle below.
                this.Font = new Font("Segoe UI", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                ASAlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
                ASColumnHeadersDefaultCellStyle = new DataGridViewCellStyle();
                ASRowHeadersDefaultCellStyle = new DataGridViewCellStyle();
                ASRowsDefaultCellStyle = new DataGridViewCellStyle();
                ASAlternatingRowsDefaultCellStyle.BackColor = Color.White;
                ASAlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 233, 141);
                ASAlternatingRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                // Each style object is built first and then assigned as a whole to the grid's
                // matching default-style property.
                AlternatingRowsDefaultCellStyle = ASAlternatingRowsDefaultCellStyle;
                ASColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ASColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(208, 229, 245);
                ASColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                ASColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(12, 74, 148);
                ASColumnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                ASColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                ASColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                ColumnHeadersDefaultCellStyle = ASColumnHeadersDefaultCellStyle;
                ColumnHeadersHeight = 25;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

                ASRowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ASRowHeadersDefaultCellStyle.BackColor = Color.FromArgb(208, 229, 245);
                ASRowHeadersDefaultCellStyle.Font = new Font("Segoe UI", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                ASRowHeadersDefaultCellStyle.ForeColor = Color.FromArgb(12, 74, 148);
                ASRowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 233, 141);
                ASRowHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(12, 74, 148);
                ASRowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                RowHeadersDefaultCellStyle = ASRowHeadersDefaultCellStyle;
                RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                // A fixed 50-pixel row header leaves space for the row numbers written in
                // OnDataBindingComplete.
                RowHeadersWidth = 50;
                RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;

                ASRowsDefaultCellStyle.ForeColor = Color.Black;
                ASRowsDefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                ASRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(251, 236, 136);
                ASRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                RowsDefaultCellStyle = ASRowsDefaultCellStyle;
                BackgroundColor = Color.White;
                BorderStyle = BorderStyle.FixedSingle;
                // With visual styles enabled, WinForms ignores the header background colors set
                // above. Turning them off makes the custom header colors show.
                EnableHeadersVisualStyles = false;
                GridColor = Color.FromArgb(60, 141, 188);

                #endregion Properties
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Add Error Strip Panel In the Grid
        /// </summary>
        private void AddErrorStrip()
        {
            #region Error Strip

            // Builds a bottom-docked panel inside the grid that holds a one-row, two-column layout
            // with a close icon and a message label. ShowError and ResetError reach the label by
            // the name chain pnlErrorStrip, then tbPnlErrorStrip, then lblError. Controls[name]
            // returns null when a name is missing, so renaming any of these controls makes those
            // methods throw.
            ASLabel lblError = new ASLabel();
            PictureBox picCloseIcon = new PictureBox();
            TableLayoutPanel tlpanError = new TableLayoutPanel();
            ASPanel pnlErrorStrip = new ASPanel();

            #region Error Strip Panel

            // This name is the key that ShowError and ResetError look up.
            pnlErrorStrip.Name = "pnlErrorStrip";
            pnlErrorStrip.ShowBorder = true;
            pnlErrorStrip.Dock = DockStyle.Bottom;
            pnlErrorStrip.Height = 25;
            pnlErrorStrip.BringToFront();
            pnlErrorStrip.BackColor = Color.FromArgb(254, 235, 236);

            #endregion Error Strip Panel

            #region Error Strip Table Layout Panel

            tlpanError.RowCount = 1;
            tlpanError.ColumnCount = 2;
            tlpanError.Dock = DockStyle.Fill;
            // This name is the middle link of the lookup chain.
            tlpanError.Name = "tbPnlErrorStrip";
            tlpanError.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            #endregion Error Strip Table Layout Panel

            #region Error Strip Close Button

            // The close icon comes from the toolkit's resources and is the first control in the
            // layout.
            picCloseIcon.Image = JalraTix.Toolkit.Properties.Resources.close_icon;
            picCloseIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            picCloseIcon.Size = new Size(16, 16);
            picCloseIcon.Margin = new System.Windows.Forms.Padding(4, 4, 0, 0);
            tlpanError.Controls.Add(picCloseIcon);

            #endregion Error Strip Close Button

            #region Error Strip Label

            // Placeholder text that ShowError replaces before the strip is shown.
            lblError.Text = "Error Testing...";
            lblError.Dock = DockStyle.Fill;
            // This name is the last link of the lookup chain.
            lblError.Name = "lblError";
            lblError.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblError.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            lblError.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            lblError.ForeColor = Color.DarkRed;
            // Clicking the label hides the strip through ResetError, and each paint of the layout
            // draws its border.
            lblError.Click += new System.EventHandler(ErrorStrip_Click);
            tlpanError.Paint += new PaintEventHandler(tlpanError_Paint);
            tlpanError.Controls.Add(lblError);

            #endregion Error Strip Label

            pnlErrorStrip.Controls.Add(tlpanError);
            pnlErrorStrip.ShowBorder = true;
            this.Controls.Add(pnlErrorStrip);
            // The strip is created hidden and only appears when ShowError is called.
            pnlErrorStrip.Hide();

            #endregion Error Strip
        }

        /// <summary>
        /// Reset the Error
        /// </summary>
        private void ResetError()
        {
            // Clears the message and hides the strip. It runs on every cell click, at the end of
            // every cell edit, and when the message label is clicked.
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

        ///<summary>
        /// Paint the border of Table Layout Panel
        ///</summary>
        private void tlpanError_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid border around the layout's client area each time it paints.
            Rectangle r = ((Control)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(249, 157, 162), ButtonBorderStyle.Solid);
        }

        ///<summary>
        ///Error Label Click Event, hides the error strip
        ///</summary>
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

        ///<summary>
        ///Event Will be call on the Unit combobox change Event
        ///</summary>
        private void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to "U" and index 1 maps to "A". This matches the item order that
            // OnCellEndEdit adds to the Unit cell: the unit first, then AlternateUnit. Any other
            // index leaves _transactionMode unchanged. Exceptions are shown in the error strip
            // instead of being thrown from the event.
            try
            {
                // Unit Selection Changed
                if (sender != null && sender is ASDataGridViewComboBoxControl)
                {
                    if (UnitContol.SelectedIndex == 0)
                    {
                        // The primary unit is selected; CalculateUnitAndAlternateUnitQuantity will
                        // treat Quantity as unit quantity.
                        _transactionMode = "U";
                    }
                    else if (UnitContol.SelectedIndex == 1)
                    {
                        // The alternate unit is selected; Quantity will be treated as
                        // alternate-unit quantity.
                        _transactionMode = "A";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while the combo box is changing are reported in the strip so
                // the edit can go on.
                ShowError("Exception : " + ex.Message.ToString());
            }
        }

        ///<summary>
        ///Create Grid Columns and assign DataType and Default Value in Columns
        ///</summary>
        private void CreateGirdColumns(DataTable dtGridColumns)
        {
            // Builds a fresh DataTable only when there are definitions, mapping each SQL type name
            // to a .NET type and converting DefaultValue when it is not empty. A type name not
            // listed keeps DataColumn's default type, string. A repeated ColumnName makes
            // Columns.Add throw DuplicateNameException, and the rethrow passes it up through
            // CreateColumns.
            try
            {
                // Create Column On Datatable
                if (dtGridColumns != null && dtGridColumns.Rows.Count > 0)
                {
                    // Table is replaced rather than cleared, so any earlier table and its rows are
                    // no longer referenced here.
                    Table = new System.Data.DataTable();

                    foreach (DataRow dr in dtGridColumns.Rows)
                    {
                        DataColumn dc = new DataColumn(Convert.ToString(dr["ColumnName"]));
                        dc.Caption = Convert.ToString(dr["Caption"]);

                        switch (Convert.ToString(dr["DataType"]).ToUpper())
                        {
                            case "SMALLINT":
                            case "INT":
                            case "TINYINT":
                                dc.DataType = typeof(System.Int32);
                                // A DBNull default converts to an empty string, so the column is
                                // left with no default value.
                                if (Convert.ToString(dr["DefaultValue"]) != string.Empty)
                                {
                                    dc.DefaultValue = Convert.ToInt32(dr["DefaultValue"]);
                                }

                                break;

                            case "NUMERIC":
                            case "NUMBER":
                                dc.DataType = typeof(System.Double);
                                if (Convert.ToString(dr["DefaultValue"]) != string.Empty)
                                {
                                    dc.DefaultValue = Convert.ToDouble(dr["DefaultValue"]);
                                }

                                break;

                            case "DECIMAL":

                                dc.DataType = typeof(System.Decimal);
                                if (Convert.ToString(dr["DefaultValue"]) != string.Empty)
                                {
                                    dc.DefaultValue = Convert.ToDecimal(dr["DefaultValue"]);
                                }

                                break;

                            case "TEXT":
                            case "NTEXT":
                            case "MEMO":
                            case "NVARCHAR":
                            case "VARCHAR":
                            case "CHAR":
                                dc.DataType = typeof(System.String);
                                if (Convert.ToString(dr["DefaultValue"]) != string.Empty)
                                {
                                    dc.DefaultValue = Convert.ToString(dr["DefaultValue"]);
                                }

                                // For character types, Precision is used as the maximum length.
                                // For example, VARCHAR with Precision 50 allows 50 characters.
                                if (Convert.ToString(dr["DataType"]).ToUpper() == "NVARCHAR" || Convert.ToString(dr["DataType"]).ToUpper() == "VARCHAR" || Convert.ToString(dr["DataType"]).ToUpper() == "CHAR")
                                {
                                    dc.MaxLength = Convert.ToInt32(dr["Precision"]);
                                }
                                break;

                            case "BIT":
                                dc.DataType = typeof(System.Boolean);
                                // A BIT default must be text that Convert.ToBoolean accepts, such
                                // as "True" or "False".
                                if (Convert.ToString(dr["DefaultValue"]) != string.Empty)
                                {
                                    dc.DefaultValue = Convert.ToBoolean(dr["DefaultValue"]);
                                }

                                break;
                        }
                        Table.Columns.Add(dc);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        /// Set Auto Incremental column in Grid with using Grid Id Column
        ///</summary>
        private void SetAutoIncrement(int rowIndex)
        {
            // For each text column whose GridColumnsRow has AutoIncrement set, the cell in the
            // given row is set to rowIndex + 1 unless it already holds that number. For example,
            // row index 4 becomes 5. A cell whose Value is null is left alone, and an empty one is
            // filled. All is used with a predicate that always returns true, so it acts as a loop
            // over every matching column.
            try
            {
                Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow != null && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow.AutoIncrement)
                                                        .All(r =>
                                                        {
                                                            if (this[r.Name, rowIndex].Value != null)
                                                            {
                                                                if (string.IsNullOrEmpty(Convert.ToString(this[r.Name, rowIndex].Value)) || Convert.ToInt32(this[r.Name, rowIndex].Value) != rowIndex + 1)
                                                                {
                                                                    this[r.Name, rowIndex].Value = rowIndex + 1;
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

        ///<summary>
        ///Calculate the Primary Unit and Alternate Unit Quantity
        ///</summary>
        private void CalculateUnitAndAlternateUnitQuantity(DataGridViewCellEventArgs e)
        {
            // Reads Quantity, ConversionFactor and TransactionMode, treating DBNull as 0, and
            // writes UnitQuantity and AlternateUnitQuantity. All five columns must exist, or the
            // name indexer throws.
            try
            {
                decimal _unitQuantity = 0;
                decimal _altUnitQuantity = 0;

                decimal _quantity = this["Quantity", e.RowIndex].Value == DBNull.Value ? 0 : Convert.ToDecimal(this["Quantity", e.RowIndex].Value);
                decimal _cnvFactor = this["ConversionFactor", e.RowIndex].Value == DBNull.Value ? 0 : Convert.ToDecimal(this["ConversionFactor", e.RowIndex].Value);
                string _transMode = Convert.ToString(this["TransactionMode", e.RowIndex].Value);

                // "U": Quantity is in the primary unit. For example, 5 with factor 12 gives unit 5
                // and alternate 60.
                if (_transMode == "U")
                {
                    _unitQuantity = _quantity;
                    _altUnitQuantity = _quantity * _cnvFactor;
                }
                else if (_transMode == "A")
                {
                    _altUnitQuantity = _quantity;
                    _unitQuantity = _quantity / _cnvFactor;
                }

                // Any other mode, including an empty one, writes 0 to both quantities.
                this["UnitQuantity", e.RowIndex].Value = _unitQuantity;
                this["AlternateUnitQuantity", e.RowIndex].Value = _altUnitQuantity;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calculate Item amount
        /// </summary>
        /// <param name="e"></param>
        private void CalculateItemAmount(DataGridViewCellEventArgs e)
        {
            // ItemAmount = Quantity × Rate, with DBNull read as 0. For example, 3 × 2.50 gives
            // 7.50. Writing ItemAmount triggers OnCellValueChanged, which raises
            // CalculateNetAmount.
            try
            {
                decimal _itemAmount = 0;

                decimal _quantity = this["Quantity", e.RowIndex].Value == DBNull.Value ? 0 : Convert.ToDecimal(this["Quantity", e.RowIndex].Value);
                decimal _rate = this["Rate", e.RowIndex].Value == DBNull.Value ? 0 : Convert.ToDecimal(this["Rate", e.RowIndex].Value);

                _itemAmount = _quantity * _rate;

                this["ItemAmount", e.RowIndex].Value = _itemAmount;
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Calculate Summary Columns
        ///</summary>
        private void CalculateSummary()
        {
            // For each text column whose GridColumnsRow has Summary equal to "SUM"
            // (case-sensitive), adds up every non-null, non-DBNull value in that column and writes
            // the total into the last row. For example, 10, 20 and 30 give 60. Other Summary
            // values are ignored. A value that Convert.ToDecimal cannot read makes the sum throw.
            try
            {
                //1. Open Summary Grid Column
                this.Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && ((ASDataGridViewTextBoxColumn)c).GridColumnsRow != null).All(
                    c =>
                    {
                        //1.A: Get Current Grid Column
                        ASGridColumn gridColumns = ((ASDataGridViewTextBoxColumn)c).GridColumnsRow;
                        if (gridColumns != null && !string.IsNullOrEmpty(gridColumns.Summary))
                        {
                            string _columnName = Convert.ToString(gridColumns.ColumnName);
                            decimal summaryColumn;

                            switch (Convert.ToString(gridColumns.Summary))
                            {
                                case "SUM":
                                    summaryColumn = Rows.Cast<DataGridViewRow>().Where(row => row.Cells[_columnName].Value != null && row.Cells[_columnName].Value != DBNull.Value).Select(row => Convert.ToDecimal(row.Cells[_columnName].Value)).Sum();
                                    // The last row is the one OnDataBindingComplete has just
                                    // appended, so its blank cells are skipped by the filter and
                                    // do not add to the total.
                                    this[_columnName, this.Rows.Count - 1].Value = summaryColumn;
                                    break;
                            }
                        }
                        return true;
                    }
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Private Methods

        #region Protected Method

        /// <summary>
        /// The error strip is hidden before the base class raises CellClick, so any message a
        /// handler shows during the click stays visible.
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
        /// Passes straight to the base; the wrapper only rethrows.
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

        /// <summary>
        /// Passes straight to the base; the wrapper only rethrows.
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
        /// Runs in this order: apply a search selection, unhook the Unit editor, apply a pending
        /// transaction mode, recompute quantities and amount, raise CalculateNetAmount for tax
        /// edits, then let the base raise CellEndEdit and hide the error strip.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            try
            {
                #region Column Search Field

                // Search handling applies only when the column has a search type and the cell's
                // Tag holds an ASSearch.
                if (this.Columns[e.ColumnIndex] is ASDataGridViewTextBoxColumn)
                {
                    ASDataGridViewTextBoxColumn column = this.Columns[e.ColumnIndex] as ASDataGridViewTextBoxColumn;
                    // if Column Have a search enabled then apply search in the grid column
                    if (column.SearchType != ASSearchType.None && this[e.ColumnIndex, e.RowIndex].Tag != null && this[e.ColumnIndex, e.RowIndex].Tag is ASSearch)
                    {
                        ASSearch searchControl = this[e.ColumnIndex, e.RowIndex].Tag as ASSearch;

                        if (searchControl.SelectedRows != null && searchControl.SelectedRows.Rows.Count > 0)
                        {
                            // Only the first selected search row is used. Its values are copied
                            // into every text column with the same SearchType, reading the field
                            // named by that column's SearchColumnName.
                            DataRow dataRow = searchControl.SelectedRows.Rows[0];

                            foreach (DataGridViewColumn gridColumn in this.Columns)
                            {
                                // The switch compares exact type names, so subclasses of these
                                // column types match neither case.
                                switch (gridColumn.GetType().Name.ToUpper())
                                {
                                    case "ASDATAGRIDVIEWTEXTBOXCOLUMN":
                                        {
                                            if (((ASDataGridViewTextBoxColumn)gridColumn).SearchType == column.SearchType)
                                            {
                                                ASGridColumn gridColumnsRow = ((ASDataGridViewTextBoxColumn)gridColumn).GridColumnsRow;
                                                if (gridColumnsRow != null)
                                                {
                                                    string _columnName = Convert.ToString(gridColumnsRow.SearchColumnName);

                                                    if (dataRow.Table.Columns.Contains(_columnName))
                                                    {
                                                        this[gridColumn.Name, e.RowIndex].Value = dataRow[_columnName];
                                                    }
                                                }
                                            }

                                            // Get Tax Rate
                                            if (gridColumn.Name.StartsWith("TaxRate"))
                                            {
                                                // A TaxRate column is filled from the selected row
                                                // only when that row has a column of the same name
                                                // with a value above 0. A DBNull value there makes
                                                // Convert.ToDecimal throw.
                                                if (dataRow.Table.Columns.Contains(gridColumn.Name) && Convert.ToDecimal(dataRow[gridColumn.Name]) > 0)
                                                {
                                                    this[gridColumn.Name, e.RowIndex].Value = dataRow[gridColumn.Name];
                                                }
                                            }
                                        }
                                        break;
                                    case "ASDATAGRIDVIEWCOMBOBOXCOLUMN":
                                        {
                                            ASGridColumn gridColumnsRow = (((ASDataGridViewComboBoxColumn)gridColumn).GridColumnsRow);
                                            if (gridColumnsRow != null)
                                            {
                                                string _columnName = Convert.ToString(gridColumnsRow.SearchColumnName);

                                                // For the "Unit" combo column, the cell's items
                                                // become the selected unit and its AlternateUnit, in
                                                // that order, and the value becomes the unit. The
                                                // selected row must have an "AlternateUnit" column.
                                                // TransactionMode is set to "U" to match item index
                                                // 0.
                                                if (dataRow.Table.Columns.Contains(_columnName) && gridColumn.Name == "Unit")
                                                {
                                                    ((ASDataGridViewComboBoxCell)this[gridColumn.Name, e.RowIndex]).Items.Clear();

                                                    ((ASDataGridViewComboBoxCell)this[gridColumn.Name, e.RowIndex]).Items.AddRange(new object[] { Convert.ToString(dataRow[_columnName]), Convert.ToString(dataRow["AlternateUnit"]) });
                                                    this[gridColumn.Name, e.RowIndex].Value = dataRow[_columnName];

                                                    if (this.Columns.Contains("TransactionMode"))
                                                    {
                                                        this["TransactionMode", e.RowIndex].Value = "U";
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // When the search has no selection, each text column sharing the
                            // search type is cleared: 0 for Int32, Decimal and Double value types,
                            // and an empty string for String. Other types are left as they are.
                            this.Columns.Cast<DataGridViewColumn>().Where(c => c is ASDataGridViewTextBoxColumn && ((ASDataGridViewTextBoxColumn)c).SearchType == column.SearchType).All(
                                searchColumn =>
                                {
                                    switch (searchColumn.ValueType.Name.ToUpper())
                                    {
                                        case "INT32":
                                        case "DECIMAL":
                                        case "DOUBLE":
                                            this[searchColumn.Name, e.RowIndex].Value = 0;
                                            break;

                                        case "STRING":
                                            this[searchColumn.Name, e.RowIndex].Value = string.Empty;
                                            break;
                                    }
                                    return true;
                                });
                        }
                    }
                }

                #endregion Column Search Field

                // UnitComboBox Selection Change Clear
                if (this.Columns[e.ColumnIndex].Name == "Unit" && UnitContol != null)
                {
                    // The handler is removed before the reference is dropped, so the next editing
                    // session does not hook the same control twice.
                    UnitContol.SelectedIndexChanged -= new System.EventHandler(UnitComboBox_SelectedIndexChanged);
                    UnitContol = null;
                }

                // Transaction Mode
                if (this.Columns.Contains("Unit") && this.Columns[e.ColumnIndex].Name == "Unit" && !string.IsNullOrEmpty(_transactionMode))
                {
                    // A pending selection from the Unit combo box is written to TransactionMode,
                    // which must exist. Quantities are then recomputed, and the mode is cleared so
                    // later edits of other cells do not apply it again.
                    this["TransactionMode", e.RowIndex].Value = _transactionMode;
                    CalculateUnitAndAlternateUnitQuantity(e);
                    _transactionMode = string.Empty;
                }

                // Calculation of Unit And Alternate Quantity
                if (this.Columns.Contains("Quantity"))
                {
                    // Editing Quantity or ConversionFactor changes the unit and alternate-unit
                    // quantities. Editing Quantity or Rate changes ItemAmount, but only when an
                    // ItemAmount column exists.
                    if (this.Columns[e.ColumnIndex].Name == "Quantity" || this.Columns[e.ColumnIndex].Name == "ConversionFactor")
                    {
                        CalculateUnitAndAlternateUnitQuantity(e);
                    }

                    if (this.Columns[e.ColumnIndex].Name == "Quantity" || this.Columns[e.ColumnIndex].Name == "Rate")
                    {
                        // Calculate Item Amount
                        if (this.Columns.Contains("ItemAmount"))
                        {
                            CalculateItemAmount(e);
                        }
                    }
                }

                // Calcuate NetAmount
                if (this.Columns[e.ColumnIndex].Name.StartsWith("TaxRate"))
                {
                    // Any column whose name starts with "TaxRate", such as TaxRate1, raises
                    // CalculateNetAmount when editing ends.
                    if (CalculateNetAmount != null)
                    {
                        CalculateNetAmount(e);
                    }
                }

                // The base raises CellEndEdit after the values above are written, and the error
                // strip is hidden last.
                base.OnCellEndEdit(e);
                ResetError();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps the user in the cell. Header positions, where an index is below
        /// 0, skip every check.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // ConversionFactor
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }

                if (this.Columns[e.ColumnIndex].Name == "ConversionFactor")
                {
                    // ConversionFactor is checked only on rows with a positive ItemMasterId. There
                    // the text must parse to a value above 0: "0" and "abc" are rejected, and
                    // "2.5" is accepted.
                    if (this.Columns.Contains("ItemMasterId") && this["ItemMasterId", e.RowIndex].Value != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(this["ItemMasterId", e.RowIndex].Value)) && Convert.ToDecimal(this["ItemMasterId", e.RowIndex].Value) > 0)
                    {
                        if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out decimal conversionFactor) || conversionFactor <= 0)
                        {
                            ShowError("ConversionFactor must be greater than zero.");
                            e.Cancel = true;
                        }
                    }
                }

                // Percentage
                if (this.Columns[e.ColumnIndex] is ASDataGridViewTextBoxColumn)
                {
                    // The column is taken from CurrentCell, and its ValidateEntry must name an
                    // ASEntryType member (case-insensitive), or Enum.Parse throws.
                    ASDataGridViewTextBoxColumn asColumn = (ASDataGridViewTextBoxColumn)this.Columns[this.CurrentCell.ColumnIndex];

                    if (asColumn != null && !string.IsNullOrEmpty(Convert.ToString(asColumn.ValidateEntry)))
                    {
                        if ((ASEntryType)Enum.Parse(typeof(ASEntryType), Convert.ToString(asColumn.ValidateEntry), true) == ASEntryType.Percentage)
                        {
                            // A percentage above 100 is rejected: 100 passes and 100.5 fails. Text
                            // that does not parse as a number passes this check.
                            if (decimal.TryParse(Convert.ToString(e.FormattedValue), out decimal percentage) && percentage > 100)
                            {
                                ShowError(this.Columns[e.ColumnIndex].HeaderText + " should be less than 100.");
                                e.Cancel = true;
                            }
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

        /// <summary>
        /// The base runs first so CellValueChanged subscribers see the change before the net amount
        /// is recalculated. Header positions return early.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellValueChanged(e);

                // Calculation of Net Final Amount
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                // If Item Amount and Tota_Amount Column is there then
                if (this.Columns[e.ColumnIndex].Name.ToUpper() == "ITEMAMOUNT")
                {
                    // Commits the pending edit on the binding manager, so the underlying data row
                    // holds the new ItemAmount before CalculateNetAmount handlers read it.
                    this.BindingContext[DataSource].EndCurrentEdit();

                    // Calculate Net Amount
                    if (CalculateNetAmount != null)
                    {
                        CalculateNetAmount(e);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes straight to the base; the wrapper only rethrows.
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
        /// Passes straight to the base; the wrapper only rethrows.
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
        /// Keys.Enter and Keys.Return share the same value, so pressing Enter moves focus as Tab
        /// would. Ctrl+Enter returns false. Exceptions are shown in the error strip, and false is
        /// returned.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                if (keyData == Keys.Enter)
                {
                    return ProcessTabKey(keyData);
                }

                if (keyData == (Keys.Return | Keys.Control))
                {
                    return false;
                }

                return base.ProcessDialogKey(keyData);
            }
            catch (Exception ex)
            {
                ShowError("Exception : " + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// On the last row, Enter queues a Tab keystroke through SendKeys and reports the key as
        /// handled. On any other row, Enter moves focus as Tab would. Ctrl+Enter returns false.
        /// Exceptions are swallowed and false is returned.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                #region if Conditions

                if (e.KeyData == Keys.Return)
                {
                    if (this.CurrentCell != null && this.CurrentCell.RowIndex == this.RowCount - 1)
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        return true;
                    }

                    return ProcessTabKey(e.KeyData);
                }

                if (e.KeyData == (Keys.Return | Keys.Control))
                {
                    return false;
                }

                #endregion // if Conditions

                return base.ProcessDataGridViewKey(e);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes straight to the base; the wrapper only rethrows.
        /// </summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnRowEnter(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes straight to the base; the wrapper only rethrows.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                base.OnRowsRemoved(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes straight to the base; the wrapper only rethrows.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                base.OnRowsAdded(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// After each binding completes, every row gets a 1-based number followed by a space in its
        /// header, and a height of 22. For example, the third row shows "3 ".
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                base.OnDataBindingComplete(e);

                Rows.Cast<DataGridViewRow>().Where(r => r.Index >= 0).All(r =>
                {
                    Rows[r.Index].HeaderCell.Value = string.Format("{0} ", r.Index + 1);
                    r.Height = 22;
                    return true;
                });

                #region Summary Row

                // The summary row is added at most once, and only when ShowSummaryRow is set and
                // the table has rows. The flag is set before the blank row is added, so a binding
                // notification raised by the add cannot add a second one. Adding the row to the
                // bound table puts it at the end of the grid, where the styling and
                // CalculateSummary expect it. The numbering above ran before this row existed.
                if (_showSummaryRow && _table != null && _table.Rows.Count > 0 && !_existSummaryRow)
                {
                    _existSummaryRow = true;
                    DataRow dSummaryRow = _table.NewRow();
                    _table.Rows.Add(dSummaryRow);
                    this.Rows[this.Rows.Count - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.Rows[this.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(208, 229, 245);
                    this.Rows[this.Rows.Count - 1].DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    this.Rows[this.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.FromArgb(12, 74, 148);
                    this.Rows[this.Rows.Count - 1].DefaultCellStyle.SelectionBackColor = Color.FromArgb(208, 229, 245);
                    this.Rows[this.Rows.Count - 1].DefaultCellStyle.SelectionForeColor = Color.FromArgb(12, 74, 148);
                    CalculateSummary();
                }

                #endregion Summary Row
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Event while entering inside the cell of the Grid
        ///</summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // Configures the editor for the current column each time editing starts. For text
            // columns, the search settings and entry validation are copied from the column onto
            // the editing control. For the "Unit" combo column, UnitComboBox_SelectedIndexChanged
            // is hooked, and OnCellEndEdit unhooks it.
            try
            {
                // Load the search popup
                if (this.Columns[this.CurrentCell.ColumnIndex] is ASDataGridViewTextBoxColumn)
                {
                    ASDataGridViewTextBoxControl txt = e.Control as ASDataGridViewTextBoxControl;
                    ASDataGridViewTextBoxColumn column = this.Columns[this.CurrentCell.ColumnIndex] as ASDataGridViewTextBoxColumn;

                    if (column.GridColumnsRow != null)
                    {
                        // GridColumnsRow.SearchType must name an ASSearchType member;
                        // CreateColumns sets it to "None".
                        txt.Search.SearchType = (ASSearch.ASSearchType)Enum.Parse(typeof(ASSearch.ASSearchType), Convert.ToString(column.GridColumnsRow.SearchType), true);
                        txt.Search.SearchColumnIdName = Convert.ToString(column.GridColumnsRow.SearchColumnIdName);
                        txt.Search.SearchColumnName = Convert.ToString(column.GridColumnsRow.SearchColumnName);
                        txt.Search.SearchCondition = Convert.ToString(column.GridColumnsRow.SearchCondition);
                        txt.Search.AllowSearch = Convert.ToBoolean(column.GridColumnsRow.AllowSearch);
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(column.ValidateEntry)))
                    {
                        // A new ValidationType is built from the column's entry type, Precision
                        // and Scale, and assigned to the editor.
                        ValidationType validationType = new ValidationType();
                        validationType.EntryType = (ASEntryType)Enum.Parse(typeof(ASEntryType), Convert.ToString(column.ValidateEntry), true);
                        validationType.Precision = Convert.ToInt16(column.Precision);
                        validationType.Scale = Convert.ToInt16(column.Scale);
                        txt.ValidationType = validationType;
                    }
                    else
                    {
                        // The editing control can be reused by the next text column, so its entry
                        // type is reset to None to stop earlier validation from carrying over.
                        txt.ValidationType.EntryType = ASEntryType.None;
                    }
                }
                else if (this.Columns[this.CurrentCell.ColumnIndex] is ASDataGridViewComboBoxColumn && this.Columns[this.CurrentCell.ColumnIndex].Name == "Unit")
                {
                    // The editing control is cast to ASComboBox, so a different control type here
                    // would throw InvalidCastException.
                    UnitContol = (ASComboBox)e.Control;
                    UnitContol.SelectedIndexChanged += new System.EventHandler(UnitComboBox_SelectedIndexChanged);
                }

                base.OnEditingControlShowing(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The base runs first so a handler can cancel the delete. Only deletes that are not
        /// cancelled record a key, and only keys that are not DBNull and are above 0 are recorded.
        /// Rows whose key is 0, negative or empty add nothing.
        /// </summary>
        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            try
            {
                base.OnUserDeletingRow(e);

                if (!e.Cancel)
                {
                    if (!string.IsNullOrEmpty(KeyColumnName))
                    {
                        if (this.Columns.Contains(KeyColumnName) && e.Row.Cells[KeyColumnName].Value != DBNull.Value && Convert.ToDecimal(e.Row.Cells[KeyColumnName].Value) > 0)
                        {
                            // The first key starts the list and each later key is added after a
                            // comma.
                            if (string.IsNullOrEmpty(_deletedIds))
                            {
                                _deletedIds = Convert.ToString(e.Row.Cells[KeyColumnName].Value);
                            }
                            else
                            {
                                _deletedIds += "," + Convert.ToString(e.Row.Cells[KeyColumnName].Value);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes straight to the base; the wrapper only rethrows.
        /// </summary>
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

        #endregion Protected Method

        #region Public Method

        public void GenerateGridColumns(DataTable dataTable)
        {
        }

        /// <summary>
        /// Puts the message in the strip's label, shows the panel and brings it to the front so it
        /// is drawn over the grid's cells. It is called for validation failures and for exceptions
        /// caught in key and combo box handling.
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

        #endregion Public Method
    }
}
