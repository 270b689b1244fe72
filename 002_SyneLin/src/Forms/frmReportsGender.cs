/*
 * Asks which gender a report covers and leaves the answer in public fields for the caller to read
 * after the dialog ends. isOK tells whether it was accepted, and selectedGender holds "M", "F" or
 * "X". The constructor translates the captions and styles the buttons, so the form is ready when
 * shown. OK, Cancel and Escape each end it by setting DialogResult.
 */
using System;
using System.Windows.Forms;
using SyneLin.AppActions;
using SyneLin.AppActions.Common;

namespace SyneLin.Forms
{
    public partial class frmReportsGender : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only okButton sets this to true; Cancel and Escape leave it false.
        /// </summary>
        public bool isOK;
        /// <summary>
        /// Stays empty unless OK is pressed.
        /// </summary>
        public string selectedGender = string.Empty;

        public frmReportsGender()
        {
            InitializeComponent();
            loadLanguage();
            applyDesign();
        }

        void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
            }
            catch (Exception ex)
            {

            }
        }

        void loadLanguage()
        {
            // The items are addressed by position (0 male, 1 female, 2 all), the same order that
            // okButton maps to M, F and X.
            radioGender.Properties.Items[0].Description = TranslateResources.Strings.APPLICATION_Male;
            radioGender.Properties.Items[1].Description = TranslateResources.Strings.APPLICATION_Female;
            radioGender.Properties.Items[2].Description = TranslateResources.Strings.APPLICATION_All;

            groupGender.Text = TranslateResources.Strings.REPORTS_SelectGender;
            btnOk.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
            btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
            this.Text = TranslateResources.Strings.REPORTS_FinapointsSwimmer;
        }

        void okButton()
        {
            try
            {
                isOK = true;
                // "X" asks csReportsManager.getTeamsFINAPointsSwimmer for both genders.
                switch (radioGender.SelectedIndex)
                {
                    case 0:
                        selectedGender = "M";
                        break;
                    case 1:
                        selectedGender = "F";
                        break;
                    // Index 2 (All) and any other index give "X", including -1 when nothing is
                    // selected; the editor starts on All, so accepting at once also gives "X".
                    default:
                        selectedGender = "X";
                        break;
                }
                // A dialog result ends the dialog; on Mono a hidden dialog leaves its owner disabled.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {

            }
        }

        void cancelForm()
        {
            isOK = false;
            DialogResult = DialogResult.Cancel;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is caught before the focused control sees it and ends the dialog as Cancel;
            // every other key goes on to the base handling.
            if (keyData == Keys.Escape)
            {
                cancelForm();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            okButton();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelForm();
        }

        private void groupGender_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupGender);
        }
    }
}
