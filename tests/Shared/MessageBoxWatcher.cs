using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TestSupport
{
    /// <summary>
    /// Answers the modal message boxes that handlers show: a WinForms timer finds the open
    /// message box, records its text and closes it with the answer that the test chose.
    /// </summary>
    public sealed class MessageBoxWatcher : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Func<string, DialogResult> _answer;

        public List<string> Messages { get; } = new List<string>();

        public MessageBoxWatcher(Func<string, DialogResult> answer = null)
        {
            _answer = answer ?? (text => DialogResult.OK);
            _timer.Tick += (sender, e) => AnswerOpenMessageBoxes();
            _timer.Start();
        }

        private void AnswerOpenMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                {
                    continue;
                }
                string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Messages.Add(text);
                form.DialogResult = _answer(text);
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
