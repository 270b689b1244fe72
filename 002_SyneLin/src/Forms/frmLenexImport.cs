/*
 * Runs a dialog that takes a source file and a target meet file and hands both to a progress form
 * that carries out the import. The two Browse buttons fill the path text boxes. Picking a source
 * also proposes a target when none is set. Start Import checks that both boxes hold text, then
 * starts the progress form and keeps its result in the public imported flag. The caller must call
 * loadForm after construction for translated texts and button styling, because the constructor
 * only builds the designer layout.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using System;
using System.Windows.Forms;
using SyneLin.ViewModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace SyneLin.Forms
{
    public partial class frmLenexImport : XtraForm
    {
        /// <summary>
        /// Read by the caller once the form closes; copied from the progress form after an import,
        /// and set to false on Exit, on Escape and on any failed or refused import.
        /// </summary>
        public bool imported = false;
        /// <summary>
        /// Last chosen source and target paths; importLenexProject overwrites both from the text
        /// boxes before using them.
        /// </summary>
        private string fileLenex = string.Empty;
        private string fileTaltania = string.Empty;

        public frmLenexImport()
        {
            InitializeComponent();
        }

        #region PUBLIC FUNCTIONS


        /// <summary>
        /// Filter and default extension are reloaded from settings on every call; any exception is
        /// swallowed, leaving the text boxes as they were.
        /// </summary>
        public void openLenexFile()
        {
            try
            {
                this.openMeetDialog.Filter = Properties.Settings.Default.LENEX_FILTER;
                this.openMeetDialog.DefaultExt = Properties.Settings.Default.LENEX_FILES;

                // Cancelling the dialog changes nothing, so an earlier source path stays in place.
                if (this.openMeetDialog.ShowDialog()== DialogResult.OK)
                {
                    this.fileLenex = this.openMeetDialog.FileName;
                    this.txtMeetPath.Text = this.fileLenex;

                    // A target that is already filled in, whether typed or chosen, is kept and not
                    // replaced by the suggestion.
                    if (string.IsNullOrEmpty(this.txtTaltaniaPath.Text)) 
                    {
                        // The suggested target is the source file with the meet file extension.
                        this.txtTaltaniaPath.Text = System.IO.Path.ChangeExtension(this.fileLenex, Properties.Settings.Default.swimFilesType);
                        // The import takes fileLenex and fileTaltania from the text boxes, so typed
                        // paths are used as well.
                        this.fileTaltania = this.txtTaltaniaPath.Text;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a save dialog for the target meet file; cancelling leaves the current target
        /// untouched.
        /// </summary>
        public void openTaltaniaFile()
        {
            try
            {
                this.meetSaveDialog.Filter = Properties.Settings.Default.swimFilesFilter;
                this.meetSaveDialog.DefaultExt = Properties.Settings.Default.swimFilesType;

                // Starts the save dialog at the current target, such as the name suggested from
                // the source.
                if (!string.IsNullOrEmpty(this.txtTaltaniaPath.Text))
                    this.meetSaveDialog.FileName = this.txtTaltaniaPath.Text;

                if (this.meetSaveDialog.ShowDialog() == DialogResult.OK)
                {
                    this.fileTaltania = this.meetSaveDialog.FileName;
                    this.txtTaltaniaPath.Text = this.fileTaltania;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when validation passes and the progress form reports success; every
        /// other path, exceptions included, returns false and clears imported.
        /// </summary>
        public bool importLenexProject()
        {
            try
            {

                
                if (this.addBasicData())
                {
                    // The progress form does the import; this method blocks on its modal dialog
                    // until it closes.
                    frmImportProgress frm = new frmImportProgress();
                    frm.Text = TranslateResources.Strings.SPLASH_ImportGroup;
                    this.fileLenex = this.txtMeetPath.Text;
                    this.fileTaltania = this.txtTaltaniaPath.Text;
                    frm.loadFormLenex(this.fileLenex, this.openMeetDialog, this.fileTaltania);
                    frm.ShowDialog();

                    // The flag is kept so the caller can read the result after this form is gone.
                    this.imported = frm.imported;

                    return frm.imported;
                }
                else
                {
                    this.imported = false;
                    return false;
                }
            }
            catch (Exception)
            {
                this.imported = false;
                return false;
            }
        }

        /// <summary>
        /// Not called by the constructor; until a caller runs it, the controls show the designer's
        /// texts.
        /// </summary>
        public void loadForm()
        {
            try
            {
                this.loadLanguage();
                this.applyDesign();
            }
            catch (Exception)
            {
                
            }
        }

        #endregion

        #region PRIVATE FUNCTIONS

        /// <summary>
        /// Browse and Open buttons get true as the first flag, while Import and Exit get false.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(this.btnMeetPath, true, false);
                csDesignManager.applyButtonsHovered(this.btnTaltania, true, false);
                csDesignManager.applyButtonsHovered(this.btnImport, false, false);
                csDesignManager.applyButtonsHovered(this.btnOk, true, false);
                csDesignManager.applyButtonsHovered(this.btnExit, false, false);

            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Disposes without touching imported, so a successful import stays true for the caller.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// The Open button appears only after a successful import, and it closes the form.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (this.importLenexProject())
            {
                this.btnOk.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the form directly, so the caller sees imported as false even after an earlier
        /// success.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.imported = false;
            this.Dispose();
        }

        private void btnMeetPath_Click(object sender, EventArgs e)
        {
            this.openLenexFile();
        }

        #endregion

        #region COSILLAS

        /// <summary>
        /// Replaces the designer texts, including the two labels that the designer gives the same
        /// caption, with the translated strings.
        /// </summary>
        void loadLanguage()
        {
            try
            {
                this.groupData.Text = TranslateResources.Strings.LENEX_GroupTitle;
                this.labelMeetPath.Text = TranslateResources.Strings.LENEX_LenexFile;
                this.labelTaltania.Text = TranslateResources.Strings.SPLASH_FileTaltania;
                this.btnExit.Text = TranslateResources.Strings.SPLASH_Exitbutton;
                this.btnExit.ToolTip= TranslateResources.Strings.SPLASH_ExitTooltip;
                this.btnImport.Text = TranslateResources.Strings.SPLASH_StartImportButton;
                this.btnImport.ToolTip = TranslateResources.Strings.LENEX_StartButtonTip;
                this.btnOk.Text = TranslateResources.Strings.SPLASH_OpenMeetButton;
                this.btnOk.ToolTip = TranslateResources.Strings.SPLASH_OpenMeetTip;
                this.btnTaltania.Text = TranslateResources.Strings.APPLICATION_Browse;
                this.btnTaltania.ToolTip = TranslateResources.Strings.SPLASH_Rufusfiletip;
                this.btnMeetPath.Text = TranslateResources.Strings.APPLICATION_Browse; 
                this.btnMeetPath.ToolTip = TranslateResources.Strings.LENEX_PathTip;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Errors are collected so one message lists every missing field; with both boxes empty it
        /// shows two lines and returns false. A path made only of spaces passes this check.
        /// </summary>
        bool addBasicData()
        {
            try
            {
                var messageError = string.Empty;

                var title = TranslateResources.Strings.APPLICATION_MissingData;

                if (this.txtMeetPath.Text.Equals(string.Empty)) messageError += TranslateResources.Strings.MEET_BASIC_DATA_Filename + "\n";

                if (this.txtTaltaniaPath.Text.Equals(string.Empty)) messageError += TranslateResources.Strings.MEET_BASIC_TaltaniaPathMissing + "\n";



                if (!messageError.Equals(string.Empty))
                {
                    csAppManager.Show(messageError, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        private void btnTaltania_Click(object sender, EventArgs e)
        {
            this.openTaltaniaFile();
        }

        /// <summary>
        /// Group styling is applied on each repaint, not once at load.
        /// </summary>
        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e,this.groupData);

        }

        /// <summary>
        /// Escape clears imported and hides the form, returning true so the key goes no further;
        /// all other keys go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.Escape))
                {
                    this.imported = false;

                    // Hides and does not dispose, unlike Exit, so the form object stays usable by
                    // the caller.
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);

            }
            catch
            {
                // On an exception the key counts as handled and is not passed on.
                return true;
            }

        }



    }
}
