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
        public string[] FileNames { get; private set; } = new string[0];
        public string Filter { get; set; } = string.Empty;
        public string DefaultExt { get; set; } = string.Empty;
        public string InitialDirectory { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public bool CheckFileExists { get; set; } = true;
        public bool Multiselect { get; set; }
        public int FilterIndex { get; set; } = 1;
        public bool RestoreDirectory { get; set; }

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.FileName = FileName;
                dialog.Filter = Filter;
                dialog.DefaultExt = DefaultExt;
                dialog.InitialDirectory = InitialDirectory;
                dialog.Title = Title;
                dialog.CheckFileExists = CheckFileExists;
                dialog.Multiselect = Multiselect;
                dialog.FilterIndex = FilterIndex;
                dialog.RestoreDirectory = RestoreDirectory;
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                    FileNames = dialog.FileNames;
                    FilterIndex = dialog.FilterIndex;
                }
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
        public string InitialDirectory { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public int FilterIndex { get; set; } = 1;
        public bool OverwritePrompt { get; set; } = true;
        public bool RestoreDirectory { get; set; }

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = FileName;
                dialog.Filter = Filter;
                dialog.DefaultExt = DefaultExt;
                dialog.InitialDirectory = InitialDirectory;
                dialog.Title = Title;
                dialog.FilterIndex = FilterIndex;
                dialog.OverwritePrompt = OverwritePrompt;
                dialog.RestoreDirectory = RestoreDirectory;
                // The handler sees this dialog with the chosen name and may keep it open.
                dialog.FileOk += (s, e) =>
                {
                    FileName = dialog.FileName;
                    FileOk?.Invoke(this, e);
                };
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                    FilterIndex = dialog.FilterIndex;
                }
                return result;
            }
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog() { }

        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }

        public string SelectedPath { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public bool ShowNewFolderButton { get; set; } = true;

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = SelectedPath;
                dialog.Description = Description;
                dialog.ShowNewFolderButton = ShowNewFolderButton;
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
