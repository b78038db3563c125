/*
 * Tests ASGridView, ASReportGridView and the toolkit's grid columns, cells and editing controls.
 * Most tests build a grid from ASGridColumn definitions, fill its bound Table, show it on a form
 * and then check values, types or error-strip text. EntryGrid and the static Validates helper
 * raise the grid's protected edit, delete and validation hooks directly, in place of user actions
 * the test runtime's DataGridView does not raise. ShowEntryGrid gives the entry-rule tests a
 * shared three-row grid whose columns those rules read by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraTix.Toolkit.ASGridViewControl;
using JalraTix.Toolkit.ASGridViewControl.Cells;
using JalraTix.Toolkit.ASGridViewControl.Columns;
using JalraTix.Toolkit.ASGridViewControl.Controls;
using JalraTix.Toolkit.ASTextBoxControl;
using Xunit;

namespace JalraTix.Toolkit.Tests
{
    public class GridViewTests
    {
        /// <summary>Raises the grid's edit-end and user-deleting hooks, which Mono's DataGridView cannot raise
        /// here (its text cells swap in their own editor; its Delete key never raises UserDeletingRow).</summary>
        private sealed class EntryGrid : ASGridView
        {
            /// <summary>
            /// The event arguments are built from the column's index, so callers name columns
            /// instead of counting them.
            /// </summary>
            public void EndEditOf(string column, int row) => OnCellEndEdit(new DataGridViewCellEventArgs(Columns[column].Index, row));
            public void UserDeletes(int row) => OnUserDeletingRow(new DataGridViewRowCancelEventArgs(Rows[row]));
            /// <summary>
            /// The editor is passed with the grid's default style, as the grid would do before
            /// showing it in the current cell.
            /// </summary>
            public void ShowEditor(Control editor) => OnEditingControlShowing(new DataGridViewEditingControlShowingEventArgs(editor, DefaultCellStyle));

            /// <summary>
            /// The grid's protected OnCellValidating is passed as the callback, which only a
            /// subclass can reach.
            /// </summary>
            public bool Validates(string column, int row, string text) => GridViewTests.Validates(this, column, row, text, OnCellValidating);

            public bool BeginEditOf(string column, int row)
            {
                var e = new DataGridViewCellCancelEventArgs(Columns[column].Index, row);
                OnCellBeginEdit(e);
                // Returns false when the grid's begin-edit rules set Cancel, that is, when editing
                // the cell is refused.
                return !e.Cancel;
            }
        }

        /// <summary>Validates text left in a cell as leaving its editor does (Mono validates no edit of a plain text cell).</summary>
        internal static bool Validates(DataGridView grid, string column, int row, string text, Action<DataGridViewCellValidatingEventArgs> onCellValidating)
        {
            // DataGridViewCellValidatingEventArgs has no public constructor, so its non-public
            // (column index, row index, formatted value) constructor is called by reflection; text
            // stands for what the user left in the editor.
            var e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { grid.Columns[column].Index, row, text }, null);
            onCellValidating(e);
            return !e.Cancel;
        }

        /// <summary>
        /// Every column gets Precision 20; width defaults to 60, and validateEntry stays null
        /// unless a rule such as Percentage is given.
        /// </summary>
        private static ASGridColumn Column(string name, string columnType, string dataType, short width = 60, string validateEntry = null) =>
            new ASGridColumn { ColumnName = name, Caption = name + " caption", ColumnType = columnType, DataType = dataType, Precision = 20, Width = width, Visible = true, ValidateEntry = validateEntry };

        private static string ErrorStrip(Control grid)
        {
            Control strip = grid.Controls["pnlErrorStrip"];
            // Returns null while the strip is hidden, so a test can tell "no error" apart from an
            // empty message.
            return strip.Visible ? strip.Controls["tbPnlErrorStrip"].Controls["lblError"].Text : null;
        }

        [Fact]
        public void CreateColumnsBuildsTableAndTypedColumnsAndNumbersBoundRows()
        {
            using (var form = new Form())
            {
                var grid = new ASGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                grid.CreateColumns(new List<ASGridColumn> {
                    Column("Name", "TEXTBOX", "NVARCHAR", 120), Column("Done", "CheckBox", "BIT", 40), Column("Unit", "ComboBox", "NVARCHAR", 70),
                    Column("Day", "DateTimePicker", "DATE", 90), Column("Open", "Button", "NVARCHAR", 50), Column("Status", "Image", "IMAGE", 45) });

                // The DataType string sets the table's column type: NVARCHAR becomes string, BIT
                // bool, DATE DateTime and IMAGE byte[].
                Assert.Equal(new[] { typeof(string), typeof(bool), typeof(string), typeof(DateTime), typeof(string), typeof(byte[]) },
                    grid.Table.Columns.Cast<DataColumn>().Select(c => c.DataType));
                // ColumnType, not DataType, picks the grid column class: Unit and Open are both
                // NVARCHAR yet get combo-box and button columns.
                Assert.Equal(new[] { typeof(ASDataGridViewTextBoxColumn), typeof(ASDataGridViewCheckBoxColumn), typeof(ASDataGridViewComboBoxColumn),
                    typeof(ASDataGridViewDateTimePickerColumn), typeof(ASDataGridViewButtonColumn), typeof(ASDataGridViewImageColumn) },
                    grid.Columns.Cast<DataGridViewColumn>().Select(c => c.GetType()));
                Assert.Equal(new[] { "Name caption", "Done caption", "Unit caption", "Day caption", "Open caption", "Status caption" },
                    grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new[] { 120, 40, 70, 90, 50, 45 }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width));

                // A real 3×3 PNG is stored so that the image cells hold bytes that decode as an
                // image.
                byte[] png;
                using (var stream = new MemoryStream())
                using (var bitmap = new Bitmap(3, 3))
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    png = stream.ToArray();
                }
                grid.Table.Rows.Add("first", true, "kg", DateTime.Today, "open", png);
                grid.Table.Rows.Add("second", false, "kg", DateTime.Today, "open", png);
                form.Show();
                // DoEvents lets the messages pending from Show run before the row headers are
                // read.
                Application.DoEvents();

                // Bound rows are numbered in their header cells from 1, each number followed by a
                // space.
                Assert.Equal(new object[] { "1 ", "2 " }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
                Assert.Equal("second", grid.Rows[1].Cells["Name"].Value);

                // the image column is bound to byte[]: an Image given to its cell is stored as the image's bytes
                grid.Rows[1].Cells["Status"].Value = new Bitmap(7, 5);
                // Decoding the stored bytes to a 7×5 image proves the new bitmap was converted and
                // stored, replacing the 3×3 PNG.
                using (Image stored = Image.FromStream(new MemoryStream((byte[])grid.Table.Rows[1]["Status"])))
                {
                    Assert.Equal(new Size(7, 5), stored.Size);
                }
            }
        }

        private static EntryGrid ShowEntryGrid(Form form)
        {
            // KeyColumnName names the column whose values DeletedIds collects when the user
            // deletes rows.
            var grid = new EntryGrid { Dock = DockStyle.Fill, AllowUserToAddRows = false, KeyColumnName = "DetailId" };
            form.Controls.Add(grid);
            grid.CreateColumns(new List<ASGridColumn> {
                Column("DetailId", "TextBox", "INT"), Column("ItemMasterId", "TextBox", "INT"), Column("Quantity", "TextBox", "DECIMAL"),
                Column("Rate", "TextBox", "DECIMAL"), Column("ItemAmount", "TextBox", "DECIMAL"), Column("ConversionFactor", "TextBox", "DECIMAL"),
                Column("TransactionMode", "TextBox", "NVARCHAR"), Column("UnitQuantity", "TextBox", "DECIMAL"),
                Column("AlternateUnitQuantity", "TextBox", "DECIMAL"), Column("Discount", "TextBox", "DECIMAL", validateEntry: "Percentage") });
            // Row 0 is saved (key 1): quantity 4, rate 1.5, factor 2.5, mode U. Row 1 is unsaved
            // (key 0): quantity 10, no rate, factor 2.5, mode A. Row 2 is saved (key 2): quantity
            // 1, factor 1.
            grid.Table.Rows.Add(1, 5, 4m, 1.5m, 0m, 2.5m, "U", 0m, 0m, 0m);
            grid.Table.Rows.Add(0, 0, 10m, 0m, 0m, 2.5m, "A", 0m, 0m, 0m);
            grid.Table.Rows.Add(2, 6, 1m, 0m, 0m, 1m, "U", 0m, 0m, 0m);
            form.Show();
            return grid;
        }

        [Fact]
        public void EntryRulesCalculateAmountAndUnitQuantitiesAndCollectDeletedIds()
        {
            using (var form = new Form())
            {
                EntryGrid grid = ShowEntryGrid(form);

                // Ending the Quantity edit recalculates row 0: amount 4 × 1.5 = 6, unit quantity 4
                // and, in mode U, alternate quantity 4 × 2.5 = 10.
                grid.EndEditOf("Quantity", 0);
                Assert.Equal(6m, grid["ItemAmount", 0].Value);
                Assert.Equal(new object[] { 4m, 10m }, new[] { grid["UnitQuantity", 0].Value, grid["AlternateUnitQuantity", 0].Value });

                // A new factor of 3 changes only the alternate quantity, to 4 × 3 = 12.
                grid["ConversionFactor", 0].Value = 3m;
                grid.EndEditOf("ConversionFactor", 0);
                Assert.Equal(new object[] { 4m, 12m }, new[] { grid["UnitQuantity", 0].Value, grid["AlternateUnitQuantity", 0].Value });

                // Row 1 gets rate 2, and the quantity edit then gives amount 10 × 2 = 20; in mode
                // A the alternate quantity stays 10 and the unit quantity is 10 / 2.5 = 4.
                grid["Rate", 1].Value = 2m;
                grid.EndEditOf("Rate", 1);
                grid.EndEditOf("Quantity", 1);
                Assert.Equal(20m, grid["ItemAmount", 1].Value);
                Assert.Equal(new object[] { 4m, 10m }, new[] { grid["UnitQuantity", 1].Value, grid["AlternateUnitQuantity", 1].Value });

                // the row of key 0 was never saved: only saved rows' ids are collected
                grid.UserDeletes(0);
                grid.UserDeletes(1);
                grid.UserDeletes(2);
                // The keys 1 and 2 are joined by a comma in deletion order, and row 1's key 0 is
                // left out.
                Assert.Equal("1,2", grid.DeletedIds);
            }
        }

        [Fact]
        public void EntryRulesRefuseAmountEditPercentageOver100AndZeroConversionFactor()
        {
            using (var form = new Form())
            {
                EntryGrid grid = ShowEntryGrid(form);

                // With rate 1.5 on row 0, starting an edit of ItemAmount is refused and the reason
                // appears in the error strip.
                grid.CurrentCell = grid["ItemAmount", 0];
                Assert.False(grid.BeginEdit(true));
                Assert.Equal("You can not edit item amount when rate is grater than 0.", ErrorStrip(grid));

                // Mono's CommitEdit validates the current cell's value as an ended edit does
                grid.CurrentCell = grid["Discount", 0];
                // 100 is accepted and 100.5 refused, so the Percentage rule lets values through up
                // to and including 100.
                grid["Discount", 0].Value = 100m;
                Assert.True(grid.CommitEdit(DataGridViewDataErrorContexts.Commit));
                grid["Discount", 0].Value = 100.5m;
                Assert.False(grid.CommitEdit(DataGridViewDataErrorContexts.Commit));
                // The message uses the column's caption, which Column builds as the name plus "
                // caption".
                Assert.Equal("Discount caption should be less than 100.", ErrorStrip(grid));

                // Discount goes back to 0 so row 0 holds valid values again before the factor
                // checks.
                grid["Discount", 0].Value = 0m;
                grid.CurrentCell = grid["ConversionFactor", 1];
                // A zero factor is accepted on row 1 but refused on row 0; the rows differ in key
                // (0 against 1) and in mode (A against U). The message names the column, not its
                // caption.
                grid["ConversionFactor", 1].Value = 0m;
                Assert.True(grid.CommitEdit(DataGridViewDataErrorContexts.Commit));
                grid.CurrentCell = grid["ConversionFactor", 0];
                grid["ConversionFactor", 0].Value = 0m;
                Assert.False(grid.CommitEdit(DataGridViewDataErrorContexts.Commit));
                Assert.Equal("ConversionFactor must be greater than zero.", ErrorStrip(grid));

                // a cell left empty: no percentage error, a conversion factor refused as zero is
                grid.CurrentCell = grid["Discount", 0];
                Assert.True(grid.Validates("Discount", 0, string.Empty));
                grid.CurrentCell = grid["ConversionFactor", 0];
                Assert.False(grid.Validates("ConversionFactor", 0, string.Empty));
            }
        }

        [Fact]
        public void EntryRulesTakeTheEmptyCellsOfANewRowAsZeroAndItsPlainTextCellsOpenWithoutSearch()
        {
            using (var form = new Form())
            {
                EntryGrid grid = ShowEntryGrid(form);
                // Row 3 is a new row in which every value except the mode is DBNull, which the
                // entry rules must read as zero.
                grid.Table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, "U", DBNull.Value, DBNull.Value, DBNull.Value);

                // no rate yet: the amount may be entered by hand; with no quantity it gives no rate
                Assert.True(grid.BeginEditOf("ItemAmount", 3));
                grid["ItemAmount", 3].Value = 12m;
                grid.EndEditOf("ItemAmount", 3);
                // With no quantity, no rate is derived from the amount, and Rate stays DBNull
                // instead of becoming 0.
                Assert.Equal(DBNull.Value, grid["Rate", 3].Value);

                grid["Quantity", 3].Value = 3m;
                grid.EndEditOf("Quantity", 3);
                // A quantity edit with no rate sets the amount to 3 × 0 = 0, replacing the 12
                // typed by hand; mode U gives unit quantity 3 and, with the empty factor as zero,
                // alternate quantity 3 × 0 = 0.
                Assert.Equal(new object[] { 0m, 3m, 0m }, new[] { grid["ItemAmount", 3].Value, grid["UnitQuantity", 3].Value, grid["AlternateUnitQuantity", 3].Value });

                grid["ItemAmount", 3].Value = 12m;
                grid.EndEditOf("ItemAmount", 3);
                // With quantity 3, an amount of 12 now gives rate 12 / 3 = 4.
                Assert.Equal(4m, grid["Rate", 3].Value);
                grid["ItemAmount", 3].Value = DBNull.Value;
                grid.EndEditOf("ItemAmount", 3);
                // A cleared amount counts as 0, so the rate becomes 0 / 3 = 0, not DBNull.
                Assert.Equal(0m, grid["Rate", 3].Value);
                grid["Quantity", 3].Value = DBNull.Value;
                grid.EndEditOf("Quantity", 3);
                // A cleared quantity counts as 0: amount 0 × 0 = 0 and unit quantity 0.
                Assert.Equal(new object[] { 0m, 0m }, new[] { grid["ItemAmount", 3].Value, grid["UnitQuantity", 3].Value });

                grid.CurrentCell = grid["TransactionMode", 3];
                var editor = new ASDataGridViewTextBoxControl();
                // A new text editor is passed through the editing-control hook so the grid can
                // configure it for the TransactionMode cell.
                grid.ShowEditor(editor);
                // A plain NVARCHAR column attaches no search to its editor.
                Assert.Equal(ASSearch.ASSearchType.None, editor.Search.SearchType);

                // the unsaved row has no key to collect
                grid.UserDeletes(3);
                // Nothing has been collected in this grid, so DeletedIds is the empty string, not
                // null.
                Assert.Equal(string.Empty, grid.DeletedIds);
            }
        }

        [Fact]
        public void EnterShowsTheErrorOfAFailedEndEditInTheErrorStrip()
        {
            // The report grid takes its column definitions as a DataTable, one row per column with
            // these fields; here a single BIT column named Done.
            var columns = new DataTable();
            foreach (string name in "ColumnName,Caption,DataType,Precision,Scale,DefaultValue,Visible,Frozen,Width,CellFormat".Split(','))
            {
                columns.Columns.Add(name);
            }
            columns.Rows.Add("Done", "Done", "BIT", 1, 0, "", true, false, 40, "");
            var grid = new ASGridView { AllowUserToAddRows = false };
            grid.CreateColumns(new List<ASGridColumn> { Column("Done", "CheckBox", "BIT", 40) });
            var report = new ASReportGridView { AllowUserToAddRows = false };
            report.CreateColumns(columns);
            // ProcessDialogKey is protected, so it is called by reflection to send Enter as
            // keyboard input would reach the grid.
            MethodInfo processDialogKey = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);

            foreach (DataGridView each in new DataGridView[] { grid, report })
            {
                using (var form = new Form())
                {
                    // CreateColumns set the DataSource to the grid's bound DataTable, so rows are
                    // added through it.
                    form.Controls.Add(each);
                    ((DataTable)each.DataSource).Rows.Add(false);
                    ((DataTable)each.DataSource).Rows.Add(true);
                    form.Show();
                    // The end-edit handler always throws; Enter must show the exception text in
                    // the strip, prefixed with "Exception : ", instead of letting it escape.
                    each.CellEndEdit += (sender, e) => { throw new InvalidOperationException("Net amount failed."); };
                    each.CurrentCell = each["Done", 0];
                    // The edit must start so that Enter ends a real edit.
                    Assert.True(each.BeginEdit(true));

                    processDialogKey.Invoke(each, new object[] { Keys.Return });

                    Assert.True("Exception : Net amount failed." == ErrorStrip(each), each.GetType().Name + " shows " + ErrorStrip(each));
                }
            }
        }

        /// <summary>
        /// Subclasses of the toolkit cells, used to show that a column takes a template derived
        /// from its own cell type.
        /// </summary>
        private sealed class OwnButtonCell : ASDataGridViewButtonCell { }

        private sealed class OwnProgressCell : ASDataGridViewProgressCell { }

        [Fact]
        public void ColumnsTakeTheirOwnCellOrOneDerivedFromItAsTemplateAndRefuseOthers()
        {
            var button = new ASDataGridViewButtonColumn { CellTemplate = new OwnButtonCell() };
            var progress = new ASDataGridViewProgressColumn { CellTemplate = new OwnProgressCell() };
            Assert.IsType<OwnButtonCell>(button.CellTemplate);
            Assert.IsType<OwnProgressCell>(progress.CellTemplate);

            // Plain framework cells are refused with InvalidCastException, even when they are of
            // the same base kind.
            Assert.Throws<InvalidCastException>(() => button.CellTemplate = new DataGridViewButtonCell());
            Assert.Throws<InvalidCastException>(() => progress.CellTemplate = new DataGridViewImageCell());
            Assert.Throws<InvalidCastException>(() => new ASDataGridViewTextBoxColumn().CellTemplate = new DataGridViewTextBoxCell());
            Assert.Throws<InvalidCastException>(() => new ASDataGridViewDateTimePickerColumn().CellTemplate = new DataGridViewTextBoxCell());
        }

        [Fact]
        public void EditorsTakeTheCellsColourAndRaiseTextChangedWhenTheGridSetsTheirValue()
        {
            using (var grid = new DataGridView())
            using (var button = new ASDataGridViewButtonControl { EditingControlDataGridView = grid })
            using (var text = new ASDataGridViewTextBoxControl { EditingControlDataGridView = grid })
            {
                // The editor's back colour follows the cell style the grid applies.
                button.ApplyCellStyleToEditingControl(new DataGridViewCellStyle { BackColor = Color.LightYellow, Font = grid.Font });
                Assert.Equal(Color.LightYellow, button.BackColor);

                var changed = new List<string>();
                button.TextChanged += (sender, e) => changed.Add(button.Text);
                text.TextChanged += (sender, e) => changed.Add(text.Text);
                // Setting the formatted value, as the grid does when it opens an editor, must
                // raise TextChanged with the new text for both editor kinds.
                button.EditingControlFormattedValue = "Open";
                text.EditingControlFormattedValue = "Pune";
                Assert.Equal(new[] { "Open", "Pune" }, changed);
            }
        }

        [Fact]
        public void ComboColumnDefaultIsTheValueOfTheFirstItem()
        {
            var grid = new ASGridView();
            // The INT data type makes the table column int, so it can take the key 7 as its
            // default.
            grid.CreateColumns(new List<ASGridColumn> { Column("UnitId", "ComboBox", "INT") });
            var units = new DataTable();
            units.Columns.Add("UnitId", typeof(int));
            units.Columns.Add("UnitName");
            units.Rows.Add(7, "kg");

            ((ASDataGridViewComboBoxColumn)grid.Columns["UnitId"]).SetDefaults(ComboBoxStyle.DropDownList, units, "UnitName", "UnitId");

            // SetDefaults binds the combo to units, showing UnitName and storing UnitId, and the
            // table column's default becomes the first item's value, 7.
            Assert.Equal(7, grid.Table.Columns["UnitId"].DefaultValue);
        }

        [Fact]
        public void ProgressCellsKeepTheTemplatesMaximumAndPaintValuesAboveInt16()
        {
            using (var form = new Form())
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                var column = new ASDataGridViewProgressColumn { Name = "Done", Width = 120, ProgressBarColor = Color.Lime };
                ((ASDataGridViewProgressCell)column.CellTemplate).MaximumValue = 40000000;
                grid.Columns.Add(column);
                form.Controls.Add(grid);
                // 30 million is far above Int16's maximum of 32,767, so the cell must keep and
                // paint the value without narrowing it.
                grid.Rows.Add((object)30000000);
                form.Show();

                var cell = (ASDataGridViewProgressCell)grid["Done", 0];
                // The cell created from the template keeps the template's maximum of 40,000,000.
                Assert.Equal(40000000m, cell.MaximumValue);

                using (var shot = new Bitmap(grid.Width, grid.Height))
                using (Graphics graphics = Graphics.FromImage(shot))
                {
                    Rectangle bounds = grid.GetCellDisplayRectangle(0, 0, false);
                    // The cell's protected Paint is called by reflection with its display
                    // rectangle and a value of 30 million.
                    typeof(DataGridViewCell).GetMethod("Paint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] {
                        graphics, bounds, bounds, 0, DataGridViewElementStates.Visible, 30000000, null, string.Empty, grid.DefaultCellStyle, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All });

                    // 30 of 40 million: the bar is drawn from the cell's left
                    Assert.Equal(Color.Lime.ToArgb(), shot.GetPixel(bounds.X + 10, bounds.Y + bounds.Height / 2 + 4).ToArgb());
                }
            }
        }

        [Fact]
        public void DateEditorReadsBackTheDateItShowsWhateverTheCulture()
        {
            // The thread culture is switched to en-US and restored in finally, so later tests see
            // the original culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (var grid = new DataGridView())
                using (var editor = new ASDataGridViewDateTimePickerControl { EditingControlDataGridView = grid })
                {
                    editor.Value = new DateTime(2026, 12, 5);
                    object shown = editor.EditingControlFormattedValue;
                    editor.Value = new DateTime(2026, 1, 1);

                    // Feeding the shown text back must restore the same day and month, although
                    // en-US parsing would read the first number as the month.
                    editor.EditingControlFormattedValue = shown;

                    // The editor shows day, then month, then year, as dd/MM/yyyy, whatever the
                    // thread culture.
                    Assert.Equal("05/12/2026", shown);
                    Assert.Equal(new DateTime(2026, 12, 5), editor.Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
