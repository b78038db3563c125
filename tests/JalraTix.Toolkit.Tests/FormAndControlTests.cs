/*
 * Exercises the toolkit's base form and several custom controls inside a live WinForms session.
 * The FrmBase tests show its Loading dialog modally and record what the ProcessThread and
 * CompleteThread handlers see. They compare MessageBoxWatcher's Messages with the texts the form
 * should have shown. The other tests show a plain form holding one control and then check its
 * visibility, text or drawn pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraTix.Toolkit.ASButtonControl;
using JalraTix.Toolkit.ASComboBoxControl;
using JalraTix.Toolkit.ASFormsTemplate;
using JalraTix.Toolkit.ASGridViewControl;
using JalraTix.Toolkit.ASGroupBoxControl;
using JalraTix.Toolkit.ASLabelControl;
using JalraTix.Toolkit.ASPanelControl;
using JalraTix.Toolkit.ASProgessBarControl;
using TestSupport;
using Xunit;

namespace JalraTix.Toolkit.Tests
{
    public class FormAndControlTests
    {
        [Fact]
        public void LoadingRunsProcessThreadInTheBackgroundThenRaisesCompleteThreadAndCloses()
        {
            // The watcher is created first and so disposed last, covering everything the form and
            // dialog show.
            using (var watcher = new MessageBoxWatcher())
            using (var form = new FrmBase())
            using (var watchdog = new System.Windows.Forms.Timer { Interval = 10000 })
            {
                // processThread starts at 0 so that the NotEqual(0) check below proves the handler
                // actually ran.
                int uiThread = Thread.CurrentThread.ManagedThreadId, processThread = 0;
                object completedResult = null;
                bool timedOut = false;
                // Setting e.Result here and reading it in CompleteThread checks that the result
                // travels from the background run to the completion callback.
                form.ProcessThread += e => { processThread = Thread.CurrentThread.ManagedThreadId; e.Result = 42; };
                form.CompleteThread += e => completedResult = e.Result;
                // A WinForms timer ticks on the UI thread, so after 10 seconds it can close the
                // modal dialog itself; timedOut then tells a hang apart from a normal close.
                watchdog.Tick += (sender, e) => { timedOut = true; form.Loading.Close(); };
                watchdog.Start();

                // ShowDialog blocks while pumping messages, so the test goes on only after Loading
                // has closed itself or the watchdog has closed it.
                form.Loading.ShowDialog();

                Assert.False(timedOut);
                Assert.Empty(watcher.Messages);
                Assert.NotEqual(0, processThread);
                // Proves the process handler ran on a thread other than the test's UI thread.
                Assert.NotEqual(uiThread, processThread);
                Assert.Equal(42, completedResult);
                Assert.False(form.Loading.Visible);
            }
        }

        [Fact]
        public void LoadingShowsTheErrorOfAFailedProcessOrCompletionAndCloses()
        {
            using (var watcher = new MessageBoxWatcher())
            using (var failedProcess = new FrmBase())
            using (var failedCompletion = new FrmBase())
            {
                bool completed = false;
                // The first form fails in ProcessThread and also has a CompleteThread handler; the
                // second fails only in CompleteThread. Each dialog must still close after showing
                // the exception's message.
                failedProcess.ProcessThread += e => { throw new IOException("Source folder is gone."); };
                failedProcess.CompleteThread += e => completed = true;
                failedCompletion.CompleteThread += e => { throw new InvalidOperationException("Log is read-only."); };

                failedProcess.Loading.ShowDialog();
                failedCompletion.Loading.ShowDialog();

                // The messages are in dialog order because each ShowDialog returns before the next
                // one starts.
                Assert.Equal(new[] { "Source folder is gone.", "Log is read-only." }, watcher.Messages);
                // CompleteThread must not be raised when ProcessThread threw.
                Assert.False(completed);
                Assert.False(failedProcess.Loading.Visible);
                Assert.False(failedCompletion.Loading.Visible);
            }
        }

        [Fact]
        public void MessageWithAWarningIconIsShownWithOk()
        {
            using (var watcher = new MessageBoxWatcher())
            using (var form = new FrmBase())
            {
                // ShowMessage returns the dialog's result: OK for a warning given only text and
                // icon, with the text recorded once.
                Assert.Equal(DialogResult.OK, form.ShowMessage("Check the destination.", MessageBoxIcon.Warning));
                Assert.Equal(new[] { "Check the destination." }, watcher.Messages);
            }
        }

        [Fact]
        public void RoundProgressBarSaysThatItShowsItsPercentage()
        {
            using (var form = new Form())
            {
                var bar = new ASRoundProgressBar();
                form.Controls.Add(bar);
                form.Show();

                // The percentage label is found by name among the bar's child controls and must be
                // visible once the form is shown, in step with ShowPercentage.
                Assert.True(bar.Controls["ASPercentage"].Visible);
                Assert.True(bar.ShowPercentage);
            }
        }

        [Fact]
        public void CloseButtonClosesItsForm()
        {
            using (var form = new Form())
            {
                var none = new ASButton();
                var close = new ASButton { ButtonType = ASButton.ButtonTypes.Close, Top = 40 };
                form.Controls.Add(none);
                form.Controls.Add(close);
                form.Show();

                // A button with the default ButtonType is clicked first to show that a click by
                // itself leaves the form open.
                none.PerformClick();
                Assert.True(form.Visible);
                close.PerformClick();
                Assert.False(form.Visible);
                // Closing a shown modeless form disposes it, so IsDisposed confirms the form was
                // closed, not just hidden.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void OwnerDrawnComboBoxDrawsItsItemText()
        {
            using (var form = new Form())
            {
                var button = new Button();
                var combo = new ASComboBox { DrawMode = DrawMode.OwnerDrawFixed, DropDownStyle = ComboBoxStyle.DropDownList, Width = 150, Top = 40 };
                combo.Items.Add(new ComboBoxItem("WWWWW", 1, null));
                form.Controls.Add(button);
                form.Controls.Add(combo);
                form.Show();
                // The item is selected after Show and focus is then moved to the plain button, so
                // the combo draws its item in the normal, not the selected, colours.
                combo.SelectedIndex = 0;
                button.Focus();

                // the text colour (Skin's blue, not selected) must appear where the item is drawn
                using (var shot = new Bitmap(combo.Width, combo.Height))
                {
                    combo.DrawToBitmap(shot, new Rectangle(Point.Empty, combo.Size));
                    int textPixels = 0;
                    for (int x = 0; x < shot.Width; x++)
                    {
                        for (int y = 0; y < shot.Height; y++)
                        {
                            Color pixel = shot.GetPixel(x, y);
                            // A pixel counts as text colour when blue exceeds 100 and beats red by
                            // more than 60; for example (40, 90, 200) counts, while white and
                            // black do not.
                            if (pixel.B > 100 && pixel.B > pixel.R + 60)
                            {
                                textPixels++;
                            }
                        }
                    }
                    // Requiring more than 20 such pixels rules out stray edge pixels and shows the
                    // item text was really drawn.
                    Assert.True(textPixels > 20, textPixels + " pixels of the text colour");
                }
            }
        }

        [Fact]
        public void RepaintOfAPartDrawsTheBorderAtTheControlsEdgeAndRunsPaintHandlers()
        {
            // OnPaint is protected, so it is called by reflection to paint with a chosen clip
            // rectangle rather than the whole control.
            MethodInfo onPaint = typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic);
            Color strip = Color.FromArgb(249, 157, 162);
            // Each pair is a control and the colour its border must have; for the two grids the
            // bordered part is the inner panel of the error strip, found by control name.
            var bordered = new[]
            {
                Tuple.Create((Control)new ASPanel { ShowBorder = true, BorderColor = Color.Red }, Color.Red),
                Tuple.Create((Control)new ASGroupBox { BorderColor = Color.Red }, Color.Red),
                Tuple.Create((Control)new ASProgressBar { ProgressBorderColor = Color.Red }, Color.Red),
                Tuple.Create(new ASGridView().Controls["pnlErrorStrip"].Controls["tbPnlErrorStrip"], strip),
                Tuple.Create(new ASReportGridView().Controls["pnlErrorStrip"].Controls["tbPnlErrorStrip"], strip),
            };
            int panelPaints = 0;
            bordered[0].Item1.Paint += (sender, e) => panelPaints++;
            foreach (var control in bordered)
            {
                using (var shot = new Bitmap(100, 60))
                using (Graphics graphics = Graphics.FromImage(shot))
                {
                    graphics.Clear(Color.White);
                    // Each control is sized to the 100×60 bitmap so that its left edge falls at x
                    // = 0 of the shot.
                    control.Item1.Size = shot.Size;

                    // Only the 30×15 rectangle at (40, 5) is marked for repaint; the border colour
                    // must appear at (0, 15), the control's edge, and not at (40, 15), where a
                    // border drawn around the clip rectangle would be.
                    onPaint.Invoke(control.Item1, new object[] { new PaintEventArgs(graphics, new Rectangle(40, 5, 30, 15)) });

                    string name = control.Item1.GetType().Name;
                    Assert.True(control.Item2.ToArgb() == shot.GetPixel(0, 15).ToArgb(), name + " has no border at its left edge");
                    Assert.True(control.Item2.ToArgb() != shot.GetPixel(40, 15).ToArgb(), name + " draws a border around the repainted part");
                }
            }
            // The panel's Paint handler must run exactly once, so its painting still raises the
            // Paint event.
            Assert.Equal(1, panelPaints);
        }

        [Fact]
        public void CompulsoryLabelShowsAndRemovesTheMark()
        {
            // Turning AllowCompulsory on adds an image and puts three spaces before the text;
            // turning it off must undo both and restore "Name".
            var label = new ASLabel { Text = "Name" };
            label.AllowCompulsory = true;
            Assert.NotNull(label.Image);
            Assert.Equal("   Name", label.Text);
            label.AllowCompulsory = false;
            Assert.Null(label.Image);
            Assert.Equal("Name", label.Text);
        }
    }
}
