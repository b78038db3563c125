/*
 * Runs the main signing window: it loads document profiles (SignSettings) into a combo box, loads
 * certificates from the current-user or local-machine personal store, and signs one PDF or a whole
 * folder of PDFs. ApplySign checks the chosen certificate against the profile, builds one grid row
 * per source file with a computed destination path, then walks the grid rows, calling
 * AddSignToDocument for each and adding a SignedLog entry for each row it attempts, saved after
 * the loop. The Certificates field and cmbCertificates share positions, so the combo's selected
 * index picks the certificate used for signing. The constructor reads the license and, if that
 * fails, turns off the signing controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using JalraTix.Data.PDF;
using JalraTix.Toolkit.ASCheckBoxControl;
using JalraTix.Toolkit.ASComboBoxControl;
using JalraTix.Toolkit.ASFormsTemplate;
using JalraTix.Toolkit.ASGridViewControl;
using JalraTix.Toolkit.ASButtonControl;
using JalraTix.Toolkit.ASPanelControl;
using JalraTix.Toolkit.ASLabelControl;
using JalraTix.Toolkit.ASTextBoxControl;
using JalraTix.Toolkit.ASGroupBoxControl;
using JalraTix.Signer.Helpers;
using JalraTix.License;
using MyDigiSigner;
using MyDigiSigner.Properties;
using Newtonsoft.Json;
using JalraTix.Toolkit.ASGridViewControl.Columns;

namespace JalraTix.Signer
{
    /// <summary>
    /// Loading, referenced in InitializeComponent, and the other members not declared here come
    /// from FrmBase.
    /// </summary>
    public class FrmMain : FrmBase
    {
        #region Global Variable

        /// <summary>
        /// Holds the certificates from the last chosen store. FillCertificates adds one combo entry
        /// per certificate in enumeration order, so cmbCertificates.SelectedIndex indexes straight
        /// into this collection. It is null until a store radio button becomes checked;
        /// ControlSettings checks Current User during construction, which fills it.
        /// </summary>
        private X509Certificate2Collection Certificates = null;

        #endregion Global Variable

        #region Form Events

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, ControlSettings then checks
        /// the default radio buttons (which loads certificates) and builds the grid columns, and
        /// only after that is the license read.
        /// </summary>
        public FrmMain()
        {
            this.InitializeComponent();

            ControlSettings();

            try
            {
                var license = new License.License().ReadLicense();
                // Whole days from today to the license end date, time of day ignored. For example,
                // a ToDate ten days ahead gives 10, which is under 30 and shows the warning. Past
                // dates give negative counts, which also take this branch.
                int days = (Convert.ToDateTime(license.ToDate).Date - DateTime.Now.Date).Days;
                if (days < 30)
                {
                    string message = string.Format("License will be expired in next {0} Days. Please contact to administrator", days);

                    // Exactly zero means the license ends today, so the count-based text is
                    // replaced.
                    if (days == 0)
                    {
                        message = "License will be expired on today. Please contact to administrator.";
                    }
                    MessageBox.Show(message, "My Digi Signer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");

                // Any failure reading or parsing the license disables signing, profile editing and
                // the whole File menu, so only Help stays reachable.
                btnSignDocument.Enabled = false;
                btnEdit.Enabled = false;

                fileToolStripMenuItem.Enabled = false;
            }
        }

        #endregion Form Events

        #region Control Events

        #region Menus

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the profile editor modally, then reloads the profiles so new or changed
                // ones appear. Reloading also resets the selection to the first active profile.
                new FrmSettings().ShowDialog();
                FillDocumentSettings();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        /// <summary>
        /// Opens the selected profile for editing only when its id parses to a positive number.
        /// With no selection or a non-numeric id, TryParse leaves ID at 0 and nothing opens.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var documentSettingsId = (cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Value?.ToString();
                int.TryParse(documentSettingsId, out int ID);

                if (ID > 0)
                {
                    // The combo item's Row carries the SignSettings object that
                    // FillDocumentSettings stored with it.
                    SignSettings signSettings = ((cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Row) as SignSettings;

                    new FrmSettings(signSettings).ShowDialog();
                    FillDocumentSettings();
                }

            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        #endregion Menus

        #region Controls

        /// <summary>
        /// Fills the grid with the files the current source would sign, without signing them. The
        /// button is created with Visible set to false in InitializeComponent.
        /// </summary>
        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // Copy().Clone() gives an empty table with the grid table's schema, so new rows
                // can be built apart from the bound table.
                DataTable dataTable = agvFileList.ASGridView.Table.Copy().Clone();
                var documentSettingsId = (cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Value?.ToString();
                int.TryParse(documentSettingsId, out int ID);

                if (ID > 0)
                {
                    SignSettings signSettings = ((cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Row) as SignSettings;

                    if (rbtnPdfDocumtent.Checked)
                    {
                        DataRow dtRow = dataTable.NewRow();

                        dtRow["DocumentName"] = signSettings.SettingName;
                        dtRow["ProcessStatus"] = ImageToByteArray(Resources.page_icon);
                        dtRow["DocumentSourcePath"] = txtSource.Text;
                        // For example, source C:\in\a.pdf and destination D:\out give
                        // D:\out\a_Signed.pdf.
                        dtRow["DocumentDestinationPath"] = Path.Combine(txtDestination.Text, Path.GetFileNameWithoutExtension(txtSource.Text) + "_Signed.pdf");
                        dtRow["Certificate"] = string.Empty;
                        dtRow["SignedBy"] = string.Empty;

                        dataTable.Rows.Add(dtRow);                        
                    }
                    else
                    {
                        // The search is recursive, so PDFs in subfolders are included.
                        string[] files = Directory.GetFiles(txtSource.Text, "*.pdf", SearchOption.AllDirectories);
						
                        if (files != null && files.Count() > 0)
                        {
                            foreach (var file in files)
                            {
                                DataRow dtRow = dataTable.NewRow();

                                dtRow["DocumentName"] = signSettings.SettingName;
                                dtRow["ProcessStatus"] = ImageToByteArray(Resources.page_icon);
                                dtRow["DocumentSourcePath"] = file;
                                // Keeps each file's path relative to the source folder. With
                                // source C:\in and file C:\in\sub\b.pdf, Substring gives
                                // \sub\b.pdf, TrimStart drops the leading separator,
                                // ChangeExtension(null) removes .pdf, and the result is
                                // D:\out\sub\b_Signed.pdf.
                                dtRow["DocumentDestinationPath"] = Path.Combine(txtDestination.Text, Path.ChangeExtension(file.Substring(txtSource.Text.Length).TrimStart(Path.DirectorySeparatorChar), null) + "_Signed.pdf");
                                dtRow["Certificate"] = string.Empty;
                                dtRow["SignedBy"] = string.Empty;

                                dataTable.Rows.Add(dtRow);
                            }
                        }
                    }

                    // Clear followed by Load through a data reader replaces the grid's rows with
                    // the newly built ones.
                    agvFileList.ASGridView.Table.Clear();
                    agvFileList.ASGridView.Table.Load(dataTable.CreateDataReader());

                    // All is used only to visit every row; the lambda always returns true, so no
                    // row is cut off. DoEvents lets the grid repaint after each icon change.
                    agvFileList.ASGridView.Rows.Cast<DataGridViewRow>().All(r =>
                    {
                        if (r.Index < 5)
                        {
                            r.Cells["ProcessStatus"].Value = Resources.page_green_icon;
                        }

                        if (r.Index == 2)
                        {
                            r.Cells["ProcessStatus"].Value = Resources.page_red_icon;
                        }

                        if (r.Index == 5)
                        {
                            r.Cells["ProcessStatus"].Value = Resources.page_go_icon;
                        }

                        Application.DoEvents();

                        return true;
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The picker follows the selection mode: a file dialog in single-file mode, a folder
        /// dialog otherwise.
        /// </summary>
        private void btnSourcePath_Click(object sender, EventArgs e)
        {
            try
            {
                if (rbtnPdfDocumtent.Checked)
                {
                    SingleFileSelection();
                }
                else
                {
                    FolderSelection(txtSource);
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void btnDestinationPath_Click(object sender, EventArgs e)
        {
            try
            {
                FolderSelection(txtDestination);
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void btnSignDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first one that fails becomes the error message
                // shown by the catch below. The mode decides whether the source must be an
                // existing file or an existing folder. The destination folder must already exist,
                // because ApplySign only creates subfolders beneath it.
                if (string.IsNullOrEmpty(txtSource.Text))
                {
                    throw (new Exception("Please select source file or folder path first!"));
                }
                else if (string.IsNullOrEmpty(txtDestination.Text))
                {
                    throw (new Exception("Please select destination path first!"));
                }
                else if (rbtnPdfDocumtent.Checked && !System.IO.File.Exists(txtSource.Text))
                {
                    throw (new Exception("Source path is invalid. Please select valid path first"));
                }
                else if (rbtnFolderDocument.Checked && !System.IO.Directory.Exists(txtSource.Text))
                {
                    throw (new Exception("Source path is invalid. Please select valid path first"));
                }
                else if (!System.IO.Directory.Exists(txtDestination.Text))
                {
                    throw (new Exception("Destination path is invalid. Please select valid path first"));
                }
                else
                {
                    ApplySign();
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void rbtnPdfDocumtent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both mode radio buttons raise CheckedChanged when the selection moves, and this
                // test acts only for the newly checked one. Clearing the source keeps a file path
                // from lingering in folder mode, and the reverse.
                if (rbtnPdfDocumtent.Checked)
                {
                    this.txtSource.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void rbtnFolderDocument_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnFolderDocument.Checked)
                {
                    this.txtSource.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void rbtnCurrentUser_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The Checked test makes only the newly selected store reload Certificates and
                // refill the combo.
                if (rbtnCurrentUser.Checked)
                {
                    this.Certificates = this.GetCertificatesFromStore(StoreLocation.CurrentUser);
                    this.FillCertificates();
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void rbtnLocalMachine_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnLocalMachine.Checked)
                {
                    this.Certificates = this.GetCertificatesFromStore(StoreLocation.LocalMachine);
                    this.FillCertificates();
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                // Profiles load once the form is shown; the DesignMode check skips this when the
                // form is hosted in the designer. Selecting the first profile then copies its
                // paths and options into the controls.
                if (!this.DesignMode)
                {
                    this.FillDocumentSettings();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbCertificates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Relies on Certificates matching the combo's item order; an index of -1 means
                // nothing is selected.
                if (cmbCertificates.SelectedIndex > -1)
                {
                    X509Certificate2 cert = Certificates[cmbCertificates.SelectedIndex];
                    this.lblCertificateDetails.Text = this.GetCertificateDetails(cert);
                }
                else
                {
                    this.lblCertificateDetails.Text = "Certificate details not found.";
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        #endregion Controls

        #endregion Control Events              

        #region Methods

        private void ControlSettings()
        {
            try
            {
                // Setting these from unchecked to checked fires their CheckedChanged handlers, so
                // the current-user certificates are loaded and the source box is cleared before
                // the form is shown.
                this.rbtnCurrentUser.Checked = true;
                this.rbtnPdfDocumtent.Checked = true;

                // The grid's column definitions are stored as an ASCII JSON byte resource and
                // deserialized into ASGridColumn objects before the columns are created.
                var result = System.Text.Encoding.ASCII.GetString(Resources.Columns);

                List<ASGridColumn> _ASGridColumns = JsonConvert.DeserializeObject<List<ASGridColumn>>(result);

                this.agvFileList.ASGridView.CreateColumns(_ASGridColumns);

                (this.agvFileList.ASGridView.Columns["ProcessStatus"] as ASDataGridViewImageColumn).Image = Resources.page_icon;                

                // Replaces the row height of 22 set in InitializeComponent.
                this.agvFileList.ASGridView.UserRowHight = 40;

            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        /// <summary>
        /// Reads all stored profiles, keeps only the Active ones, and adds each as a ComboBoxItem
        /// holding its name, its id and the SignSettings object itself.
        /// </summary>
        private void FillDocumentSettings()
        {
            try
            {
                List<SignSettings> signSettingsList = new List<SignSettings>();
                // Read is called on a new, empty list and its return value replaces that list. A
                // null result is handled below by the null-conditional Where.
                signSettingsList = signSettingsList.Read();

                // Clearing the items drops the selection, so SelectedIndexChanged finds ID 0 and
                // leaves the form fields as they were.
                cmbDocumentSettings.Items.Clear();

                var _signSettingsList = signSettingsList?.Where(r => r.Active);
                if (_signSettingsList != null)
                {
                    foreach (var settings in _signSettingsList)
                    {
                        ComboBoxItem comboBoxItem = new ComboBoxItem(settings.SettingName, settings.SignSettingsId, settings);
                        cmbDocumentSettings.Items.Add(comboBoxItem);
                    }
                }

                // Selecting index 0 fires SelectedIndexChanged, which copies that profile into the
                // form. With no active profiles the combo stays empty and the fields keep their
                // previous values.
                if (cmbDocumentSettings.Items.Count > 0)
                {
                    this.cmbDocumentSettings.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SingleFileSelection()
        {
            try
            {
                // The filter limits the dialog to .pdf files; cancelling leaves txtSource
                // unchanged.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.Filter = "PDF Documents *.pdf|*.pdf";
                openFileDialog.Title = "Select the PDF document";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtSource.Text = openFileDialog.FileName;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shared by the source and destination pickers: the chosen folder goes into whichever text
        /// box is passed in, and cancelling leaves it unchanged.
        /// </summary>
        private void FolderSelection(ASTextBox control)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = "Select pdf files path for sign.";
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    control.Text = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Encodes the image in its own RawFormat so the bytes can fill the table's ProcessStatus
        /// column. The stream is disposed after ToArray copies its contents out.
        /// </summary>
        private byte[] ImageToByteArray(System.Drawing.Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Signs one file, making one signature pass for each page in the range chosen by the
        /// profile's SignPage. The profile and certificate are read from the form's current
        /// selections, so these must not change while a batch runs.
        /// </summary>
        private void AddSignToDocument(string sourceFile, string destinationFile)
        {
            try
            {
                var documentSettingsId = (cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Value?.ToString();
                int.TryParse(documentSettingsId, out int ID);

                if (ID > 0)
                {
                    SignSettings signSettings = ((cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Row) as SignSettings;

                    PDFSignatureSettings sigSettings = new PDFSignatureSettings();
                    // The source is opened only to count its pages and is closed at once.
                    iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(sourceFile);
                    int totalPageNo = pdfReader.NumberOfPages;
                    pdfReader.Close();

                    int pageNo = 0;

                    // SignPage sets the page range from pageNo to totalPageNo: 0 gives page 1
                    // only, 2 keeps the page count so every page from 1 on is signed, and 3 gives
                    // only the profile's PageNo. For example, a 4-page file loops over pages 1 to
                    // 4 under case 2 and over page 4 alone under case 1.
                    switch (signSettings.SignPage)
                    {
                        case 0:
                            pageNo = 1;
                            totalPageNo = 1;
                            break;

                        case 2:
                            pageNo = 1;
                            break;

                        case 1: // Last Page
                            pageNo = totalPageNo;
                            break;

                        case 3: // Page No
                            pageNo = signSettings.PageNo;
                            totalPageNo = signSettings.PageNo;
                            break;
                    }

                    for (; pageNo <= totalPageNo; pageNo++)
                    {
                        // Position, size, font size and date format come from the profile; the
                        // Adobe status flag comes from the checkbox on the form.
                        sigSettings.SigningPage = pageNo;
                        sigSettings.AdobeSignStatus = chkAdobeSign.Checked;
                        sigSettings.SignX = signSettings.Left;
                        sigSettings.SignY = signSettings.Bottom;
                        sigSettings.SignWidth = signSettings.Width;
                        sigSettings.SignHeight = signSettings.Height;

                        // Font and Label are created fresh on every pass, so no setting carries
                        // over from the previous page.
                        sigSettings.Font = new SignatureFont();
                        sigSettings.Font.SignatureFontSize = signSettings.FontSize;

                        sigSettings.Label = new SignatureLabel();
                        sigSettings.Label.DateFormat = signSettings.DateFormat;

                        if (signSettings.AddImageToSign)
                        {
                            // The image file is read from disk again on every pass. ImageLayout
                            // values 0, 1 and 2 map to Stretch, WatermarkTiled and
                            // WatermarkScaled; any other value leaves ImageType unchanged.
                            sigSettings.SignatureImage = System.IO.File.ReadAllBytes(signSettings.ImagePath);

                            switch (signSettings.ImageLayout)
                            {
                                case 0:
                                    sigSettings.ImageType = SignatureImageType.Stretch;
                                    break;

                                case 1:
                                    sigSettings.ImageType = SignatureImageType.WatermarkTiled;
                                    break;

                                case 2:
                                    sigSettings.ImageType = SignatureImageType.WatermarkScaled;
                                    break;
                            }
                        }

                        if (signSettings.ShowLables)
                        {
                            // Only non-empty label texts are copied, so an empty profile field
                            // leaves that label at the new SignatureLabel's default.
                            if (!string.IsNullOrEmpty(signSettings.SignedByLabel))
                            {
                                sigSettings.Label.SignedBy = signSettings.SignedByLabel;
                            }
                            if (!string.IsNullOrEmpty(signSettings.DateLabel))
                            {
                                sigSettings.Label.SignDate = signSettings.DateLabel;
                            }
                            if (!string.IsNullOrEmpty(signSettings.ReasonLabel))
                            {
                                sigSettings.Label.Reason = signSettings.ReasonLabel;
                            }
                            if (!string.IsNullOrEmpty(signSettings.LocationLabel))
                            {
                                sigSettings.Label.Location = signSettings.LocationLabel;
                            }
                            if (!string.IsNullOrEmpty(signSettings.CustomText))
                            {
                                sigSettings.Label.Text = signSettings.CustomText;
                            }
                        }

                        sigSettings.ShowSignDate = signSettings.ShowDate;

                        PDFSignature pdfSignature = new PDFSignature(sigSettings);

                        // The certificate comes from the combo's index into Certificates.
                        pdfSignature.DigitalSignatureCertificate = Certificates[cmbCertificates.SelectedIndex];
                        // Reason and location text come from the form's controls rather than the
                        // profile, and they are blanked when the profile turns them off.
                        pdfSignature.SigningReason = !signSettings.ShowReason ? string.Empty : this.cmbReason.Text;
                        pdfSignature.SigningLocation = !signSettings.ShowLocation ? string.Empty : this.txtLocation.Text;
                        pdfSignature.Sign(sourceFile, destinationFile);
                        // The next pass reads the file just written, so all pages in the range are
                        // signed into the same output file. With a single page in the range, only
                        // one pass runs.
                        sourceFile = destinationFile;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the certificate against the profile, rebuilds the grid from the source, then
        /// signs row by row while updating icons and counters, and finally saves the logs and shows
        /// a summary.
        /// </summary>
        private void ApplySign()
        {
            try
            {
                DataTable dataTable = agvFileList.ASGridView.Table.Copy().Clone();
                var documentSettingsId = (cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Value?.ToString();
                int.TryParse(documentSettingsId, out int ID);

                if (ID > 0)
                {
                    SignSettings signSettings = ((cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Row) as SignSettings;
                    X509Certificate2 x509Certificate = Certificates[cmbCertificates.SelectedIndex];
                    // CertificateNames is a comma-separated list, and the certificate's simple
                    // name must equal one entry, ignoring case. For example, the list
                    // "SIGNERA,SIGNERB" accepts "signerb". Entries are compared untrimmed, so a
                    // space after a comma becomes part of the next name.
                    if (!string.IsNullOrEmpty(signSettings.CertificateNames))
                    {
                        string certificateName = x509Certificate.GetNameInfo(X509NameType.SimpleName, false);

                        string[] certificateNames = signSettings.CertificateNames.Split(',');
                        var nameCount = certificateNames.Where(r => r.ToUpper() == certificateName.ToUpper()).Count();

                        if (nameCount == 0)
                        {
                            // A mismatch stops the run when ValidateCertificateName is set.
                            // Otherwise the user chooses, and No returns before the grid is
                            // changed.
                            if (signSettings.ValidateCertificateName)
                            {
                                throw (new Exception("Certificate does not match with document profile."));
                            }
                            else
                            {
                                var result = MessageBox.Show("Certificate does not match with document profile.\nDo you want to continue with other certificate?", "My Digi Signer", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    var certificateExpireDate = x509Certificate?.NotAfter;

                    // Only the dates are compared, so a certificate whose NotAfter falls today is
                    // still accepted and is rejected from the next day.
                    if (certificateExpireDate != null && DateTime.Now.Date > certificateExpireDate.Value.Date)
                    {
                        throw (new Exception("Selected certificate has been expired."));
                    }

                    if (rbtnPdfDocumtent.Checked)
                    {
                        var destinationFilePath = System.IO.Path.Combine(txtDestination.Text, Path.GetFileNameWithoutExtension(this.txtSource.Text) + "_Signed.pdf");

                        DataRow dtRow = dataTable.NewRow();

                        dtRow["DocumentName"] = signSettings.SettingName;
                        dtRow["ProcessStatus"] = ImageToByteArray(Resources.page_icon);
                        dtRow["DocumentSourcePath"] = txtSource.Text;
                        dtRow["DocumentDestinationPath"] = destinationFilePath;
                        dtRow["Certificate"] = string.Empty;
                        dtRow["SignedBy"] = string.Empty;
                        // AlreadySigned marks rows whose output file already exists before
                        // signing. It drives the single re-sign prompt and the per-row skip below.
                        dtRow["AlreadySigned"] = System.IO.File.Exists(destinationFilePath);

                        dataTable.Rows.Add(dtRow);
                    }
                    else
                    {

                        string[] files = System.IO.Directory.GetFiles(this.txtSource.Text, "*.pdf", SearchOption.AllDirectories);

                        if (files != null && files.Count() > 0)
                        {
                            foreach (var file in files)
                            {
                                var destinationFilePath = System.IO.Path.Combine(txtDestination.Text, Path.ChangeExtension(file.Substring(this.txtSource.Text.Length).TrimStart(Path.DirectorySeparatorChar), null) + "_Signed.pdf");
                                // Creates the mirrored subfolder under the destination before any
                                // signing, for example D:\out\sub for the path traced in
                                // btnAddDocument_Click.
                                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(destinationFilePath));
                                DataRow dtRow = dataTable.NewRow();

                                dtRow["DocumentName"] = signSettings.SettingName;
                                dtRow["ProcessStatus"] = ImageToByteArray(Resources.page_icon);
                                dtRow["DocumentSourcePath"] = file;
                                dtRow["DocumentDestinationPath"] = destinationFilePath;
                                dtRow["Certificate"] = string.Empty;
                                dtRow["SignedBy"] = string.Empty;
                                dtRow["AlreadySigned"] = System.IO.File.Exists(destinationFilePath);

                                dataTable.Rows.Add(dtRow);
                            }
                        }
                    }

                    // The bound table is replaced with the new rows. The loop below reads them
                    // back through the grid's DataGridViewRows, not through the DataTable.
                    this.agvFileList.ASGridView.Table.Clear();

                    this.agvFileList.ASGridView.Table.Load(dataTable.CreateDataReader());

                    // DoEvents here, and in the loop, lets the grid and status strip repaint,
                    // since signing runs on the UI thread.
                    Application.DoEvents();

                    string documentCount = agvFileList.ASGridView.Rows.Count.ToString();

                    // passedDocuments is raised before each attempt and lowered again on a skip or
                    // failure, so afterwards it counts only signed files. The Processing label
                    // shows passed plus failed, which includes the current row: after two
                    // successes, the third row shows 3/N.
                    int passedDocuments = 0;
                    int failedDocuments = 0;

                    slblPassedDocuments.Text = "Signed Document : 0/0";
                    slblFaildDocument.Text = "Failed Document : 0/0";

                    List<SignedLog> signedLogsList = new List<SignedLog>();

                    // Loads today's log list, keyed by a yyyy-MM-dd string, so this run's entries
                    // are added to it.
                    signedLogsList = signedLogsList.Read(DateTime.Now.ToString("yyyy'-'MM'-'dd"));
                    var counter = agvFileList.ASGridView.Table.AsEnumerable().Where(r => Convert.ToBoolean(r["AlreadySigned"])).Count();

                    bool resignFile = false;
                    // The re-sign prompt appears once per batch and defaults to No, and the answer
                    // applies to every already-signed row.
                    if (counter > 0)
                    {
                        var result = MessageBox.Show("Some Document found alerady signed. Do you want to re-signed?", "My Digi Signer", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            resignFile = true;
                        }
                    }

                    foreach (DataGridViewRow row in agvFileList.ASGridView.Rows)
                    {
                        SignedLog signedLog = new SignedLog();

                        // Each row is signed inside its own try, so a failure turns only that row
                        // red and the batch goes on to the next file.
                        try
                        {
                            passedDocuments += 1;

                            string sourceFile = Convert.ToString(row.Cells["DocumentSourcePath"].Value);
                            string destinationFile = Convert.ToString(row.Cells["DocumentDestinationPath"].Value);

                            lblStatus.Text = string.Format("Processing {0}/{1} document(s)", passedDocuments + failedDocuments, documentCount);
                            row.Cells["ProcessStatus"].Value = Resources.page_go_icon;

                            Application.DoEvents();

                            signedLog.SignedDate = DateTime.Now.ToString("yyyy'-'MM'-'dd HH:mm:ss");
                            signedLog.SourcePath = sourceFile;
                            signedLog.DestinationPath = destinationFile;
                            signedLog.CertifiedBy = cmbCertificates.Text;
                            signedLog.DocumentProfilerName = cmbDocumentSettings.Text;

                            bool alreadySigned = Convert.ToBoolean(row.Cells["AlreadySigned"].Value);
                            if (alreadySigned)
                            {
                                if (resignFile)
                                {
                                    this.AddSignToDocument(sourceFile, destinationFile);
                                }
                                else
                                {
                                    // Skipped rows get the plain icon back and count as neither
                                    // signed nor failed. They also get no log entry, because
                                    // continue bypasses the Add below.
                                    passedDocuments -= 1;
                                    row.Cells["ProcessStatus"].Value = Resources.page_icon;
                                    continue;
                                }
                            }
                            else
                            {
                                this.AddSignToDocument(sourceFile, destinationFile);
                            }

                            row.Cells["ProcessStatus"].Value = Resources.page_green_icon;
                            slblPassedDocuments.Text = string.Format("Signed Document : {0}/{1}", passedDocuments, documentCount);

                            Application.DoEvents();

                            signedLog.Status = "Signed";

                        }
                        catch (Exception)
                        {
                            passedDocuments -= 1;
                            failedDocuments += 1;
                            row.Cells["ProcessStatus"].Value = Resources.page_red_icon;
                            slblFaildDocument.Text = string.Format("Failed Document : {0}/{1}", failedDocuments, documentCount);

                            Application.DoEvents();

                            signedLog.Status = "Failed";
                        }
                        signedLogsList.Add(signedLog);
                    }

                    Application.DoEvents();

                    this.lblStatus.Text = "Saving Signed Logs...";
                    // The logs are saved once, after all rows have been processed.
                    signedLogsList.Save();

                    this.lblStatus.Text = "Ready";

                    this.ShowMessage("Signed Document : " + string.Format("{0}/{1}", passedDocuments, documentCount) + "\n" +
                            "Failed Document : " + string.Format("{0}/{1}", failedDocuments, documentCount),
                        MessageBoxIcon.Information, "My Digi Signer");

                    // The counters are reset after the summary has been shown.
                    slblPassedDocuments.Text = "Signed Document : 0/0";
                    slblFaildDocument.Text = "Failed Document : 0/0";
                }
                else
                {
                    // ID 0 means no profile is selected or its id did not parse as a number.
                    throw (new Exception("Document setting not found. please add first"));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private X509Certificate2Collection GetCertificatesFromStore(StoreLocation store)
        {
            // Assigned first so that certificateStore is never null in the finally block, even if
            // the next constructor throws.
            X509Store certificateStore = new X509Store();

            try
            {
                certificateStore = new X509Store(StoreName.My, store);
                // Opens the personal (My) store at the given location. OpenExistingOnly opens the
                // store only if it already exists and never creates it.
                certificateStore.Open(OpenFlags.OpenExistingOnly);

                // validOnly is false, so the find does not drop certificates on chain or expiry
                // grounds; ApplySign checks expiry itself.
                return certificateStore.Certificates.Find(X509FindType.FindByIssuerName, string.Empty, false);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure; the collection returned above is used after
                // the store is closed.
                certificateStore.Close();
            }
        }

        private void FillCertificates()
        {
            try
            {
                // Adds one entry per certificate in collection order, which keeps the combo's
                // indexes aligned with Certificates. Certificates that share a simple name show up
                // as separate, identical entries.
                this.cmbCertificates.Items.Clear();

                X509Certificate2Enumerator certEnum = Certificates.GetEnumerator();
                while (certEnum.MoveNext())
                {
                    X509Certificate2 cer = certEnum.Current;
                    this.cmbCertificates.Items.Add(cer.GetNameInfo(X509NameType.SimpleName, false));
                }

                if (Certificates.Count > 0)
                {
                    // Selecting index 0 fires SelectedIndexChanged, which shows that certificate's
                    // details.
                    this.cmbCertificates.SelectedIndex = 0;
                }
                else
                {
                    // The store's name is taken from the caption of whichever store radio button
                    // is checked.
                    this.lblCertificateDetails.Text = "No certificates was found on " + (this.rbtnLocalMachine.Checked ? this.rbtnLocalMachine.Text : this.rbtnCurrentUser.Text) + " certificate store.";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private string GetCertificateDetails(X509Certificate2 cert)
        {
            try
            {
                string csp = string.Empty;

                // The provider line is filled only when the private key is an
                // RSACryptoServiceProvider; any other key type, or no key, leaves that line empty.
                if (cert.HasPrivateKey)
                {
                    var key = cert.PrivateKey as RSACryptoServiceProvider;
                    csp = key?.CspKeyContainerInfo.ProviderName;

                    if (!string.IsNullOrEmpty(csp)) { csp = "Service Provider: " + csp; }
                }

                string certDetails = "Issued To: " + cert.GetNameInfo(X509NameType.SimpleName, false);
                // Passing true to GetNameInfo returns the issuer's simple name rather than the
                // subject's.
                certDetails = certDetails + Environment.NewLine + Environment.NewLine + "Issued By: " + cert.GetNameInfo(X509NameType.SimpleName, true);
                certDetails = certDetails + Environment.NewLine + Environment.NewLine + "Valid From: " + cert.NotBefore.ToShortDateString();
                certDetails = certDetails + Environment.NewLine + Environment.NewLine + "Valid To: " + cert.NotAfter.ToShortDateString();
                certDetails = certDetails + Environment.NewLine + Environment.NewLine + csp;
                return certDetails;
            }
            catch
            {
                // Any failure while reading the certificate shows this fallback text instead.
                return "Certificate details not found.";
            }
        }

        private void cmbDocumentSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var documentSettingsId = (cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Value?.ToString();
                int.TryParse(documentSettingsId, out int ID);

                if (ID > 0)
                {
                    SignSettings signSettings = ((cmbDocumentSettings.SelectedItem as ComboBoxItem)?.Row) as SignSettings;

                    // PDFDocumentSelection 0 selects single-file mode and 1 selects folder mode;
                    // other values keep the current mode. The mode is switched before txtSource is
                    // set, because checking a mode radio button clears txtSource.
                    switch (signSettings.PDFDocumentSelection)
                    {
                        case 0:
                            this.rbtnPdfDocumtent.Checked = true;
                            break;

                        case 1:
                            this.rbtnFolderDocument.Checked = true;
                            break;
                    }

                    this.txtSource.Text = signSettings.SourcePath;
                    this.txtDestination.Text = signSettings.DestinationPath;
                    // These become the defaults the user can still edit before signing;
                    // AddSignToDocument reads them from the controls.
                    this.chkAdobeSign.Checked = signSettings.AdobeSignStatus;
                    this.cmbReason.Text = signSettings.Reason;
                    this.txtLocation.Text = signSettings.Location;
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        #endregion Methods

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new FrmAbout().ShowDialog();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new FrmChangePassword().ShowDialog();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void showLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the signed-log viewer modally.
                new FrmSignedLogViewer().ShowDialog();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void cmbDocumentSettings_Validating(object sender, CancelEventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-owned components only on an explicit Dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: it creates the controls, groups them in panels, wires their
        /// event handlers and styles the grid. Column definitions and the final row height are set
        /// later by ControlSettings.
        /// </summary>
        private void InitializeComponent()
        {
            JalraTix.Toolkit.ASTextBoxControl.ASSearch aSSearch1 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType1 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch aSSearch2 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType2 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            JalraTix.Toolkit.ASTextBoxControl.ASSearch aSSearch3 = new JalraTix.Toolkit.ASTextBoxControl.ASSearch();
            JalraTix.Toolkit.ASTextBoxControl.ValidationType validationType3 = new JalraTix.Toolkit.ASTextBoxControl.ValidationType();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbDocumentSettings = new JalraTix.Toolkit.ASComboBoxControl.ASComboBox();
            this.lblSettings = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.grpDocumentSettings = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.lblSelection = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtSource = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.lblSource = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.btnSourcePath = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.txtLocation = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.btnDestinationPath = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.cmbReason = new JalraTix.Toolkit.ASComboBoxControl.ASComboBox();
            this.lblReason = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.pnlOptions = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.rbtnFolderDocument = new System.Windows.Forms.RadioButton();
            this.rbtnPdfDocumtent = new System.Windows.Forms.RadioButton();
            this.lblLocation = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblDestination = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.txtDestination = new JalraTix.Toolkit.ASTextBoxControl.ASTextBox();
            this.chkAdobeSign = new JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox();
            this.grpSignature = new JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox();
            this.lblCertificateDetails = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.lblCerificateSelection = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.pnlCertificateStore = new JalraTix.Toolkit.ASPanelControl.ASPanel();
            this.rbtnLocalMachine = new System.Windows.Forms.RadioButton();
            this.rbtnCurrentUser = new System.Windows.Forms.RadioButton();
            this.lblCertificate = new JalraTix.Toolkit.ASLabelControl.ASLabel();
            this.cmbCertificates = new JalraTix.Toolkit.ASComboBoxControl.ASComboBox();
            this.agvFileList = new JalraTix.Toolkit.ASGridViewControl.ASGridViewDescriptive();
            this.btnSignDocument = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.btnEdit = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.statusMenu = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblPassedDocuments = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblFaildDocument = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnAddDocument = new JalraTix.Toolkit.ASButtonControl.ASButton();
            this.menu.SuspendLayout();
            this.grpDocumentSettings.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.grpSignature.SuspendLayout();
            this.pnlCertificateStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agvFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agvFileList.ASGridView)).BeginInit();
            this.agvFileList.SuspendLayout();
            this.statusMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Loading
            // 
            this.Loading.Location = new System.Drawing.Point(208, 208);
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(892, 24);
            this.menu.TabIndex = 0;
            this.menu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changePasswordToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.showLogsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.changePasswordToolStripMenuItem.Text = "&Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // showLogsToolStripMenuItem
            // 
            this.showLogsToolStripMenuItem.Name = "showLogsToolStripMenuItem";
            this.showLogsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.showLogsToolStripMenuItem.Text = "Show Logs";
            this.showLogsToolStripMenuItem.Click += new System.EventHandler(this.showLogsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // cmbDocumentSettings
            // 
            this.cmbDocumentSettings.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDocumentSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDocumentSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.cmbDocumentSettings.FormattingEnabled = true;
            this.cmbDocumentSettings.ItemHeight = 14;
            this.cmbDocumentSettings.Location = new System.Drawing.Point(115, 31);
            this.cmbDocumentSettings.Name = "cmbDocumentSettings";
            this.cmbDocumentSettings.Size = new System.Drawing.Size(274, 20);
            this.cmbDocumentSettings.TabIndex = 2;
            this.cmbDocumentSettings.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentSettings_SelectedIndexChanged);
            this.cmbDocumentSettings.Validating += new System.ComponentModel.CancelEventHandler(this.cmbDocumentSettings_Validating);
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblSettings.Location = new System.Drawing.Point(12, 34);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(88, 13);
            this.lblSettings.TabIndex = 1;
            this.lblSettings.Text = "Document Profile";
            // 
            // grpDocumentSettings
            // 
            this.grpDocumentSettings.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.grpDocumentSettings.Controls.Add(this.lblSelection);
            this.grpDocumentSettings.Controls.Add(this.txtSource);
            this.grpDocumentSettings.Controls.Add(this.lblSource);
            this.grpDocumentSettings.Controls.Add(this.btnSourcePath);
            this.grpDocumentSettings.Controls.Add(this.txtLocation);
            this.grpDocumentSettings.Controls.Add(this.btnDestinationPath);
            this.grpDocumentSettings.Controls.Add(this.cmbReason);
            this.grpDocumentSettings.Controls.Add(this.lblReason);
            this.grpDocumentSettings.Controls.Add(this.pnlOptions);
            this.grpDocumentSettings.Controls.Add(this.lblLocation);
            this.grpDocumentSettings.Controls.Add(this.lblDestination);
            this.grpDocumentSettings.Controls.Add(this.txtDestination);
            this.grpDocumentSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDocumentSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.grpDocumentSettings.Location = new System.Drawing.Point(12, 58);
            this.grpDocumentSettings.Name = "grpDocumentSettings";
            this.grpDocumentSettings.Size = new System.Drawing.Size(418, 162);
            this.grpDocumentSettings.TabIndex = 3;
            this.grpDocumentSettings.TabStop = false;
            this.grpDocumentSettings.Text = "Document";
            // 
            // lblSelection
            // 
            this.lblSelection.AutoSize = true;
            this.lblSelection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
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
            aSSearch1.AllowSearch = true;
            aSSearch1.SearchColumnIdName = "";
            aSSearch1.SearchColumnName = "";
            aSSearch1.SearchCondition = "";
            aSSearch1.SelectedRows = null;
            aSSearch1.SelectedText = "";
            this.txtSource.Search = aSSearch1;
            this.txtSource.Size = new System.Drawing.Size(301, 21);
            this.txtSource.TabIndex = 2;
            validationType1.Precision = ((short)(15));
            validationType1.Scale = ((short)(0));
            this.txtSource.ValidationType = validationType1;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblSource.Location = new System.Drawing.Point(9, 49);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(40, 13);
            this.lblSource.TabIndex = 1;
            this.lblSource.Text = "Source";
            // 
            // btnSourcePath
            // 
            this.btnSourcePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.btnSourcePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSourcePath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSourcePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.btnSourcePath.Location = new System.Drawing.Point(383, 44);
            this.btnSourcePath.Name = "btnSourcePath";
            this.btnSourcePath.Size = new System.Drawing.Size(27, 23);
            this.btnSourcePath.TabIndex = 3;
            this.btnSourcePath.Text = "...";
            this.btnSourcePath.UseVisualStyleBackColor = false;
            this.btnSourcePath.Click += new System.EventHandler(this.btnSourcePath_Click);
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(76, 134);
            this.txtLocation.Name = "txtLocation";
            aSSearch2.AllowSearch = true;
            aSSearch2.SearchColumnIdName = "";
            aSSearch2.SearchColumnName = "";
            aSSearch2.SearchCondition = "";
            aSSearch2.SelectedRows = null;
            aSSearch2.SelectedText = "";
            this.txtLocation.Search = aSSearch2;
            this.txtLocation.Size = new System.Drawing.Size(334, 21);
            this.txtLocation.TabIndex = 10;
            validationType2.Precision = ((short)(15));
            validationType2.Scale = ((short)(0));
            this.txtLocation.ValidationType = validationType2;
            // 
            // btnDestinationPath
            // 
            this.btnDestinationPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.btnDestinationPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDestinationPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDestinationPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.btnDestinationPath.Location = new System.Drawing.Point(383, 73);
            this.btnDestinationPath.Name = "btnDestinationPath";
            this.btnDestinationPath.Size = new System.Drawing.Size(27, 23);
            this.btnDestinationPath.TabIndex = 6;
            this.btnDestinationPath.Text = "...";
            this.btnDestinationPath.UseVisualStyleBackColor = false;
            this.btnDestinationPath.Click += new System.EventHandler(this.btnDestinationPath_Click);
            // 
            // cmbReason
            // 
            this.cmbReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReason.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.ItemHeight = 14;
            this.cmbReason.Location = new System.Drawing.Point(76, 106);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(334, 20);
            this.cmbReason.TabIndex = 8;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblReason.Location = new System.Drawing.Point(9, 109);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(43, 13);
            this.lblReason.TabIndex = 7;
            this.lblReason.Text = "Reason";
            // 
            // pnlOptions
            // 
            this.pnlOptions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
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
            this.rbtnFolderDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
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
            this.rbtnPdfDocumtent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.rbtnPdfDocumtent.Location = new System.Drawing.Point(3, 3);
            this.rbtnPdfDocumtent.Name = "rbtnPdfDocumtent";
            this.rbtnPdfDocumtent.Size = new System.Drawing.Size(126, 17);
            this.rbtnPdfDocumtent.TabIndex = 0;
            this.rbtnPdfDocumtent.TabStop = true;
            this.rbtnPdfDocumtent.Text = "Single PDF Document";
            this.rbtnPdfDocumtent.UseVisualStyleBackColor = true;
            this.rbtnPdfDocumtent.CheckedChanged += new System.EventHandler(this.rbtnPdfDocumtent_CheckedChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblLocation.Location = new System.Drawing.Point(9, 137);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(47, 13);
            this.lblLocation.TabIndex = 9;
            this.lblLocation.Text = "Location";
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblDestination.Location = new System.Drawing.Point(9, 78);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(61, 13);
            this.lblDestination.TabIndex = 4;
            this.lblDestination.Text = "Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.SystemColors.Window;
            this.txtDestination.Location = new System.Drawing.Point(76, 75);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            aSSearch3.AllowSearch = true;
            aSSearch3.SearchColumnIdName = "";
            aSSearch3.SearchColumnName = "";
            aSSearch3.SearchCondition = "";
            aSSearch3.SelectedRows = null;
            aSSearch3.SelectedText = "";
            this.txtDestination.Search = aSSearch3;
            this.txtDestination.Size = new System.Drawing.Size(301, 21);
            this.txtDestination.TabIndex = 5;
            validationType3.Precision = ((short)(15));
            validationType3.Scale = ((short)(0));
            this.txtDestination.ValidationType = validationType3;
            // 
            // chkAdobeSign
            // 
            this.chkAdobeSign.AutoSize = true;
            this.chkAdobeSign.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdobeSign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.chkAdobeSign.Location = new System.Drawing.Point(451, 33);
            this.chkAdobeSign.Name = "chkAdobeSign";
            this.chkAdobeSign.Size = new System.Drawing.Size(320, 17);
            this.chkAdobeSign.TabIndex = 4;
            this.chkAdobeSign.Text = "Adobe signature status ( Question mark, Green Tick ) images ";
            this.chkAdobeSign.UseVisualStyleBackColor = true;
            // 
            // grpSignature
            // 
            this.grpSignature.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.grpSignature.Controls.Add(this.lblCertificateDetails);
            this.grpSignature.Controls.Add(this.lblCerificateSelection);
            this.grpSignature.Controls.Add(this.pnlCertificateStore);
            this.grpSignature.Controls.Add(this.lblCertificate);
            this.grpSignature.Controls.Add(this.cmbCertificates);
            this.grpSignature.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSignature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.grpSignature.Location = new System.Drawing.Point(451, 58);
            this.grpSignature.Name = "grpSignature";
            this.grpSignature.Size = new System.Drawing.Size(432, 192);
            this.grpSignature.TabIndex = 5;
            this.grpSignature.TabStop = false;
            this.grpSignature.Text = "Signature";
            // 
            // lblCertificateDetails
            // 
            this.lblCertificateDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificateDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblCertificateDetails.Location = new System.Drawing.Point(6, 78);
            this.lblCertificateDetails.Name = "lblCertificateDetails";
            this.lblCertificateDetails.Size = new System.Drawing.Size(414, 102);
            this.lblCertificateDetails.TabIndex = 4;
            this.lblCertificateDetails.Text = "Issue Details";
            // 
            // lblCerificateSelection
            // 
            this.lblCerificateSelection.AutoSize = true;
            this.lblCerificateSelection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCerificateSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblCerificateSelection.Location = new System.Drawing.Point(6, 22);
            this.lblCerificateSelection.Name = "lblCerificateSelection";
            this.lblCerificateSelection.Size = new System.Drawing.Size(50, 13);
            this.lblCerificateSelection.TabIndex = 0;
            this.lblCerificateSelection.Text = "Selection";
            // 
            // pnlCertificateStore
            // 
            this.pnlCertificateStore.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.pnlCertificateStore.Controls.Add(this.rbtnLocalMachine);
            this.pnlCertificateStore.Controls.Add(this.rbtnCurrentUser);
            this.pnlCertificateStore.Location = new System.Drawing.Point(76, 17);
            this.pnlCertificateStore.Name = "pnlCertificateStore";
            this.pnlCertificateStore.Size = new System.Drawing.Size(280, 23);
            this.pnlCertificateStore.TabIndex = 1;
            // 
            // rbtnLocalMachine
            // 
            this.rbtnLocalMachine.AutoSize = true;
            this.rbtnLocalMachine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnLocalMachine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.rbtnLocalMachine.Location = new System.Drawing.Point(96, 3);
            this.rbtnLocalMachine.Name = "rbtnLocalMachine";
            this.rbtnLocalMachine.Size = new System.Drawing.Size(91, 17);
            this.rbtnLocalMachine.TabIndex = 1;
            this.rbtnLocalMachine.TabStop = true;
            this.rbtnLocalMachine.Text = "Local Machine";
            this.rbtnLocalMachine.UseVisualStyleBackColor = true;
            this.rbtnLocalMachine.CheckedChanged += new System.EventHandler(this.rbtnLocalMachine_CheckedChanged);
            // 
            // rbtnCurrentUser
            // 
            this.rbtnCurrentUser.AutoSize = true;
            this.rbtnCurrentUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnCurrentUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.rbtnCurrentUser.Location = new System.Drawing.Point(3, 3);
            this.rbtnCurrentUser.Name = "rbtnCurrentUser";
            this.rbtnCurrentUser.Size = new System.Drawing.Size(87, 17);
            this.rbtnCurrentUser.TabIndex = 0;
            this.rbtnCurrentUser.TabStop = true;
            this.rbtnCurrentUser.Text = "Current User";
            this.rbtnCurrentUser.UseVisualStyleBackColor = true;
            this.rbtnCurrentUser.CheckedChanged += new System.EventHandler(this.rbtnCurrentUser_CheckedChanged);
            // 
            // lblCertificate
            // 
            this.lblCertificate.AutoSize = true;
            this.lblCertificate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.lblCertificate.Location = new System.Drawing.Point(6, 50);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(57, 13);
            this.lblCertificate.TabIndex = 2;
            this.lblCertificate.Text = "Certificate";
            // 
            // cmbCertificates
            // 
            this.cmbCertificates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCertificates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCertificates.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCertificates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.cmbCertificates.FormattingEnabled = true;
            this.cmbCertificates.ItemHeight = 14;
            this.cmbCertificates.Location = new System.Drawing.Point(76, 47);
            this.cmbCertificates.Name = "cmbCertificates";
            this.cmbCertificates.Size = new System.Drawing.Size(344, 20);
            this.cmbCertificates.TabIndex = 3;
            this.cmbCertificates.SelectedIndexChanged += new System.EventHandler(this.cmbCertificates_SelectedIndexChanged);
            // 
            // agvFileList
            // 
            this.agvFileList.ASGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(233)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.agvFileList.ASGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.agvFileList.ASGridView.BackgroundColor = System.Drawing.Color.White;
            this.agvFileList.ASGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.agvFileList.ASGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.agvFileList.ASGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.agvFileList.ASGridView.ColumnHeadersHeight = 25;
            this.agvFileList.ASGridView.DeletedIds = "";
            this.agvFileList.ASGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agvFileList.ASGridView.EnableHeadersVisualStyles = false;
            this.agvFileList.ASGridView.Font = new System.Drawing.Font("Segoe UI", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agvFileList.ASGridView.GenerateColumns = false;
            this.agvFileList.ASGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.agvFileList.ASGridView.GridName = "";
            this.agvFileList.ASGridView.KeyColumnName = "";
            this.agvFileList.ASGridView.Location = new System.Drawing.Point(0, 21);
            this.agvFileList.ASGridView.Name = "";
            this.agvFileList.ASGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(233)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.agvFileList.ASGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.agvFileList.ASGridView.RowHeadersWidth = 50;
            this.agvFileList.ASGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(236)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.agvFileList.ASGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.agvFileList.ASGridView.RowTemplate.Height = 36;
            this.agvFileList.ASGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.agvFileList.ASGridView.Size = new System.Drawing.Size(1089, 379);
            this.agvFileList.ASGridView.TabIndex = 1;
            this.agvFileList.ASGridView.Table = null;
            this.agvFileList.ASGridView.UserRowHight = ((short)(22));
            this.agvFileList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agvFileList.Font = new System.Drawing.Font("Segoe UI", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agvFileList.GridTitle = "Document Details";
            this.agvFileList.Location = new System.Drawing.Point(12, 254);
            this.agvFileList.Name = "agvFileList";
            this.agvFileList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.agvFileList.Panel2.BackColor = System.Drawing.Color.White;
            this.agvFileList.Panel2Collapsed = true;
            this.agvFileList.Panel2MinSize = 20;
            this.agvFileList.Size = new System.Drawing.Size(1091, 402);
            this.agvFileList.SplitterDistance = 293;
            this.agvFileList.TabIndex = 6;
            // 
            // btnSignDocument
            // 
            this.btnSignDocument.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.btnSignDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignDocument.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.btnSignDocument.Location = new System.Drawing.Point(12, 225);
            this.btnSignDocument.Name = "btnSignDocument";
            this.btnSignDocument.Size = new System.Drawing.Size(108, 23);
            this.btnSignDocument.TabIndex = 7;
            this.btnSignDocument.Text = "Sign Document(s)";
            this.btnSignDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSignDocument.UseVisualStyleBackColor = false;
            this.btnSignDocument.Click += new System.EventHandler(this.btnSignDocument_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(395, 29);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 23);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // statusMenu
            // 
            this.statusMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.slblPassedDocuments,
            this.slblFaildDocument});
            this.statusMenu.Location = new System.Drawing.Point(0, 253);
            this.statusMenu.Name = "statusMenu";
            this.statusMenu.Size = new System.Drawing.Size(892, 24);
            this.statusMenu.TabIndex = 8;
            this.statusMenu.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(43, 19);
            this.lblStatus.Text = "Ready";
            // 
            // slblPassedDocuments
            // 
            this.slblPassedDocuments.BackColor = System.Drawing.Color.Transparent;
            this.slblPassedDocuments.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.slblPassedDocuments.Name = "slblPassedDocuments";
            this.slblPassedDocuments.Size = new System.Drawing.Size(121, 19);
            this.slblPassedDocuments.Text = "Signed Document : 0";
            // 
            // slblFaildDocument
            // 
            this.slblFaildDocument.BackColor = System.Drawing.Color.Transparent;
            this.slblFaildDocument.Name = "slblFaildDocument";
            this.slblFaildDocument.Size = new System.Drawing.Size(112, 19);
            this.slblFaildDocument.Text = "Failed Document : 0";
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.btnAddDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDocument.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(74)))), ((int)(((byte)(148)))));
            this.btnAddDocument.Image = global::MyDigiSigner.Properties.Resources.page_add_icon;
            this.btnAddDocument.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.Location = new System.Drawing.Point(235, 226);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(121, 23);
            this.btnAddDocument.TabIndex = 30;
            this.btnAddDocument.Text = "Add Document(s)";
            this.btnAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddDocument.UseVisualStyleBackColor = false;
            this.btnAddDocument.Visible = false;
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 277);
            this.Controls.Add(this.statusMenu);
            this.Controls.Add(this.btnSignDocument);
            this.Controls.Add(this.agvFileList);
            this.Controls.Add(this.grpSignature);
            this.Controls.Add(this.chkAdobeSign);
            this.Controls.Add(this.grpDocumentSettings);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.cmbDocumentSettings);
            this.Controls.Add(this.lblSettings);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.btnAddDocument);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.Text = "My Digi Signer";
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.grpDocumentSettings.ResumeLayout(false);
            this.grpDocumentSettings.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.grpSignature.ResumeLayout(false);
            this.grpSignature.PerformLayout();
            this.pnlCertificateStore.ResumeLayout(false);
            this.pnlCertificateStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agvFileList.ASGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agvFileList)).EndInit();
            this.agvFileList.ResumeLayout(false);
            this.statusMenu.ResumeLayout(false);
            this.statusMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private JalraTix.Toolkit.ASComboBoxControl.ASComboBox cmbDocumentSettings;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSettings;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnEdit;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpDocumentSettings;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSelection;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtSource;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblSource;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnSourcePath;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnDestinationPath;
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlOptions;
        private System.Windows.Forms.RadioButton rbtnFolderDocument;
        private System.Windows.Forms.RadioButton rbtnPdfDocumtent;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblDestination;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtDestination;
        private JalraTix.Toolkit.ASCheckBoxControl.ASCheckBox chkAdobeSign;
        private JalraTix.Toolkit.ASGroupBoxControl.ASGroupBox grpSignature;
        private JalraTix.Toolkit.ASTextBoxControl.ASTextBox txtLocation;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblLocation;
        private JalraTix.Toolkit.ASComboBoxControl.ASComboBox cmbReason;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblReason;
        /// <summary>
        /// Grid whose Table holds the rows that ApplySign builds. GenerateColumns is false, so its
        /// columns come only from the JSON definitions loaded in ControlSettings.
        /// </summary>
        private JalraTix.Toolkit.ASGridViewControl.ASGridViewDescriptive agvFileList;
        private JalraTix.Toolkit.ASComboBoxControl.ASComboBox cmbCertificates;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblCertificate;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnSignDocument;
        private JalraTix.Toolkit.ASButtonControl.ASButton btnAddDocument;
        private System.Windows.Forms.StatusStrip statusMenu;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private JalraTix.Toolkit.ASPanelControl.ASPanel pnlCertificateStore;
        private System.Windows.Forms.RadioButton rbtnLocalMachine;
        private System.Windows.Forms.RadioButton rbtnCurrentUser;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblCerificateSelection;
        private JalraTix.Toolkit.ASLabelControl.ASLabel lblCertificateDetails;
        private System.Windows.Forms.ToolStripStatusLabel slblPassedDocuments;
        private System.Windows.Forms.ToolStripStatusLabel slblFaildDocument;
        private System.Windows.Forms.ToolStripMenuItem showLogsToolStripMenuItem;
    }
}
