/*
 * Shows the signed-document log of one day in a read-only grid. The constructor defines six text
 * columns, then loads the log for the picker's current date, and each date change loads again. A
 * load reads that day's JSON file through DataFileExtensions and rebuilds the grid's table rows
 * from it.
 */
using System;
using System.Collections.Generic;
using JalraTix.Signer.Helpers;
using JalraTix.Toolkit.ASFormsTemplate;
using JalraTix.Toolkit.ASGridViewControl;

namespace JalraTix.Signer
{
    public partial class FrmSignedLogViewer : FrmBase
    {
        public FrmSignedLogViewer()
        {
            InitializeComponent();

            // The columns must exist before ShowSignedLogs runs, because it adds rows by position
            // and those values must line up with this column order.
            agvSignedLogs.CreateColumns(new List<ASGridColumn>
            {
                LogColumn("SignedDate", "Signed Date", 120),
                LogColumn("DocumentProfilerName", "Document Profile", 120),
                LogColumn("SourcePath", "Source Path", 230),
                LogColumn("DestinationPath", "Destination Path", 230),
                LogColumn("CertifiedBy", "Certified By", 110),
                LogColumn("Status", "Status", 60)
            });
            ShowSignedLogs();
        }

        /// <summary>
        /// Errors from reloading after a date change are shown as messages, so they do not escape
        /// the picker's event.
        /// </summary>
        private void dtpSignedDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ShowSignedLogs();
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Shows the signed log of the chosen day.
        /// </summary>
        private void ShowSignedLogs()
        {
            // The quoted hyphens are literal, so the file name stays in yyyy-MM-dd form even in a
            // culture whose date separator is '/' or '.', which matches the day key Save groups
            // entries by; a day with no file gives an empty list and an empty grid.
            List<SignedLog> signedLogs = new List<SignedLog>().Read(dtpSignedDate.Value.ToString("yyyy'-'MM'-'dd"));

            // Clearing first keeps the rows of the previously shown day out of the grid.
            agvSignedLogs.Table.Rows.Clear();
            foreach (var signedLog in signedLogs)
            {
                // Values are passed in the same order as the columns created in the constructor.
                agvSignedLogs.Table.Rows.Add(signedLog.SignedDate, signedLog.DocumentProfilerName, signedLog.SourcePath, signedLog.DestinationPath, signedLog.CertifiedBy, signedLog.Status);
            }
        }

        /// <summary>
        /// Every column is a visible, read-only text box; only the name, caption and width differ
        /// between them.
        /// </summary>
        private ASGridColumn LogColumn(string columnName, string caption, short width)
        {
            return new ASGridColumn { ColumnName = columnName, Caption = caption, DataType = "TEXT", ColumnType = "TEXTBOX", Visible = true, ReadOnly = true, Width = width };
        }
    }
}
