/*
 * Serves either as a step of the meet-creation wizard or, with settingsMode, as a standalone
 * dialog for editing pool and basic meet data. In both modes it works through a ctrlMeetData and
 * ctrlPool pair registered on csAppManager. Load localises the captions and styles the buttons for
 * the chosen mode. In wizard mode, Next saves pool data, sets wizard_status to 1 and hides the
 * form. Previous opens frmMeetBasicData, and Close or Escape reset wizard_status to 0 and close
 * the wizard forms. In settings mode, Next saves both pool and basic data, and Close or Escape
 * only hide the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin
{
    public partial class frmMeetSettings : XtraForm
    {
        /// <summary>
        /// Fixed at construction and read by every handler to choose between wizard and settings
        /// behaviour.
        /// </summary>
        private bool settingsMode;

        public frmMeetSettings(bool psettingsMode = false)
        {
            InitializeComponent();
            // Must be stored before initForm, which reads it.
            settingsMode = psettingsMode;
            initForm();
        }

        private void initForm() {
            try {
                // Replaces any earlier registration, such as frmMeetProgram's, so shared code
                // reaches this form's controls.
                csAppManager.ctrlPoolPicture = ctrlPoolPicture;
                csAppManager.ctrlData = ctrlData;
                ctrlData.initForm(settingsMode);
                // Settings mode has no earlier step, so Previous is hidden there.
                btnMeetPrev.Visible = !settingsMode;
            } catch (Exception ex) {
            }
        }
        private void btnMeetPrev_Click(object sender, EventArgs e)
        {
            try {
                // Hidden before the previous step opens, so only one wizard step is
                // visible.
                Hide();
                // The previous step inherits this form's MdiParent; it opens modeless inside that
                // parent, or modally when there is none.
                frmMeetBasicData oFrm = new frmMeetBasicData() { MdiParent = MdiParent };
                csAppManager.wizard_status = 0;
                oFrm.setMode(true);
                if (oFrm.MdiParent != null) oFrm.Show(); else oFrm.ShowDialog();
            } catch (Exception ex) {
            }
        }
        private void btnMeetExit_Click(object sender, EventArgs e) {
            csAppManager.wizard_status = 0;
            csAppManager.closeWizardForms();
        }

        private void btnMeetNext_Click(object sender, EventArgs e)
        {

        }
        private void loadLanguage() {
            try {
                // In settings mode, Next reads as a save button and has no tooltip.
                Text = settingsMode ? Strings.MEET_PROGRAM_MeetSettings : Strings.MEET_POOL_DATA_Title;
                groupData.Text = Strings.MEET_POOL_DATA_PanelTitle;
                btnMeetNext.ToolTip = settingsMode ? string.Empty : Strings.APPLICATION_NextStepToolTip;
                btnMeetPrev.ToolTip = Strings.APPLICATION_PreviousStep;
                btnMeetNext.Text = settingsMode ? Strings.APPLICATION_GeneralSave : Strings.WIZARD_Next;                
                btnMeetPrev.Text = Strings.WIZARD_Previous;
                btnClose.Text = Strings.TIMING_Close;
            } catch (Exception ex) {
            }
        }
        private void applyDesign() {
            try {
                csDesignManager.applyButtonsHovered(btnMeetNext,false);
                csDesignManager.applyButtonsHovered(btnMeetPrev,false);
                csDesignManager.applyButtonsHovered(btnClose,false);
            } catch (Exception ex) {
            }

        }
        private void frmMeetSettings_Load(object sender, EventArgs e) {
            loadLanguage();
            applyDesign();
        }

        private void frmMeetSettings_FormClosed(object sender, FormClosedEventArgs e) {
            // This runs in both modes, so actually closing the window, rather than hiding it, ends
            // the wizard even in settings mode.
            csAppManager.wizard_status = 0;
            csAppManager.closeWizardForms();
        }

        private void btnMeetNext_Click_1(object sender, EventArgs e) {
            try {
                if (settingsMode) {
                    // The && short-circuit saves basic data only after pool data saved; the form
                    // hides only when both succeed and otherwise stays open.
                    if (ctrlData.savePoolData() && ctrlData.SaveBasicData()) {
                        this.Hide();
                    }
                } else {
                    if (ctrlData.savePoolData()) {
                        // wizard_status becomes 1 only once the pool data has saved.
                        csAppManager.wizard_status = 1;
                        Hide();
                    }
                }
            } catch (Exception ex) {

            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            try { 
                // Escape mirrors the Close button, and returning true keeps the key from reaching
                // other handlers.
                if (keyData == Keys.Escape) {
                    if (!settingsMode) {
                        csAppManager.wizard_status = 0;
                        csAppManager.closeWizardForms();
                    }
                    Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            } catch (Exception ex) {
                // An error while handling a key still reports it as handled, so base processing is
                // skipped.
                return true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            // Only wizard mode resets wizard_status and closes the wizard forms; settings mode
            // just hides.
            if (!settingsMode) {
                csAppManager.wizard_status = 0;
                csAppManager.closeWizardForms();
            }
            Hide();
        }
    }
}
