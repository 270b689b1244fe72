using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyneLin.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a job opens on the test's own thread, as a user would: with
    /// the button whose result is the one given (or the box's first button when it has none such),
    /// and keeps the text each one showed.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };

        public readonly List<string> Texts = new List<string>();

        public DialogAnswerer(DialogResult answer = DialogResult.OK)
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    List<Button> buttons = form.Controls.OfType<Button>().Where(b => b.DialogResult != DialogResult.None).ToList();
                    Texts.Add(string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)));
                    form.DialogResult = buttons.Any(b => b.DialogResult == answer) || buttons.Count == 0 ? answer : buttons[0].DialogResult;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
