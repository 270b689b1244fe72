/*
 * Shows the heat that race control is currently running and, on request, passes it to
 * csOmegaAres21Manager.simulateResults. loadForm must be called after construction to set
 * captions, button styling and the heat label. Reload reads the running heat again, while Exit or
 * Escape hide the form instead of closing it, so the same instance and its heat stay available.
 */
using System;
using System.Windows.Forms;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;

namespace SyneLin.Forms
{
    public partial class frmOmegaAux : XtraForm
    {
        /// <summary>
        /// Starts as an empty heat, so Send times has an object to pass until displayRunningHeat
        /// replaces it with race control's heat.
        /// </summary>
        public csMeetHeats runningHeat = new csMeetHeats();

        public frmOmegaAux()
        {
            InitializeComponent();
        }

        #region Public methods
        public void loadForm()
        {
            try
            {
                // Order matters: loadLanguage puts the timing folder in labelHeat and
                // displayRunningHeat then overwrites it, so the folder stays only if reading the
                // heat throws. An exception skips the later steps silently.
                loadLanguage();
                applyDesign();
                displayRunningHeat();
            }
            catch (Exception)
            {
            }
        }
        #endregion Public methods

        #region Private methods
        private void displayRunningHeat()
        {
            try
            {
                runningHeat = csRaceControlManager.runningHeat;
                // For example, eventKey "E1" and HeatNumber 3 give "E1 HEAT => 3".
                labelHeat.Text = runningHeat.HeatEvent.eventKey + " HEAT => " + runningHeat.HeatNumber.ToString();
            }
            catch (Exception)
            {

            }
        }
        private void applyDesign()
        {
            try
            {
                AppActions.Common.csDesignManager.applyButtonsHovered(btnExport, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnExit, false, false);
            }
            catch (Exception)
            {
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Hide();
        }
        private void loadLanguage()
        {
            try
            {
                groupData.Text = "OMEGA ARES 21 SIMULATOR";
                labelHeat.Text = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder;

                btnExit.Text = Strings.SPLASH_Exitbutton;
                btnExport.Text = "Send times";
            }
            catch (Exception)
            {
            }
        }

        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupData);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.Escape))
                {
                    Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // Reports the key as handled so a failure here does not pass it on.
                return true;
            }
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Sends the heat loaded last; it is not refreshed unless Reload is pressed.
            csOmegaAres21Manager.simulateResults(runningHeat);
        }
        private void btnReload_Click(object sender, EventArgs e)
        {
            displayRunningHeat();
        }
        #endregion Private methods
    }
}
