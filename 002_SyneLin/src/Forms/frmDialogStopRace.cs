/*
 * Asks the user to confirm stopping a running race. loadForm must be called after construction to
 * fill in the texts and button styles. Callers read response, not the DialogResult, because
 * Close() ends the dialog the same way for both buttons.
 */
using System;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    /// <summary>
    /// Asks whether the running race is to be stopped; response is Yes or No.
    /// </summary>
    public partial class frmDialogStopRace : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as No, so closing from the title bar counts as not stopping.
        /// </summary>
        public DialogResult response = DialogResult.No;

        public frmDialogStopRace()
        {
            InitializeComponent();
        }

        public void loadForm()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                this.Text = Strings.APPLICATION_TaltaniaMeet;
                // The two translated strings are joined with a newline so they show on two lines.
                labelQuestion.Text = Strings.TIMING_RaceIsRunning + "\n" + Strings.RECORDS_DeleteListMsg2;
                btnOk.Text = Strings.TIMING_StopRace;
                btnCancel.Text = Strings.APPLICATION_Cancel;
            }
            catch (Exception)
            {
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the stop button sets Yes.
            response = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            response = DialogResult.No;
            Close();
        }
    }
}
