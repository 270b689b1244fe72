/*
 * Hosts a meet tree that fills the window and a hidden settings group holding a meet-data control
 * and a pool-picture control. The constructor shows a splash screen. Load builds the tree,
 * registers both settings controls on csAppManager's shared ctrlPoolPicture and ctrlData fields,
 * loads them, lines them up, localises the caption and hides the splash. executeToolBarAction
 * turns integer toolbar codes into tree operations. setPoolVisible shows or hides the settings
 * group. frmMeetSettings writes the same csAppManager fields with its own controls.
 */
using System;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin {
    /// <summary>
    /// Class that manages Meet Program window.
    /// </summary>
    public partial class frmMeetProgram : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmMeetProgram(bool fromTiming = false) {
            InitializeComponent();
            // The splash argument is 5 when opened from timing and 2 otherwise; Load hides it
            // again on both its success and its error path.
            csScreenLoadManager.loadSplashScreen(fromTiming ? 5 : 2);
        }

        /// <summary>
        /// Method that initializes the form data
        /// </summary>
        private void frmMeetProgram_Load(object sender, EventArgs e) {
            try {
                ctrlTreeMeet.loadControl();
                // Whichever form registered last is the one other code reaches through these
                // shared fields.
                ViewModel.csAppManager.ctrlPoolPicture = ctrlPoolPicture;
                ViewModel.csAppManager.ctrlData = ctrlData;
                ctrlPoolPicture.loadPool(false);
                // The same initForm call takes frmMeetSettings' settingsMode flag, so true here
                // matches that form in settings mode.
                ctrlData.initForm(true);
                // Aligns the pool picture's left edge with the data control above it inside
                // groupSettings.
                ctrlPoolPicture.Left = ctrlData.Left;
                groupSettings.Text = Strings.MEET_PROGRAM_MeetSettings;
                csScreenLoadManager.Hide();
            } catch (Exception ex) {
                // On failure the splash is still hidden and the message is shown under the form's
                // title; steps after the failing one are skipped.
                csScreenLoadManager.Hide();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The toolbar's action codes, as executeToolBarAction reads them.
        /// </summary>
        internal enum ToolBarActions {
            CleanEvents = 0,
            DeleteEvents = 6,
            DuplicateEvents = 7,
            EditSwimmer = 8,
            EditEvent = 9
        }

        /// <summary>
        /// Method that executes action of tool bar.
        /// </summary>
        public void executeToolBarAction(int action) {
            // Exceptions from any tree action are caught and dropped, so a failing action shows no
            // message.
            try {
                // Codes 2, 4 and 7 share deleteDuplicateFromButtonClick with DAY, SESSION and DUPLICATE.
                // Code 10 reruns Load to rebuild the tree and settings. Any other code does
                // nothing.
                switch (action) {
                    case 0:
                        ctrlTreeMeet.clearMeet();
                        break;
                    case 1:
                        ctrlTreeMeet.addDayEventClick(null, null);
                        break;
                    case 2:
                        ctrlTreeMeet.deleteDuplicateFromButtonClick(csTreeMeetManager.DAY);
                        break;
                    case 3:
                        ctrlTreeMeet.addSessionButton();
                        break;
                    case 4:
                        ctrlTreeMeet.deleteDuplicateFromButtonClick(csTreeMeetManager.SESSION);
                        break;
                    case 5:
                        ctrlTreeMeet.removeAllEvents();
                        break;
                    case 6:
                        ctrlTreeMeet.removeSelectedNodeFromToolBar();
                        break;
                    case 7:
                        ctrlTreeMeet.deleteDuplicateFromButtonClick(csTreeMeetManager.DUPLICATE);
                        break;
                    case 8:
                        ctrlTreeMeet.editSwimmerEntries();
                        break;
                    case 9:
                        ctrlTreeMeet.editSingleEventEntries(null);
                        break;
                    case 10:
                        // Load reads neither argument, so null sender and args are enough here.
                        frmMeetProgram_Load(null, null);
                        break;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Method that shows control about meet data.
        /// </summary>
        public void setPoolVisible(bool value) {
            // All three controls follow the one flag, and maximizedMode on the data control tracks
            // it too.
            ctrlPoolPicture.Visible = value;
            ctrlData.Visible = value;
            ctrlData.maximizedMode = value;
            groupSettings.Visible = value;
            if (value) {
                // Showing re-registers this form's controls, since frmMeetSettings may have
                // replaced them on csAppManager; hiding leaves the registration as it is.
                ViewModel.csAppManager.ctrlPoolPicture = ctrlPoolPicture;
                ViewModel.csAppManager.ctrlData = ctrlData;
                ctrlData.initForm(true);
            }
        }


        /// <summary>
        /// Event control that paints a control.
        /// </summary>
        private void groupSettings_Paint_1(object sender, PaintEventArgs e) {
            csDesignManager.applyGroupAppearance(e,groupSettings);
        }
    }
}
