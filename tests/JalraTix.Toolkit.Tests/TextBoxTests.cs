/*
 * Exercises ASTextBox by feeding window messages straight into it: typed characters go through its
 * WindowTarget, and Enter goes through PreProcessMessage, so the control's own key handling runs
 * without real keyboard input. The tests cover amount entry formatting, opening and disposing the
 * search window on Enter, and moving focus to the next control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalraTix.Toolkit.ASFormsTemplate;
using JalraTix.Toolkit.ASTextBoxControl;
using Xunit;

namespace JalraTix.Toolkit.Tests
{
    public class TextBoxTests
    {
        /// <summary>Types a character: the WM_CHAR message goes through the text box's own message handling.</summary>
        private static void Type(Control box, char key)
        {
            // The character code travels in WParam, and reading Handle creates the native window
            // if it does not exist yet.
            Message message = Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero);
            // WindowTarget.OnMessage hands the message to the control's WndProc at once, without
            // posting it to the message queue.
            box.WindowTarget.OnMessage(ref message);
        }

        [Fact]
        public void NumberEntryRefusesLettersFormatsToScaleAndKeepsMinusInFront()
        {
            using (var form = new Form())
            {
                var box = new ASTextBox();
                form.Controls.Add(box);
                form.Show();
                // Choosing Amount entry formats the box to two decimals, so it shows "0.00".
                box.ValidationType = new ValidationType { EntryType = ValidationType.ASEntryType.Amount };
                Assert.Equal("0.00", box.Text);

                box.Focus();
                box.SelectAll();
                // With all text selected, the letter is dropped, and the digit then replaces the
                // text and is formatted back to "5.00".
                Type(box, 'a');
                Assert.Equal("0.00", box.Text);
                Type(box, '5');
                Assert.Equal("5.00", box.Text);

                // A minus sign is refused while AllowNegative is false.
                Type(box, '-');
                Assert.Equal("5.00", box.Text);

                box.ValidationType.AllowNegative = true;
                // Even with the caret after the first character, the minus sign is placed in
                // front.
                box.Select(1, 0);
                Type(box, '-');
                Assert.Equal("-5.00", box.Text);
            }
        }

        [Fact]
        public void EnterInASearchBoxOpensTheSearchWindowAndDisposesItAfterwards()
        {
            using (var form = new Form())
            using (var closer = new Timer { Interval = 50 })
            {
                var box = new ASTextBox { Search = new ASSearch { SearchType = (ASSearch.ASSearchType)1, AllowSearch = true } };
                form.Controls.Add(box);
                form.Show();
                box.Focus();
                FrmSearch search = null;
                // The timer polls the open forms for an FrmSearch, stops, and closes the first one
                // it finds. The assertions expect this to be done by the time PreProcessMessage
                // returns.
                closer.Tick += (sender, e) =>
                {
                    search = Application.OpenForms.OfType<FrmSearch>().FirstOrDefault();
                    if (search != null)
                    {
                        closer.Stop();
                        search.Close();
                    }
                };
                closer.Start();

                Message enter = Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
                box.PreProcessMessage(ref enter);

                Assert.NotNull(search);
                // Closing must leave the search form disposed, not just hidden.
                Assert.True(search.IsDisposed);
            }
        }

        [Fact]
        public void EnterMovesToTheNextControl()
        {
            using (var form = new Form())
            {
                var box = new ASTextBox();
                var next = new ASTextBox { Top = 30 };
                form.Controls.Add(box);
                form.Controls.Add(next);
                form.Show();
                box.Focus();

                Message enter = Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
                box.PreProcessMessage(ref enter);

                // Enter in the first box moves focus to the box added after it.
                Assert.Same(next, form.ActiveControl);
            }
        }
    }
}
