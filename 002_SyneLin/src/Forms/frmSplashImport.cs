/*
 * Collects the basic data for a new meet (name, city, country, the source meet file to read and
 * the meet file to write) together with a choice of which parts to import, then runs the import in
 * a modal progress form. The caller constructs the form and then calls loadForm, which sets
 * captions, locks the events box on and ticks the import-all box so every part starts selected.
 * Start Import goes through importSplashProject: addBasicData validates the boxes, both paths are
 * reread from the text boxes, and frmImportProgress receives the values plus the csSplashImport
 * selection built by getFeaturesToImport. The progress form's imported flag is copied into this
 * form's public imported field for the caller. The CheckedChanged handlers keep the parts
 * consistent along the chain results, heats, entries, teams and swimmers: ticking one ticks
 * everything it needs, clearing one clears what needs it, and handlers are detached while they set
 * each other's boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using SyneLin.DataModel;
using SyneLin.AppActions.Common;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;
using System.IO;

namespace SyneLin.Forms
{
    public partial class frmSplashImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Result the caller reads after the form closes: set from the progress form after each
        /// import run, and set to false by a failed validation, by Exit and by Escape.
        /// </summary>
        public bool imported;
        /// <summary>
        /// Source and output paths. The Browse handlers set them, but importSplashProject
        /// overwrites both from the text boxes before use, so the boxes are what counts.
        /// </summary>
        String fileSplash = string.Empty;
        String fileTaltania = string.Empty;

        /// <summary>
        /// Country picker created once with the form and reused on every country button click;
        /// applyDesign fills its image list after csCountryManager has loaded the country images.
        /// </summary>
        frmCountry countryfrm = new frmCountry();

        //*------------------------------------------------------------
        // file: frmSplashImport.cs
        //
        // Frm to import Splash Meet Manager files
        //
        // To be used on Taltania Meet
        //*------------------------------------------------------------

        public frmSplashImport()
        {
            //--------------------
            // Load initial data
            //--------------------
            InitializeComponent();   //--Create Frm
        }

        // ***
        public void openSplashFile()
        {
            //--------------------------------
            // Load Splash Masters Meet Manager
            //--------------------------------
            try
            {
                // Filter and default extension come from application settings, so the selectable
                // source types are changed there, not in this code.
                openMeetDialog.Filter = Properties.Settings.Default.SPLASH_FILTER;
                openMeetDialog.DefaultExt = Properties.Settings.Default.SPLASH_FILES;
                DialogResult result = openMeetDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The source path is kept both in the field and in the text box. The import
                    // refreshes the field from the text box before use.
                    fileSplash = openMeetDialog.FileName;
                    txtMeetPath.Text = fileSplash;
                    // apply save dialog filename
                    if (String.IsNullOrEmpty(txtTaltaniaPath.Text))
                    {
                        // The suggested meet file is the source file with the meet file extension.
                        txtTaltaniaPath.Text = System.IO.Path.ChangeExtension(fileSplash, Properties.Settings.Default.swimFilesType);
                        // This only runs while the output box is empty, so a later source pick
                        // never replaces an output path the user already entered or chose.
                        // ChangeExtension keeps folder and base name and swaps only the extension,
                        // e.g. a source at \meets\open.xyz gives \meets\open with the
                        // swimFilesType extension.
                        fileTaltania = txtTaltaniaPath.Text;
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        // ***
        public void openTaltaniaFile()
        {
            //--------------------------------
            // Load Taltania File to save
            //--------------------------------
            try
            {
                meetSaveDialog.Filter = Properties.Settings.Default.swimFilesFilter;
                meetSaveDialog.DefaultExt = Properties.Settings.Default.swimFilesType;
                // Seeding the dialog with the current path makes it open on the suggested or typed
                // file; with an empty box the dialog keeps its own default name.
                if (!String.IsNullOrEmpty(txtTaltaniaPath.Text))
                {
                    meetSaveDialog.FileName = txtTaltaniaPath.Text;
                }
                
                // On Cancel nothing is changed, so the path already in the box stays in force.
                DialogResult result = meetSaveDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The import passes fileTaltania, which it takes from txtTaltaniaPath, so typed
                    // text is used as well.
                    fileTaltania = meetSaveDialog.FileName;
                    txtTaltaniaPath.Text = fileTaltania;
                }
            }
            catch (Exception e)
            {
            }
        }

        // ***
        private csSplashImport getFeaturesToImport()
        {
            //--------------------------------
            // Get checked items from frm
            //--------------------------------
            try
            {
                // Copies the five boxes one to one into the selection; the events box is not part
                // of it, since loadForm keeps that box ticked and locked.
                csSplashImport imports = new csSplashImport();
                imports.All = checkAll.Checked;
                imports.Entries = checkEntries.Checked;
                imports.TeamsSwimmers = checkTeamsSwimmers.Checked;
                imports.Heats = checkHeats.Checked;
                imports.Results = checkResults.Checked;
                return imports;
            }
            catch (Exception e1)
            {
                // A null selection is handed on unchanged to loadFormSplash by
                // importSplashProject.
                return null;
            }
        }

        // ***
        public bool importSplashProject()
        {
            //--------------------------------
            // Import Splash Masters project
            //--------------------------------
            try
            {
                // Validation comes first; when something is missing the message has already been
                // shown by addBasicData and no progress form is opened.
                if (addBasicData())
                {
                    // Rereading both boxes here means a path typed by hand, not picked through
                    // Browse, is the one imported.
                    fileSplash = txtMeetPath.Text;
                    fileTaltania = txtTaltaniaPath.Text;
                    var frm = new frmImportProgress();
                    frm.Text = Strings.SPLASH_ImportGroup;
                    // Arguments in order: source path, city, country text, meet name, the open
                    // dialog itself, the selected parts, and the output path.
                    frm.loadFormSplash(fileSplash, txtMeetCity.Text, textCountry.Text, txtMeetName.Text, this.openMeetDialog, getFeaturesToImport(), fileTaltania);
                    // ShowDialog blocks until the progress form closes, so its imported flag is
                    // final when it is read on the next line.
                    frm.ShowDialog();
                    imported = frm.imported;
                    return frm.imported;
                }
                else
                {
                    imported = false;
                    return false;
                }
            }
            catch (Exception e1)
            {
                // Any exception while preparing or running the import counts as not imported, and
                // the caller sees false.
                imported = false;
                return false;
            }
        }

        // ***
        public void loadForm()
        {
            //--------------------------------
            // Prepare data for form
            //--------------------------------
            try
            {
                loadLanguage();
                checkEvents.Checked = true;
                checkEvents.Enabled = false;
                // The designer leaves this box clear, so setting it here is a real change:
                // checkAll_CheckedChanged runs and ticks teams, entries, heats and results, and
                // the form opens with every part selected.
                checkAll.Checked = true;
                applyDesign();
            }
            catch (Exception e1) { }
        }

        // ***
        private void applyDesign()
        {
            //--------------------------------
            // Apply design to frm
            //--------------------------------
            try
            {
                //---------------
                // buttons icons
                //---------------
                csDesignManager.applyButtonsHovered(btnMeetPath, true, false);
                csDesignManager.applyButtonsHovered(btnTaltania, true, false);    
                csDesignManager.applyButtonsHovered(btnImport, false, false);
                csDesignManager.applyButtonsHovered(btnOk, true, false);
                csDesignManager.applyButtonsHovered(btnExit, false, false);
                csDesignManager.applyButtonsHovered(btnCountry, false, false);

                //-------------------------------------
                // Country images
                //-------------------------------------
                csCountryManager.loadImagesCountry();
                // set images
                countryfrm.setImageList(false);

            }
            catch (Exception e1) { }
        }

        // ***
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Dispose closes the form; this button only becomes visible after a successful import,
            // so imported is true whenever the form is closed this way.
            this.Dispose();
        }

        // ***
        private void btnImport_Click(object sender, EventArgs e)
        {
            //--------------------------------
            // Process Import
            //--------------------------------
            if (importSplashProject())
            {
                // The open-meet button appears only after a successful import; on failure the form
                // stays as it was, so the user can correct the data and start again.
                btnOk.Visible = true;
            }
        }

        // ***
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit reports no import even after an earlier successful run in this form, since
            // imported is overwritten here.
            imported = false;
            this.Dispose();
        }

        // ***
        private void btnMeetPath_Click(object sender, EventArgs e)
        {
            //--------------------------------
            // Open dialogue with file names
            //--------------------------------
            openSplashFile();
        }

        // ***
        private void loadLanguage()
        {
            //--------------------------------
            // Load form captions with requested language
            //--------------------------------
            try
            {
                //-----------------------------------------
                // Data Tab
                //-----------------------------------------
                groupData.Text = Strings.SPLASH_ImportGroupData;
                // Every caption and tooltip set in the designer is overwritten here from the
                // translated resources, so designer text shows only where this method does not
                // reach.
                labelMeetName.Text = Strings.MEET_BASIC_DATA_Meetname;
                labelMeetPath.Text = Strings.SPLASH_FileSplash;
                labelTaltania.Text = Strings.SPLASH_FileTaltania;
                labelMeetCity.Text = Strings.MEET_BASIC_DATA_City;
                labelMeetCountry.Text = Strings.MEET_BASIC_DATA_Country;

                btnExit.Text = Strings.SPLASH_Exitbutton;
                btnExit.ToolTip = Strings.SPLASH_ExitTooltip;
                btnImport.Text = Strings.SPLASH_StartImportButton;
                btnImport.ToolTip = Strings.SPLASH_StartImportTip;
                btnOk.Text = Strings.SPLASH_OpenMeetButton;
                btnOk.ToolTip = Strings.SPLASH_OpenMeetTip;
                groupSplash.Text = Strings.SPLASH_CheckTitle;
                checkAll.Text = Strings.SPLASH_CheckAll;
                checkEvents.Text = Strings.SPLASH_CheckEvents;
                checkTeamsSwimmers.Text = Strings.SPLASH_CheckTeamsSwimmers;
                checkEntries.Text = Strings.SPLASH_CheckEntries;
                checkHeats.Text = Strings.SPLASH_CheckHeats;
                checkResults.Text = Strings.SPLASH_CheckResults;

                btnTaltania.Text = Strings.APPLICATION_Browse;
                btnMeetPath.Text = Strings.APPLICATION_Browse;

                btnTaltania.ToolTip = Strings.SPLASH_Rufusfiletip;
                btnMeetPath.ToolTip = Strings.SPLASH_Splashfiletip;

            }
            catch (Exception e1) { }
        }

        // ***
        private bool addBasicData()
        {
            //--------------------------------
            // Controls basic data
            //--------------------------------
            try
            {
                // Collects one line per missing field so all gaps appear in a single message; e.g.
                // empty name and city give the meet name and city captions on two lines and the
                // method returns false.
                String missingData = string.Empty;
                String message = Strings.APPLICATION_MissingData;     
                if (txtMeetName.Text.Equals(string.Empty)) { missingData += Strings.MEET_BASIC_DATA_Meetname + "\n"; }
                if (txtTaltaniaPath.Text.Equals(string.Empty)) { missingData += Strings.MEET_BASIC_TaltaniaPathMissing + "\n"; }
                if (txtMeetPath.Text.Equals(string.Empty)) { missingData += Strings.MEET_BASIC_DATA_Filename + "\n"; }
                if (txtMeetCity.Text.Equals(string.Empty)) { missingData += Strings.MEET_BASIC_DATA_City + "\n"; }
                // The country check also looks at the box colour: a country box painted
                // LightSalmon counts as missing, so whatever marks an unknown country that way
                // blocks the import.
                if (String.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor == Color.LightSalmon) { missingData += Strings.MEET_BASIC_DATA_Country + "\n"; }
                if (!missingData.Equals(string.Empty))
                {
                    csAppManager.Show(missingData, message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    return true;
                }
             }
            catch (Exception e1)
            {
                return false;
            }
        }

        // ***
        private void disableAllChecks(bool enable)
        {
            //--------------------------------
            // Disables all checkboxes with overridden event
            //--------------------------------
            try
            {
                // true attaches the four item handlers and false detaches them; the handler of
                // checkAll is never touched here. Calls must come in pairs, false then true,
                // because an extra true would attach a handler a second time and make it run twice
                // per change.
                if (enable)
                {
                    this.checkTeamsSwimmers.CheckedChanged += new System.EventHandler(this.checkTeamsSwimmers_CheckedChanged);
                    this.checkHeats.CheckedChanged += new System.EventHandler(this.checkHeats_CheckedChanged);
                    this.checkResults.CheckedChanged += new System.EventHandler(this.checkResults_CheckedChanged);
                    this.checkEntries.CheckedChanged += new System.EventHandler(this.checkEntries_CheckedChanged);
                }
                else
                {
                    // Removal works with a new delegate because delegates for the same method on
                    // the same instance compare equal; removing one that is not attached does
                    // nothing.
                    this.checkTeamsSwimmers.CheckedChanged -= new System.EventHandler(this.checkTeamsSwimmers_CheckedChanged);
                    this.checkHeats.CheckedChanged -= new System.EventHandler(this.checkHeats_CheckedChanged);
                    this.checkResults.CheckedChanged -= new System.EventHandler(this.checkResults_CheckedChanged);
                    this.checkEntries.CheckedChanged -= new System.EventHandler(this.checkEntries_CheckedChanged);
                }
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void disableCheckImportAll()
        {
            //--------------------------------
            // Disables the check for all checkboxes mark
            //--------------------------------
            try
            {
                // Detaching around the untick keeps checkAll_CheckedChanged from running, which
                // would otherwise clear all four item boxes and undo the choices the user still
                // has.
                this.checkAll.CheckedChanged -= new System.EventHandler(this.checkAll_CheckedChanged);
                checkAll.Checked = false;
                this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            //--------------------------------
            // This procedure is to mark all other checkboxes if the main it is checked
            //--------------------------------
            try
            {
                // The item handlers stay attached here, so each assignment can cascade. Ticking
                // runs them in the order teams, entries, heats, results, each of which only ticks
                // boxes; when unticking, clearing teams first makes its handler clear all four at
                // once.
                checkTeamsSwimmers.Checked = checkAll.Checked;
                checkEntries.Checked = checkAll.Checked;
                checkHeats.Checked = checkAll.Checked;
                checkResults.Checked = checkAll.Checked;
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void processChecks()
        {
            //--------------------------------
            // Procedure to set checkboxes if some mark is checked
            //--------------------------------
            disableAllChecks(false);
            // With the item handlers detached, clearing the four boxes starts no cascade and no
            // heats warning; this path is taken whenever teams and swimmers is cleared, since
            // every other part depends on it.
            this.setAllChecksFalse();   
            disableAllChecks(true);
        }

        // ***
        private void setAllChecksFalse()
        {
            try
            {
                this.checkResults.Checked = false;
                this.checkEntries.Checked = false;
                this.checkTeamsSwimmers.Checked = false;
                this.checkHeats.Checked = false;
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void checkTeamsSwimmers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing any item while import-all is ticked unticks import-all quietly through
                // disableCheckImportAll; the entries, heats and results handlers start the same
                // way.
                if (!checkTeamsSwimmers.Checked && checkAll.Checked)
                {
                    disableCheckImportAll();
                }

                if (!checkTeamsSwimmers.Checked)
                {
                    this.processChecks();
                }
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void checkEntries_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!checkEntries.Checked && checkAll.Checked)
                {
                    disableCheckImportAll();
                }

                // Disable overridden event to allow import and then enable the event again
                this.disableAllChecks(false);
                // Clearing entries also clears results and heats, which both depend on entries;
                // ticking entries ticks teams and swimmers, which entries need.
                if (!checkEntries.Checked)
                {
                    checkResults.Checked = false;
                    checkHeats.Checked = false;
                }
                else
                {
                    checkTeamsSwimmers.Checked = true;  // if entries are checked teams are also needed
                }
                disableAllChecks(true);
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void checkHeats_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!checkHeats.Checked && checkAll.Checked)
                {
                    disableCheckImportAll();
                }

                // Disable overridden event to allow import and then enable the event again
                this.disableAllChecks(false); 
                // Clearing heats clears results, which need heats; ticking heats ticks entries and
                // teams below it.
                if (!checkHeats.Checked)
                {
                    checkResults.Checked = false;
                }
                else
                {
                    
                    checkTeamsSwimmers.Checked = true;  // if heat is checked teams are also needed
                    checkEntries.Checked = true;        // if heat is checked entries are also needed
                }
                disableAllChecks(true);

                // If heats are not checked, warn the user
                if (!checkHeats.Checked)
                {
                    // Shown only when heats ends up clear inside this handler; heats cleared by
                    // processChecks or by the entries handler happen with this handler detached
                    // and show no warning.
                    csAppManager.Show(Strings.SPLASH_Warning1 + "\n" + Strings.SPLASH_Warning2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void checkResults_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!checkResults.Checked && checkAll.Checked)
                {
                    disableCheckImportAll();
                }

                // Only ticking results cascades, to all three parts it needs; clearing results
                // leaves the others alone, as no other part depends on results.
                if (checkResults.Checked)
                {
                    this.disableAllChecks(false);  // Disable overridden event to allow import and then enable the event again
                    checkTeamsSwimmers.Checked = true;  // if results are checked teams are also needed
                    checkEntries.Checked = true;        // if results are checked entries are also needed
                    checkHeats.Checked = true;        // if results are checked heats are also needed
                    this.disableAllChecks(true);   
                }
            }
            catch (Exception e1)
            {
            }
        }

        // ***
        private void btnTaltania_Click(object sender, EventArgs e)
        {
            openTaltaniaFile();
        }

        // ***
        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            SyneLin.AppActions.Common.csDesignManager.applyGroupAppearance(e, groupData);
        }

        // ***
        private void groupSplash_Paint(object sender, PaintEventArgs e)
        {
            SyneLin.AppActions.Common.csDesignManager.applyGroupAppearance(e, groupSplash);
        }

        // ***
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape is caught here before any control handles it and closes the import as not
                // done.
                if (keyData == (Keys.Escape))
                {
                    imported = false;
                    // Hide, unlike Exit and Open, leaves the form undisposed, so the caller can
                    // still read imported or show the form again.
                    Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception e)
            {
                // On an exception the key counts as handled and is not passed on to the base form.
                return true;
            }
        }

        // ***
        private void btnCountry_Click(object sender, EventArgs e)
        {
            //-------------------------------------------------------
            // Open dialogue to select the country
            //-------------------------------------------------------
            csCountryManager.displayForm(countryfrm, textCountry, picCountry, false);
        }

        // ***
        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            //-------------------------------------------------------
            // Check the country if user changes its value
            //-------------------------------------------------------
            csCountryManager.checkCountry(textCountry, picCountry, false);
        }
    }
}
