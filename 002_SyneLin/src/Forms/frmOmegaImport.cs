/*
 * Collects the inputs for an import built from three chosen text files (trace, start and conc) and
 * hands them to frmImportProgress. The inputs are the three files, the meet name, city, country,
 * date and time, the pool settings and a save path. The constructor only builds the controls;
 * loadForm then localizes the texts, styles the buttons, creates a basic meet through
 * csImportManager and fills the pool controls from Program.MeetManager.TaltaniaMeet. The Browse
 * buttons write file paths into their text boxes, and Start Import runs importOmegaProject. Its
 * result is stored in the public imported field and, on success, reveals btnOk.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using SyneLin.AppActions.Import;
using SyneLin.AppActions.Common;
using SyneLin.Properties;
using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    public partial class frmOmegaImport : XtraForm
    {
        public frmOmegaImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One country picker instance is kept for the form's lifetime: applyDesign sets its image
        /// list once and every btnCountry_Click reuses it.
        /// </summary>
        private frmCountry countryfrm = new frmCountry();
        /// <summary>
        /// Holds the save path, but importOmegaProject overwrites it from txtTaltaniaPath before
        /// use, so the text box is what counts.
        /// </summary>
        private string fileTaltania = string.Empty;
        /// <summary>
        /// Result of the last import attempt. importOmegaProject sets it, Exit and Escape set it to
        /// false, and btnOk leaves it unchanged so the success value survives closing.
        /// </summary>
        public bool imported;
        /// <summary>
        /// Shared by the trace, start and conc Browse buttons, each passing its own text box. The
        /// filter is set again on every call, and a cancelled dialog leaves the box's existing text
        /// untouched.
        /// </summary>
        public void openLSTFile(TextEdit textControl)
        {

            openMeetDialog.Filter = Settings.Default.TXT_FILTER;
            openMeetDialog.DefaultExt = Settings.Default.TXT_FILES;

            if (openMeetDialog.ShowDialog() == DialogResult.OK)
            {
                textControl.Text = openMeetDialog.FileName;

            }
        }
        /// <summary>
        /// Uses a save dialog rather than an open dialog, so the chosen path may name a file that
        /// does not exist yet. Any path already in the box is preloaded so the dialog opens on it.
        /// </summary>
        public void openTaltaniaFile()
        {

            meetSaveDialog.Filter = Settings.Default.swimFilesFilter;
            meetSaveDialog.DefaultExt = Settings.Default.swimFilesType;
            if (!String.IsNullOrEmpty( txtTaltaniaPath.Text))
            {
                meetSaveDialog.FileName = txtTaltaniaPath.Text;
            }
            if (meetSaveDialog.ShowDialog() == DialogResult.OK)
            {
                fileTaltania = meetSaveDialog.FileName;
                txtTaltaniaPath.Text = fileTaltania;

            }
        }
        /// <summary>
        /// Returns a new csSplashImport on every call, so each import starts from that type's
        /// default settings.
        /// </summary>
        private csSplashImport getFeaturesToImport()
        {
            csSplashImport import = new csSplashImport();
            return import;
        }
        /// <summary>
        /// Checks both lane boxes and collects every problem before reporting, so one warning lists
        /// them all. Empty, negative and unparseable values each add their own line. For example,
        /// "99999999999" is all digits but too large for int, so int.Parse throws and the
        /// NumberError line is added.
        /// </summary>
        private bool savePoolData()
        {
            string textError = string.Empty;
            string textTitle = Strings.APPLICATION_MissingData;

            if (txtMeet1stLane.Text.Equals(string.Empty))
            {
                textError += Strings.MEET_POOL_DATA_FirstLane + "\n";
            }

            else
            {
                try
                {
                    int laneNo1 =int.Parse( txtMeet1stLane.Text);
                    // Zero is accepted; only values below 0 are rejected.
                    if (laneNo1 < 0)
                    {
                        textError += Strings.MEET_POOL_DATA_NumberNegative1 + "\n";
                    }
                }
                catch (Exception)
                {
                    textError += Strings.MEET_POOL_DATA_NumberError1 + "\n";
                }
            }
            if (txtMeetLastLane.Text.Equals(string.Empty))
            {
                textError += Strings.MEET_POOL_DATA_LastLane + "\n";
            }
         
            else
            {
                try
                {
                    int laneNo2 = int.Parse(txtMeetLastLane.Text);
                    if (laneNo2 < 0)
                    {
                        textError += Strings.MEET_POOL_DATA_NumberNegative2 + "\n";
                    }
                }
                catch (Exception)
                {
                    textError += Strings.MEET_POOL_DATA_NumberError2 + "\n";
                }
            }

            // Any collected error stops here, before Program.MeetManager receives anything.
            if (!textError.Equals(string.Empty))
            {
                csAppManager.Show(textError, textTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Passes each radio item's Value, not its Description: "25m"/"25y"/"50m", "E"/"M" and
            // "ONE_SIDE"/"TWO_SIDES". These are the same codes loadMemoryPoolData matches when
            // filling the controls. The two trailing arguments are passed as empty strings.
            Program.MeetManager.savePoolData(radioGroupPool.Properties.Items[radioGroupPool.SelectedIndex].Value.ToString(), radioGroupChrono.Properties.Items[radioGroupChrono.SelectedIndex].Value.ToString(), radioGroupPads.Properties.Items[radioGroupPads.SelectedIndex].Value.ToString(), txtMeet1stLane.Text, txtMeetLastLane.Text, string.Empty, string.Empty);
            return true;

        }
        /// <summary>
        /// The &amp;&amp; short-circuits, so pool data is saved only after the basic fields pass
        /// validateData. If either check fails, or anything throws, imported becomes false and
        /// false is returned.
        /// </summary>
        public bool importOmegaProject()
        {
            try
            {
                
                if (validateData() && savePoolData())
                {
                    frmImportProgress frmForm = new frmImportProgress();
                    frmForm.Text = Strings.SPLASH_ImportGroup;
                    // The save path is taken from txtTaltaniaPath, so a typed or edited path is
                    // used as well as one chosen with Browse. The same openMeetDialog instance
                    // used by the Browse buttons is passed along too.
                    fileTaltania = txtTaltaniaPath.Text;
                    frmForm.loadFormOmega(txtTrace.Text,txtMeetCity.Text,textCountry.Text, txtMeetName.Text, openMeetDialog, getFeaturesToImport(), fileTaltania,txtStart.Text,txtConc.Text, dateMeet.Text, timeMeet.Text,radioGroupChrono,radioGroupPads,radioGroupPool, txtMeet1stLane,txtMeetLastLane);
                    // ShowDialog blocks until the progress form closes, so frmForm.imported is
                    // read only after the import has finished.
                    frmForm.ShowDialog();

                    imported = frmForm.imported;
                    return frmForm.imported;
                }
                imported = false;
                return false;
            }
            catch (Exception)
            {
                imported = false;
                return false;
            }
        }
        /// <summary>
        /// The steps must run in this order. Any exception is swallowed, so a failure in one step
        /// silently skips the steps after it and leaves the form partly prepared.
        /// </summary>
        public void loadForm()
        {
            try
            {
                loadLanguage();
                applyDesign();
                csImportManager.createBasicMeet();
                // Runs after createBasicMeet, because it reads Program.MeetManager.TaltaniaMeet.
                loadMemoryPoolData();

            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Button styling is passed two flags: the Browse buttons and btnOk get true as the first
        /// flag, while Import, Exit and Country get false. Country images are loaded before
        /// countryfrm builds its image list from them.
        /// </summary>
        private void applyDesign()
        {
            try
            {

                csDesignManager.applyButtonsHovered(btnTrace, true, false);
                csDesignManager.applyButtonsHovered(btnStart, true, false);
                csDesignManager.applyButtonsHovered(btnConc, true, false);
                csDesignManager.applyButtonsHovered(btnTaltania, true, false);
                csDesignManager.applyButtonsHovered(btnTaltania, true, false);
                csDesignManager.applyButtonsHovered(btnImport, false, false);
                csDesignManager.applyButtonsHovered(btnOk, true, false);
                csDesignManager.applyButtonsHovered(btnExit, false, false);
                csDesignManager.applyButtonsHovered(btnCountry, false, false);
                
                csCountryManager.loadImagesCountry();
                countryfrm.setImageList(false);
            }

            catch (Exception)
            {

                // ignore
            }




        }

        /// <summary>
        /// Closes the form without touching imported, so the caller still sees the true value set
        /// by the successful import.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// btnOk stays hidden until an import reports success.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (importOmegaProject())
            {
                btnOk.Visible = true;
            }
        }

        /// <summary>
        /// Clears imported before disposing, so closing this way always reports no import.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            imported = false;
            this.Dispose();
        }


        private void btnMeetPath_Click(object sender, EventArgs e)
        {
            openLSTFile(txtTrace);

        }
        /// <summary>
        /// Replaces the designer texts with localized Strings. Only radio item Descriptions change;
        /// their Values stay fixed, so the codes read by savePoolData do not depend on the
        /// language.
        /// </summary>
        private void loadLanguage()
        {
            try
            {

                groupData.Text = Strings.SPLASH_OmegaTitle;
                labelMeetName.Text = Strings.MEET_BASIC_DATA_Meetname;
                labelTrace.Text = Strings.SPLASH_TraceFile;
                labelStart.Text = Strings.SPLASH_StartFile;
                labelConc.Text = Strings.SPLASH_ConcFile;
                labelTaltania.Text = Strings.SPLASH_FileTaltania;
                labelMeetCity.Text = Strings.MEET_BASIC_DATA_City;
                labelMeetCountry.Text = Strings.MEET_BASIC_DATA_Country;
                this.btnExit.Text = Strings.SPLASH_Exitbutton;
                this.btnExit.ToolTip = Strings.SPLASH_ExitTooltip;
                this.btnImport.Text = Strings.SPLASH_StartImportButton;
                this.btnImport.ToolTip = Strings.SPLASH_StartImportTip;
                this.btnOk.Text = Strings.SPLASH_OpenMeetButton;
                this.btnOk.ToolTip = Strings.SPLASH_OpenMeetTip;
                this.btnTaltania.Text = Strings.APPLICATION_Browse;
                this.btnTrace.Text = Strings.APPLICATION_Browse;
                this.btnConc.Text = Strings.APPLICATION_Browse;
                this.btnStart.Text = Strings.APPLICATION_Browse;
                this.btnTaltania.ToolTip = Strings.SPLASH_Rufusfiletip;
                btnTrace.ToolTip = Strings.SPLASH_TraceFileTip;
                btnConc.ToolTip = Strings.SPLASH_ConcFileTip;
                btnStart.ToolTip = Strings.SPLASH_StartFileTip;
                groupPool.Text = Strings.MEET_POOL_DATA_PanelTitle;
                lblChronoType.Text = Strings.MEET_POOL_DATA_Timing;
                lblPoolType.Text = Strings.MEET_POOL_DATA_PoolLength;
                radioGroupChrono.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Automatic;
                radioGroupChrono.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Manual;
                radioGroupPads.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Oneside;
                radioGroupPads.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Twosides;
                labelFirstlane.Text = Strings.OMEGA_FirstLane;
                labelLastLane.Text = Strings.OMEGA_LastLane;
                labelTouchpads.Text = Strings.MEET_POOL_DATA_Touchpads;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Maps the stored codes back to radio indexes, e.g. meetpoolLength "50m" selects index 2.
        /// A null or unrecognized code leaves that group's selection as it was. Null lane values
        /// become empty boxes, which savePoolData will then report as missing.
        /// </summary>
        private void loadMemoryPoolData()
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.meetpoolLength != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25m"))
                    {
                        radioGroupPool.SelectedIndex = 0;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25y"))
                    {
                        radioGroupPool.SelectedIndex = 1;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("50m"))
                    {
                        radioGroupPool.SelectedIndex = 2;
                    }
                }
                if (Program.MeetManager.TaltaniaMeet.meetpoolTiming != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E"))
                    {
                        radioGroupChrono.SelectedIndex = 0;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("M"))
                    {
                        radioGroupChrono.SelectedIndex = 1;
                    }
                }
                if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE"))
                    {
                        radioGroupPads.SelectedIndex = 0;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES"))
                    {
                        radioGroupPads.SelectedIndex = 1;
                    }
                }


                    //first and last lane
                    txtMeet1stLane.Text = Program.MeetManager.TaltaniaMeet.meet1stLane != null ? Program.MeetManager.TaltaniaMeet.meet1stLane.ToString() : string.Empty;
                txtMeetLastLane.Text = Program.MeetManager.TaltaniaMeet.meetLastLane != null ? Program.MeetManager.TaltaniaMeet.meetLastLane.ToString() : string.Empty;


               }
            catch (Exception)
            {

                // ignore
            }
        }
        /// <summary>
        /// Builds a single message listing every missing field and shows it once; any exception
        /// counts as invalid. The text boxes are compared with string.Equals, so a field holding
        /// only spaces passes.
        /// </summary>
        private bool validateData()
        {
            try
            {
                string textError = string.Empty;
                string textTitle = Strings.APPLICATION_MissingData;

                if (txtMeetName.Text.Equals(string.Empty))
                {
                    textError += Strings.MEET_BASIC_DATA_Meetname + "\n";
                }
                if (txtTaltaniaPath.Text.Equals(string.Empty))
                {
                    textError += Strings.MEET_BASIC_TaltaniaPathMissing + "\n";
                }

                if (txtTrace.Text.Equals(string.Empty))
                {
                    textError += Strings.SPLASH_Tracemissing + "\n";
                }
                if (txtStart.Text.Equals(string.Empty))
                {
                    textError += Strings.SPLASH_Startmissing + "\n";
                }
                if (txtConc.Text.Equals(string.Empty))
                {
                    textError += Strings.SPLASH_Concmissing + "\n";
                }
                if (txtMeetCity.Text.Equals(string.Empty))
                {
                    textError += Strings.MEET_BASIC_DATA_City + "\n";
                }
                // The country field fails when it is empty, and also when its BackColor is
                // LightSalmon, even if text is present.
                if (String.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor == Color.LightSalmon)
                {
                    textError += Strings.MEET_BASIC_DATA_Country + "\n";
                }

                if (!textError.Equals(string.Empty))
                {
                    csAppManager.Show(textError, textTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;

                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        private void btnTaltania_Click(object sender, EventArgs e)
        {
            openTaltaniaFile();
        }

        private void btnConc_Click(object sender, EventArgs e)
        {
            openLSTFile(txtConc);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            openLSTFile(txtStart);
        }
        #region textPoolKeypress
        /// <summary>
        /// Accepts digits and control characters such as Backspace; setting Handled drops any other
        /// typed character before it reaches the box.
        /// </summary>
        private void txtMeet1stLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
           
        }

        /// <summary>
        /// Same digit-only filter as the first-lane box.
        /// </summary>
        private void txtMeetLastLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
          
        }

        #endregion

        /// <summary>
        /// Group captions are drawn by csDesignManager on every paint of the group.
        /// </summary>
        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupData);
        }

        private void groupPool_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupPool);
        }
        /// <summary>
        /// Process Cmd Key
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {

                // Escape hides the form instead of disposing it, and reports no import; every
                // other key goes to the base handler. If anything throws, true is returned, so the
                // key counts as handled.
                switch (keyData)
                {

                    case Keys.Escape:
                        imported = false;
                        this.Hide();
                        return true;
                    default:
                        return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the shared country picker, which writes into textCountry and picCountry.
        /// </summary>
        private void btnCountry_Click(object sender, EventArgs e)
        {
          
            csCountryManager.displayForm(countryfrm, textCountry, picCountry, false);
            
        }

        /// <summary>
        /// Rechecks the typed country on every key release, keeping picCountry in step with the
        /// text.
        /// </summary>
        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            csCountryManager.checkCountry(textCountry, picCountry, false);
        }
    }
}
