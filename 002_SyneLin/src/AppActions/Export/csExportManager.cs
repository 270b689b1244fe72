using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System.Drawing;
using System.IO;

namespace SyneLin.AppActions.Export
{
    /// <summary>
    /// Class for managing the data exportation
    /// </summary>
    public static class csExportManager
    {
        #region Constants

        /// <summary>
        /// Modes passed as int to getExportImageIndex and getText. auto and auto_tip only change
        /// the text that getText returns.
        /// </summary>
        public enum EXPORT_MODE { config, export, auto, auto_tip }

        /// <summary>
        /// The order of these members gives the image list indexes that getExportImageIndex
        /// returns, so reordering them changes which image is shown.
        /// </summary>
        public enum IMAGES_INDEXES { splash_config, splash_export, omega_config, omega_export }

        /// <summary>
        /// Stored as int and passed through the same parameter as csTimingManager.TIMING_CONNECTION
        /// values, so each check below tells the two apart by value.
        /// </summary>
        public enum FORM_MODE { title, label, browse, save, cancel, title_export }

        #endregion

        #region Variables

        /// <summary>
        /// Holds the last path accepted by startExportProcess. It stays empty until an export has
        /// been validated and started.
        /// </summary>
        public static string exportFolder = string.Empty;

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the corresponding status button
        /// </summary>
        /// <param name="exportResult">Inidicates if the export was OK or KO</param>
        /// <returns></returns>
        private static ToolStripDropDownButton getStatusButton(bool exportResult)
        {
            // Any failure while building the button gives null instead of an exception.
            try
            {
                // A successful export shows the export image and any failure shows the "no" image.
                // The text comes from getExportMessage, which is empty when the meet was imported
                // from neither system.
                return new ToolStripDropDownButton { Text = getExportMessage(exportResult), Image = csResultsManager.imageList.Images[exportResult ? csTreeMeetManager.TREE_IMAGE_SPLASH_EXPORT : csTreeMeetManager.TREE_IMAGE_NO] };
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Exports a single heat results
        /// </summary>
        /// <returns>TRUE if data successfully exported, otherwise false</returns>
        public static bool exportSingleHeat(bool showMessage = false, bool clearStatus = true, StatusStrip statusLanes = null)
        {
            // Export, build the status item, and optionally show a message box. Any exception
            // still leaves a failed status in the heat bar and returns false.
            try
            {
                // The export target is chosen by exportHeatResult from the meet's import flags,
                // not by any parameter here.
                bool exportResult = csExportManager.exportHeatResult();
                // Built once for the heat bar and once more below for the lane strip. A
                // ToolStripItem can belong to only one ToolStrip, so the two strips cannot share
                // one instance.
                ToolStripDropDownButton statusButton = getStatusButton(exportResult);
                string exportMessage = csExportManager.getExportMessage(exportResult);
                // The icon follows the export result so that the message box and the status image
                // agree.
                var icon = exportResult ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                // The lane strip is optional and is never cleared here. Each call adds one more
                // item to it.
                if (statusLanes != null)
                {
                    ToolStripDropDownButton statusLaneButton = getStatusButton(exportResult);
                    statusLanes.Items.Add(statusLaneButton);
                }

                // When clearStatus is false the new status is added after the earlier ones, so the
                // bar keeps a history of results.
                if (clearStatus) csResultsManager.heatResultBar.Items.Clear();
                csResultsManager.heatResultBar.Items.Add(statusButton);

                // The message box is modal, so it runs only after both status bars are updated.
                if (showMessage)
                    csAppManager.Show(exportMessage, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, icon);

                // The result reported by exportHeatResult, unchanged by the UI steps.
                return exportResult;

            }
            catch (Exception)
            {
                // Built by hand here rather than through getStatusButton, because that method can
                // itself return null after a failure.
                ToolStripDropDownButton statusButton = new ToolStripDropDownButton();
                statusButton.Text = csExportManager.getExportMessage(false);
                statusButton.Image = csResultsManager.imageList.Images[csTreeMeetManager.TREE_IMAGE_NO];

                //Clear the container
                csResultsManager.heatResultBar.Items.Clear();

                //Add the new status to the container
                csResultsManager.heatResultBar.Items.Add(statusButton);
                // Unlike the normal path, the heat bar is always cleared here and the lane strip
                // is left untouched.
                return false;
            }
        }


        /// <summary>
        /// Sets the folder name in corresponding text edit
        /// </summary>
        /// <param name="txtMeetPath">Text edit to modify</param>
        internal static void setExportFolder(TextEdit txtMeetPath)
        {
            try
            {
                // Shows the folder from the last started export, or an empty string if none has
                // run.
                txtMeetPath.Text = exportFolder;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens a file/folder browser depending of the connection selected
        /// </summary>
        /// <param name="openMeetDialog">Open file dialog control to load</param>
        /// <param name="folderDialog">Folder dialog  control to load</param>
        /// <param name="txtMeetPath">Text edit control for the folder</param>
        /// <param name="exportTypeForm">Type of export taltania into</param>
        internal static void openBrowseDialog(XtraOpenFileDialog openMeetDialog, XtraFolderBrowserDialog folderDialog, TextEdit txtMeetPath, int exportTypeForm)
        {
            // Any failure, including a dialog error, is ignored and leaves the text edit
            // unchanged.
            try
            {
                // title_export means "use the meet's own timing system". The import flags then
                // choose the dialog, while an explicit connection value chooses it directly. The
                // Splash flag is tested first, so it wins when both flags are set.
                if ((exportTypeForm == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedFromSplash) || exportTypeForm == (int)csTimingManager.TIMING_CONNECTION.splash_database)
                {
                    // The Splash target is a single database file, so a file dialog is used.
                    openFileBrowse(openMeetDialog, txtMeetPath, exportTypeForm);
                }
                else if ((exportTypeForm == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedOmega) || exportTypeForm == (int)csTimingManager.TIMING_CONNECTION.omega_database)
                {
                    // The Omega target is a data folder, so a folder dialog is used.
                    openDialogBrowse(folderDialog, txtMeetPath, exportTypeForm);
                }
                else if (exportTypeForm == (int)csTimingManager.TIMING_CONNECTION.lenex_file)
                {
                    // The Lenex target is a file and uses the same file dialog, with the Lenex
                    // filter. Any other value opens no dialog.
                    openFileBrowse(openMeetDialog, txtMeetPath, exportTypeForm);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Exports the data to the correct format
        /// </summary>
        /// <param name="txtMeetPath">Text edit control with the folder where do export</param>
        /// <param name="exportTypeForm">Form mode that ask for the export</param>
        internal static bool startExportProcess(TextEdit txtMeetPath, int exportTypeForm)
        {
            // The splash screen is hidden on every exit path, including after an exception, so it
            // is never left open.
            try
            {
                // Validation shows its own message box before the splash screen appears, so the
                // two never overlap.
                if (validateExportPath(txtMeetPath, exportTypeForm, true))
                {
                    //Show the progress
                    csScreenLoadManager.loadSplashScreen(6);
                    // Stored before dispatching, so any code that reads exportFolder during the
                    // export sees the validated path.
                    exportFolder = txtMeetPath.Text;

                    // Values that are not one of the three connections run no export but still
                    // return true.
                    switch (exportTypeForm)
                    {
                        case (int)csTimingManager.TIMING_CONNECTION.omega_database:
                            csOmegaAres21Manager.startOmegaExport();
                            break;
                        case (int)csTimingManager.TIMING_CONNECTION.splash_database:
                            csExportSplashManager.startSplashExport();
                            break;
                        case (int)csTimingManager.TIMING_CONNECTION.lenex_file:
                            csExportLenexManager.startLenexExport();
                            break;
                        default:
                            break;
                    }
                    csScreenLoadManager.Hide();
                    // true means validation passed and an export was dispatched, not that the
                    // export itself succeeded.
                    return true;
                }
                else
                {
                    csScreenLoadManager.Hide();
                    return false;
                }
                
            }
            catch (Exception)
            {
                csScreenLoadManager.Hide();
                return false;
            }
        }

        /// <summary>
        /// Validates the selected path to export depending of the connection choosen
        /// </summary>
        /// <param name="txtFolder">Text edit control with the selected folder to export</param>
        /// <param name="exportTypeForm">Form mode that ask for the export</param>
        /// <param name="showMessage">Indicates if show messages</param>
        /// <returns>TRUE if OK, otherwise FALSE</returns>
        public static bool validateExportPath(TextEdit txtFolder, int exportTypeForm, bool showMessage = true)
        {
            try
            {
                // The text edit turns LightSalmon when the path fails the check and White when it
                // passes.
                string errMessage = string.Empty;
                // Omega needs a folder that already exists.
                if (exportTypeForm == (int)csTimingManager.TIMING_CONNECTION.omega_database)
                {
                    txtFolder.BackColor = Directory.Exists(txtFolder.Text) ? Color.White : Color.LightSalmon;
                    errMessage = Strings.EXPORT_PathError;
                }
                else
                {
                    // The other targets only need a non-empty name, because the file dialog allows
                    // a file that does not exist yet to be created.
                    txtFolder.BackColor = !string.IsNullOrEmpty(txtFolder.Text) ? Color.White : Color.LightSalmon;
                    errMessage = Strings.EXPORT_FileError;
                }
                // When showMessage is false this returns true even for an invalid path. Only the
                // colour marks the failure.
                if (txtFolder.BackColor == Color.LightSalmon && showMessage)
                {
                    csAppManager.Show(errMessage, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the Taltania meet has a meet path loaded
        /// </summary>
        /// <returns></returns>
        public static bool checkTaltaniaMeet()
        {
            // Any exception, such as a missing meet object, returns false with no message.
            try
            {
                //Taltania meet imported
                if (string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    csAppManager.Show(Strings.EXPORT_MissingTaltania, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the dialog box to select a folder to export
        /// </summary>
        /// <param name="folderDialog">Folder dialog</param>
        /// <param name="txtMeetPath">Text edit control with the selected folder to export</param>
        /// <param name="exportTypeForm">Form mode that ask for the export</param>
        private static void openDialogBrowse(XtraFolderBrowserDialog folderDialog, TextEdit txtMeetPath, int exportTypeForm) 
        {
            // Cancelling the dialog leaves the text edit unchanged.
            try
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // For title_export the path is also stored on the meet. setDataFolder stores
                    // an empty string if the folder does not exist.
                    txtMeetPath.Text = folderDialog.SelectedPath;

                    //Save it on database
                    if (exportTypeForm == (int)FORM_MODE.title_export)
                        setDataFolder(txtMeetPath, false, false);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the dialog box to select a file to export
        /// </summary>
        /// <param name="openMeetDialog">Open file dialog</param>
        /// <param name="txtMeetPath">Text edit control with the selected folder to export</param>
        /// <param name="exportTypeForm">Form mode that ask for the export</param>
        private static void openFileBrowse(XtraOpenFileDialog openMeetDialog, TextEdit txtMeetPath, int exportTypeForm) 
        {
            // title_export is always treated as Splash for the filter and default extension.
            // openBrowseDialog routes only Splash meets here in that mode.
            try
            {
                bool splashFile = exportTypeForm == (int)csTimingManager.TIMING_CONNECTION.splash_database || exportTypeForm == (int)FORM_MODE.title_export;

                //Prepare the filter
                openMeetDialog.Filter = splashFile ? Settings.Default.SPLASH_FILTER : Settings.Default.LENEX_FILTER;
                
                //Default extension
                openMeetDialog.DefaultExt = splashFile ? Settings.Default.SPLASH_FILES : Settings.Default.LENEX_FILES;
                // Turned off so a new file name can be typed. Overwriting an existing file is
                // confirmed below instead.
                openMeetDialog.CheckFileExists = false;

                // Cancelling leaves the text edit unchanged.
                if (openMeetDialog.ShowDialog() == DialogResult.OK)
                {
                    // In title_export mode the existing database is picked, so there is no
                    // overwrite prompt. setDataFolder keeps the file only if it exists.
                    if (exportTypeForm == (int)FORM_MODE.title_export)
                    {
                        txtMeetPath.Text = openMeetDialog.FileName;
                        setDataFolder(txtMeetPath, validate: false, errMsg: false); //Save it on database
                    }
                    else
                    {
                        //Check the file exists
                        if (File.Exists(openMeetDialog.FileName))
                        {
                            // Declining clears the path, so the next validateExportPath fails on
                            // the empty text.
                            if (csAppManager.Show(Strings.EXPORT_SplashFileExist, Strings.APPLICATION_TaltaniaMeet, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //Save it
                                txtMeetPath.Text = openMeetDialog.FileName;
                            }
                            else
                            {
                                //Clear
                                txtMeetPath.Text = string.Empty;
                            }
                        }
                        else
                        {
                            //Save it
                            txtMeetPath.Text = openMeetDialog.FileName;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Gets the folder name for the current timing system
        /// </summary>
        /// <param name="txtFolder">Text edit control with the selected folder</param>
        internal static void getFolderName(TextEdit txtFolder)
        {
            // Fills the text from the meet's stored location. The Splash file is checked before
            // the Omega folder, and the text is left unchanged when the meet was imported from
            // neither.
            try
            {
                //Splash meets
                if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                    txtFolder.Text = Program.MeetManager.TaltaniaMeet.SplashMDBFile;

                //Omega meets
                else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                    txtFolder.Text = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Gets the form caption depending of the current timing mode
        /// </summary>
        /// <param name="mode">Export mode to ask</param>
        /// <param name="exportType">Form mode that ask for the captions</param>
        /// <returns>Caption to set</returns>
        internal static string getFormStrings(int mode, int exportType = (int)FORM_MODE.title_export)
        {
            // Every unmatched combination, and any exception, gives an empty caption.
            try
            { 
                // The mode selects which caption is wanted, and exportType selects the system.
                // exportType can be either FORM_MODE.title_export or a TIMING_CONNECTION value.
                switch (mode)
                {
                    // The export title is chosen only by an explicit connection value and never by
                    // the import flags.
                    case (int)FORM_MODE.title_export:

                        if (exportType == (int)csTimingManager.TIMING_CONNECTION.splash_database)
                            return Strings.EXPORT_TitleSplash;
                        else if (exportType == (int)csTimingManager.TIMING_CONNECTION.omega_database)
                            return Strings.EXPORT_TitleOmega;
                        else if (exportType == (int)csTimingManager.TIMING_CONNECTION.lenex_file)
                            return Strings.EXPORT_TitleLenex;
                        else
                            return string.Empty;

                    case (int)FORM_MODE.title:

                        // For title_export the import flags decide, with Splash first. Otherwise
                        // the connection value decides.
                        if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedFromSplash) || exportType == (int)csTimingManager.TIMING_CONNECTION.splash_database)
                            return Strings.SPLASH_BDTitle;
                        else if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedOmega) || exportType == (int)csTimingManager.TIMING_CONNECTION.omega_database)
                            return Strings.OMEGA_FolderSettings;
                        else if (exportType == (int)csTimingManager.TIMING_CONNECTION.lenex_file)
                            return Strings.EXPORT_TitleLenex;
                        else
                            return string.Empty;

                    case (int)FORM_MODE.label:

                        if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedFromSplash) || exportType == (int)csTimingManager.TIMING_CONNECTION.splash_database)
                            return Strings.MEET_BASIC_DATA_Filename;
                        else if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedOmega) || exportType == (int)csTimingManager.TIMING_CONNECTION.omega_database)
                            return Strings.OMEGA_Folder;
                        else if (exportType == (int)csTimingManager.TIMING_CONNECTION.lenex_file)
                            return Strings.MEET_BASIC_DATA_Filename;
                        else
                            return string.Empty;

                    case (int)FORM_MODE.browse:

                        if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedFromSplash) || exportType == (int)csTimingManager.TIMING_CONNECTION.splash_database)
                            return Strings.SPLASH_Splashfiletip;
                        else if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedOmega) || exportType == (int)csTimingManager.TIMING_CONNECTION.omega_database)
                            return Strings.OMEGA_FolderTip;
                        else if (exportType == (int)csTimingManager.TIMING_CONNECTION.lenex_file)
                            return Strings.LENEX_PathTip;
                        else
                            return string.Empty;

                    case (int)FORM_MODE.save:

                        if ((exportType == (int)FORM_MODE.title_export && Program.MeetManager.TaltaniaMeet.ImportedFromSplash) || exportType == (int)csTimingManager.TIMING_CONNECTION.splash_database)
                            return Strings.SPLASH_BDOKTIP;
                        else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                            return Strings.OMEGA_SaveTip;
                        else if (exportType == (int)csTimingManager.TIMING_CONNECTION.lenex_file)
                            return Strings.EXPORT_SaveLenex;
                        else
                            return string.Empty;

                    // The same cancel tip is used for every system.
                    case (int)FORM_MODE.cancel:
                        return Strings.SPLASH_BDCANCELTIP;

                    default:
                        return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Sets the export data file value
        /// </summary>
        /// <param name="txtFolder">Text edit control with the selected folder to export</param>
        /// <param name="validate">Validate the folder</param>
        /// <param name="errMsg">Indicates if show an error message</param>
        /// <returns>TRUE if OK, otherwise FALSE</returns>
        internal static bool setDataFolder(TextEdit txtFolder, bool validate = false, bool errMsg = false)
        {
            // The stored path is replaced with an empty string when it does not exist, so the meet
            // never keeps a location that is missing. Splash takes priority when both flags are
            // set.
            try
            {
                //Splash meets
                if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                    Program.MeetManager.TaltaniaMeet.SplashMDBFile = File.Exists(txtFolder.Text) ? txtFolder.Text : string.Empty;

                //Omega meets
                else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder = Directory.Exists(txtFolder.Text) ? txtFolder.Text : string.Empty;

                // When validate is false the result is always true, even if the path was just
                // cleared.
                if (validate)
                {
                    // If the meet was imported from neither system, no colour is changed and no
                    // message is shown, so the result is true.
                    string errMessage = string.Empty;
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                    {
                        txtFolder.BackColor = File.Exists(txtFolder.Text) ? Color.White : Color.LightSalmon;
                        errMessage = Strings.EXPORT_FileError;
                    }
                    else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                    {
                        txtFolder.BackColor = Directory.Exists(txtFolder.Text) ? Color.White : Color.LightSalmon;
                        errMessage = Strings.EXPORT_PathError;
                    }

                    // The field is coloured even when errMsg is false. Only the message and the
                    // false result depend on errMsg.
                    if (errMsg && txtFolder.BackColor == Color.LightSalmon)
                    {
                        //Show message
                        csAppManager.Show(errMessage, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Manages the export depending if is an Omega or Splash meet
        /// </summary>
        /// <returns>TRUE if export ok, otherwise FALSE</returns>
        public static bool exportHeatResult()
        {
            // Exports the heat and event currently running. Splash is tried before Omega, and a
            // meet imported from neither system returns false without exporting anything.
            try
            {
                if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                    return csSplashManager.exportSingleHeatSplash(csResultsManager.runningHeat, csResultsManager.runningEvent);
                else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                    return csOmegaAres21Manager.exportResults(csResultsManager.runningHeat);
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the ok or ko message depending of the timing system and the result
        /// </summary>
        /// <param name="value">true or false</param>
        /// <returns>String with the message</returns>
        public static string getExportMessage(bool value)
        {
            // The message follows the import flags, not whichever export actually ran. It is empty
            // when the meet was imported from neither system.
            try
            {
                if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                    return value ? Strings.SPLASH_OkSend : Strings.SPLASH_ErrSend;
                else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                    return value ? Strings.OMEGA_OkSend : Strings.OMEGA_ErrSend;
                else
                    return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }    



        /// <summary>
        /// Gets the imagelist index of the export button tool
        /// </summary>
        /// <param name="imageMode">EXPORT_MODE image</param>
        /// <returns>Imagelist index</returns>
        public static int getExportImageIndex(int imageMode)
        {
            // Any mode that is not config or export, and any failure, falls back to the Splash
            // config image.
            try
            {
                if (imageMode == (int)EXPORT_MODE.config)
                {
                    // A meet that was not imported uses the Splash images by default.
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                        return (int)IMAGES_INDEXES.splash_config;

                    else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                        return (int)IMAGES_INDEXES.omega_config;

                    else
                        return (int)IMAGES_INDEXES.splash_config;
                }
                else if (imageMode == (int)EXPORT_MODE.export)
                {
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                        return (int)IMAGES_INDEXES.splash_export;

                    else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                        return (int)IMAGES_INDEXES.omega_export;

                    else
                        return (int)IMAGES_INDEXES.splash_export;
                }
                else
                    return (int)IMAGES_INDEXES.splash_config;
            }
            catch (Exception)
            {
                return (int)IMAGES_INDEXES.splash_config;
            }
        }



        /// <summary>
        /// Gets the text for button depending of the tip mode
        /// </summary>
        /// <param name="tipMode">EXPORT_MODE image</param>
        /// <returns>String with the text</returns>
        internal static string getText(int tipMode) 
        {
            // Both unknown modes and failures fall back to the Splash send-results text.
            try
            {
                if (tipMode == (int)EXPORT_MODE.config)
                {
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                        return Strings.SPLASH_BD;

                    else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                        return Strings.OMEGA_SetTip;

                    else
                        return Strings.SPLASH_SendResults;
                }
                else if (tipMode == (int)EXPORT_MODE.export)
                {
                    // Any meet not imported from Splash, including one imported from neither
                    // system, gets the Omega send tip.
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                        return Strings.SPLASH_SendResults;

                    else
                        return Strings.OMEGA_SendTip;
                }
                else if (tipMode == (int)EXPORT_MODE.auto)
                {
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                        return Strings.RUN_MEET_CheckSplash;

                    else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                        return Strings.OMEGA_ExportAuto;

                    else
                        return Strings.RUN_MEET_CheckSplash;
                }
                else if (tipMode == (int)EXPORT_MODE.auto_tip)
                {
                    // A meet imported from neither system gets the auto label text here, not the
                    // auto tooltip text.
                    if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                        return Strings.RUN_MEET_CheckSplashtip;

                    else if (Program.MeetManager.TaltaniaMeet.ImportedOmega)
                        return Strings.OMEGA_ExportAutoTip;
                    else
                        return Strings.RUN_MEET_CheckSplash;
                }
                else
                    return Strings.SPLASH_SendResults;
            }
            catch (Exception)
            {
                return Strings.SPLASH_SendResults;
            }
        }

        /// <summary>
        /// Checks is the Taltania meet has been imported from any timing system
        /// </summary>
        /// <returns>TRUE if imported, otherwise FALSE</returns>
        internal static bool ImportedMeet()
        {
            try
            {
                // An exception, such as a missing meet, counts as not imported.
                return Program.MeetManager.TaltaniaMeet.ImportedFromSplash || Program.MeetManager.TaltaniaMeet.ImportedOmega;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the timing and export connection
        /// </summary>
        internal static void setConnectionSettings()
        {
            try
            {
                // Modal dialog. Any failure while loading or showing it is ignored.
                frmExportSettings frmEdit = new frmExportSettings();
                frmEdit.loadForm();
                frmEdit.ShowDialog();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Checks if the export folder set in Taltania already exists
        /// </summary>
        /// <returns></returns>
        internal static bool checkExistingFolders()
        {
            try
            {
                // With neither flag set, the status is false and the message below is empty, so
                // false is returned without any message.
                bool bStatus = Program.MeetManager.TaltaniaMeet.ImportedFromSplash ? checkSplashExportFolder() :
                               Program.MeetManager.TaltaniaMeet.ImportedOmega ? checkOmegaExportFolder() : false;

                // The prefix names the system, because the shared error strings do not say which
                // target failed.
                string errMessage = Program.MeetManager.TaltaniaMeet.ImportedFromSplash ? Strings.APPLICATION_SplashButton + " " + Strings.EXPORT_FileError :
                                    Program.MeetManager.TaltaniaMeet.ImportedOmega ? "Omega ARES 21 " + Strings.EXPORT_PathError : string.Empty;

                if (!bStatus && !string.IsNullOrEmpty(errMessage))
                    csAppManager.Show(errMessage, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                //Return status
                return bStatus;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if SPLASH1400 MDB file is loaded
        /// </summary>
        /// <returns></returns>
        internal static bool checkSplashExportFolder()
        {
            try
            {
                // The empty check comes first, so File.Exists is never called with an empty path.
                return !string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.SplashMDBFile) && File.Exists(Program.MeetManager.TaltaniaMeet.SplashMDBFile);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if the OMEGA ARES 21 folder is loaded
        /// </summary>
        /// <returns></returns>
        internal static bool checkOmegaExportFolder() 
        {
            try
            {
                // The empty check comes first, so Directory.Exists is never called with an empty
                // path.
                return !string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder) && Directory.Exists(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the export form to show
        /// </summary>
        /// <param name="exportType">Export type to export to file</param>
        internal static void openExportForm(int exportType)
        {
            try
            {
                // The export form opens only when the meet has a meetPath. Otherwise
                // checkTaltaniaMeet has already shown its warning.
                if (checkTaltaniaMeet())
                {
                    frmExportManager frmExportManager = new frmExportManager();
                    frmExportManager.loadForm(exportType);
                    frmExportManager.ShowDialog();
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        #endregion
    }
}
