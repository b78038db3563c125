/*
 * Drives ASReportGridView through a small subclass that exposes its protected event hooks, so each
 * test can fire the editing, end-edit, row-deleting and validating steps directly rather than
 * through mouse or keyboard input. Each test builds a column-definition DataTable with one row per
 * grid column, passes it to CreateColumns, fills the grid's Table, and then checks grid cells or
 * bound rows. The first test covers summary sums and fractional defaults, and the second covers
 * end-edit entry rules, validation of empty text and the list of deleted keys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalraTix.Toolkit.ASGridViewControl;
using JalraTix.Toolkit.ASGridViewControl.Columns;
using JalraTix.Toolkit.ASGridViewControl.Controls;
using Xunit;

namespace JalraTix.Toolkit.Tests
{
    public class ReportGridViewTests
    {
        /// <summary>Shows the grid's own editor for the current cell (Mono's text cells swap in theirs).</summary>
        private sealed class ReportGrid : ASReportGridView
        {
            /// <summary>
            /// Raises the editing-control hook with an editor the caller supplies and the grid's
            /// default style, as happens when a cell enters edit mode.
            /// </summary>
            public void ShowEditor(Control editor) => OnEditingControlShowing(new DataGridViewEditingControlShowingEventArgs(editor, DefaultCellStyle));
            /// <summary>
            /// The column index comes from the column's name, so the column must already exist
            /// after CreateColumns.
            /// </summary>
            public void EndEditOf(string column, int row) => OnCellEndEdit(new DataGridViewCellEventArgs(Columns[column].Index, row));
            public void UserDeletes(int row) => OnUserDeletingRow(new DataGridViewRowCancelEventArgs(Rows[row]));
            /// <summary>
            /// The protected OnCellValidating is handed to GridViewTests.Validates as a delegate,
            /// and that helper's result is returned unchanged.
            /// </summary>
            public bool Validates(string column, int row, string text) => GridViewTests.Validates(this, column, row, text, OnCellValidating);
        }

        [Fact]
        public void SummaryRowHoldsTheSumsOfSumColumnsAfterBinding()
        {
            var columns = new DataTable();
            // Columns.Add with only a name makes string columns, so every definition value reaches
            // CreateColumns as text, such as "20" or "True".
            foreach (string name in "ColumnName,Caption,DataType,Precision,Scale,DefaultValue,Visible,Frozen,Width,CellFormat,Summary".Split(','))
            {
                columns.Columns.Add(name);
            }
            columns.Rows.Add("Item", "Item", "NVARCHAR", 20, 0, "", true, false, 100, "", "");
            // Only Quantity and Amount are marked "SUM", so the summary row should hold 2+3=5 and
            // 1.50+2.25=3.75, while Item and Rate stay DBNull.
            columns.Rows.Add("Quantity", "Quantity", "INT", 10, 0, "", true, false, 60, "", "SUM");
            columns.Rows.Add("Amount", "Amount", "DECIMAL", 18, 2, "", true, false, 80, "N2", "SUM");
            columns.Rows.Add("Rate", "Rate", "DECIMAL", 18, 2, "", true, false, 80, "N2", "");
            // The added rows give no values for Discount and Weight, so these columns take their
            // defaults. The DECIMAL default comes back as 0.25m, and the NUMERIC default comes
            // back as the double 1.5.
            columns.Rows.Add("Discount", "Discount", "DECIMAL", 18, 2, "0.25", true, false, 60, "", "");
            columns.Rows.Add("Weight", "Weight", "NUMERIC", 18, 2, "1.5", true, false, 60, "", "");

            using (var form = new Form())
            {
                // a report takes no new rows: with the new-row placeholder the sums would be written to it
                var grid = new ReportGrid { Dock = DockStyle.Fill, ShowSummaryRow = true, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                grid.CreateColumns(columns);
                // The four values fill Item, Quantity, Amount and Rate in that order.
                grid.Table.Rows.Add("a", 2, 1.50m, 0.75m);
                grid.Table.Rows.Add("b", 3, 2.25m, 0.75m);
                form.Show();
                // DoEvents lets the messages queued by Show be processed before the row count and
                // summary values are read.
                Application.DoEvents();

                // The count is two data rows plus the summary row, with no new-row placeholder.
                Assert.Equal(3, grid.Rows.Count);
                DataGridViewRow summary = grid.Rows[2];
                Assert.Equal(new object[] { DBNull.Value, 5, 3.75m, DBNull.Value },
                    new[] { summary.Cells["Item"].Value, summary.Cells["Quantity"].Value, summary.Cells["Amount"].Value, summary.Cells["Rate"].Value });
                // fractional defaults of decimal and numeric columns are kept whole
                Assert.Equal(new object[] { 0.25m, 1.5d }, new[] { grid.Table.Rows[0]["Discount"], grid.Table.Rows[0]["Weight"] });

                // the GridColumnsRow that text columns now get must still let their cells be edited
                grid.CurrentCell = grid["Item", 0];
                // Record.Exception returns null when nothing is thrown, so this asserts that
                // showing a text-box editor on the text column does not throw.
                Assert.Null(Record.Exception(() => grid.ShowEditor(new ASDataGridViewTextBoxControl())));
            }
        }

        [Fact]
        public void EntryRulesTakeEmptyCellsAsZeroAndRefuseAClearedConversionFactor()
        {
            var columns = new DataTable();
            foreach (string name in "ColumnName,Caption,DataType,Precision,Scale,DefaultValue,Visible,Frozen,Width,CellFormat".Split(','))
            {
                columns.Columns.Add(name);
            }
            foreach (string name in "DetailId,ItemMasterId,Quantity,Rate,ItemAmount,ConversionFactor,TransactionMode,UnitQuantity,AlternateUnitQuantity,Discount".Split(','))
            {
                // TransactionMode is text, names ending in "Id" are INT, and every other column is
                // DECIMAL with scale 2.
                columns.Rows.Add(name, name, name == "TransactionMode" ? "NVARCHAR" : name.EndsWith("Id") ? "INT" : "DECIMAL", 18, 2, "", true, false, 60, "");
            }

            using (var form = new Form())
            {
                // DetailId is the key column and stays DBNull in the row.
                var grid = new ReportGrid { Dock = DockStyle.Fill, AllowUserToAddRows = false, KeyColumnName = "DetailId" };
                form.Controls.Add(grid);
                grid.CreateColumns(columns);
                ((ASDataGridViewTextBoxColumn)grid.Columns["Discount"]).ValidateEntry = "Percentage";
                // The values follow column order: ItemMasterId is 5, Quantity is 3,
                // TransactionMode is "U", and Rate, ConversionFactor and both unit quantities
                // start empty.
                grid.Table.Rows.Add(DBNull.Value, 5, 3m, DBNull.Value, DBNull.Value, DBNull.Value, "U", DBNull.Value, DBNull.Value, DBNull.Value);
                form.Show();

                grid.EndEditOf("Quantity", 0);
                // Quantity is 3 while Rate and ConversionFactor are empty. The expected results
                // are ItemAmount 0, UnitQuantity 3 and AlternateUnitQuantity 0, so empty inputs
                // read as zero instead of failing.
                Assert.Equal(new object[] { 0m, 3m, 0m }, new[] { grid["ItemAmount", 0].Value, grid["UnitQuantity", 0].Value, grid["AlternateUnitQuantity", 0].Value });
                // When Quantity is cleared, the next end-edit must give UnitQuantity 0.
                grid["Quantity", 0].Value = DBNull.Value;
                grid.EndEditOf("Quantity", 0);
                Assert.Equal(0m, grid["UnitQuantity", 0].Value);

                grid.CurrentCell = grid["Discount", 0];
                // Empty text passes in the percentage column but is refused in ConversionFactor.
                Assert.True(grid.Validates("Discount", 0, string.Empty));
                grid.CurrentCell = grid["ConversionFactor", 0];
                Assert.False(grid.Validates("ConversionFactor", 0, string.Empty));

                grid.UserDeletes(0);
                // The deleted row's key is DBNull, so DeletedIds stays empty.
                Assert.Equal(string.Empty, grid.DeletedIds);
            }
        }
    }
}
