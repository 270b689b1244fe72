/*
 * Hosts the timing-system control ctrlSettings, which fills the window. The constructor shows a
 * splash screen, initialises the control, sizes the form for the screen it is on and sets the
 * title from Settings.Default.APP_RUN_MODE. The same setting decides what leaving does: in mode 0
 * the form releases the USB connection through csUSBManager.handleConnection and reloads the meet
 * program window if it is open, while any other mode exits the application. Escape and closing the
 * window both take this path, and Ctrl+J switches csAppManager.ArduinoMode after asking for a
 * code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLin.Controls;
using SyneLin.ViewModel;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.Common;

namespace SyneLin.Forms
{
    public partial class frmTempTiming : DevExpress.XtraEditors.XtraForm
    {
        #region INIT_VARIABLES

        #endregion INIT_VARIABLES

        #region FUNCTIONS

        #region force form size

        /// <summary>
        /// Only a screen whose bounds hold the whole form counts, so a form straddling two monitors
        /// is left as it is.
        /// </summary>
        private void setFormSize()
        {
            try
            {
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (screen.Bounds.Contains(this.Bounds))
                    {
                        Rectangle workingArea = screen.WorkingArea;
                        // A working width of 1920 gives 1363x750 with the taller group layout and
                        // no maximize box and stops the search; 1366 gives 1363x730 with the
                        // shorter layout and maximize allowed; any other width leaves the size
                        // unchanged.
                        if (workingArea.Width == 1920)
                        {
                            this.Height = 750;
                            this.Width = 1363;
                            ctrlSettings.setGroupMTIDHeight(true);
                            this.MaximizeBox = false;
                            return;
                        }
                        else if (workingArea.Width == 1366)
                        {
                            this.Height = 730;
                            this.Width = 1363;
                            ctrlSettings.setGroupMTIDHeight(false);
                            this.MaximizeBox = true;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion force form size



        #region handling shortcuts

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // lets you exit the app with ESC key
                if (keyData == Keys.Escape)
                {
                    // In mode 0 the user is asked whether to save the lane unit settings;
                    // answering No skips the save but still closes the form.
                    if (Settings.Default.APP_RUN_MODE == 0 && csAppManager.Show(Strings.TIMING_SETTINGS_CloseForm, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ctrlSettings.saveLaneUnitsSettings(true);
                    }

                    // The connection is released and the form disposed before the meet program
                    // reload, matching the order used in closeProcess.
                    csUSBManager.handleConnection();
                    this.Dispose();
                    if (Settings.Default.APP_RUN_MODE == 0)
                    {
                        updateMeetProgram();
                    }
                    else
                    {
                        Application.Exit();
                    }
                    return true;
                }

                // Ctrl+J first turns the mode off, so any entry other than the expected code,
                // including an empty one, leaves it off.
                if (keyData == (Keys.Control | Keys.J))
                {
                    csAppManager.ArduinoMode = false;
                    string password = XtraInputBox.Show("Enter arduino code:", "Arduino Mode", "");
                    if (password.Equals("<ARDUINO_MODE_CODE>"))
                    {
                        XtraMessageBox.Show("Arduino Mode ON", Strings.APPLICATION_TaltaniaMeet);
                        csAppManager.ArduinoMode = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("Arduino Mode OFF", Strings.APPLICATION_TaltaniaMeet);
                        csAppManager.ArduinoMode = false;
                    }
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true; }
        }

        #endregion handling shortcuts

        #region Close

        /// <summary>
        /// Reloads only when frmMeetProgram is already open, through the main form's
        /// openMeetSwimProgram(true, true), and does nothing if the main form cannot be found.
        /// </summary>
        private void updateMeetProgram()
        {
            try
            {
                // reload MeetProgram form if the form is opened now
                if (csAppManager.showOpenedWindow("frmMeetProgram"))
                {
                    // we need to reload the MeetProgram
                    frmMeetManagerMain frm = csToolbarManager.getMainForm();
                    if (frm != null)
                    {
                        frm.openMeetSwimProgram(true, true);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs from FormClosed, so closing with the window button follows the same mode-dependent
        /// path as Escape.
        /// </summary>
        private void closeProcess()
        {
            try
            {
                // temp timming
                if (Settings.Default.APP_RUN_MODE == 0)
                {
                    // realize COM
                    csUSBManager.handleConnection();

                    updateMeetProgram();
                }
                else
                {
                    // Currently as standalone app display just temp timing, if we will need to display Taltania Meet we need to do a switch
                    Application.Exit();
                }
            }
            catch (Exception) { }
        }

        private void frmTempTiming_FormClosed(object sender, FormClosedEventArgs e)
        {
            closeProcess();
        }

        /// <summary>
        /// Toolbar request to close this window, carried out by disposing it.
        /// </summary>
        internal void executeToolBarAction(int action = 0)
        {
            try
            {
                this.Dispose();
            }
            catch (Exception) { }
        }

        #endregion Close

        #endregion FUNCTIONS



        #region GRAPHICS

        #endregion GRAPHICS

        #region CONSTRUCTOR

        /// <summary>
        /// InitializeComponent must come first because the later steps call into ctrlSettings, and
        /// setFormSize needs the control initialised since it adjusts its group height.
        /// </summary>
        public frmTempTiming()
        {
            try
            {
                InitializeComponent();

                csScreenLoadManager.loadSplashScreen(2);
                ctrlSettings.initTimingSystemSettings();

                setFormSize();

                // Run mode 1 shows the application name as the title, and every other mode shows
                // the timing settings title.
                this.Text = Settings.Default.APP_RUN_MODE == 1 ? Strings.APPLICATION_TaltaniaMeet : Strings.TOOLBAR_TimingSettings;
            }
            catch (Exception) { }
        }

        #endregion CONSTRUCTOR

        /// <summary>
        /// Runs on every move, so dragging the form fully onto a monitor of a different width
        /// resizes it for that screen.
        /// </summary>
        private void frmTempTiming_LocationChanged(object sender, EventArgs e)
        {
            setFormSize();
        }
    }
}
