/*
 * Runs the first step of a meet-creation wizard using two panels that share one spot on the form:
 * a data panel for name, file, city and country, and a meet-type panel offering a blank meet or a
 * sample. Next first validates and saves the data panel through addBasicData, then on the meet
 * panel either opens frmMeetSettings for a blank meet or loads the chosen sample through
 * loadSelectedMeet. Progress is shared with the rest of the wizard through
 * csAppManager.wizard_status, csAppManager.wizardMeet and Program.MeetManager.TaltaniaMeet. The
 * sample list is filled only by setMode, while Load fills the text boxes from TaltaniaMeet.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using SyneLin.DataModel.Meet;
using SyneLin.Forms;
using System.ComponentModel;
using SyneLin.AppActions.Common;

namespace SyneLin
{
    public partial class frmMeetBasicData : DevExpress.XtraEditors.XtraForm
    {

        #region Constructor
        public frmMeetBasicData()
        {
            InitializeComponent();
        }
        #endregion

        #region Events Form
        /// <summary>
        /// Country picker kept for the form's lifetime and reused on every click; setMode
        /// configures its image list.
        /// </summary>
        private Forms.frmCountry countryfrm = new Forms.frmCountry();
        /// <summary>
        /// Becomes true only after a sample loads successfully; FormClosed turns it into
        /// wizard_status 1, and otherwise into 0.
        /// </summary>
        private bool okSelectedSample = false;

        /// <summary>
        /// Which panel is visible decides the step. Exceptions are swallowed, so a failure leaves
        /// the form where it was.
        /// </summary>
        private void btnMeetNext_Click(object sender, EventArgs e)
        {

            try
            {

                if (groupMainData.Visible)
                {
                    // A false result has already shown the missing-field warning, so the user
                    // stays on the data panel.
                    if (!addBasicData())
                        return;

                    groupMainData.Visible = false;
                    groupMeets.Visible = true;
                    btnMeetPrev.Visible = true;
                    labelInfo2.Text = Strings.WIZARD_Info4;
                    // Clears the selection so Next on the meet panel never silently reuses an
                    // earlier choice.
                    meetsList.SelectedIndex = -1;
                }
                else
                    if (radioMeet.SelectedIndex == 0)
                {//new Blank meet
                    // For a blank meet the basic data is validated and saved again from the now
                    // hidden text boxes before this form hides and the settings form opens.
                    if (addBasicData())
                    {
                        this.Hide();
                        Form frm = new frmMeetSettings(false) { MdiParent = this.MdiParent };
                        // Status is set before the settings form opens because it reads it while
                        // open.
                        csAppManager.wizard_status = 1;
                        // Without an MDI parent the settings form is shown modally.
                        if (frm.MdiParent != null) frm.Show(); else frm.ShowDialog();
                    }

                }
                else
                    loadSelectedMeet();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both meet objects are replaced with fresh instances before the sample loads, so the
        /// reset happens even when loading fails. On success the typed name, path, city and country
        /// go into wizardMeet, and the wizard is marked as finished.
        /// </summary>
        private void loadSelectedMeet()
        {

            try
            {
                // Reset first so a failed attempt cannot report success when the form later
                // closes.
                okSelectedSample = false;
                csMeetSample item = meetsList.SelectedItem as csMeetSample;

                Program.MeetManager.TaltaniaMeet = new csMeetMain();
                csAppManager.wizardMeet = new csMeetMain();

                if (csSwimManager.loadMeetSample(item))
                {
                    csAppManager.wizardMeet.meetPath = txtMeetPath.Text;
                    csAppManager.wizardMeet.meetCity = txtMeetCity.Text;
                    csAppManager.wizardMeet.meetName = txtMeetName.Text;
                    csAppManager.wizardMeet.meetCountry = textCountry.Text;
                    csAppManager.wizard_status = 1;
                    okSelectedSample = true;

                    // Status is set to 1 before closing, so the other wizard forms see a completed
                    // wizard.
                    csAppManager.closeWizardForms();

                    this.Hide();
                }
                else
                    csAppManager.Show(Strings.WIZARD_ErrorSamples, Strings.APPLICATION_TaltaniaMeet,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Status 0 marks the wizard as cancelled before its forms are closed.
        /// </summary>
        private void btnMeetExit_Click(object sender, EventArgs e)
        {
            csAppManager.wizard_status = 0;
            csAppManager.closeWizardForms();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds one line per missing field, so an empty form yields four lines in a single
        /// warning. Nothing is saved unless all four checks pass, and any exception returns false.
        /// </summary>
        private bool addBasicData()
        {
            try
            {
                string errores = string.Empty;
                string tit = Strings.APPLICATION_MissingData;


                if (txtMeetName.Text.Equals(string.Empty))
                    errores += Strings.MEET_BASIC_DATA_Meetname + "\n";

                if (txtMeetPath.Text.Equals(string.Empty))
                    errores += Strings.MEET_BASIC_DATA_Filename + "\n";

                if (txtMeetCity.Text.Equals(string.Empty))
                    errores += Strings.MEET_BASIC_DATA_City + "\n";

                // A country box coloured LightSalmon counts as missing even when it holds text.
                if ((string.IsNullOrEmpty(textCountry.Text)) || (textCountry.BackColor == System.Drawing.Color.LightSalmon))
                    errores += Strings.MEET_BASIC_DATA_Country + "\n";

                if (!errores.Equals(string.Empty))
                {
                    csAppManager.Show(errores, tit, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Only reached with all fields filled; the values go to the meet manager, not to
                // wizardMeet.
                Program.MeetManager.saveMeetBasicData(txtMeetName.Text, txtMeetPath.Text, txtMeetCity.Text, textCountry.Text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True starts on the meet-type panel with Previous visible; false starts on the data
        /// panel. Each call also clears wizardMeet, resets the radio to Blank and rebuilds the
        /// sample list.
        /// </summary>
        internal void setMode(bool modeShowMeets)
        {
            try
            {
                csCountryManager.loadImagesCountry();
                countryfrm.setImageList(false);

                btnMeetPrev.Visible = modeShowMeets;
                this.okSelectedSample = false;

                csAppManager.wizardMeet = null;
                groupMainData.Visible = !modeShowMeets;
                groupMeets.Visible = modeShowMeets;
                labelInfo2.Text = modeShowMeets ? Strings.WIZARD_Info4 : Strings.WIZARD_Info2;
                // Index 0 is the Blank item, which matches the disabled list set next.
                radioMeet.SelectedIndex = 0;
                meetsList.Enabled = false;

                loadMeetSamples();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ImageIndex points into imageTree, whose entries 0, 1 and 2 are keyed isl, fina and len;
        /// the world cup and world championships samples share entry 1.
        /// </summary>
        private void loadMeetSamples()
        {
            try
            {
                BindingList<csMeetSample> listItems = new BindingList<csMeetSample>();

                listItems.Add(new csMeetSample()
                {
                    Name = Properties.Settings.Default.WIZARD_ISL_NAME,
                    Value = Properties.Settings.Default.WIZARD_ISL,
                    ImageIndex = 0
                });

                listItems.Add(new csMeetSample()
                {
                    Name = Properties.Settings.Default.WIZARD_WORLDCUP_NAME,
                    Value = Properties.Settings.Default.WIZARD_WORLDCUP,
                    ImageIndex = 1
                });

                listItems.Add(new csMeetSample()
                {
                    Name = Properties.Settings.Default.WIZARD_WORLD_CHAMPIONSHIPS_NAME,
                    Value = Properties.Settings.Default.WIZARD_WORLD_CHAMPIONSHIPS,
                    ImageIndex = 1
                });

                listItems.Add(new csMeetSample()
                {
                    Name = Properties.Settings.Default.WIZARD_MASTERS_EUROPE_NAME,
                    Value = Properties.Settings.Default.WIZARD_MASTERS_EUROPE,
                    ImageIndex = 2
                });

                // These constants must name csMeetSample properties for the list to show the text,
                // value and image of each item.
                meetsList.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                meetsList.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                meetsList.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                meetsList.DataSource = listItems;

                meetsList.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Filter and extension come from settings; cancelling the dialog keeps the previous path.
        /// </summary>
        private void btnMeetPath_Click(object sender, EventArgs e)
        {

            meetSaveDialog.Filter = Properties.Settings.Default.swimFilesFilter;
            meetSaveDialog.DefaultExt = Properties.Settings.Default.swimFilesType;

            DialogResult r = meetSaveDialog.ShowDialog();

            if (r == DialogResult.OK)
                txtMeetPath.Text = meetSaveDialog.FileName;

        }

        #endregion

        #region Load methods and events

        /// <summary>
        /// Replaces the designer texts with localized strings; the radio items are addressed as 0
        /// and 1 in the order the designer added them.
        /// </summary>
        private void loadLanguage()
        {

            try
            {
                this.Text = Strings.MEET_BASIC_DATA_Title;

                //Main Text
                groupData.Text = Strings.MEET_BASIC_DATA_PanelTitle;
                labelMeetName.Text = Strings.MEET_BASIC_DATA_Meetname;
                labelMeetPath.Text = Strings.MEET_BASIC_DATA_Filename;
                labelMeetCity.Text = Strings.MEET_BASIC_DATA_City;
                labelMeetCountry.Text = Strings.MEET_BASIC_DATA_Country;
                btnMeetNext.ToolTip = Strings.APPLICATION_NextStepToolTip;
                btnMeetPath.ToolTip = Strings.MEET_BASIC_DATA_OpenFileToolTip;
                labelInfo1.Text = Strings.WIZARD_Info1;
                labelInfo2.Text = Strings.WIZARD_Info2;

                btnMeetNext.Text = Strings.WIZARD_Next;
                btnMeetPrev.ToolTip = Strings.APPLICATION_PreviousStep;
                btnMeetPrev.Text = Strings.WIZARD_Previous;

                labelSelection.Text = Strings.WIZARD_Selectmeet;

                radioMeet.Properties.Items[0].Description = Strings.WIZARD_Blank;
                radioMeet.Properties.Items[1].Description = Strings.WIZARD_Meetsamples;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Language is applied before the stored data and styling, so later steps overwrite only
        /// what they set themselves.
        /// </summary>
        private void frmMeetBasicData_Load(object sender, EventArgs e)
        {

            try
            {
                loadLanguage();

                loadMemoryBasicData();

                applyDesign();
            }
            catch (Exception)
            {
            }

        }

        private void applyDesign()
        {

            try
            {
                csDesignManager.applyButtonsHovered(btnMeetNext, false, false);
                csDesignManager.applyButtonsHovered(btnMeetPath, false, false);
                csDesignManager.applyButtonsHovered(btnMeetPrev, false, false);
                csDesignManager.applyButtonsHovered(btnCountry, false, false);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Null fields become empty strings. A null TaltaniaMeet throws here, and Load's catch
        /// stops the rest of Load.
        /// </summary>
        private void loadMemoryBasicData()
        {
            txtMeetName.Text = Program.MeetManager.TaltaniaMeet.meetName != null ? Program.MeetManager.TaltaniaMeet.meetName : string.Empty;
            txtMeetPath.Text = Program.MeetManager.TaltaniaMeet.meetPath != null ? Program.MeetManager.TaltaniaMeet.meetPath : string.Empty;
            txtMeetCity.Text = Program.MeetManager.TaltaniaMeet.meetCity != null ? Program.MeetManager.TaltaniaMeet.meetCity : string.Empty;
            textCountry.Text = Program.MeetManager.TaltaniaMeet.meetCountry != null ? Program.MeetManager.TaltaniaMeet.meetCountry : string.Empty;
        }


        #endregion

        /// <summary>
        /// Any close without a loaded sample reports the wizard as cancelled.
        /// </summary>
        private void frmMeetBasicData_FormClosed(object sender, FormClosedEventArgs e)
        {
            csAppManager.wizard_status = okSelectedSample ? 1 : 0;
            csAppManager.closeWizardForms();
        }

        /// <summary>
        /// Escape cancels the wizard and returns true so the key goes no further. An exception also
        /// returns true, which consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    csAppManager.wizard_status = 0;
                    csAppManager.closeWizardForms();
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns to the data panel and re-checks the country so its flag and colour match the
        /// current text.
        /// </summary>
        private void btnMeetPrev_Click(object sender, EventArgs e)
        {
            groupMeets.Visible = false;
            groupMainData.Visible = true;
            btnMeetPrev.Visible = false;
            csCountryManager.checkCountry(textCountry, picCountry, true);
            labelInfo2.Text = Strings.WIZARD_Info2;

        }

        private void radioMeet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blank (index 0) disables the sample list, and every change clears its selection.
            meetsList.Enabled = radioMeet.SelectedIndex == 0 ? false : true;
            meetsList.SelectedIndex = -1;
        }

        private void meetsList_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // The last argument is true when the list is disabled.
            csDesignManager.applyItemColorListBox(e.Item, e, false, meetsList.Enabled ? false : true);
        }

        private void meetsList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking loads the sample at once and skips Next; this only works while the
            // list is enabled in sample mode.
            loadSelectedMeet();
        }

        private void btnCountry_Click(object sender, EventArgs e)
        {
            // Opens the shared picker, which fills textCountry and picCountry.
            csCountryManager.displayForm(countryfrm, textCountry, picCountry, true);
        }

        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-validates the country on every key release so addBasicData sees an up-to-date
            // colour.
            csCountryManager.checkCountry(textCountry, picCountry, true);
        }

    }
}
