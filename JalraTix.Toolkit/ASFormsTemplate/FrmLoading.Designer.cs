namespace JalraTix.Toolkit.ASFormsTemplate
{
    partial class FrmLoading
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoading));
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.tblLoading = new System.Windows.Forms.TableLayoutPanel();
            this.ProcessThread = new System.ComponentModel.BackgroundWorker();
            this.lblDescription = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.prbLoading = new JalraTix.Toolkit.ASProgessBarControl.ASRoundProgressBar();
            this.pnlLoading.SuspendLayout();
            this.tblLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLoading
            // 
            this.pnlLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoading.Controls.Add(this.tblLoading);
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(249, 62);
            this.pnlLoading.TabIndex = 0;
            // 
            // tblLoading
            // 
            this.tblLoading.BackColor = System.Drawing.Color.White;
            this.tblLoading.ColumnCount = 2;
            this.tblLoading.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLoading.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLoading.Controls.Add(this.lblDescription, 1, 0);
            this.tblLoading.Controls.Add(this.prbLoading, 0, 0);
            this.tblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLoading.Location = new System.Drawing.Point(0, 0);
            this.tblLoading.Name = "tblLoading";
            this.tblLoading.RowCount = 1;
            this.tblLoading.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLoading.Size = new System.Drawing.Size(247, 60);
            this.tblLoading.TabIndex = 1;
            // 
            // ProcessThread
            // 
            this.ProcessThread.WorkerReportsProgress = true;
            this.ProcessThread.WorkerSupportsCancellation = true;
            this.ProcessThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ProcessThread_DoWork);
            this.ProcessThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ProcessThread_RunWorkerCompleted);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblDescription.Location = new System.Drawing.Point(64, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(180, 61);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // prbLoading
            // 
            this.prbLoading.BackColor = System.Drawing.Color.Transparent;
            this.prbLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prbLoading.Location = new System.Drawing.Point(3, 3);
            this.prbLoading.MaximumValue = 100;
            this.prbLoading.Name = "prbLoading";
            this.prbLoading.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.prbLoading.ProressImage = JalraTix.Toolkit.Properties.Resources.loader;
            this.prbLoading.ShowPercentage = false;
            this.prbLoading.Size = new System.Drawing.Size(55, 55);
            this.prbLoading.TabIndex = 2;
            this.prbLoading.Value = 0;
            // 
            // FrmLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 62);
            this.Controls.Add(this.pnlLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmLoading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmLoading";
            this.Shown += new System.EventHandler(this.FrmLoading_Shown);
            this.pnlLoading.ResumeLayout(false);
            this.tblLoading.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.TableLayoutPanel tblLoading;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblDescription;
        private System.ComponentModel.BackgroundWorker ProcessThread;
        private JalraTix.Toolkit.ASProgessBarControl.ASRoundProgressBar prbLoading;
    }
}
