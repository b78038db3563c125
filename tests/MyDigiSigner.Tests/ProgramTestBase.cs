/*
 * Shared base for the program's WinForms tests. Each test starts in a fresh program folder and can
 * find controls by name anywhere under a window. It can drive modal dialogs from a timer, and it
 * reads and writes document profiles through the program's own Save and Read extensions. The
 * constructor clears the data folder and the licence file before each test, and Dispose disposes
 * every open form afterwards. The assembly attribute turns off parallel runs, because all tests
 * share that folder, the licence file and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using JalraTix.Signer;
using JalraTix.Signer.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyDigiSigner.Tests
{
    /// <summary>
    /// Each test starts in a clean program folder (no Data folder, no License.lic) and closes the windows it opened.
    /// </summary>
    public abstract class ProgramTestBase : IDisposable
    {
        /// <summary>
        /// License.lic is looked up beside the test assembly, and the constructor deletes it so
        /// each test runs without a licence.
        /// </summary>
        protected static readonly string LicenseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License.lic");

        protected ProgramTestBase()
        {
            // Directory.Delete throws when the folder does not exist, hence the check. File.Delete
            // does not throw for a missing file, so the licence needs no such check.
            if (Directory.Exists(DataFileExtensions.DataFolder))
            {
                Directory.Delete(DataFileExtensions.DataFolder, true);
            }
            File.Delete(LicenseFile);
        }

        public virtual void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>Starts the main window as Program.Main does (create the watcher first: the constructor shows messages).</summary>
        protected static FrmMain OpenMain()
        {
            var main = new FrmMain();
            // Show raises Load, and DoEvents then processes pending messages, so the controls are
            // filled before the test reads them.
            main.Show();
            Application.DoEvents();
            return main;
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants of root. Single throws if the name matches no control or
            // more than one, and the cast throws if the control is of another type.
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        protected static void Set(Control root, string name, string text)
        {
            Find<Control>(root, name).Text = text;
        }

        /// <summary>Ticks a check box or chooses a radio button.</summary>
        protected static void Check(Control root, string name, bool value = true)
        {
            // CheckBox and RadioButton both derive from ButtonBase, so the first lookup accepts
            // either and the type test picks the branch. The radio branch looks the control up
            // again with a cast that throws for any other kind of button.
            if (Find<ButtonBase>(root, name) is CheckBox box)
            {
                box.Checked = value;
            }
            else
            {
                Find<RadioButton>(root, name).Checked = value;
            }
        }

        protected static bool IsChecked(Control root, string name)
        {
            return Find<ButtonBase>(root, name) is CheckBox box ? box.Checked : Find<RadioButton>(root, name).Checked;
        }

        protected static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        protected static ToolStripMenuItem MenuItem(Form form, string name)
        {
            // Searches the whole menu tree, not only the top row, and Single throws when the name
            // matches no item or several items.
            return MenuItems(form.MainMenuStrip.Items).Single(r => r.Name == name);
        }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            // Yields each menu item before its drop-down children, depth first. OfType skips
            // separators and any other items that are not menu items.
            return items.OfType<ToolStripMenuItem>().SelectMany(r => new[] { r }.Concat(MenuItems(r.DropDownItems)));
        }

        protected static string[] Items(Control root, string name)
        {
            return Find<ComboBox>(root, name).Items.Cast<object>().Select(r => r.ToString()).ToArray();
        }

        /// <summary>Runs a handler of the window, for the commands that the missing licence disables.</summary>
        protected static void Invoke(Form form, string handler)
        {
            // Looks the handler up as a non-public instance method and calls it with the form as
            // sender and empty event args, so a disabled control does not block it. GetMethod
            // returns null for an unknown name, and the call then throws NullReferenceException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Calls open, which shows a dialog of type T modally, and drives the dialog with act from a WinForms timer;
        /// the dialog is closed afterwards if act left it open. Failures inside act are rethrown here.
        /// </summary>
        protected static void Drive<T>(Action open, Action<T> act) where T : Form
        {
            // These locals are captured by the tick handler and carry the outcome back out of the
            // modal loop that open runs.
            Exception failure = null;
            bool opened = false;
            using (var timer = new Timer { Interval = 50 })
            {
                // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal
                // loop of ShowDialog and act runs while open is still waiting.
                timer.Tick += (sender, e) =>
                {
                    // Only a visible form of type T counts, so a hidden instance still listed in
                    // OpenForms is not driven.
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                    {
                        return;
                    }
                    // The timer is stopped first, so later ticks cannot enter again while act runs
                    // or while the dialog closes.
                    timer.Stop();
                    opened = true;
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception ex)
                    {
                        // The exception is stored rather than left to escape the tick, where it
                        // would reach the message loop instead of failing the test.
                        failure = ex;
                    }
                    // Closing the dialog ends ShowDialog so that open returns; act may already
                    // have closed or disposed the dialog itself.
                    if (!dialog.IsDisposed && dialog.Visible)
                    {
                        dialog.Close();
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null)
            {
                // ExceptionDispatchInfo rethrows with the original stack trace, so a failed
                // assertion inside act is reported where it happened.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            // Fails the test if open returned and no visible T ever appeared.
            Assert.True(opened, typeof(T).Name + " did not open.");
        }

        /// <summary>A document profile as FrmSettings stores it.</summary>
        protected static SignSettings Profile(int id, string name, bool active = true)
        {
            // Fields not set here keep their defaults. Example: Profile(1, "Invoices") gets the
            // source /in/Invoices.pdf, the destination /out/Invoices and the reason "Approved
            // Invoices".
            return new SignSettings
            {
                SignSettingsId = id, SettingName = name, SourcePath = "/in/" + name + ".pdf", DestinationPath = "/out/" + name,
                SignPage = 1, Left = 10, Bottom = 20, Width = 100, Height = 40, Reason = "Approved " + name, Location = "Pune",
                FontSize = 7, DateFormat = "dd.MM.yyyy HH:mm:ss zzz", ShowCertificateName = true, ShowDate = true,
                ShowReason = true, ShowLocation = true, Active = active
            };
        }

        protected static void SaveProfiles(params SignSettings[] profiles)
        {
            // Save is called on a List<SignSettings>, so the profiles are wrapped in a new list
            // first.
            new List<SignSettings>(profiles).Save();
        }

        /// <summary>The stored profiles, one line each: id, name, selection, source, destination, page, position, reason, location, adobe, active.</summary>
        protected static string[] StoredProfiles()
        {
            // Read is called on an empty list, and its result, not that list, supplies the stored
            // profiles.
            return new List<SignSettings>().Read().Select(Stored).ToArray();
        }

        protected static string Stored(SignSettings p)
        {
            // Joins the fields with '|' so a single string comparison checks them all; each value
            // appears as its ToString, so booleans read True or False.
            return string.Join("|", p.SignSettingsId, p.SettingName, p.PDFDocumentSelection, p.SourcePath, p.DestinationPath,
                p.SignPage, p.Left, p.Bottom, p.Width, p.Height, p.Reason, p.Location, p.AdobeSignStatus, p.Active);
        }

        /// <summary>Types a complete new profile into FrmSettings.</summary>
        protected static void FillProfile(Form settings, string name, string source, string destination)
        {
            // Each value is typed as text, in the same way as a user enters it into the settings
            // form.
            Set(settings, "cmbSettingsName", name);
            Set(settings, "txtSource", source);
            Set(settings, "txtDestination", destination);
            Set(settings, "txtLeft", "15");
            Set(settings, "txtBottom", "25");
            Set(settings, "txtWidth", "120");
            Set(settings, "txtHeight", "45");
            Set(settings, "cmbReason", "Reviewed");
            Set(settings, "txtLocation", "Delhi");
        }
    }
}
