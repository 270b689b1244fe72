/*
 * Wraps the log list in a window. loadForm styles and translates the form and reads the log file
 * into the list. The buttons and a double click hand the list to csLogManager to clear or view it.
 * addLog can be called from any thread.
 */
using System;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Timing;
using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    /// <summary>
    /// The timing log of the meet, newest line first; lines written while it is open are added
    /// at the top. Closing only hides it, so csLogManager keeps one viewer.
    /// </summary>
    public partial class frmViewLog : DevExpress.XtraEditors.XtraForm
    {
        public frmViewLog()
        {
            InitializeComponent();
        }

        public void loadForm()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnClear, false, false);
                csDesignManager.applyButtonsHovered(btnView, false, false);
                this.Text = Strings.LOG_TitleView;
                btnClear.Text = Strings.LOG_Clear;
                btnClear.ToolTip = Strings.LOG_ClearTip;
                btnView.Text = Strings.TIMING_View;
                btnView.ToolTip = Strings.LOG_ViewLogTip;
                csLogManager.readLogFile(logList);
            }
            catch (Exception)
            {
            }
        }

        public void addLog(string logLine)
        {
            // A line logged from another thread is marshalled with Invoke, which waits until it is
            // added, because controls may only be changed on the thread that created them.
            if (InvokeRequired)
                Invoke(new Action(() => csLogManager.refreshLastLog(logLine, logList)));
            else
                csLogManager.refreshLastLog(logLine, logList);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            csLogManager.clearLogFile(logList);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            csLogManager.viewLogSelected(logList);
        }

        private void frmViewLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide. Closes from application exit or a Windows
            // shutdown go through, so the form does not block them.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }
    }
}
