/*
 * Runs one meet import (Splash, Omega, Lenex or Hytek) inside a small dialog and shows its
 * progress in a tree list, a status strip and a progress bar. The caller first calls one of the
 * loadForm methods. Each one builds the tree columns, applies styling, hands the tree, status
 * strip and image list to csImportManager's static fields, creates the meet and stores its inputs
 * in fields. When the form is shown, frmImportProgress_Shown uses modeForm to pick the import
 * routine, passes it the stored inputs and the progress bar, and writes the result into the public
 * imported field. After the import the Exit button appears, while Escape marks the import as not
 * done and hides the form.
 */
namespace SyneLin.Forms
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    using SyneLin.AppActions.Common;
    using SyneLin.AppActions.Import;
    using SyneLin.DataModel;
    using SyneLin.Properties;
    using SyneLin.ViewModel;

    using TranslateResources;

    public partial class frmImportProgress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// splash is 0 and is also the field default. A form with no load call, or whose splash or
        /// Lenex load call never reached its last line, imports as splash. The values are cast to
        /// int for createColumnsTreeImport.
        /// </summary>
        private enum MODE_FORM { splash = 0, omega, lenex, hytek }

        /// <summary>
        /// Path to the Splash project, read only by the Splash branch of frmImportProgress_Shown.
        /// </summary>
        private string fileSplash = string.Empty;

        /// <summary>
        /// Set by every load method and passed to all four import routines.
        /// </summary>
        private string fileTaltania = string.Empty;

        /// <summary>
        /// The caller's dialog. It is passed to the Splash, Omega and Hytek imports, but the Lenex
        /// branch does not pass it.
        /// </summary>
        private XtraOpenFileDialog fileDialog;

        /// <summary>
        /// Set by the Splash, Omega and Hytek loads, so it stays null for a Lenex import.
        /// </summary>
        private csSplashImport features;

        /// <summary>
        /// frmImportProgress_Shown resets this to false and then sets it to the import result.
        /// Escape sets it to false again, so the caller sees false after a cancel.
        /// </summary>
        public bool imported = false;

        /// <summary>
        /// city and country are set by the Splash, Omega and Hytek loads. meetName below is set
        /// only by Splash and Omega, and the Hytek import call takes no meet name.
        /// </summary>
        private string city = string.Empty;

        private string country = string.Empty;

        private string meetName = string.Empty;

        /// <summary>
        /// Set only by loadFormLenex.
        /// </summary>
        private string fileLenex = string.Empty;

        /// <summary>
        /// Set only by loadFormOmegaAdvanced. traceFile, startFile and concFile are set only by
        /// loadFormOmega.
        /// </summary>
        private string omegaFolder = string.Empty;

        private string traceFile = string.Empty;

        private string hytekFile = string.Empty;

        private string startFile = string.Empty;

        private string concFile = string.Empty;

        /// <summary>
        /// startDate and startTime come from the Omega and Hytek loads and are passed to those two
        /// imports.
        /// </summary>
        private string startDate = string.Empty;

        private string startTime = string.Empty;

        /// <summary>
        /// Chooses the branch in frmImportProgress_Shown. The value -1, set by a failed Omega or
        /// Hytek load, matches no branch.
        /// </summary>
        private MODE_FORM modeForm = MODE_FORM.splash;

        /// <summary>
        /// Builds only the designer controls. A load method must run before the form is shown,
        /// because the Shown handler reads the fields those methods fill.
        /// </summary>
        public frmImportProgress()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Prepares a Splash import. The steps run in order: texts, columns, styling, shared
        /// controls, meet creation and then the stored inputs. If an earlier step throws, the later
        /// fields keep their previous values.
        /// </summary>
        public void loadFormSplash(string pfileSplash,
                                   string pcity,
                                   string pcountry,
                                   string pmeetName,
                                   XtraOpenFileDialog pfileDialog,
                                   csSplashImport pfeatures,
                                   string pfileTaltania)
        {
            try
            {
                this.loadLanguage();

                this.createColumnsTreeImport((int)MODE_FORM.splash);

                this.applyDesign();

                // Propagamos variables globales
                csImportManager.treeImport = this.treeImport;
                // These are static fields, so the form loaded most recently is the one whose
                // controls csImportManager holds.
                csImportManager.statusImport = this.statusImport;
                csImportManager.imagesTree = this.imageTree;

                // Creamos meeting basic data
                Program.MeetManager.createMeet();

                // The inputs are stored only after setup succeeds, and the Shown handler later
                // passes them on unchanged.
                this.fileSplash = pfileSplash;
                this.city = pcity;
                this.country = pcountry;
                this.meetName = pmeetName;
                this.fileDialog = pfileDialog;
                this.features = pfeatures;
                this.fileTaltania = pfileTaltania;
                this.modeForm = MODE_FORM.splash;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Prepares a Lenex import. It has the same setup order as the Splash load and also creates
        /// the meet through Program.MeetManager.createMeet.
        /// </summary>
        public void loadFormLenex(string pFileLenex,
                                  XtraOpenFileDialog pfileDialog,
                                  string pfileTaltania)
        {
            try
            {
                // Lenex takes only its file, the dialog and pfileTaltania. City, country, meet
                // name and features stay empty.
                this.loadLanguage();

                this.createColumnsTreeImport((int)MODE_FORM.lenex);

                this.applyDesign();

                // Propagamos variables globales
                csImportManager.treeImport = this.treeImport;
                csImportManager.statusImport = this.statusImport;
                csImportManager.imagesTree = this.imageTree;

                // Creamos meeting basic data
                Program.MeetManager.createMeet();

                this.fileLenex = pFileLenex;
                this.fileDialog = pfileDialog;
                this.fileTaltania = pfileTaltania;
                this.modeForm = MODE_FORM.lenex;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Prepares an Omega import from separate files. Unlike Splash and Lenex, it creates the
        /// meet through csImportManager.createBasicMeet and saves pool settings. Those settings are
        /// the Value of the selected item in the pool, chrono and pads groups, in that order,
        /// followed by the first and last lane texts and two empty strings.
        /// </summary>
        public void loadFormOmega(string ptraceFile,
                                  string pCity,
                                  string pCountry,
                                  string pMeetName,
                                  XtraOpenFileDialog pfileDialog,
                                  csSplashImport pobjectFeatures,
                                  string pfileTaltania,
                                  string pstartFile,
                                  string pconcFile,
                                  string pstartDate,
                                  string pstartTime,
                                  RadioGroup radioGroupChrono,
                                  RadioGroup radioGroupPads,
                                  RadioGroup radioGroupPool,
                                  TextEdit txtMeet1stLane,
                                  TextEdit txtMeetLastLane)
        {
            // If any step throws, including reading a radio group's selected item, the catch sets
            // modeForm to -1 instead of leaving it at a valid mode.
            try
            {
                this.loadLanguage();

                this.createColumnsTreeImport((int)MODE_FORM.omega);

                this.applyDesign();

                // Propagamos variables globales
                csImportManager.treeImport = this.treeImport;
                csImportManager.statusImport = this.statusImport;
                csImportManager.imagesTree = this.imageTree;

                // Creamos meeting basic data
                csImportManager.createBasicMeet();

                // Almacenamos configuración piscina
                Program.MeetManager.savePoolData(((RadioGroup)radioGroupPool).Properties.Items[((RadioGroup)radioGroupPool).SelectedIndex].Value.ToString(),
                                                 ((RadioGroup)radioGroupChrono).Properties.Items[((RadioGroup)radioGroupChrono).SelectedIndex].Value.ToString(),
                                                 ((RadioGroup)radioGroupPads).Properties.Items[((RadioGroup)radioGroupPads).SelectedIndex].Value.ToString(), txtMeet1stLane.Text,
                                                 txtMeetLastLane.Text,
                                                 string.Empty,
                                                 string.Empty);

                this.city = pCity;
                this.country = pCountry;
                this.meetName = pMeetName;
                this.fileDialog = pfileDialog;
                this.features = pobjectFeatures;
                this.fileTaltania = pfileTaltania;
                this.traceFile = ptraceFile;
                this.startFile = pstartFile;
                this.concFile = pconcFile;
                this.startDate = pstartDate;
                this.startTime = pstartTime;
                this.modeForm = MODE_FORM.omega;
            }
            catch (Exception ex)
            {
                // With -1 the Shown switch runs no import, imported stays false and the error
                // message is shown.
                this.modeForm = (MODE_FORM)(-1);
            }
        }

        /// <summary>
        /// Same setup as loadFormOmega, but it takes a folder in place of the trace, start and
        /// result files.
        /// </summary>
        public void loadFormOmegaAdvanced(string folder,
                                          string pCity,
                                          string pCountry,
                                          string pMeetName,
                                          XtraOpenFileDialog pfileDialog,
                                          csSplashImport pobjectFeatures,
                                          string pfileTaltania,                                       
                                          string pstartDate,
                                          string pstartTime,
                                          RadioGroup radioGroupChrono,
                                          RadioGroup radioGroupPads,
                                          RadioGroup radioGroupPool,
                                          TextEdit txtMeet1stLane,
                                          TextEdit txtMeetLastLane)
        {
            try
            {
                this.loadLanguage();

                this.createColumnsTreeImport((int)MODE_FORM.omega);

                this.applyDesign();

                // Propagamos variables globales
                csImportManager.treeImport = this.treeImport;
                csImportManager.statusImport = this.statusImport;
                csImportManager.imagesTree = this.imageTree;

                // Creamos meeting basic data
                csImportManager.createBasicMeet();

                // Almacenamos configuración piscina
                Program.MeetManager.savePoolData(((RadioGroup)radioGroupPool).Properties.Items[((RadioGroup)radioGroupPool).SelectedIndex].Value.ToString(),
                                                 ((RadioGroup)radioGroupChrono).Properties.Items[((RadioGroup)radioGroupChrono).SelectedIndex].Value.ToString(),
                                                 ((RadioGroup)radioGroupPads).Properties.Items[((RadioGroup)radioGroupPads).SelectedIndex].Value.ToString(), txtMeet1stLane.Text,
                                                 txtMeetLastLane.Text,
                                                 string.Empty,
                                                 string.Empty);

                this.city = pCity;
                this.country = pCountry;
                this.meetName = pMeetName;
                this.fileDialog = pfileDialog;
                this.features = pobjectFeatures;
                this.fileTaltania = pfileTaltania;
                // Only the folder is stored. traceFile, startFile and concFile keep whatever
                // values they already had.
                this.omegaFolder = folder;             
                this.startDate = pstartDate;
                this.startTime = pstartTime;
                // Uses the same omega mode as loadFormOmega, so the Shown handler calls the same
                // importOmegaProject routine.
                this.modeForm = MODE_FORM.omega;
            }
            catch (Exception ex)
            {
                this.modeForm = (MODE_FORM)(-1);
            }
        }

        /// <summary>
        /// Prepares a Hytek import with the same meet creation and pool-settings steps as the Omega
        /// loads. It takes no meet name.
        /// </summary>
        public void loadFormHytek(string pHytekFile,
                                  string pCity,
                                  string pCountry,                                
                                  XtraOpenFileDialog pfileDialog,
                                  csSplashImport pobjectFeatures,
                                  string pfileTaltania,
                                  string pstartDate,
                                  string pstartTime,
                                  RadioGroup radioGroupChrono,
                                  RadioGroup radioGroupPads,
                                  RadioGroup radioGroupPool,
                                  TextEdit txtMeet1stLane,
                                  TextEdit txtMeetLastLane)
        {
            try
            {
                this.loadLanguage();

                // The hytek value picks the Hytek header title for the source column.
                this.createColumnsTreeImport((int)MODE_FORM.hytek);

                this.applyDesign();

                // Propagamos variables globales
                csImportManager.treeImport = this.treeImport;
                csImportManager.statusImport = this.statusImport;
                csImportManager.imagesTree = this.imageTree;

                // Creamos meeting basic data
                csImportManager.createBasicMeet();

                // Almacenamos configuración piscina
                Program.MeetManager.savePoolData(((RadioGroup)radioGroupPool).Properties.Items[((RadioGroup)radioGroupPool).SelectedIndex].Value.ToString(),
                                                 ((RadioGroup)radioGroupChrono).Properties.Items[((RadioGroup)radioGroupChrono).SelectedIndex].Value.ToString(),
                                                 ((RadioGroup)radioGroupPads).Properties.Items[((RadioGroup)radioGroupPads).SelectedIndex].Value.ToString(), txtMeet1stLane.Text,
                                                 txtMeetLastLane.Text,
                                                 string.Empty,
                                                 string.Empty);

                this.city = pCity;
                this.country = pCountry;        
                this.fileDialog = pfileDialog;
                this.features = pobjectFeatures;
                this.fileTaltania = pfileTaltania;
                this.hytekFile = pHytekFile;           
                this.startDate = pstartDate;
                this.startTime = pstartTime;
                this.modeForm = MODE_FORM.hytek;
            }
            catch (Exception ex)
            {
                // Same failure marker as the Omega loads, so the error message appears when the
                // form is shown.
                this.modeForm = (MODE_FORM)(-1);
            }
        }

        /// <summary>
        /// Called from every load method and again in the Shown handler, so the styling must be
        /// safe to apply more than once.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                // Buttons
                csDesignManager.applyButtonsHovered(this.btnExit);
                csDesignManager.applyStatusBarAppearance(this.statusImport);

                csDesignManager.setTreeListAppearance(this.treeImport);

                // The default look and feel is turned off so that the skin does not override the
                // black back colour and magenta end colour set next.
                this.importProgress.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                this.importProgress.BackColor = Color.Black;
                this.importProgress.Properties.EndColor = csDesignManager.ColorMagenta;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close ends the dialog and enables the form that opened it again (Dispose ends it
            // without that under Mono). imported is a plain field, and the caller reads its value.
            this.Close();
        }

        /// <summary>
        /// Rebuilds the five tree columns. fromImport is a MODE_FORM value cast to int and chooses
        /// only the header of the third column.
        /// </summary>
        public void createColumnsTreeImport(int fromImport)
        {
            // TREE LIST ALLOCATION
            this.treeImport.Nodes.Clear();
            this.treeImport.Columns.Clear();
            this.treeImport.BeginUpdate();

            // COUNTER COLUMNS
            int col = 0;

            // OPTIONS
            this.treeImport.OptionsView.AutoWidth = false;
            // This turns on the editing that the designer turned off for the tree.
            this.treeImport.OptionsBehavior.Editable = true;

            // ADD COLUMNS
            var title = string.Empty;
            // A value outside 0 to 3 matches no case and leaves the third header empty.
            switch (fromImport)
            {
                case (int)MODE_FORM.lenex:
                    title = Strings.IMPORT_FromLenex;
                    break;
                case (int)MODE_FORM.omega:
                    title = Strings.IMPORT_FromOmega;
                    break;
                case (int)MODE_FORM.splash:
                    title = Strings.SPLASH_TreecolumnFrom;
                    break;
                case (int)MODE_FORM.hytek:
                    title = Strings.IMPORT_Hytek;
                    break;
            }

            // The column widths are 98, 98, 79, 62 and 98, which total 435 pixels against a
            // 271-pixel tree. With AutoWidth off, the columns keep these widths instead of being
            // squeezed to fit.
            csAppManager.addTreeColumn(this.treeImport, col++, string.Empty, false, false, null, 98);
            csAppManager.addTreeColumn(this.treeImport, col++, Strings.SPLASH_TreecolumnData, false, true, null, 98);
            csAppManager.addTreeColumn(this.treeImport, col++, title, false, true, null, 79);
            csAppManager.addTreeColumn(this.treeImport, col++, Strings.SPLASH_TreecolumnTo, false, true, null, 62);
            csAppManager.addTreeColumn(this.treeImport, col++, string.Empty, false, false, null, 98);

            this.treeImport.EndUpdate();
            // No node starts focused, so none is drawn as selected before the import adds rows.
            this.treeImport.FocusedNode = null;
        }

        private void loadLanguage()
        {
            // Texts come from the Strings resources, and the group caption replaces the designer
            // text.
            this.btnExit.Text = Strings.SPLASH_Exitbutton;
            this.btnExit.ToolTip = Strings.SPLASH_ExitTooltip;

            this.groupTree.Text = Strings.SPLASH_ImportGroup;
        }

        private void groupTree_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupTree);
        }

        private void treeImport_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void treeImport_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Only selected nodes get appearance 3. The other cells keep the tree's default style.
            if (e.Node.Selected == true)
            {
                csDesignManager.setAppearance(3, e.Appearance, false);
            }
        }

        /// <summary>
        /// Escape cancels from the keyboard. Every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // ESC
                if (keyData == Keys.Escape)
                {
                    this.imported = false;
                    csAppManager.Show(Strings.IMPORT_Cancelled, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // The form is hidden, not closed, after the cancel message. imported is
                    // already false for the caller to read.
                    this.Hide();

                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // If handling throws, the key still counts as handled and the base handler never
                // sees it.
                return true;
            }
        }

        /// <summary>
        /// Runs the import chosen by the load method when the form first appears, and the Exit
        /// button only becomes visible after it.
        /// </summary>
        private void frmImportProgress_Shown(object sender, EventArgs e)
        {
            // The styling is applied again here, after the designer layout is final.
            this.applyDesign();

            this.imported = false;
            // Both flags are reset before any import, so values from an earlier import do not
            // carry over.
            csRelayManager.SEQUENCE_CREATED = false;

            switch (this.modeForm)
            {
                case MODE_FORM.splash:
                    this.imported = csSplashManager.importSplashProject(this.fileSplash,
                                                                        this.city,
                                                                        this.country,
                                                                        this.meetName,
                                                                        this.fileDialog,
                                                                        this.features,
                                                                        this.importProgress,
                                                                        this.fileTaltania);
                    break;

                // Both Omega load variants land here, and they pass the same set of fields.
                case MODE_FORM.omega:
                    this.imported = csOmegaManager.importOmegaProject(this.city,
                                                                      this.country,
                                                                      this.meetName,
                                                                      this.fileDialog,
                                                                      this.features,
                                                                      this.importProgress,
                                                                      this.fileTaltania,
                                                                      this.startDate,
                                                                      this.startTime);                                                               
                    break;

                case MODE_FORM.lenex:
                    this.imported = csLenexManager.importLenexProject(this.fileLenex,
                                                                      this.fileTaltania,
                                                                      this.importProgress);
                    break;

                case MODE_FORM.hytek:
                    this.imported = csHytekManager.importHytekProject(this.hytekFile,
                                                                      this.city,
                                                                      this.country,
                                                                      this.fileDialog,
                                                                      this.features,
                                                                      this.importProgress,
                                                                      this.fileTaltania,
                                                                      this.startDate,
                                                                      this.startTime);
                    break;
            }

            // A false result has two causes: the import routine returned false, or no branch ran.
            // In either case the user sees the error before leaving.
            if (!this.imported)
            {
                csAppManager.Show(Strings.IMPORT_Error, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The Exit button is shown after success and after failure, and it is the only visible
            // way to close the dialog.
            this.btnExit.Visible = true;
        }
    }
}
