/*
 * Collects a Hytek meet file path, a target meet file path, city, country, start date and time,
 * and the timing, touchpad and lane settings, then runs the import through a modal
 * frmImportProgress. loadForm must be called before the form is shown: it localizes texts, styles
 * the buttons, loads the country images, creates the basic meet and fills the pool controls from
 * Program.MeetManager.TaltaniaMeet. Start Import first runs validateData, then savePoolData, which
 * writes the pool settings into Program.MeetManager, and only then hands the path texts and the
 * controls themselves to the progress form. The outcome is left in the public imported flag for
 * the caller. radioGroupPool is hidden in the designer, but its selection is still read and passed
 * on.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Import;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmHytekImport : XtraForm
    {
        /// <summary>
        /// Takes the progress form's result after a run and is set back to false on Exit, on Escape
        /// and whenever validation or the import throws, so a caller reads it after this form
        /// closes.
        /// </summary>
        public Boolean imported = false;
        /// <summary>
        /// Written by the save dialog and overwritten from txtTaltaniaPath just before the import,
        /// so the text box content is what is used in the end.
        /// </summary>
        string fileTaltania = string.Empty;
        /// <summary>
        /// A single country picker is created with the form and reused by every click on
        /// btnCountry; applyDesign prepares its image list.
        /// </summary>
        frmCountry countryfrm = new frmCountry();
        public frmHytekImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filter and default extension come from application settings. The path is written into
        /// the given control only when the dialog returns OK, so Cancel keeps the old text, and any
        /// exception is swallowed with the text unchanged.
        /// </summary>
        public void openHY3File(TextEdit textControl)
        {
            try
            {
                openMeetDialog.Filter = Properties.Settings.Default.HYTEK_FILTER;
                openMeetDialog.DefaultExt = Properties.Settings.Default.HYTEK_FILES;
                if (openMeetDialog.ShowDialog() == DialogResult.OK)
                {
                    textControl.Text = openMeetDialog.FileName;
                }
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// A save dialog is used because the target meet file is normally created by the import. It
        /// opens on the path already typed, if there is one.
        /// </summary>
        public void openTaltaniaFile()
        {
            try
            {
                meetSaveDialog.Filter = Properties.Settings.Default.swimFilesFilter;
                meetSaveDialog.DefaultExt = Properties.Settings.Default.swimFilesType;
                if (!string.IsNullOrEmpty(txtTaltaniaPath.Text))
                {
                    meetSaveDialog.FileName = txtTaltaniaPath.Text;
                }
                if (meetSaveDialog.ShowDialog() == DialogResult.OK)
                {
                    // The import receives fileTaltania, which it takes from txtTaltaniaPath, so
                    // typed text is used as well.
                    fileTaltania = meetSaveDialog.FileName;
                    txtTaltaniaPath.Text = fileTaltania;
                }
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// Returns a new csSplashImport on each call; importHytekProject calls it once per import.
        /// </summary>
        private csSplashImport getFeaturesToImport()
        {
            return new csSplashImport();
        }

        /// <summary>
        /// Every problem is collected into one newline-separated message instead of stopping at the
        /// first. Each lane must be non-empty and parse as an Int32 of at least zero: "0" passes,
        /// an empty box adds the missing-lane text, and a value too large for Int32 fails the parse
        /// and adds the NumberError text. The check does not compare the first lane with the last.
        /// </summary>
        private Boolean savePoolData()
        {
            try
            {
                //** Control de errores
                String addErrors = String.Empty;
                String messageTitle = Strings.APPLICATION_MissingData;
                if (txtMeet1stLane.Text.Equals(String.Empty))
                {
                    addErrors = addErrors + Strings.MEET_POOL_DATA_FirstLane + "\n";
                }
                else
                {
                    try
                    {
                        int lane = Int32.Parse(txtMeet1stLane.Text);
                        if (lane < 0)
                        {
                            addErrors = addErrors + Strings.MEET_POOL_DATA_NumberNegative1 + "\n";
                        }
                    }
                    catch(Exception)
                    {
                        addErrors = addErrors + Strings.MEET_POOL_DATA_NumberError1 + "\n";
                    }
                }
                if (txtMeetLastLane.Text.Equals(String.Empty))
                {
                    addErrors = addErrors + Strings.MEET_POOL_DATA_LastLane + "\n";
                }
                else
                {
                    try
                    {
                        int lane = Int32.Parse(txtMeetLastLane.Text);
                        if (lane < 0)
                        {
                            addErrors = addErrors + Strings.MEET_POOL_DATA_NumberNegative2 + "\n";
                        }
                    }
                    catch (Exception)
                    {
                        addErrors = addErrors + Strings.MEET_POOL_DATA_NumberError2 + "\n";
                    }
                }
                if (!addErrors.Equals(String.Empty))
                {
                    csAppManager.Show(addErrors, messageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Each radio group needs a selected item here. Any exception from this call is
                // caught below and gives false with no message shown.
                Program.MeetManager.savePoolData(radioGroupPool.Properties.Items[radioGroupPool.SelectedIndex].Value.ToString(),
                                                 radioGroupChrono.Properties.Items[radioGroupChrono.SelectedIndex].Value.ToString(),
                                                 radioGroupPads.Properties.Items[radioGroupPads.SelectedIndex].Value.ToString(),
                                                 txtMeet1stLane.Text, txtMeetLastLane.Text,
                                                 string.Empty, string.Empty);
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so pool data is validated and saved only after the basic
        /// data has passed, and the user sees one warning box at a time. The progress form receives
        /// the controls, not copies of their values, and imported is read from it after ShowDialog
        /// returns.
        /// </summary>
        public Boolean importHytekProject()
        {
            try
            {
                if (validateData() && savePoolData())
                {
                    frmImportProgress importGroupform = new frmImportProgress();
                    importGroupform.Text = Strings.SPLASH_ImportGroup;
                    fileTaltania = txtTaltaniaPath.Text;
                    importGroupform.loadFormHytek(txtHytekFile.Text, txtMeetCity.Text, 
                        textCountry.Text, openMeetDialog, 
                        getFeaturesToImport(), fileTaltania, dateMeet.Text, timeMeet.Text,
                        radioGroupChrono, radioGroupPads, radioGroupPool, txtMeet1stLane, txtMeetLastLane);
                    importGroupform.ShowDialog();
                    imported = importGroupform.imported;
                    return importGroupform.imported;
                }
                else
                {
                    imported = false;
                    return false;
                }
            }
            catch(Exception)
            {
                imported = false;
                return false;
            }
        }

        /// <summary>
        /// One try covers all four steps, so if createBasicMeet throws, loadMemoryPoolData is
        /// skipped and the pool controls keep their designer values.
        /// </summary>
        public void loadForm()
        {
            try
            {
                loadLanguage();
                applyDesign();
                // loadMemoryPoolData runs after createBasicMeet and copies the values in
                // Program.MeetManager.TaltaniaMeet into the controls.
                csImportManager.createBasicMeet();
                loadMemoryPoolData();
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// The country images are loaded before the picker's image list is set; setImageList runs
        /// after loadImagesCountry.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnHytek, true, false);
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
            { }
        }

        /// <summary>
        /// Only reachable after a successful import, which makes this button visible. It disposes
        /// the form without touching imported, so the caller still sees true.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (importHytekProject())
            {
                btnOk.Visible = true;
            }
        }

        /// <summary>
        /// Clears imported before disposing, so closing here always reports no import, even after
        /// an earlier successful run.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            imported = false;
            Dispose();
        }

        /// <summary>
        /// Browse button for the Hytek source file; the designer wires btnHytek to this handler.
        /// </summary>
        private void btnMeetPath_Click(object sender, EventArgs e)
        {
            openHY3File(txtHytekFile);
        }

        /// <summary>
        /// Only the display descriptions of the radio items are replaced, by index. Their values
        /// (E, M, ONE_SIDE, TWO_SIDES) stay as set in the designer, and savePoolData and
        /// loadMemoryPoolData both depend on those values.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                groupData.Text = Strings.IMPORT_HytekTitle;
                labelHytek.Text = Strings.IMPORT_HytekFile;
                labelTaltania.Text = Strings.SPLASH_FileTaltania;
                labelMeetCity.Text = Strings.MEET_BASIC_DATA_City;
                labelMeetCountry.Text = Strings.MEET_BASIC_DATA_Country;
                btnExit.Text = Strings.SPLASH_Exitbutton;
                btnExit.ToolTip = Strings.SPLASH_ExitTooltip;
                btnImport.Text = Strings.SPLASH_StartImportButton;
                btnImport.ToolTip = Strings.SPLASH_StartImportTip;
                btnOk.Text = Strings.SPLASH_OpenMeetButton;
                btnOk.ToolTip = Strings.SPLASH_OpenMeetTip;
                btnTaltania.Text = Strings.APPLICATION_Browse;
                btnHytek.Text = Strings.APPLICATION_Browse;
                btnTaltania.ToolTip = Strings.SPLASH_Rufusfiletip;
                btnHytek.ToolTip = Strings.IMPORT_HytekTip;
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
            catch(Exception)
            { }
        }

        /// <summary>
        /// Maps the stored codes to radio indices, for example a meetpoolTiming of "M" selects
        /// index 1. A null or unrecognized code leaves that group's selection unchanged. The lane
        /// numbers are shown through ToString.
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
                txtMeet1stLane.Text = Program.MeetManager.TaltaniaMeet.meet1stLane.ToString();
                txtMeetLastLane.Text = Program.MeetManager.TaltaniaMeet.meetLastLane.ToString();
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// All four checks always run and their messages are joined into one warning. City and
        /// country add their field labels as the message text. A country counts as missing when it
        /// is empty or when textCountry's background is LightSalmon; nothing in this form assigns
        /// that colour.
        /// </summary>
        private Boolean validateData()
        {
            try
            {
                String addErrors = string.Empty;
                String messageTitle = Strings.APPLICATION_MissingData;
                if (txtTaltaniaPath.Text.Equals(String.Empty))
                {
                    addErrors = addErrors + Strings.MEET_BASIC_TaltaniaPathMissing + "\n";
                }
                if (txtHytekFile.Text.Equals(String.Empty))
                {
                    addErrors = addErrors + Strings.SPLASH_Tracemissing + "\n";
                }
                if (txtMeetCity.Text.Equals(String.Empty))
                {
                    addErrors = addErrors + Strings.MEET_BASIC_DATA_City + "\n";
                }
                if (string.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor.Equals(System.Drawing.Color.LightSalmon))
                {
                    addErrors = addErrors + Strings.MEET_BASIC_DATA_Country + "\n";
                }
                if (!addErrors.Equals(String.Empty))
                {
                    csAppManager.Show(addErrors, messageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        private void btnTaltania_Click(object sender, EventArgs e)
        {
            openTaltaniaFile();
        }

        /// <summary>
        /// Only digits and control characters such as Backspace get through, so a minus sign can't
        /// be typed and the negative check in savePoolData only matters for values that arrive
        /// another way.
        /// </summary>
        private void txtMeet1stLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Same digit-only filter as the first-lane box.
        /// </summary>
        private void txtMeetLastLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Both group boxes are drawn through the shared csDesignManager appearance on every paint.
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
        /// Escape hides the form instead of disposing it as Exit does, clears imported, and returns
        /// true so the key goes no further. If anything throws, the key is still reported as
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData.Equals(Keys.Escape))
                {
                    imported = false;
                    Hide();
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
        /// Opens the shared country picker, which fills textCountry and picCountry.
        /// </summary>
        private void btnCountry_Click(object sender, EventArgs e)
        {
            csCountryManager.displayForm(countryfrm, textCountry, picCountry, false);
        }

        /// <summary>
        /// Re-checks the country on every key release, so the country field and its picture follow
        /// the text as it is typed.
        /// </summary>
        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            csCountryManager.checkCountry(textCountry, picCountry, false);
        }
    }
}
