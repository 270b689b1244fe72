// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// XtraMessageBox shows a small modal form whose button texts come from Localizer.Active, and returns the
// button the user chose; XtraInputBox asks for one line of text.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return Show(text, string.Empty); }

        public static DialogResult Show(string text, string caption) { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(text, caption, buttons, MessageBoxIcon.None); }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(null, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (Form form = new Form())
            {
                form.Text = caption ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;

                int x = 16;
                Icon systemIcon = GetIcon(icon);
                if (systemIcon != null)
                {
                    form.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(16, 16) });
                    x += systemIcon.Width + 12;
                }
                Size textSize = TextRenderer.MeasureText(text ?? string.Empty, form.Font, new Size(560, 0), TextFormatFlags.WordBreak);
                form.Controls.Add(new Label { Text = text ?? string.Empty, Location = new Point(x, 20), Size = textSize + new Size(4, 4) });

                DialogResult[] results = GetResults(buttons);
                Button[] shown = new Button[results.Length];
                int buttonsWidth = 0;
                for (int i = 0; i < results.Length; i++)
                {
                    shown[i] = new Button { Text = GetText(results[i]), DialogResult = results[i] };
                    shown[i].Size = new Size(Math.Max(80, TextRenderer.MeasureText(shown[i].Text, form.Font).Width + 20), 26);
                    buttonsWidth += shown[i].Width + 8;
                }
                int top = Math.Max(20 + textSize.Height, systemIcon != null ? 16 + systemIcon.Height : 0) + 20;
                int width = Math.Max(x + textSize.Width + 24, buttonsWidth + 24);
                int left = width - buttonsWidth - 8;
                for (int i = 0; i < shown.Length; i++)
                {
                    shown[i].Location = new Point(left, top);
                    left += shown[i].Width + 8;
                    form.Controls.Add(shown[i]);
                    if (results[i] == DialogResult.Cancel || results.Length == 1)
                        form.CancelButton = shown[i];
                }
                form.AcceptButton = shown[0];
                form.ClientSize = new Size(width, top + 26 + 16);
                DialogResult result = form.ShowDialog(owner);
                // Closing the box without a button answers Cancel, or the only button there is.
                if (result == DialogResult.Cancel && Array.IndexOf(results, DialogResult.Cancel) < 0)
                    result = results.Length == 1 ? results[0] : results[results.Length - 1];
                return result;
            }
        }

        private static DialogResult[] GetResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string GetText(DialogResult result)
        {
            Localizer localizer = Localizer.Active ?? new Localizer();
            switch (result)
            {
                case DialogResult.Cancel: return localizer.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText);
                case DialogResult.Yes: return localizer.GetLocalizedString(StringId.XtraMessageBoxYesButtonText);
                case DialogResult.No: return localizer.GetLocalizedString(StringId.XtraMessageBoxNoButtonText);
                case DialogResult.Abort: return localizer.GetLocalizedString(StringId.XtraMessageBoxAbortButtonText);
                case DialogResult.Retry: return localizer.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText);
                case DialogResult.Ignore: return localizer.GetLocalizedString(StringId.XtraMessageBoxIgnoreButtonText);
                default: return localizer.GetLocalizedString(StringId.XtraMessageBoxOkButtonText);
            }
        }

        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }
    }

    public static class XtraInputBox
    {
        // Returns the text the user typed, or null when the user cancels.
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (Form form = new Form())
            {
                form.Text = title ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(360, 110);
                Label label = new Label { Text = prompt ?? string.Empty, AutoSize = true, Location = new Point(12, 12) };
                TextBox box = new TextBox { Text = defaultResponse ?? string.Empty, Location = new Point(12, 36), Width = 336 };
                Localizer localizer = Localizer.Active ?? new Localizer();
                Button ok = new Button { Text = localizer.GetLocalizedString(StringId.XtraMessageBoxOkButtonText), DialogResult = DialogResult.OK, Location = new Point(186, 72) };
                Button cancel = new Button { Text = localizer.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText), DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
