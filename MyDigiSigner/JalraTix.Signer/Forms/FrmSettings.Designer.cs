namespace JalraTix.Signer
{
    partial class FrmSettings
    {
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlButtons;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnSave;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnClose;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnClear;
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlDetails;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSignPage;
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlSignPage;
        private System.Windows.Forms.RadioButton rbtnLastPage;
        private System.Windows.Forms.RadioButton rbtnFirstPage;
        private System.Windows.Forms.RadioButton rbtnAllPage;
        private System.Windows.Forms.RadioButton rbtnCustom;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtCustomPage;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblCustom;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpPage;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblLeftPosition;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtLeft;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtWidth;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblWidth;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtHeight;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblHeight;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtBottom;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblBottom;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpPosition;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSettingName;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnDestinationPath;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSelection;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtDestination;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblDestination;
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlOptions;
        private System.Windows.Forms.RadioButton rbtnFolderDocument;
        private System.Windows.Forms.RadioButton rbtnPdfDocumtent;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnSourcePath;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSource;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtSource;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpDocumentSettings;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkAdobeSign;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpImage;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSelectImage;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtImagePath;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnImagePath;
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlImageLayout;
        private System.Windows.Forms.RadioButton rbtnImageWithoutText;
        private System.Windows.Forms.RadioButton rbtnBackgroundImage;
        private System.Windows.Forms.RadioButton rbtnImageWithText;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpSignSettings;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkCerificateName;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkShowReason;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkShowDate;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkShowLocation;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtDateFormat;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpDescription;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblReason;
        private JalraTix.Toolkit.ASComboBoxControl.ASComboBox cmbReason;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblLocation;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtLocation;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblFontSize;
        private System.Windows.Forms.NumericUpDown numFontSize;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpLables;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtCustomText;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblCustomText;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtSignedLocation;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtSignedReason;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSignedReason;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSignedLocation;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtSignedDate;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtSignedBy;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSignedDate;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSignBy;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkLables;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkImageOnSign;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkCertificateNameValidate;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtCertificateName;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblAuthorizedCertificateNames;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkActive;
        private JalraTix.Toolkit.ASComboBoxControl.ASComboBox cmbSettingsName;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnEdit;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch1 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType1 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch2 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType2 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch3 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType3 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch4 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType4 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch5 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType5 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch6 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType6 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch7 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType7 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch8 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType8 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch9 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType9 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch10 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType10 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch11 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType11 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch12 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType12 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch13 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType13 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch14 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType14 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch15 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType15 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch asSearch16 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType16 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            this.pnlButtons = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.btnClose = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.btnSave = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.btnClear = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.pnlDetails = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.btnEdit = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.cmbSettingsName = new JalraTix.Toolkit.ASComboBoxControl.ASComboBox();
            this.chkActive = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.txtCertificateName = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblAuthorizedCertificateNames = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.chkCertificateNameValidate = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.grpDescription = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.numFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblFontSize = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtLocation = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblLocation = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.cmbReason = new JalraTix.Toolkit.ASComboBoxControl.ASComboBox();
            this.lblReason = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.grpLables = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.txtCustomText = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblCustomText = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtSignedLocation = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.txtSignedReason = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblSignedReason = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblSignedLocation = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtSignedDate = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.txtSignedBy = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblSignedDate = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblSignBy = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.chkLables = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.grpSignSettings = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.txtDateFormat = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.chkShowLocation = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.chkShowDate = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.chkShowReason = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.chkCerificateName = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.grpImage = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.pnlImageLayout = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.rbtnImageWithoutText = new System.Windows.Forms.RadioButton();
            this.rbtnBackgroundImage = new System.Windows.Forms.RadioButton();
            this.rbtnImageWithText = new System.Windows.Forms.RadioButton();
            this.btnImagePath = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.txtImagePath = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblSelectImage = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.chkImageOnSign = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.chkAdobeSign = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.grpDocumentSettings = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.lblSelection = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtSource = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblSource = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.btnSourcePath = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.btnDestinationPath = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.pnlOptions = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.rbtnFolderDocument = new System.Windows.Forms.RadioButton();
            this.rbtnPdfDocumtent = new System.Windows.Forms.RadioButton();
            this.lblDestination = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtDestination = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.grpPosition = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.txtLeft = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.txtHeight = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblLeftPosition = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblHeight = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblWidth = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtBottom = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.txtWidth = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblBottom = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.grpPage = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.pnlSignPage = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.rbtnCustom = new System.Windows.Forms.RadioButton();
            this.rbtnAllPage = new System.Windows.Forms.RadioButton();
            this.rbtnLastPage = new System.Windows.Forms.RadioButton();
            this.rbtnFirstPage = new System.Windows.Forms.RadioButton();
            this.lblCustom = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblSignPage = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtCustomPage = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblSettingName = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.grpDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).BeginInit();
            this.grpLables.SuspendLayout();
            this.grpSignSettings.SuspendLayout();
            this.grpImage.SuspendLayout();
            this.pnlImageLayout.SuspendLayout();
            this.grpDocumentSettings.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.grpPosition.SuspendLayout();
            this.grpPage.SuspendLayout();
            this.pnlSignPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // Loading
            // 
            this.Loading.Location = new System.Drawing.Point(104, 104);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClear);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 362);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(922, 35);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnClose.ButtonType = JalraTix.Toolkit.ASButtonControl.ASButton.ButtonTypes.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(75, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(63, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnSave.ButtonType = JalraTix.Toolkit.ASButtonControl.ASButton.ButtonTypes.Save;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(144, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(63, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "C&lear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pnlDetails
            // 
            this.pnlDetails.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.pnlDetails.Controls.Add(this.btnEdit);
            this.pnlDetails.Controls.Add(this.cmbSettingsName);
            this.pnlDetails.Controls.Add(this.chkActive);
            this.pnlDetails.Controls.Add(this.txtCertificateName);
            this.pnlDetails.Controls.Add(this.lblAuthorizedCertificateNames);
            this.pnlDetails.Controls.Add(this.chkCertificateNameValidate);
            this.pnlDetails.Controls.Add(this.grpDescription);
            this.pnlDetails.Controls.Add(this.grpLables);
            this.pnlDetails.Controls.Add(this.chkLables);
            this.pnlDetails.Controls.Add(this.grpSignSettings);
            this.pnlDetails.Controls.Add(this.grpImage);
            this.pnlDetails.Controls.Add(this.chkImageOnSign);
            this.pnlDetails.Controls.Add(this.chkAdobeSign);
            this.pnlDetails.Controls.Add(this.grpDocumentSettings);
            this.pnlDetails.Controls.Add(this.grpPosition);
            this.pnlDetails.Controls.Add(this.grpPage);
            this.pnlDetails.Controls.Add(this.lblSettingName);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(3, 3);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(922, 359);
            this.pnlDetails.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(389, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 23);
            this.btnEdit.TabIndex = 23;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cmbSettingsName
            // 
            this.cmbSettingsName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSettingsName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSettingsName.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.cmbSettingsName.FormattingEnabled = true;
            this.cmbSettingsName.ItemHeight = 14;
            this.cmbSettingsName.Location = new System.Drawing.Point(137, 7);
            this.cmbSettingsName.Name = "cmbSettingsName";
            this.cmbSettingsName.Size = new System.Drawing.Size(246, 20);
            this.cmbSettingsName.TabIndex = 15;
            this.cmbSettingsName.SelectedIndexChanged += new System.EventHandler(this.cmbSettingsName_SelectedIndexChanged);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActive.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkActive.Location = new System.Drawing.Point(7, 269);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 14;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtCertificateName
            // 
            this.txtCertificateName.Location = new System.Drawing.Point(433, 273);
            this.txtCertificateName.Multiline = true;
            this.txtCertificateName.Name = "txtCertificateName";
            this.txtCertificateName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            asSearch1.AllowSearch = true;
            asSearch1.SearchColumnIdName = "";
            asSearch1.SearchColumnName = "";
            asSearch1.SearchCondition = "";
            asSearch1.SelectedRows = null;
            asSearch1.SelectedText = "";
            this.txtCertificateName.Search = asSearch1;
            this.txtCertificateName.Size = new System.Drawing.Size(480, 81);
            this.txtCertificateName.TabIndex = 13;
            validationType1.Precision = ((short)(15));
            validationType1.Scale = ((short)(0));
            this.txtCertificateName.ValidationType = validationType1;
            // 
            // lblAuthorizedCertificateNames
            // 
            this.lblAuthorizedCertificateNames.AutoSize = true;
            this.lblAuthorizedCertificateNames.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorizedCertificateNames.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblAuthorizedCertificateNames.Location = new System.Drawing.Point(433, 257);
            this.lblAuthorizedCertificateNames.Name = "lblAuthorizedCertificateNames";
            this.lblAuthorizedCertificateNames.Size = new System.Drawing.Size(157, 13);
            this.lblAuthorizedCertificateNames.TabIndex = 2;
            this.lblAuthorizedCertificateNames.Text = "Authorized by Certificate Name";
            // 
            // chkCertificateNameValidate
            // 
            this.chkCertificateNameValidate.AutoSize = true;
            this.chkCertificateNameValidate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCertificateNameValidate.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkCertificateNameValidate.Location = new System.Drawing.Point(433, 227);
            this.chkCertificateNameValidate.Name = "chkCertificateNameValidate";
            this.chkCertificateNameValidate.Size = new System.Drawing.Size(318, 17);
            this.chkCertificateNameValidate.TabIndex = 12;
            this.chkCertificateNameValidate.Text = "Restrict to Sign if Certificate not match with document profile";
            this.chkCertificateNameValidate.UseVisualStyleBackColor = true;
            // 
            // grpDescription
            // 
            this.grpDescription.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpDescription.Controls.Add(this.numFontSize);
            this.grpDescription.Controls.Add(this.lblFontSize);
            this.grpDescription.Controls.Add(this.txtLocation);
            this.grpDescription.Controls.Add(this.lblLocation);
            this.grpDescription.Controls.Add(this.cmbReason);
            this.grpDescription.Controls.Add(this.lblReason);
            this.grpDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDescription.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpDescription.Location = new System.Drawing.Point(6, 148);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.Size = new System.Drawing.Size(418, 115);
            this.grpDescription.TabIndex = 10;
            this.grpDescription.TabStop = false;
            this.grpDescription.Text = "Description";
            // 
            // numFontSize
            // 
            this.numFontSize.Location = new System.Drawing.Point(61, 81);
            this.numFontSize.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numFontSize.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numFontSize.Name = "numFontSize";
            this.numFontSize.Size = new System.Drawing.Size(41, 21);
            this.numFontSize.TabIndex = 5;
            this.numFontSize.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontSize.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblFontSize.Location = new System.Drawing.Point(6, 83);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(51, 13);
            this.lblFontSize.TabIndex = 4;
            this.lblFontSize.Text = "Font Size";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(61, 50);
            this.txtLocation.Name = "txtLocation";
            asSearch2.AllowSearch = true;
            asSearch2.SearchColumnIdName = "";
            asSearch2.SearchColumnName = "";
            asSearch2.SearchCondition = "";
            asSearch2.SelectedRows = null;
            asSearch2.SelectedText = "";
            this.txtLocation.Search = asSearch2;
            this.txtLocation.Size = new System.Drawing.Size(349, 21);
            this.txtLocation.TabIndex = 3;
            validationType2.Precision = ((short)(15));
            validationType2.Scale = ((short)(0));
            this.txtLocation.ValidationType = validationType2;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblLocation.Location = new System.Drawing.Point(6, 53);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(47, 13);
            this.lblLocation.TabIndex = 2;
            this.lblLocation.Text = "Location";
            // 
            // cmbReason
            // 
            this.cmbReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReason.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.ItemHeight = 14;
            this.cmbReason.Location = new System.Drawing.Point(61, 21);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(349, 20);
            this.cmbReason.TabIndex = 1;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblReason.Location = new System.Drawing.Point(5, 24);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(43, 13);
            this.lblReason.TabIndex = 0;
            this.lblReason.Text = "Reason";
            // 
            // grpLables
            // 
            this.grpLables.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpLables.Controls.Add(this.txtCustomText);
            this.grpLables.Controls.Add(this.lblCustomText);
            this.grpLables.Controls.Add(this.txtSignedLocation);
            this.grpLables.Controls.Add(this.txtSignedReason);
            this.grpLables.Controls.Add(this.lblSignedReason);
            this.grpLables.Controls.Add(this.lblSignedLocation);
            this.grpLables.Controls.Add(this.txtSignedDate);
            this.grpLables.Controls.Add(this.txtSignedBy);
            this.grpLables.Controls.Add(this.lblSignedDate);
            this.grpLables.Controls.Add(this.lblSignBy);
            this.grpLables.Enabled = false;
            this.grpLables.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLables.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpLables.Location = new System.Drawing.Point(432, 408);
            this.grpLables.Name = "grpLables";
            this.grpLables.Size = new System.Drawing.Size(481, 148);
            this.grpLables.TabIndex = 9;
            this.grpLables.TabStop = false;
            this.grpLables.Text = "Lables";
            this.grpLables.Visible = false;
            // 
            // txtCustomText
            // 
            this.txtCustomText.Location = new System.Drawing.Point(290, 39);
            this.txtCustomText.Multiline = true;
            this.txtCustomText.Name = "txtCustomText";
            asSearch3.AllowSearch = true;
            asSearch3.SearchColumnIdName = "";
            asSearch3.SearchColumnName = "";
            asSearch3.SearchCondition = "";
            asSearch3.SelectedRows = null;
            asSearch3.SelectedText = "";
            this.txtCustomText.Search = asSearch3;
            this.txtCustomText.Size = new System.Drawing.Size(183, 92);
            this.txtCustomText.TabIndex = 9;
            validationType3.Precision = ((short)(15));
            validationType3.Scale = ((short)(0));
            this.txtCustomText.ValidationType = validationType3;
            // 
            // lblCustomText
            // 
            this.lblCustomText.AutoSize = true;
            this.lblCustomText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomText.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblCustomText.Location = new System.Drawing.Point(287, 20);
            this.lblCustomText.Name = "lblCustomText";
            this.lblCustomText.Size = new System.Drawing.Size(68, 13);
            this.lblCustomText.TabIndex = 8;
            this.lblCustomText.Text = "Custom Text";
            // 
            // txtSignedLocation
            // 
            this.txtSignedLocation.Location = new System.Drawing.Point(72, 110);
            this.txtSignedLocation.Name = "txtSignedLocation";
            asSearch4.AllowSearch = true;
            asSearch4.SearchColumnIdName = "";
            asSearch4.SearchColumnName = "";
            asSearch4.SearchCondition = "";
            asSearch4.SelectedRows = null;
            asSearch4.SelectedText = "";
            this.txtSignedLocation.Search = asSearch4;
            this.txtSignedLocation.Size = new System.Drawing.Size(208, 21);
            this.txtSignedLocation.TabIndex = 7;
            validationType4.Precision = ((short)(15));
            validationType4.Scale = ((short)(0));
            this.txtSignedLocation.ValidationType = validationType4;
            // 
            // txtSignedReason
            // 
            this.txtSignedReason.Location = new System.Drawing.Point(72, 78);
            this.txtSignedReason.Name = "txtSignedReason";
            asSearch5.AllowSearch = true;
            asSearch5.SearchColumnIdName = "";
            asSearch5.SearchColumnName = "";
            asSearch5.SearchCondition = "";
            asSearch5.SelectedRows = null;
            asSearch5.SelectedText = "";
            this.txtSignedReason.Search = asSearch5;
            this.txtSignedReason.Size = new System.Drawing.Size(208, 21);
            this.txtSignedReason.TabIndex = 5;
            validationType5.Precision = ((short)(15));
            validationType5.Scale = ((short)(0));
            this.txtSignedReason.ValidationType = validationType5;
            // 
            // lblSignedReason
            // 
            this.lblSignedReason.AutoSize = true;
            this.lblSignedReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignedReason.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSignedReason.Location = new System.Drawing.Point(6, 81);
            this.lblSignedReason.Name = "lblSignedReason";
            this.lblSignedReason.Size = new System.Drawing.Size(43, 13);
            this.lblSignedReason.TabIndex = 4;
            this.lblSignedReason.Text = "Reason";
            // 
            // lblSignedLocation
            // 
            this.lblSignedLocation.AutoSize = true;
            this.lblSignedLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignedLocation.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSignedLocation.Location = new System.Drawing.Point(6, 113);
            this.lblSignedLocation.Name = "lblSignedLocation";
            this.lblSignedLocation.Size = new System.Drawing.Size(47, 13);
            this.lblSignedLocation.TabIndex = 6;
            this.lblSignedLocation.Text = "Location";
            // 
            // txtSignedDate
            // 
            this.txtSignedDate.Location = new System.Drawing.Point(72, 47);
            this.txtSignedDate.Name = "txtSignedDate";
            asSearch6.AllowSearch = true;
            asSearch6.SearchColumnIdName = "";
            asSearch6.SearchColumnName = "";
            asSearch6.SearchCondition = "";
            asSearch6.SelectedRows = null;
            asSearch6.SelectedText = "";
            this.txtSignedDate.Search = asSearch6;
            this.txtSignedDate.Size = new System.Drawing.Size(208, 21);
            this.txtSignedDate.TabIndex = 3;
            validationType6.Precision = ((short)(15));
            validationType6.Scale = ((short)(0));
            this.txtSignedDate.ValidationType = validationType6;
            // 
            // txtSignedBy
            // 
            this.txtSignedBy.Location = new System.Drawing.Point(72, 17);
            this.txtSignedBy.Name = "txtSignedBy";
            asSearch7.AllowSearch = true;
            asSearch7.SearchColumnIdName = "";
            asSearch7.SearchColumnName = "";
            asSearch7.SearchCondition = "";
            asSearch7.SelectedRows = null;
            asSearch7.SelectedText = "";
            this.txtSignedBy.Search = asSearch7;
            this.txtSignedBy.Size = new System.Drawing.Size(208, 21);
            this.txtSignedBy.TabIndex = 1;
            validationType7.Precision = ((short)(15));
            validationType7.Scale = ((short)(0));
            this.txtSignedBy.ValidationType = validationType7;
            // 
            // lblSignedDate
            // 
            this.lblSignedDate.AutoSize = true;
            this.lblSignedDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignedDate.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSignedDate.Location = new System.Drawing.Point(6, 50);
            this.lblSignedDate.Name = "lblSignedDate";
            this.lblSignedDate.Size = new System.Drawing.Size(65, 13);
            this.lblSignedDate.TabIndex = 2;
            this.lblSignedDate.Text = "Signed Date";
            // 
            // lblSignBy
            // 
            this.lblSignBy.AutoSize = true;
            this.lblSignBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignBy.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSignBy.Location = new System.Drawing.Point(6, 20);
            this.lblSignBy.Name = "lblSignBy";
            this.lblSignBy.Size = new System.Drawing.Size(54, 13);
            this.lblSignBy.TabIndex = 0;
            this.lblSignBy.Text = "Signed by";
            // 
            // chkLables
            // 
            this.chkLables.AutoSize = true;
            this.chkLables.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLables.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkLables.Location = new System.Drawing.Point(432, 387);
            this.chkLables.Name = "chkLables";
            this.chkLables.Size = new System.Drawing.Size(79, 17);
            this.chkLables.TabIndex = 8;
            this.chkLables.Text = "Sign Lables";
            this.chkLables.UseVisualStyleBackColor = true;
            this.chkLables.Visible = false;
            this.chkLables.CheckedChanged += new System.EventHandler(this.chkLables_CheckedChanged);
            // 
            // grpSignSettings
            // 
            this.grpSignSettings.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpSignSettings.Controls.Add(this.txtDateFormat);
            this.grpSignSettings.Controls.Add(this.chkShowLocation);
            this.grpSignSettings.Controls.Add(this.chkShowDate);
            this.grpSignSettings.Controls.Add(this.chkShowReason);
            this.grpSignSettings.Controls.Add(this.chkCerificateName);
            this.grpSignSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSignSettings.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpSignSettings.Location = new System.Drawing.Point(432, 146);
            this.grpSignSettings.Name = "grpSignSettings";
            this.grpSignSettings.Size = new System.Drawing.Size(485, 71);
            this.grpSignSettings.TabIndex = 11;
            this.grpSignSettings.TabStop = false;
            this.grpSignSettings.Text = "Sign Settings";
            // 
            // txtDateFormat
            // 
            this.txtDateFormat.Location = new System.Drawing.Point(309, 17);
            this.txtDateFormat.Name = "txtDateFormat";
            asSearch8.AllowSearch = true;
            asSearch8.SearchColumnIdName = "";
            asSearch8.SearchColumnName = "";
            asSearch8.SearchCondition = "";
            asSearch8.SelectedRows = null;
            asSearch8.SelectedText = "";
            this.txtDateFormat.Search = asSearch8;
            this.txtDateFormat.Size = new System.Drawing.Size(164, 21);
            this.txtDateFormat.TabIndex = 2;
            this.txtDateFormat.Text = "dd.MM.yyyy HH:mm:ss zzz";
            validationType8.Precision = ((short)(15));
            validationType8.Scale = ((short)(0));
            this.txtDateFormat.ValidationType = validationType8;
            // 
            // chkShowLocation
            // 
            this.chkShowLocation.AutoSize = true;
            this.chkShowLocation.Checked = true;
            this.chkShowLocation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowLocation.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkShowLocation.Location = new System.Drawing.Point(204, 50);
            this.chkShowLocation.Name = "chkShowLocation";
            this.chkShowLocation.Size = new System.Drawing.Size(95, 17);
            this.chkShowLocation.TabIndex = 4;
            this.chkShowLocation.Text = "Show Location";
            this.chkShowLocation.UseVisualStyleBackColor = true;
            // 
            // chkShowDate
            // 
            this.chkShowDate.AutoSize = true;
            this.chkShowDate.Checked = true;
            this.chkShowDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowDate.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkShowDate.Location = new System.Drawing.Point(204, 20);
            this.chkShowDate.Name = "chkShowDate";
            this.chkShowDate.Size = new System.Drawing.Size(78, 17);
            this.chkShowDate.TabIndex = 1;
            this.chkShowDate.Text = "Show Date";
            this.chkShowDate.UseVisualStyleBackColor = true;
            // 
            // chkShowReason
            // 
            this.chkShowReason.AutoSize = true;
            this.chkShowReason.Checked = true;
            this.chkShowReason.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowReason.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkShowReason.Location = new System.Drawing.Point(10, 47);
            this.chkShowReason.Name = "chkShowReason";
            this.chkShowReason.Size = new System.Drawing.Size(91, 17);
            this.chkShowReason.TabIndex = 3;
            this.chkShowReason.Text = "Show Reason";
            this.chkShowReason.UseVisualStyleBackColor = true;
            // 
            // chkCerificateName
            // 
            this.chkCerificateName.AutoSize = true;
            this.chkCerificateName.Checked = true;
            this.chkCerificateName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCerificateName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCerificateName.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkCerificateName.Location = new System.Drawing.Point(10, 20);
            this.chkCerificateName.Name = "chkCerificateName";
            this.chkCerificateName.Size = new System.Drawing.Size(188, 17);
            this.chkCerificateName.TabIndex = 0;
            this.chkCerificateName.Text = "Show name from digital certificate";
            this.chkCerificateName.UseVisualStyleBackColor = true;
            // 
            // grpImage
            // 
            this.grpImage.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpImage.Controls.Add(this.pnlImageLayout);
            this.grpImage.Controls.Add(this.btnImagePath);
            this.grpImage.Controls.Add(this.txtImagePath);
            this.grpImage.Controls.Add(this.lblSelectImage);
            this.grpImage.Enabled = false;
            this.grpImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpImage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpImage.Location = new System.Drawing.Point(6, 378);
            this.grpImage.Name = "grpImage";
            this.grpImage.Size = new System.Drawing.Size(418, 100);
            this.grpImage.TabIndex = 7;
            this.grpImage.TabStop = false;
            this.grpImage.Text = "Image Settings";
            this.grpImage.Visible = false;
            // 
            // pnlImageLayout
            // 
            this.pnlImageLayout.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.pnlImageLayout.Controls.Add(this.rbtnImageWithoutText);
            this.pnlImageLayout.Controls.Add(this.rbtnBackgroundImage);
            this.pnlImageLayout.Controls.Add(this.rbtnImageWithText);
            this.pnlImageLayout.Location = new System.Drawing.Point(6, 52);
            this.pnlImageLayout.Name = "pnlImageLayout";
            this.pnlImageLayout.Size = new System.Drawing.Size(405, 42);
            this.pnlImageLayout.TabIndex = 3;
            // 
            // rbtnImageWithoutText
            // 
            this.rbtnImageWithoutText.AutoSize = true;
            this.rbtnImageWithoutText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnImageWithoutText.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnImageWithoutText.Location = new System.Drawing.Point(284, 12);
            this.rbtnImageWithoutText.Name = "rbtnImageWithoutText";
            this.rbtnImageWithoutText.Size = new System.Drawing.Size(117, 17);
            this.rbtnImageWithoutText.TabIndex = 2;
            this.rbtnImageWithoutText.TabStop = true;
            this.rbtnImageWithoutText.Text = "Image without text";
            this.rbtnImageWithoutText.UseVisualStyleBackColor = true;
            // 
            // rbtnBackgroundImage
            // 
            this.rbtnBackgroundImage.AutoSize = true;
            this.rbtnBackgroundImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnBackgroundImage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnBackgroundImage.Location = new System.Drawing.Point(135, 12);
            this.rbtnBackgroundImage.Name = "rbtnBackgroundImage";
            this.rbtnBackgroundImage.Size = new System.Drawing.Size(114, 17);
            this.rbtnBackgroundImage.TabIndex = 1;
            this.rbtnBackgroundImage.TabStop = true;
            this.rbtnBackgroundImage.Text = "Background Image";
            this.rbtnBackgroundImage.UseVisualStyleBackColor = true;
            // 
            // rbtnImageWithText
            // 
            this.rbtnImageWithText.AutoSize = true;
            this.rbtnImageWithText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnImageWithText.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnImageWithText.Location = new System.Drawing.Point(3, 12);
            this.rbtnImageWithText.Name = "rbtnImageWithText";
            this.rbtnImageWithText.Size = new System.Drawing.Size(101, 17);
            this.rbtnImageWithText.TabIndex = 0;
            this.rbtnImageWithText.TabStop = true;
            this.rbtnImageWithText.Text = "Image with text";
            this.rbtnImageWithText.UseVisualStyleBackColor = true;
            // 
            // btnImagePath
            // 
            this.btnImagePath.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnImagePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImagePath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImagePath.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnImagePath.Image = global::MyDigiSigner.Properties.Resources.image_add_icon;
            this.btnImagePath.Location = new System.Drawing.Point(384, 23);
            this.btnImagePath.Name = "btnImagePath";
            this.btnImagePath.Size = new System.Drawing.Size(27, 23);
            this.btnImagePath.TabIndex = 2;
            this.btnImagePath.UseVisualStyleBackColor = false;
            this.btnImagePath.Click += new System.EventHandler(this.btnImagePath_Click);
            // 
            // txtImagePath
            // 
            this.txtImagePath.BackColor = System.Drawing.SystemColors.Window;
            this.txtImagePath.Location = new System.Drawing.Point(48, 25);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.ReadOnly = true;
            asSearch9.AllowSearch = true;
            asSearch9.SearchColumnIdName = "";
            asSearch9.SearchColumnName = "";
            asSearch9.SearchCondition = "";
            asSearch9.SelectedRows = null;
            asSearch9.SelectedText = "";
            this.txtImagePath.Search = asSearch9;
            this.txtImagePath.Size = new System.Drawing.Size(329, 21);
            this.txtImagePath.TabIndex = 1;
            validationType9.Precision = ((short)(15));
            validationType9.Scale = ((short)(0));
            this.txtImagePath.ValidationType = validationType9;
            // 
            // lblSelectImage
            // 
            this.lblSelectImage.AutoSize = true;
            this.lblSelectImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectImage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSelectImage.Location = new System.Drawing.Point(6, 28);
            this.lblSelectImage.Name = "lblSelectImage";
            this.lblSelectImage.Size = new System.Drawing.Size(36, 13);
            this.lblSelectImage.TabIndex = 0;
            this.lblSelectImage.Text = "Select";
            // 
            // chkImageOnSign
            // 
            this.chkImageOnSign.AutoSize = true;
            this.chkImageOnSign.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkImageOnSign.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkImageOnSign.Location = new System.Drawing.Point(7, 363);
            this.chkImageOnSign.Name = "chkImageOnSign";
            this.chkImageOnSign.Size = new System.Drawing.Size(179, 17);
            this.chkImageOnSign.TabIndex = 6;
            this.chkImageOnSign.Text = "Add image on the signature box";
            this.chkImageOnSign.UseVisualStyleBackColor = true;
            this.chkImageOnSign.Visible = false;
            this.chkImageOnSign.CheckedChanged += new System.EventHandler(this.chkImageOnSign_CheckedChanged);
            // 
            // chkAdobeSign
            // 
            this.chkAdobeSign.AutoSize = true;
            this.chkAdobeSign.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdobeSign.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.chkAdobeSign.Location = new System.Drawing.Point(432, 10);
            this.chkAdobeSign.Name = "chkAdobeSign";
            this.chkAdobeSign.Size = new System.Drawing.Size(320, 17);
            this.chkAdobeSign.TabIndex = 2;
            this.chkAdobeSign.Text = "Adobe signature status ( Question mark, Green Tick ) images ";
            this.chkAdobeSign.UseVisualStyleBackColor = true;
            // 
            // grpDocumentSettings
            // 
            this.grpDocumentSettings.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpDocumentSettings.Controls.Add(this.lblSelection);
            this.grpDocumentSettings.Controls.Add(this.txtSource);
            this.grpDocumentSettings.Controls.Add(this.lblSource);
            this.grpDocumentSettings.Controls.Add(this.btnSourcePath);
            this.grpDocumentSettings.Controls.Add(this.btnDestinationPath);
            this.grpDocumentSettings.Controls.Add(this.pnlOptions);
            this.grpDocumentSettings.Controls.Add(this.lblDestination);
            this.grpDocumentSettings.Controls.Add(this.txtDestination);
            this.grpDocumentSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDocumentSettings.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpDocumentSettings.Location = new System.Drawing.Point(6, 34);
            this.grpDocumentSettings.Name = "grpDocumentSettings";
            this.grpDocumentSettings.Size = new System.Drawing.Size(418, 106);
            this.grpDocumentSettings.TabIndex = 3;
            this.grpDocumentSettings.TabStop = false;
            this.grpDocumentSettings.Text = "Document";
            // 
            // lblSelection
            // 
            this.lblSelection.AutoSize = true;
            this.lblSelection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelection.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSelection.Location = new System.Drawing.Point(9, 22);
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(50, 13);
            this.lblSelection.TabIndex = 0;
            this.lblSelection.Text = "Selection";
            // 
            // txtSource
            // 
            this.txtSource.BackColor = System.Drawing.SystemColors.Window;
            this.txtSource.Location = new System.Drawing.Point(76, 46);
            this.txtSource.Name = "txtSource";
            this.txtSource.ReadOnly = true;
            asSearch10.AllowSearch = true;
            asSearch10.SearchColumnIdName = "";
            asSearch10.SearchColumnName = "";
            asSearch10.SearchCondition = "";
            asSearch10.SelectedRows = null;
            asSearch10.SelectedText = "";
            this.txtSource.Search = asSearch10;
            this.txtSource.Size = new System.Drawing.Size(301, 21);
            this.txtSource.TabIndex = 3;
            validationType10.Precision = ((short)(15));
            validationType10.Scale = ((short)(0));
            this.txtSource.ValidationType = validationType10;
            // 
            // lblSource
            // 
            this.lblSource.AllowCompulsory = true;
            this.lblSource.AutoSize = true;
            this.lblSource.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSource.Image = ((System.Drawing.Image)(resources.GetObject("lblSource.Image")));
            this.lblSource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSource.Location = new System.Drawing.Point(3, 49);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(49, 13);
            this.lblSource.TabIndex = 2;
            this.lblSource.Text = "   Source";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSourcePath
            // 
            this.btnSourcePath.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnSourcePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSourcePath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSourcePath.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnSourcePath.Location = new System.Drawing.Point(383, 44);
            this.btnSourcePath.Name = "btnSourcePath";
            this.btnSourcePath.Size = new System.Drawing.Size(27, 23);
            this.btnSourcePath.TabIndex = 4;
            this.btnSourcePath.Text = "...";
            this.btnSourcePath.UseVisualStyleBackColor = false;
            this.btnSourcePath.Click += new System.EventHandler(this.btnSourcePath_Click);
            // 
            // btnDestinationPath
            // 
            this.btnDestinationPath.BackColor = System.Drawing.Color.FromArgb(208, 229, 245);
            this.btnDestinationPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDestinationPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDestinationPath.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.btnDestinationPath.Location = new System.Drawing.Point(383, 73);
            this.btnDestinationPath.Name = "btnDestinationPath";
            this.btnDestinationPath.Size = new System.Drawing.Size(27, 23);
            this.btnDestinationPath.TabIndex = 7;
            this.btnDestinationPath.Text = "...";
            this.btnDestinationPath.UseVisualStyleBackColor = false;
            this.btnDestinationPath.Click += new System.EventHandler(this.btnDestinationPath_Click);
            // 
            // pnlOptions
            // 
            this.pnlOptions.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.pnlOptions.Controls.Add(this.rbtnFolderDocument);
            this.pnlOptions.Controls.Add(this.rbtnPdfDocumtent);
            this.pnlOptions.Location = new System.Drawing.Point(76, 17);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(280, 23);
            this.pnlOptions.TabIndex = 1;
            // 
            // rbtnFolderDocument
            // 
            this.rbtnFolderDocument.AutoSize = true;
            this.rbtnFolderDocument.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnFolderDocument.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnFolderDocument.Location = new System.Drawing.Point(135, 3);
            this.rbtnFolderDocument.Name = "rbtnFolderDocument";
            this.rbtnFolderDocument.Size = new System.Drawing.Size(133, 17);
            this.rbtnFolderDocument.TabIndex = 1;
            this.rbtnFolderDocument.TabStop = true;
            this.rbtnFolderDocument.Text = "Folder PDF Documents";
            this.rbtnFolderDocument.UseVisualStyleBackColor = true;
            this.rbtnFolderDocument.CheckedChanged += new System.EventHandler(this.rbtnFolderDocument_CheckedChanged);
            // 
            // rbtnPdfDocumtent
            // 
            this.rbtnPdfDocumtent.AutoSize = true;
            this.rbtnPdfDocumtent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnPdfDocumtent.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnPdfDocumtent.Location = new System.Drawing.Point(3, 3);
            this.rbtnPdfDocumtent.Name = "rbtnPdfDocumtent";
            this.rbtnPdfDocumtent.Size = new System.Drawing.Size(126, 17);
            this.rbtnPdfDocumtent.TabIndex = 0;
            this.rbtnPdfDocumtent.TabStop = true;
            this.rbtnPdfDocumtent.Text = "Single PDF Document";
            this.rbtnPdfDocumtent.UseVisualStyleBackColor = true;
            this.rbtnPdfDocumtent.CheckedChanged += new System.EventHandler(this.rbtnPdfDocumtent_CheckedChanged);
            // 
            // lblDestination
            // 
            this.lblDestination.AllowCompulsory = true;
            this.lblDestination.AutoSize = true;
            this.lblDestination.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblDestination.Image = ((System.Drawing.Image)(resources.GetObject("lblDestination.Image")));
            this.lblDestination.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDestination.Location = new System.Drawing.Point(3, 78);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(70, 13);
            this.lblDestination.TabIndex = 5;
            this.lblDestination.Text = "   Destination";
            this.lblDestination.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.SystemColors.Window;
            this.txtDestination.Location = new System.Drawing.Point(76, 75);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            asSearch11.AllowSearch = true;
            asSearch11.SearchColumnIdName = "";
            asSearch11.SearchColumnName = "";
            asSearch11.SearchCondition = "";
            asSearch11.SelectedRows = null;
            asSearch11.SelectedText = "";
            this.txtDestination.Search = asSearch11;
            this.txtDestination.Size = new System.Drawing.Size(301, 21);
            this.txtDestination.TabIndex = 6;
            validationType11.Precision = ((short)(15));
            validationType11.Scale = ((short)(0));
            this.txtDestination.ValidationType = validationType11;
            // 
            // grpPosition
            // 
            this.grpPosition.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpPosition.Controls.Add(this.txtLeft);
            this.grpPosition.Controls.Add(this.txtHeight);
            this.grpPosition.Controls.Add(this.lblLeftPosition);
            this.grpPosition.Controls.Add(this.lblHeight);
            this.grpPosition.Controls.Add(this.lblWidth);
            this.grpPosition.Controls.Add(this.txtBottom);
            this.grpPosition.Controls.Add(this.txtWidth);
            this.grpPosition.Controls.Add(this.lblBottom);
            this.grpPosition.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPosition.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpPosition.Location = new System.Drawing.Point(702, 34);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.Size = new System.Drawing.Size(215, 106);
            this.grpPosition.TabIndex = 5;
            this.grpPosition.TabStop = false;
            this.grpPosition.Text = "Position in MM ";
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new System.Drawing.Point(52, 15);
            this.txtLeft.MaxLength = 5;
            this.txtLeft.Name = "txtLeft";
            asSearch12.AllowSearch = true;
            asSearch12.SearchColumnIdName = "";
            asSearch12.SearchColumnName = "";
            asSearch12.SearchCondition = "";
            asSearch12.SelectedRows = null;
            asSearch12.SelectedText = "";
            this.txtLeft.Search = asSearch12;
            this.txtLeft.Size = new System.Drawing.Size(55, 21);
            this.txtLeft.TabIndex = 1;
            this.txtLeft.Text = "0";
            this.txtLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            validationType12.EntryType = JalraTix.Toolkit.ASTextBoxControl.ValidationType.ASEntryType.Numeric;
            validationType12.Precision = ((short)(5));
            validationType12.Scale = ((short)(0));
            this.txtLeft.ValidationType = validationType12;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(154, 49);
            this.txtHeight.MaxLength = 5;
            this.txtHeight.Name = "txtHeight";
            asSearch13.AllowSearch = true;
            asSearch13.SearchColumnIdName = "";
            asSearch13.SearchColumnName = "";
            asSearch13.SearchCondition = "";
            asSearch13.SelectedRows = null;
            asSearch13.SelectedText = "";
            this.txtHeight.Search = asSearch13;
            this.txtHeight.Size = new System.Drawing.Size(54, 21);
            this.txtHeight.TabIndex = 7;
            this.txtHeight.Text = "0";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            validationType13.EntryType = JalraTix.Toolkit.ASTextBoxControl.ValidationType.ASEntryType.Numeric;
            validationType13.Precision = ((short)(5));
            validationType13.Scale = ((short)(0));
            this.txtHeight.ValidationType = validationType13;
            // 
            // lblLeftPosition
            // 
            this.lblLeftPosition.AllowCompulsory = true;
            this.lblLeftPosition.AutoSize = true;
            this.lblLeftPosition.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftPosition.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblLeftPosition.Image = ((System.Drawing.Image)(resources.GetObject("lblLeftPosition.Image")));
            this.lblLeftPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLeftPosition.Location = new System.Drawing.Point(3, 18);
            this.lblLeftPosition.Name = "lblLeftPosition";
            this.lblLeftPosition.Size = new System.Drawing.Size(35, 13);
            this.lblLeftPosition.TabIndex = 0;
            this.lblLeftPosition.Text = "   Left";
            this.lblLeftPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeight
            // 
            this.lblHeight.AllowCompulsory = true;
            this.lblHeight.AutoSize = true;
            this.lblHeight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblHeight.Image = ((System.Drawing.Image)(resources.GetObject("lblHeight.Image")));
            this.lblHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeight.Location = new System.Drawing.Point(109, 52);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(47, 13);
            this.lblHeight.TabIndex = 6;
            this.lblHeight.Text = "   Height";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWidth
            // 
            this.lblWidth.AllowCompulsory = true;
            this.lblWidth.AutoSize = true;
            this.lblWidth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblWidth.Image = ((System.Drawing.Image)(resources.GetObject("lblWidth.Image")));
            this.lblWidth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWidth.Location = new System.Drawing.Point(109, 18);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(44, 13);
            this.lblWidth.TabIndex = 2;
            this.lblWidth.Text = "   Width";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBottom
            // 
            this.txtBottom.Location = new System.Drawing.Point(52, 49);
            this.txtBottom.MaxLength = 5;
            this.txtBottom.Name = "txtBottom";
            asSearch14.AllowSearch = true;
            asSearch14.SearchColumnIdName = "";
            asSearch14.SearchColumnName = "";
            asSearch14.SearchCondition = "";
            asSearch14.SelectedRows = null;
            asSearch14.SelectedText = "";
            this.txtBottom.Search = asSearch14;
            this.txtBottom.Size = new System.Drawing.Size(55, 21);
            this.txtBottom.TabIndex = 5;
            this.txtBottom.Text = "0";
            this.txtBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            validationType14.EntryType = JalraTix.Toolkit.ASTextBoxControl.ValidationType.ASEntryType.Numeric;
            validationType14.Precision = ((short)(5));
            validationType14.Scale = ((short)(0));
            this.txtBottom.ValidationType = validationType14;
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(154, 15);
            this.txtWidth.MaxLength = 5;
            this.txtWidth.Name = "txtWidth";
            asSearch15.AllowSearch = true;
            asSearch15.SearchColumnIdName = "";
            asSearch15.SearchColumnName = "";
            asSearch15.SearchCondition = "";
            asSearch15.SelectedRows = null;
            asSearch15.SelectedText = "";
            this.txtWidth.Search = asSearch15;
            this.txtWidth.Size = new System.Drawing.Size(54, 21);
            this.txtWidth.TabIndex = 3;
            this.txtWidth.Text = "0";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            validationType15.EntryType = JalraTix.Toolkit.ASTextBoxControl.ValidationType.ASEntryType.Numeric;
            validationType15.Precision = ((short)(5));
            validationType15.Scale = ((short)(0));
            this.txtWidth.ValidationType = validationType15;
            // 
            // lblBottom
            // 
            this.lblBottom.AllowCompulsory = true;
            this.lblBottom.AutoSize = true;
            this.lblBottom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottom.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblBottom.Image = ((System.Drawing.Image)(resources.GetObject("lblBottom.Image")));
            this.lblBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottom.Location = new System.Drawing.Point(3, 52);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(50, 13);
            this.lblBottom.TabIndex = 4;
            this.lblBottom.Text = "   Bottom";
            this.lblBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpPage
            // 
            this.grpPage.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.grpPage.Controls.Add(this.pnlSignPage);
            this.grpPage.Controls.Add(this.lblCustom);
            this.grpPage.Controls.Add(this.lblSignPage);
            this.grpPage.Controls.Add(this.txtCustomPage);
            this.grpPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.grpPage.Location = new System.Drawing.Point(432, 34);
            this.grpPage.Name = "grpPage";
            this.grpPage.Size = new System.Drawing.Size(264, 106);
            this.grpPage.TabIndex = 4;
            this.grpPage.TabStop = false;
            this.grpPage.Text = "Page";
            // 
            // pnlSignPage
            // 
            this.pnlSignPage.BorderColor = System.Drawing.Color.FromArgb(100, 12, 74, 148);
            this.pnlSignPage.Controls.Add(this.rbtnCustom);
            this.pnlSignPage.Controls.Add(this.rbtnAllPage);
            this.pnlSignPage.Controls.Add(this.rbtnLastPage);
            this.pnlSignPage.Controls.Add(this.rbtnFirstPage);
            this.pnlSignPage.Location = new System.Drawing.Point(95, 16);
            this.pnlSignPage.Name = "pnlSignPage";
            this.pnlSignPage.Size = new System.Drawing.Size(157, 55);
            this.pnlSignPage.TabIndex = 1;
            // 
            // rbtnCustom
            // 
            this.rbtnCustom.AutoSize = true;
            this.rbtnCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnCustom.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnCustom.Location = new System.Drawing.Point(82, 31);
            this.rbtnCustom.Name = "rbtnCustom";
            this.rbtnCustom.Size = new System.Drawing.Size(61, 17);
            this.rbtnCustom.TabIndex = 3;
            this.rbtnCustom.TabStop = true;
            this.rbtnCustom.Text = "Custom";
            this.rbtnCustom.UseVisualStyleBackColor = true;
            this.rbtnCustom.CheckedChanged += new System.EventHandler(this.rbtnCustom_CheckedChanged);
            // 
            // rbtnAllPage
            // 
            this.rbtnAllPage.AutoSize = true;
            this.rbtnAllPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAllPage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnAllPage.Location = new System.Drawing.Point(3, 30);
            this.rbtnAllPage.Name = "rbtnAllPage";
            this.rbtnAllPage.Size = new System.Drawing.Size(63, 17);
            this.rbtnAllPage.TabIndex = 2;
            this.rbtnAllPage.TabStop = true;
            this.rbtnAllPage.Text = "All Page";
            this.rbtnAllPage.UseVisualStyleBackColor = true;
            this.rbtnAllPage.CheckedChanged += new System.EventHandler(this.rbtnCustom_CheckedChanged);
            // 
            // rbtnLastPage
            // 
            this.rbtnLastPage.AutoSize = true;
            this.rbtnLastPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnLastPage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnLastPage.Location = new System.Drawing.Point(82, 3);
            this.rbtnLastPage.Name = "rbtnLastPage";
            this.rbtnLastPage.Size = new System.Drawing.Size(72, 17);
            this.rbtnLastPage.TabIndex = 1;
            this.rbtnLastPage.TabStop = true;
            this.rbtnLastPage.Text = "Last Page";
            this.rbtnLastPage.UseVisualStyleBackColor = true;
            this.rbtnLastPage.CheckedChanged += new System.EventHandler(this.rbtnCustom_CheckedChanged);
            // 
            // rbtnFirstPage
            // 
            this.rbtnFirstPage.AutoSize = true;
            this.rbtnFirstPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnFirstPage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.rbtnFirstPage.Location = new System.Drawing.Point(3, 3);
            this.rbtnFirstPage.Name = "rbtnFirstPage";
            this.rbtnFirstPage.Size = new System.Drawing.Size(73, 17);
            this.rbtnFirstPage.TabIndex = 0;
            this.rbtnFirstPage.TabStop = true;
            this.rbtnFirstPage.Text = "First Page";
            this.rbtnFirstPage.UseVisualStyleBackColor = true;
            this.rbtnFirstPage.CheckedChanged += new System.EventHandler(this.rbtnCustom_CheckedChanged);
            // 
            // lblCustom
            // 
            this.lblCustom.AutoSize = true;
            this.lblCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustom.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblCustom.Location = new System.Drawing.Point(7, 80);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Size = new System.Drawing.Size(70, 13);
            this.lblCustom.TabIndex = 2;
            this.lblCustom.Text = "Custom Page";
            // 
            // lblSignPage
            // 
            this.lblSignPage.AutoSize = true;
            this.lblSignPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignPage.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSignPage.Location = new System.Drawing.Point(7, 19);
            this.lblSignPage.Name = "lblSignPage";
            this.lblSignPage.Size = new System.Drawing.Size(54, 13);
            this.lblSignPage.TabIndex = 0;
            this.lblSignPage.Text = "Sign Page";
            // 
            // txtCustomPage
            // 
            this.txtCustomPage.Location = new System.Drawing.Point(95, 77);
            this.txtCustomPage.MaxLength = 5;
            this.txtCustomPage.Name = "txtCustomPage";
            asSearch16.AllowSearch = true;
            asSearch16.SearchColumnIdName = "";
            asSearch16.SearchColumnName = "";
            asSearch16.SearchCondition = "";
            asSearch16.SelectedRows = null;
            asSearch16.SelectedText = "";
            this.txtCustomPage.Search = asSearch16;
            this.txtCustomPage.Size = new System.Drawing.Size(62, 21);
            this.txtCustomPage.TabIndex = 3;
            this.txtCustomPage.Text = "0";
            this.txtCustomPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            validationType16.EntryType = JalraTix.Toolkit.ASTextBoxControl.ValidationType.ASEntryType.Numeric;
            validationType16.Precision = ((short)(5));
            validationType16.Scale = ((short)(0));
            this.txtCustomPage.ValidationType = validationType16;
            // 
            // lblSettingName
            // 
            this.lblSettingName.AllowCompulsory = true;
            this.lblSettingName.AutoSize = true;
            this.lblSettingName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingName.ForeColor = System.Drawing.Color.FromArgb(12, 74, 148);
            this.lblSettingName.Image = ((System.Drawing.Image)(resources.GetObject("lblSettingName.Image")));
            this.lblSettingName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSettingName.Location = new System.Drawing.Point(4, 10);
            this.lblSettingName.Name = "lblSettingName";
            this.lblSettingName.Size = new System.Drawing.Size(127, 13);
            this.lblSettingName.TabIndex = 0;
            this.lblSettingName.Text = "   Document Profile Name";
            this.lblSettingName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 400);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.grpDescription.ResumeLayout(false);
            this.grpDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).EndInit();
            this.grpLables.ResumeLayout(false);
            this.grpLables.PerformLayout();
            this.grpSignSettings.ResumeLayout(false);
            this.grpSignSettings.PerformLayout();
            this.grpImage.ResumeLayout(false);
            this.grpImage.PerformLayout();
            this.pnlImageLayout.ResumeLayout(false);
            this.pnlImageLayout.PerformLayout();
            this.grpDocumentSettings.ResumeLayout(false);
            this.grpDocumentSettings.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.grpPosition.ResumeLayout(false);
            this.grpPosition.PerformLayout();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            this.pnlSignPage.ResumeLayout(false);
            this.pnlSignPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
