/*
 * Lets the user replace the program's password. btnSave_Click hashes the typed current password
 * and compares it with the stored hash, then checks the new and confirm boxes, and only then
 * writes the new password's hash to Password.dat in the data folder and closes the form.
 * ComputeHash is the one hashing step for both the comparison and the write, so stored and typed
 * values always have the same form. Each failed check shows a message, moves focus to the box at
 * fault and leaves the file as it was; exceptions from file access are shown as messages.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using JalraTix.Signer.Helpers;
using JalraTix.Toolkit.ASFormsTemplate;

namespace JalraTix.Signer
{
    public partial class FrmChangePassword : FrmBase
    {
        public FrmChangePassword()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The program's password is kept as a SHA-256 hash; at first there is none and the current password is empty.
                string passwordFile = Path.Combine(DataFileExtensions.DataFolder, "Password.dat");
                string passwordHash = File.Exists(passwordFile) ? File.ReadAllText(passwordFile) : ComputeHash(string.Empty);

                // This is an exact, case-sensitive string match against the whole file text, so
                // the file must hold only the hex string ComputeHash writes; any surrounding
                // whitespace or newline makes every typed password fail.
                if (ComputeHash(txtCurrentPassword.Text) != passwordHash)
                {
                    ShowMessage("Current password is not valid.", MessageBoxIcon.Error, "My Digi Signer");
                    txtCurrentPassword.Focus();
                    return;
                }
                // Only the new box is checked for emptiness; an empty confirm box is then refused
                // by the match check below.
                if (string.IsNullOrEmpty(txtNewPassword.Text))
                {
                    ShowMessage("New password is required. Please enter first.", MessageBoxIcon.Error, "My Digi Signer");
                    txtNewPassword.Focus();
                    return;
                }
                if (txtNewPassword.Text != txtConfirmPassword.Text)
                {
                    ShowMessage("New password and confirm password do not match.", MessageBoxIcon.Error, "My Digi Signer");
                    txtConfirmPassword.Focus();
                    return;
                }

                // WriteAllText does not create folders, so on first use, before anything was
                // saved, the Data folder is created here; if it already exists this does nothing.
                Directory.CreateDirectory(DataFileExtensions.DataFolder);
                File.WriteAllText(passwordFile, ComputeHash(txtNewPassword.Text));
                ShowMessage("Password changed successfully.", MessageBoxIcon.Information, "My Digi Signer");
                Close();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message.ToString(), MessageBoxIcon.Error, "My Digi Signer");
            }
        }

        private string ComputeHash(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // BitConverter yields dash-separated uppercase byte pairs; removing the dashes
                // leaves 64 hex characters for the 32-byte SHA-256 digest.
                return BitConverter.ToString(sha256.ComputeHash(Encoding.UTF8.GetBytes(password))).Replace("-", string.Empty);
            }
        }
    }
}
