/*
 * Wraps a single timing chrono control in a form: construction loads the control, setTimingControl
 * picks Bluetooth or non-Bluetooth mode and registers the control with csRaceControlManager, and
 * later calls are forwarded to the control. Keyboard shortcuts drive starting, stopping, heat
 * navigation and official result saving through the control and static managers. Closing while a
 * race runs asks the user first. Almost every method swallows exceptions, so failures leave the
 * form silently unchanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using System;
using System.Windows.Forms;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.Meet;
using SyneLin.Controls;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;

namespace SyneLin.Forms.Timing_Results
{
    public partial class frmRaceControl : XtraForm
    {
        /// <summary>
        /// Set only by setTimingControl and false until then; it decides whether Ctrl+S and Ctrl+F
        /// call the Bluetooth or the non-Bluetooth chrono methods.
        /// </summary>
        private bool modeBlueTooth;

        public frmRaceControl()
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent so that Bounds already holds the designer size
                // used to find the containing screen.
                setFormSize();

                TimingChrono.loadControl();
            }
            catch (Exception)
            {

            }
        }

        private void setFormSize()
        {
            try
            {
                // A screen matches only if its bounds wholly contain the form, so a form
                // straddling two monitors matches none and keeps its size.
                foreach (var screen in Screen.AllScreens)
                {
                    //find the current area of the window 
                    if (screen.Bounds.Contains(Bounds))
                    {
                        var workingArea = screen.WorkingArea;

                        // With a working area 1920 wide, the form becomes 1363x730 with maximize
                        // disabled and the loop stops. With 1366, it gets the same size, maximize
                        // is enabled, and the loop goes on. Any other width leaves the size alone.
                        if (workingArea.Width == 1920)
                        {
                            Height = 730;
                            Width = 1363;
                            MaximizeBox = false;
                            return;
                        }
                        else if (workingArea.Width == 1366)  // Size Laptop
                        {
                            Height = 730;
                            Width = 1363;
                            MaximizeBox = true;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public void setTimingControl(bool pModeBT, bool lastPort = true)
        {
            try
            {
                // The control is registered with the manager before it is initialised, so manager
                // code sees it even if initialisation throws.
                csRaceControlManager.TimingChrono = TimingChrono;

                modeBlueTooth = pModeBT;
                if (pModeBT)
                {
                    TimingChrono.initControlBlueTooth();
                }
                else
                {
                    // Toolbar action 1 always passes true here, whatever lastPort was set to at
                    // setup.
                    TimingChrono.initControl(lastPort);
                }
            }
            catch (Exception)
            {

            }
        }

        private void frmRaceControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Once the form has closed, control of the connection passes to csUSBManager.
            csUSBManager.handleConnection();
        }

        internal void loadDataRaceGroup(csMeetHeats sendHeat, TreeListNode sendNode, DevExpress.XtraTreeList.TreeList treeHeat, ctrlTreeMeet treeMeet)
        {
            try
            {
                TimingChrono.setInitialValues(sendHeat, sendNode, treeHeat, treeMeet, false);
                TimingChrono.initRaceControlGroup(false);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Re-running the sizing on every move lets the form adapt when it is dragged to another
        /// monitor.
        /// </summary>
        private void frmRaceControl_LocationChanged(object sender, EventArgs e)
        {
            setFormSize();
        }

        /// <summary>
        /// A handled Ctrl shortcut returns true so base processing is skipped, and any other key
        /// falls through to base. An exception also returns true, which swallows the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.Control | Keys.S))
                {
                    if (modeBlueTooth)
                    {
                        TimingChrono.btnStartRaceBluetooth();
                    }
                    else
                    {
                        TimingChrono.beginStartProcedure();
                    }
                    return true;
                }

                else if (keyData == (Keys.Control | Keys.F))
                {
                    if (modeBlueTooth)
                    {
                        TimingChrono.btnStopBlueTooth();
                    }
                    else
                    {
                        TimingChrono.sendStopCommand(false, false, true);
                    }
                    return true;
                }

                else if (keyData == (Keys.Control | Keys.N))
                {
                    // Heat stepping acts on the meet held in csRaceControlManager, not on this
                    // form's control.
                    csRaceControlManager.runningMeet.nextHeat();
                    return true;
                }

                else if (keyData == (Keys.Control | Keys.P))
                {
                    csRaceControlManager.runningMeet.previousHeat();
                    return true;
                }

                //record official times
                else if (keyData == (Keys.Control | Keys.O))
                {
                    csResultsManager.saveResults(csRaceControlManager.runningTree, "HEAT_OFFICIAL", csResultsManager.heatResultBar,
                                                 csResultsManager.btnSaveResults, csRaceControlManager.statusLanes, false, true);
                    return true;
                }

                else if (keyData == (Keys.Control | Keys.H))
                {
                    // Ctrl+H calls the Bluetooth heat setter whatever modeBlueTooth holds.
                    TimingChrono.btnSetHeatBluetooth();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return true;
            }
        }

        internal void loadLanguage()
        {
            try
            {
                TimingChrono.LoadLanguage();
            }
            catch (Exception)
            {

            }
        }

        internal void executeToolBarAction(int action)
        {
            try
            {
                // Codes other than 1 and 2 do nothing.
                switch (action)
                {
                    case 1:  //CONNECT
                        TimingChrono.initControl(true);
                        break;
                    case 2:  //STOP RACE
                        TimingChrono.stopRaceFromRaceControl();
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

        internal void showSimulator()
        {
            try
            {
                TimingChrono.showSimulator();
            }
            catch (Exception)
            {

            }
        }

        private void frmRaceControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close. Answering Yes ends the race with an empty string,
            // and the close then goes ahead.
            if (TimingChrono.raceRunning())
            {
                string message = Strings.TIMING_RaceIsRunning + '\n' + Strings.RECORDS_DeleteListMsg2;
                DialogResult sendResult = csAppManager.Show(message, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sendResult == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                TimingChrono.ReceiveEndRace(string.Empty);
            }
        }
    }
}
