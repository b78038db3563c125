/*
 * A Windows Forms dialog for creating or editing signing profiles, each a SignSettings record
 * covering source and destination paths, the target page, the signature box position, the text
 * shown in the signature, an optional image and certificate-name rules. The parameterless
 * constructor opens the dialog for new entries, and the user can load an existing profile with
 * btnEdit. The other constructor opens with one profile preloaded and its selector locked. On
 * save, GetSettings copies the controls into a SignSettings object, and SaveSettings merges it
 * into the list returned by Read, rejects duplicate names and writes the list back with Save.
 * SetSettings does the reverse mapping, and because several CheckedChanged handlers clear fields,
 * the order in which it sets controls matters.
 */
using JalraTix.Signer.Helpers;
using JalraTix.Toolkit.ASTextBoxControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalraTix.Signer
{
    public partial class FrmSettings : JalraTix.Toolkit.ASFormsTemplate.FrmBase
    {
        /// <summary>
        /// The profile being edited. SaveSettings treats a SignSettingsId above zero as an existing
        /// profile to overwrite, and any other id as a new one to append.
        /// </summary>
        private SignSettings _signSetting;
        public FrmSettings()
        {
            _signSetting = new SignSettings();
            InitializeComponent();
            // ControlSettings picks the default radio buttons before the combo is filled. In the
            // edit constructor, SetSettings then overrides those defaults with the stored values.
            ControlSettings();
            FillDocumentSettings();
        }

        public FrmSettings(SignSettings signSetting)
        {
            _signSetting = signSetting;
            InitializeComponent();
            // The profile is fixed by the caller, so choosing another profile or pressing Edit is
            // turned off from the start.
            cmbSettingsName.Enabled = false;
            btnEdit.Enabled = false;
            ControlSettings();
            FillDocumentSettings();
            SetSettings();
        }

        private void FrmSettings_Load(object sender, EventArgs e)
        {

        }

        private void rbtnPdfDocumtent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnPdfDocumtent.Checked)
                {
                    // Switching between single file and folder mode clears the source path, so a
                    // file path cannot be kept in folder mode or a folder path in single-file
                    // mode.
                    txtSource.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void rbtnFolderDocument_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnFolderDocument.Checked)
                {
                    txtSource.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        /// <summary>
        /// The designer attaches this handler to all four page radio buttons, so any page change
        /// runs it. The page box is enabled only for Custom, and every change resets the page
        /// number to "0".
        /// </summary>
        private void rbtnCustom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtCustomPage.Enabled = rbtnCustom.Checked;
                txtCustomPage.Text = "0";
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void chkImageOnSign_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The image group is enabled only while the checkbox is ticked. The group keeps
                // its image path and layout while it is disabled.
                grpImage.Enabled = chkImageOnSign.Checked;               
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void chkLables_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Any toggle empties all five label texts, whether the group is being enabled or
                // disabled. Because of this, SetSettings must set the checkbox before it fills the
                // label texts.
                grpLables.Enabled = chkLables.Checked;
                txtSignedBy.Text = string.Empty;
                txtSignedDate.Text = string.Empty;
                txtSignedReason.Text = string.Empty;
                txtSignedLocation.Text = string.Empty;
                txtCustomText.Text = string.Empty;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void lnkCustomize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order and stop at the first failure, putting focus on the field
                // that is missing a value.
                if (string.IsNullOrEmpty(cmbSettingsName.Text))
                {
                    ShowMessage("Document profile name is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    cmbSettingsName.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtSource.Text))
                {
                    ShowMessage("Source path is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtSource.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtDestination.Text))
                {
                    ShowMessage("Destination path is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtDestination.Focus();
                    return;
                }

                // A zero left, bottom, width or height counts as missing. Text that is not an
                // integer makes Convert.ToInt32 throw, and the outer catch shows that message
                // instead.
                if (Convert.ToInt32(txtLeft.Text) == 0)
                {
                    ShowMessage("Left Position is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtLeft.Focus();
                    return;
                }

                if (Convert.ToInt32(txtBottom.Text) == 0)
                {
                    ShowMessage("Bottom Position is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtBottom.Focus();
                    return;
                }

                if (Convert.ToInt32(txtWidth.Text) == 0)
                {
                    ShowMessage("Width for position is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtWidth.Focus();
                    return;
                }

                if (Convert.ToInt32(txtHeight.Text) == 0)
                {
                    ShowMessage("Height for position is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtHeight.Focus();
                    return;
                }


                // SaveSettings can throw, for example on a duplicate profile name. In that case
                // the success message, Close and Dispose are skipped, and the dialog stays open
                // showing the error.
                SaveSettings();
                ShowMessage("Save Successfully", MessageBoxIcon.Information, "My Digi Signer");
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }
        private void ControlSettings()
        {
            try
            {
                // Setting Checked raises the matching CheckedChanged handlers. Here that clears
                // txtSource and resets the custom page to "0", both of which are still at their
                // initial values at this point.
                rbtnPdfDocumtent.Checked = true;
                rbtnLastPage.Checked = true;
                rbtnImageWithText.Checked = true;

            }
            catch (Exception)
            {
            }
        }

        private void SaveSettings()
        {
            try
            {
                List<SignSettings> signSettings = new List<SignSettings>();

                // The profiles are loaded fresh on each save, so the update or append below works
                // on the current stored list, not on the snapshot in the combo.
                signSettings = signSettings.Read();
                if (_signSetting.SignSettingsId > 0)
                {
                    // All is used only to enumerate: the lambda returns true, so every profile
                    // whose id matches is overwritten in place by GetSettings. If no profile
                    // matches, nothing changes and nothing is added.
                    signSettings.Where(r => r.SignSettingsId == _signSetting.SignSettingsId).All(r =>
                    {
                        GetSettings(r);
                        return true;
                    }
                                );
                }
                else
                {
                    SignSettings setting = new SignSettings();
                    // GetSettings copies _signSetting's id, which for a new profile is not above
                    // zero. The next line then replaces it. For example, with three stored
                    // profiles the new id becomes 4.
                    GetSettings(setting);
                    setting.SignSettingsId = signSettings.Count + 1;
                    signSettings.Add(setting);
                }
                // Profiles are grouped by exact SettingName using the default string comparison.
                // Any name that appears more than once aborts the save before Save runs, so the
                // stored list is not changed.
                var check = signSettings.GroupBy(r => r.SettingName).Select(group => new { Value = group.Key, Count = group.Count() });

                var row = check.Where(r => r.Count > 1).FirstOrDefault();
                if (row != null)
                {
                    throw new Exception("Duplicate profile not allowed.");
                }

                signSettings.Save();
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void GetSettings(SignSettings settings)
        {
            try
            {
                // The id comes from the field rather than the target object. For an update, both
                // hold the same value.
                settings.SignSettingsId = _signSetting.SignSettingsId;
                settings.SettingName = cmbSettingsName.Text;
                // Stored codes are 0 for single PDF and 1 for folder. SetSettings reads the same
                // codes back.
                if (rbtnPdfDocumtent.Checked)
                {
                    settings.PDFDocumentSelection = 0;
                }
                else
                {
                    settings.PDFDocumentSelection = 1;
                }
                settings.SourcePath = txtSource.Text;
                settings.DestinationPath = txtDestination.Text;
                settings.AdobeSignStatus = chkAdobeSign.Checked;
                settings.AddImageToSign = chkImageOnSign.Checked;
                settings.ImagePath = txtImagePath.Text;

                // Image layout codes are 0 for image with text, 1 for background image, and 2 for
                // image without text (the fallback when neither of the first two is checked).
                if (rbtnImageWithText.Checked)
                {
                    settings.ImageLayout = 0;
                }
                else if (rbtnBackgroundImage.Checked)
                {
                    settings.ImageLayout = 1;
                }
                else
                {
                    settings.ImageLayout = 2;
                }

                // Sign page codes are 0 for first, 1 for last, 2 for all, and 3 for custom. PageNo
                // is written only for custom, so other choices leave the object's earlier PageNo
                // as it was.
                if (rbtnFirstPage.Checked)
                {
                    settings.SignPage = 0;
                }
                else if (rbtnLastPage.Checked)
                {
                    settings.SignPage = 1;
                }
                else if (rbtnAllPage.Checked)
                {
                    settings.SignPage = 2;
                }
                else
                {
                    settings.SignPage = 3;
                    settings.PageNo = Convert.ToInt32(txtCustomPage.Text);
                }

                settings.Left = Convert.ToInt32(txtLeft.Text);
                settings.Bottom = Convert.ToInt32(txtBottom.Text);
                settings.Width = Convert.ToInt32(txtWidth.Text);
                settings.Height = Convert.ToInt32(txtHeight.Text);

                settings.Reason = cmbReason.Text;
                settings.Location = txtLocation.Text;
                // numFontSize is limited to 4 to 30 in the designer, so the conversion to a short
                // always fits.
                settings.FontSize = Convert.ToInt16(numFontSize.Value);
                settings.ShowLables = chkLables.Checked;
                settings.SignedByLabel = txtSignedBy.Text;
                settings.DateLabel = txtSignedDate.Text;
                settings.ReasonLabel = txtSignedReason.Text;
                settings.LocationLabel = txtSignedLocation.Text;
                settings.CustomText = txtCustomText.Text;

                settings.ShowCertificateName = chkCerificateName.Checked;
                settings.ShowDate = chkShowDate.Checked;
                settings.DateFormat = txtDateFormat.Text;
                settings.ShowReason = chkShowReason.Checked;
                settings.ShowLocation = chkShowLocation.Checked;
                settings.ValidateCertificateName = chkCertificateNameValidate.Checked;
                settings.CertificateNames = txtCertificateName.Text;
                settings.Active = chkActive.Checked;
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void SetSettings()
        {
            try
            {
                // Setting the text shows the stored name without selecting a combo item.
                cmbSettingsName.Text = _signSetting.SettingName;

                // The mode must be set before txtSource is filled, because checking a mode radio
                // button clears the source path. A code other than 0 or 1 leaves the current
                // selection in place.
                switch (_signSetting.PDFDocumentSelection)
                {
                    case 0:
                        rbtnPdfDocumtent.Checked = true;
                        break;
                    case 1:
                        rbtnFolderDocument.Checked = true;
                        break;
                }

                txtSource.Text = _signSetting.SourcePath;
                txtDestination.Text = _signSetting.DestinationPath;
                chkAdobeSign.Checked = _signSetting.AdobeSignStatus;
                // Setting this raises chkImageOnSign_CheckedChanged, which enables or disables the
                // image group to match the stored flag.
                chkImageOnSign.Checked = _signSetting.AddImageToSign;
                txtImagePath.Text = _signSetting.ImagePath;

                switch (_signSetting.ImageLayout)
                {
                    case 0:
                        rbtnImageWithText.Checked = true;
                        break;
                    case 1:
                        rbtnBackgroundImage.Checked = true;
                        break;
                    case 2:
                        rbtnImageWithoutText.Checked = true;
                        break;
                }

                switch (_signSetting.SignPage)
                {
                    case 0:
                        rbtnFirstPage.Checked = true;
                        break;
                    case 1:
                        rbtnLastPage.Checked = true;
                        break;
                    case 2:
                        rbtnAllPage.Checked = true;
                        break;
                    case 3:
                        // Checking Custom runs rbtnCustom_CheckedChanged, which resets the page
                        // box to "0". The stored page number is therefore written after that, not
                        // before.
                        rbtnCustom.Checked = true;
                        txtCustomPage.Text = _signSetting.PageNo.ToString();
                        break;
                }

                txtLeft.Text = _signSetting.Left.ToString();
                txtBottom.Text = _signSetting.Bottom.ToString();
                txtWidth.Text = _signSetting.Width.ToString();
                txtHeight.Text = _signSetting.Height.ToString();

                cmbReason.Text = _signSetting.Reason;
                txtLocation.Text = _signSetting.Location;

                // NumericUpDown throws if the stored size is outside 4 to 30. That exception
                // reaches the caller through the rethrow below.
                numFontSize.Value = _signSetting.FontSize;

                // The flag must be set before the five label texts, because a change in the
                // checkbox state empties them.
                chkLables.Checked = _signSetting.ShowLables;
                txtSignedBy.Text = _signSetting.SignedByLabel;
                txtSignedDate.Text = _signSetting.DateLabel;
                txtSignedReason.Text = _signSetting.ReasonLabel;
                txtSignedLocation.Text = _signSetting.LocationLabel;
                txtCustomText.Text = _signSetting.CustomText;

                chkCerificateName.Checked = _signSetting.ShowCertificateName;
                chkShowDate.Checked = _signSetting.ShowDate;
                txtDateFormat.Text = _signSetting.DateFormat;
                chkShowReason.Checked = _signSetting.ShowReason;
                chkShowLocation.Checked = _signSetting.ShowLocation;
                chkCertificateNameValidate.Checked = _signSetting.ValidateCertificateName;
                txtCertificateName.Text = _signSetting.CertificateNames;

                chkActive.Checked = _signSetting.Active;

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
                // Only one PDF can be chosen. Cancelling the dialog leaves the current source path
                // unchanged.
                OpenFileDialog ofd = new OpenFileDialog();

                ofd.Multiselect = false;
                ofd.Filter = "PDF Documents *.pdf|*.pdf";
                ofd.Title = "Select the PDF document";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtSource.Text = ofd.FileName;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Used for both the folder-mode source and the destination. The target text box is changed
        /// only when the user confirms a folder.
        /// </summary>
        private void FolderSelection(ASTextBox control)
        {
            try
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();

                fd.Description = "Select pdf files path for sign.";
                fd.ShowNewFolderButton = true;
                fd.RootFolder = Environment.SpecialFolder.MyComputer;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    control.Text = fd.SelectedPath;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void FillDocumentSettings()
        {
            try
            {
                List<SignSettings> signSettings = new List<SignSettings>();

                signSettings = signSettings.Read();
                cmbSettingsName.Text = string.Empty;
                cmbSettingsName.Items.Clear();

                foreach (var settings in signSettings)
                {
                    // Each item stores the name as display text, the id as its value, and the
                    // whole profile as its row. btnEdit_Click reads the value and the row back.
                    Toolkit.ASComboBoxControl.ComboBoxItem item = new Toolkit.ASComboBoxControl.ComboBoxItem(settings.SettingName, settings.SignSettingsId, settings);

                    cmbSettingsName.Items.Add(item);
                }

            }
            catch (Exception)
            {

                throw;
            }
        }

        private void Clear()
        {
            try
            {
                // A fresh profile clears any loaded id, so the next save appends instead of
                // overwriting. Refilling the combo also drops the current selection and the typed
                // name.
                _signSetting = new SignSettings();
                FillDocumentSettings();
                txtSource.Text = string.Empty;
                txtDestination.Text = string.Empty;
                rbtnPdfDocumtent.Checked = true;
                chkAdobeSign.Checked = false;
                rbtnLastPage.Checked = true;
                chkCerificateName.Checked = true;
                chkShowReason.Checked = true;
                chkShowDate.Checked = true;
                // These defaults match the initial values set in the designer, so after clearing,
                // the form looks as it does on first open.
                txtDateFormat.Text = "dd.MM.yyyy HH:mm:ss zzz";
                chkShowLocation.Checked = true;
                chkCertificateNameValidate.Checked = false;
                txtCertificateName.Text = string.Empty;
                cmbReason.Text = string.Empty;
                txtLocation.Text = string.Empty;
                numFontSize.Value = 7;
                chkActive.Checked = true;
                // Unticking these checkboxes disables the label and image groups through their
                // CheckedChanged handlers. The label handler also clears the label texts, but only
                // if the box was ticked before.
                chkLables.Checked = false;
                chkImageOnSign.Checked = false;
                txtImagePath.Text = string.Empty;
                rbtnImageWithText.Checked = true;
                txtLeft.Text = "0";
                txtBottom.Text = "0";
                txtWidth.Text = "0";
                txtHeight.Text = "0";
                cmbSettingsName.Enabled = true;
                btnEdit.Enabled = true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void btnSourcePath_Click(object sender, EventArgs e)
        {
            try
            {
                // Single-file mode opens a PDF file picker. Folder mode opens a folder picker for
                // the same text box.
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
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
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
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }

        }

        private void btnImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();

                ofd.Multiselect = false;
                ofd.Filter = "Image files (*.jpg, *.jpeg, *.png) | *.jpg; *.jpeg; *.png";
                ofd.Title = "Select the image";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtImagePath.Text = ofd.FileName;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void cmbSettingsName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {                
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            
            try
            {

                // Continues only when a combo item is selected and its value parses as an integer.
                // A name typed into the combo without selecting an item does nothing.
                if (Int32.TryParse((cmbSettingsName.SelectedItem as Toolkit.ASComboBoxControl.ComboBoxItem)?.Value?.ToString(), out _))
                {
                    // The selected profile is captured before Clear, because Clear refills the
                    // combo and drops the selection.
                    SignSettings setting = (cmbSettingsName.SelectedItem as Toolkit.ASComboBoxControl.ComboBoxItem)?.Row as SignSettings;
                    Clear();
                    _signSetting = setting;
                    SetSettings();
                    // After loading, the selector is locked so the id in _signSetting stays linked
                    // to the fields being edited. Clear unlocks it again.
                    cmbSettingsName.Enabled = false;
                    btnEdit.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                Clear();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }
    }
}
