// Stand-in for DevExpress (DevExpress.XtraEditors, the Xtra dialogs): not served here and not runnable on Mono.
// Each dialog wraps the Windows Forms dialog and hands back what the user chose.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        public XtraOpenFileDialog() { }

        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }

        public string FileName { get; set; } = string.Empty;
        public string Filter { get; set; } = string.Empty;
        public string DefaultExt { get; set; } = string.Empty;
        public bool CheckFileExists { get; set; } = true;

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.FileName = FileName;
                dialog.Filter = Filter;
                dialog.DefaultExt = DefaultExt;
                dialog.CheckFileExists = CheckFileExists;
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    FileName = dialog.FileName;
                return result;
            }
        }
    }

    public class XtraSaveFileDialog : Component
    {
        public XtraSaveFileDialog() { }

        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }

        public event CancelEventHandler FileOk;

        public string FileName { get; set; } = string.Empty;
        public string Filter { get; set; } = string.Empty;
        public string DefaultExt { get; set; } = string.Empty;

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = FileName;
                dialog.Filter = Filter;
                dialog.DefaultExt = DefaultExt;
                // The handler sees this dialog with the chosen name and may keep it open.
                dialog.FileOk += (s, e) =>
                {
                    FileName = dialog.FileName;
                    FileOk?.Invoke(this, e);
                };
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    FileName = dialog.FileName;
                return result;
            }
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog() { }

        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }

        public string SelectedPath { get; set; } = string.Empty;

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = SelectedPath;
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
