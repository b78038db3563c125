namespace JalraTix.Signer
{
    partial class FrmSignedLogViewer
    {
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSignedDate;
        private JalraTix.Toolkit.ASDateTimePickerControl.ASDateTimePicker dtpSignedDate;
        private JalraTix.Toolkit.ASGridViewControl.ASGridView agvSignedLogs;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSignedDate = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.dtpSignedDate = new JalraTix.Toolkit.ASDateTimePickerControl.ASDateTimePicker();
            this.agvSignedLogs = new JalraTix.Toolkit.ASGridViewControl.ASGridView();
            ((System.ComponentModel.ISupportInitialize)(this.agvSignedLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSignedDate
            // 
            this.lblSignedDate.AutoSize = true;
            this.lblSignedDate.Location = new System.Drawing.Point(12, 15);
            this.lblSignedDate.Name = "lblSignedDate";
            this.lblSignedDate.TabIndex = 0;
            this.lblSignedDate.Text = "Signed Date";
            // 
            // dtpSignedDate
            // 
            this.dtpSignedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSignedDate.CustomFormat = "dd/MM/yyyy";
            this.dtpSignedDate.Location = new System.Drawing.Point(90, 12);
            this.dtpSignedDate.Name = "dtpSignedDate";
            this.dtpSignedDate.Size = new System.Drawing.Size(110, 21);
            this.dtpSignedDate.TabIndex = 1;
            this.dtpSignedDate.ValueChanged += new System.EventHandler(this.dtpSignedDate_ValueChanged);
            // 
            // agvSignedLogs
            // 
            this.agvSignedLogs.AllowUserToAddRows = false;
            this.agvSignedLogs.AllowUserToDeleteRows = false;
            this.agvSignedLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.agvSignedLogs.Location = new System.Drawing.Point(12, 42);
            this.agvSignedLogs.Name = "agvSignedLogs";
            this.agvSignedLogs.ReadOnly = true;
            this.agvSignedLogs.Size = new System.Drawing.Size(936, 400);
            this.agvSignedLogs.TabIndex = 2;
            // 
            // FrmSignedLogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 454);
            this.Controls.Add(this.lblSignedDate);
            this.Controls.Add(this.dtpSignedDate);
            this.Controls.Add(this.agvSignedLogs);
            this.Name = "FrmSignedLogViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signed Logs";
            ((System.ComponentModel.ISupportInitialize)(this.agvSignedLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
