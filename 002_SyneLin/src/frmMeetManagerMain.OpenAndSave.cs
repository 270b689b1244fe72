/*
 * Handles the main ribbon window's work on meet projects: opening, creating through a wizard,
 * saving and closing a meet, showing child windows, switching between two run modes, keyboard
 * shortcuts, and fetching a web page with its CSS and image files. Opening runs openMeet,
 * openSwimProject, openFileSwim, csFileManager.openTaltaniaMeet, then openMeetSwimProgram; saving
 * runs saveProject, saveMeetStatusDialog, then saveMeet. All of these share
 * Program.MeetManager.TaltaniaMeet, whose meetPath is both the file location and the window
 * caption. Most methods wrap their body in a try with an empty catch, so a failure stops the
 * method at that step without any message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using System.Net;
using SyneLin.Properties;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.Meet;
using SyneLin.Forms;
using DevExpress.XtraEditors.Repository;

namespace SyneLin
{
    public partial class frmMeetManagerMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Links - WebPages

        /// <summary>
        /// Runs on a mouse press over the hosted page. On a left click it reads the href of the
        /// element under the pointer. It hands that href to the operating system only when the href
        /// is non-empty, does not contain the IMAGES_STR setting, and passes IsWebLink. Any
        /// exception is swallowed, so the click is then ignored.
        /// </summary>
        void Body_MouseDown(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
            try
            {
                // If the user clicks on the Browser Window
                if (e.MouseButtonsPressed == MouseButtons.Left)
                {
                    HtmlElement el = webBrowser.Document.GetElementFromPoint(e.ClientMousePosition);
                    string strUrl = el.GetAttribute("href");

                    // Check if element has href set and it is not an image link.
                    if (el != null && strUrl != null && strUrl != "" &&
                        !strUrl.Contains(SyneLin.Properties.Settings.Default.IMAGES_STR) &&
                        IsWebLink(strUrl))
                    {
                        // Process.Start with a URL opens it in the system's default handler, such
                        // as a browser, or a mail client for mailto.
                        Process.Start(strUrl);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Downloads baseUrl + mainFile into the news folder under applicationDataFolder. It then
        /// reads the saved file line by line, cuts a CSS or image path out of matching lines and
        /// downloads each one to the same relative path under the news folder. baseUrl and mainFile
        /// are joined with nothing between them, while asset paths get a "/" inserted.
        /// </summary>
        private void DownloadWeb(WebClient client, string baseUrl, string mainFile)
        {
            try
            {
                // The settings values are joined with plain concatenation, so each one must carry
                // its own separators.
                string filePath = applicationDataFolder + SyneLin.Properties.Settings.Default.NEWS_FOLDER;

                // Check if Folder exists.
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                // Check if CSS Folder exists.
                if (!Directory.Exists(filePath + SyneLin.Properties.Settings.Default.CSS_FOLDER))
                {
                    Directory.CreateDirectory(filePath + SyneLin.Properties.Settings.Default.CSS_FOLDER);
                }

                // Check if IMAGE Folder exists.
                if (!Directory.Exists(filePath + SyneLin.Properties.Settings.Default.IMAGES_FOLDER))
                {
                    Directory.CreateDirectory(filePath + SyneLin.Properties.Settings.Default.IMAGES_FOLDER);
                }

                // This inner catch ends the scan at the first failing download or parse. Files
                // fetched before that point stay on disk.
                try
                {
                    client.DownloadFile(baseUrl + mainFile, filePath + "\\" + mainFile);

                    // Parse file, search css, images and download them.
                    foreach (string line in System.IO.File.ReadLines(filePath + "\\" + mainFile))
                    {
                        // Only one asset is taken per line, and CSS wins over an image because of
                        // the else-if.
                        if (line.Contains(SyneLin.Properties.Settings.Default.CSS_STR))
                        {
                            int startIndex = line.IndexOf(SyneLin.Properties.Settings.Default.CSS_STR);
                            // The length runs from the CSS_STR match to four characters past the
                            // start of CSS_EXT. If CSS_STR is at index 12 and CSS_EXT at index 20,
                            // the length is 20 + 4 - 12 = 12, which covers indexes 12 to 23. If
                            // CSS_EXT is absent or comes before CSS_STR, the length can go
                            // negative, Substring throws, and the scan ends.
                            string fileCSS = line.Substring(startIndex, line.IndexOf(SyneLin.Properties.Settings.Default.CSS_EXT) + 4 - startIndex);
                            // The extracted name is resolved against filePath. Any name that would
                            // land outside the news folder, for example through ".." segments, is
                            // skipped instead of downloaded.
                            if (IsInsideFolder(filePath, filePath + "\\" + fileCSS))
                            {
                                client.DownloadFile(baseUrl + "/" + fileCSS, filePath + "\\" + fileCSS);
                            }
                        }
                        else if (line.Contains(SyneLin.Properties.Settings.Default.IMAGES_STR))
                        {
                            int startIndex = line.IndexOf(SyneLin.Properties.Settings.Default.IMAGES_STR);
                            // The cut ends four characters past the first "." anywhere in the
                            // line, not the first one after the match. A line therefore needs no
                            // dot before the image path for the cut to end at the extension. With
                            // IMAGES_STR at index 10 and the first dot at index 18, the length is
                            // 12, which covers indexes 10 to 21.
                            string fileImage = line.Substring(startIndex, line.IndexOf(".") + 4 - startIndex);
                            if (IsInsideFolder(filePath, filePath + "\\" + fileImage))
                            {
                                client.DownloadFile(baseUrl + "/" + fileImage, filePath + "\\" + fileImage);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Accepts only absolute URIs whose scheme is http, https or mailto. Relative hrefs, file
        /// URIs and any other scheme return false.
        /// </summary>
        private static bool IsWebLink(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto);
        }

        /// <summary>
        /// Resolves both paths with GetFullPath, which collapses "." and ".." segments. It then
        /// gives the base exactly one trailing separator and checks for a case-insensitive prefix
        /// match. The trailing separator stops a base of C:\news from matching C:\news2\a.css. An
        /// empty or null base means the current directory. Example: base C:\data\news and candidate
        /// C:\data\news\..\x.css resolve to C:\data\x.css, which lacks the prefix C:\data\news\, so
        /// the result is false. Any exception, such as an invalid path character, also returns
        /// false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string candidate)
        {
            try
            {
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(candidate);
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region AppActions

        /// <summary>
        /// When APP_RUN_MODE is 1, the window switches to timing-only use: the aux meet-file
        /// buttons are hidden, a fresh preset meet replaces the current one, and frmTempTiming
        /// opens. Any other value shows the init screen with recent files.
        /// </summary>
        private void checkAppRunMode()
        {
            try
            {
                if (SyneLin.Properties.Settings.Default.APP_RUN_MODE == 1)
                {
                    // Timing Time
                    //app into running mode
                    ribbonMeetTab.Text = barTimingSettings.Hint;

                    //some buttons
                    groupSettings.Visible = true;
                    barNewMeetAux.Visibility = BarItemVisibility.Never;
                    btnOpenMeetAux.Visibility = BarItemVisibility.Never;
                    btnImportSplashAux.Visibility = BarItemVisibility.Never;
                    btnOmegaMeetAux.Visibility = BarItemVisibility.Never;
                    btnSaveMeetAux.Visibility = BarItemVisibility.Never;
                    btnSaveMeetAsAux.Visibility = BarItemVisibility.Never;
                    btnCloseMeetAux.Visibility = BarItemVisibility.Never;
                    // The preset sets meetpoolTiming to "E", which is the value openTimingSettings
                    // requires, and sets lanes 1 through 8.
                    Program.MeetManager.TaltaniaMeet = new DataModel.csMeetMain();
                    Program.MeetManager.TaltaniaMeet.meetpoolTiming = "E";
                    Program.MeetManager.TaltaniaMeet.meetpoolLength = "25m";
                    Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
                    Program.MeetManager.TaltaniaMeet.meet1stLane = 1;
                    Program.MeetManager.TaltaniaMeet.meetLastLane = 8;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = "SWIM3";
                    //we open the temporary form
                    if (!csAppManager.showOpenedWindow("frmTempTiming"))
                    {
                        frmTempTiming frm = new frmTempTiming();
                        frm.Show();
                        this.Hide();
                    }
                }
                else
                {
                    // Normal Time
                    showInitScreen(); //no meet selected.. show init window
                }
            }
            catch (Exception)
            {
            }
        }
        public void setStatusBar(string caption)
        {
            staticSwimProjectStatus.Caption = caption;
        }

        /// <summary>
        /// Callers must set TaltaniaMeet.meetPath first, because both the status bar and the new
        /// form's caption read it. fromTab is true when the call comes from openformMeet. In that
        /// case SEQUENCE_CREATED keeps its value and the ribbon page is not switched. fromTiming is
        /// passed straight to the frmMeetProgram constructor.
        /// </summary>
        public void openMeetSwimProgram(bool fromTab, bool fromTiming = false)
        {
            try
            {
                //changed var 0.2.5.3 May 7 2017
                setStatusBar(Strings.APPLICATION_StatusBarMain + Program.MeetManager.TaltaniaMeet.meetPath + Strings.APPLICATION_ProjectOpened);
                // Bluetooth results mode is reset on every program open, whether it comes from a
                // file, the wizard or a tab.
                csResultsManager.modeBluetooth = false;
                if (!fromTab)
                {
                    csRelayManager.SEQUENCE_CREATED = false;
                }
                csAppManager.setTaltaniaVersion();
                
                frmMeetProgram frmMeetProgram = new frmMeetProgram(fromTiming);
                Control timingForm = new Control();

                // Existing windows are handled before the new program form is parented and shown,
                // so the new form is not caught by this call.
                csAppManager.closeExistingWindows(string.Empty, true);
                // Once a meet is shown, the New Meet buttons are disabled and the save, close and
                // settings group is enabled. openNewMeetWizard applies the opposite state.
                barNewMeetbtn.Enabled = false;
                barNewMeetAux.Enabled = false;
                enableMenuMeet(true);
                enableRibbonTabs(true);
                // MdiParent is set before Show so the form opens inside this window instead of as
                // a separate top-level window.
                frmMeetProgram.MdiParent = this;

                frmMeetProgram.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                setFormSize(frmMeetProgram);
                frmMeetProgram.Show();
                if (!fromTab)
                {
                    ribbonMainTab.SelectPage(this.ribbonMeetTab);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the loading splash, then asks csFileManager to load the file. Only a true result
        /// hides the init panel, records the recent file, sets meetPath and opens the program form.
        /// A false result does nothing further here.
        /// </summary>
        private void openFileSwim(string filename)
        {
            try
            {
                csScreenLoadManager.loadSplashScreen(0);
                if (csFileManager.openTaltaniaMeet(filename))
                {
                    closeWebUpdates();
                    csAppManager.addRecentFile(filename);
                    // meetPath is assigned after a successful load and before openMeetSwimProgram,
                    // which reads it for the status bar and captions.
                    Program.MeetManager.TaltaniaMeet.meetPath = filename;
                    openMeetSwimProgram(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reverses showInitScreen: it hides the start panel and shows the application ribbon tab.
        /// </summary>
        private void closeWebUpdates()
        {
            try
            {
                this.panelMain.Visible = false;
                ribbonAppTab.Visible = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion


        #region Main Functions

        /// <summary>
        /// Returns without a dialog when checkOpenMeet returns false. Cancelling the file dialog
        /// brings back the init screen.
        /// </summary>
        private void openSwimProject()
        {
            try
            {
                if (!csAppManager.checkOpenMeet())
                {
                    return;
                }
                openMeetDialog.Filter = SyneLin.Properties.Settings.Default.swimFilesFilter;
                openMeetDialog.DefaultExt = SyneLin.Properties.Settings.Default.swimFilesType;
                if (openMeetDialog.ShowDialog() == DialogResult.OK)
                {
                    openFileSwim(openMeetDialog.FileName);
                }
                else
                {
                    showInitScreen();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A save dialog is shown when the meet has no path yet or when Save As is requested. The
        /// non-short-circuit | evaluates both operands. Cancelling leaves meetPath unchanged and
        /// saves nothing. The recent-file entry is added before saveMeet runs, so it is recorded
        /// even if the save then fails.
        /// </summary>
        private void saveMeetStatusDialog(bool saveAS)
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.meetPath.Equals(string.Empty) | saveAS)
                {
                    meetSaveDialog.Filter = SyneLin.Properties.Settings.Default.swimFilesFilter;
                    meetSaveDialog.DefaultExt = SyneLin.Properties.Settings.Default.swimFilesType;
                    if (meetSaveDialog.ShowDialog() == DialogResult.OK)
                    {
                        Program.MeetManager.TaltaniaMeet.meetPath = meetSaveDialog.FileName;
                        csAppManager.addRecentFile(Program.MeetManager.TaltaniaMeet.meetPath);
                        saveMeet();
                    }
                }
                else
                {
                    saveMeet();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the meet to meetPath. On failure it shows an error box and leaves the status bar
        /// as it was. On success the status bar shows the saved path.
        /// </summary>
        private void saveMeet()
        {
            try
            {
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    csAppManager.Show(Strings.APPLICATION_SaveError,
                        Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //changed ver 0.2.5.3 may 7 2017
                setStatusBar(Strings.APPLICATION_StatusBarMain + Program.MeetManager.TaltaniaMeet.meetPath +
                    Strings.APPLICATION_ProjectSaved2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After the save attempt, every form named in csAppManager.formsList that findMainForm
        /// locates gets meetPath as its caption. This makes Save As retitle all open windows. After
        /// a cancelled dialog they get the unchanged path.
        /// </summary>
        private void saveProject(bool saveAS)
        {
            try
            {
                closeWebUpdates();
                Control frmPr = new Control();
                saveMeetStatusDialog(saveAS);
                if (csAppManager.findMainForm("frmMeetProgram", ref frmPr))
                {
                    frmMeetProgram frmProgram = (frmMeetProgram)frmPr;
                    frmPr.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                }
                foreach (string frmName in csAppManager.formsList)
                {
                    if (csAppManager.findMainForm(frmName, ref frmPr))
                    {
                        frmPr.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region public functions

        /// <summary>
        /// Switches one fixed set of meet-level ribbon buttons together. Callers pass true when a
        /// meet is opened and false before the new-meet wizard. btnMeetRemoveSessionEvents is also
        /// set by enableToolBarMeet, so whichever of the two runs last decides its state.
        /// </summary>
        public void enableMenuMeet(bool value)
        {
            try
            {
                btnSaveMeetAs.Enabled = value;
                btnSaveMeetAsAux.Enabled = value;
                btnSaveMeet.Enabled = value;
                btnSaveMeetAux.Enabled = value;
                btnCloseMeet.Enabled = value;
                btnCloseMeetAux.Enabled = value;
                barTimingSettings.Enabled = value;
                barTimingSettingsAux.Enabled = value;
                btnMeetRemoveSessionEvents.Enabled = value;
                barButtonItem11.Enabled = value;


                btnVWSetup.Enabled = value;
                btnVWOff.Enabled = value;
                barButtonItem17.Enabled = value;
                btnVideoWall.Enabled = value;
                barButtonItem18.Enabled = value;
                btnVWInfo.Enabled = value;
                btnCategory.Enabled = value;
                btnRecords.Enabled = value;

                barSolriVanSettings.Enabled = value;
                barSolriVanSettingsAux.Enabled = value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the window to its start state: the start panel is shown, the application tab
        /// hidden, the status bar cleared and the recent-file list reloaded.
        /// </summary>
        public void showInitScreen()
        {
            try
            {
                this.ribbonAppTab.Visible = false;
                this.panelMain.Visible = true;
                setStatusBar(string.Empty);
                csAppManager.loadRecentFiles(this.recentFiles);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Entry

        /// <summary>
        /// The menu handlers pass "frmMeetProgram" and a fixed code to csToolbarManager: 1 for the
        /// meet program, 2 for entries, 3 for heats, 4 for run meet and 5 for the entry list.
        /// </summary>
        private void menuEntries_ItemClick(object sender, ItemClickEventArgs e)
        {
            csToolbarManager.executeToolBarAction("frmMeetProgram", 2);
        }

        /// <summary>
        /// Calls closeExistingWindows for "frmEntryManager" first. A new entry form is created only
        /// when showOpenedWindow returns false. Its caption is the entries title, not the meet
        /// path.
        /// </summary>
        private void openFormEntry()
        {
            try
            {
                csAppManager.closeExistingWindows("frmEntryManager", true);
                if (!csAppManager.showOpenedWindow("frmEntryManager"))
                {
                    frmEntryManager frm = new frmEntryManager();
                    Control frmPrincipal = new Control();
                    frm.MdiParent = this;
                    frm.Text = Strings.APPLICATION_Entries;
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Meet

        private void menuMeetProgram_ItemClick(object sender, ItemClickEventArgs e)
        {
            csToolbarManager.executeToolBarAction("frmMeetProgram", 1);
        }


        /// <summary>
        /// One flag drives several buttons: singleevent enables removing, duplicating and editing
        /// the selected event. isSwimmer defaults to false, so callers that leave it out disable
        /// the edit-swimmer button.
        /// </summary>
        public void enableToolBarMeet(bool adday, bool addession, bool allevents,
            bool singleevent, bool deleteday, bool deletesession, bool isSwimmer = false)
        {
            try
            {
                btnmeetAddDay.Enabled = adday;
                btnMeetAddSession.Enabled = addession;
                btnMeetRemoveSessionEvents.Enabled = allevents;
                btnMeetRemoveSelectedEvent.Enabled = singleevent;
                btnMeetRemoveDay.Enabled = deleteday;
                btnMeetRemoveSession.Enabled = deletesession;
                btnMeetDuplicateSelectedEvent.Enabled = singleevent;
                btnMeetEditEvent.Enabled = singleevent;
                btnMeetEditSwimmer.Enabled = isSwimmer;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes fromTab true, so opening from a tab keeps the relay sequence flag and the
        /// currently selected ribbon page.
        /// </summary>
        private void openformMeet()
        {
            try
            {
                csAppManager.closeExistingWindows("frmMeetProgram", true);
                if (!csAppManager.showOpenedWindow("frmMeetProgram"))
                {
                    openMeetSwimProgram(true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This form gets no MdiParent, so it opens as its own top-level window. None of the menu,
        /// status or caption updates in openMeetSwimProgram run for it.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMeetProgram s = new frmMeetProgram(false);
            s.Show();
        }

        #endregion

        #region HEATS

        private void menuHeats_ItemClick(object sender, ItemClickEventArgs e)
        {
            csToolbarManager.executeToolBarAction("frmMeetProgram", 3);
        }

        /// <summary>
        /// The heats ribbon group's visibility and the update-splash check state are copied from
        /// the meet only when a new heats form is created, not when an open one is found.
        /// </summary>
        private void openFormStartList()
        {
            try
            {
                csAppManager.closeExistingWindows("frmMeetHeats", true);
                if (!csAppManager.showOpenedWindow("frmMeetHeats"))
                {
                    frmMeetHeats frm = new frmMeetHeats();
                    Control frmPrincipal = new Control();
                    frm.MdiParent = this;
                    frm.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    frm.Show();
                    splashExportGroup.Visible = Program.MeetManager.TaltaniaMeet.ImportedFromSplash;
                    btnUpdateSplash.Checked = Program.MeetManager.TaltaniaMeet.UpdateSplashHeats;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region run meet

        private void menuRunMeet_ItemClick(object sender, ItemClickEventArgs e)
        {
            csToolbarManager.executeToolBarAction("frmMeetProgram", 4);
        }

        /// <summary>
        /// Unlike the heats form, runMeetSplashGroup visibility is refreshed on every call, before
        /// the check for an open window.
        /// </summary>
        private void openFormRunMeet()
        {
            try
            {
                csAppManager.closeExistingWindows("frmRunMeet", true);
                runMeetSplashGroup.Visible = Program.MeetManager.TaltaniaMeet.ImportedFromSplash;
                if (!csAppManager.showOpenedWindow("frmRunMeet"))
                {
                    frmRunMeet frm = new frmRunMeet();
                    Control frmPrincipal = new Control();
                    frm.MdiParent = this;
                    frm.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    setFormSize(frm);
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region timing

        //menu and dock settings as a form
        private void openTimingSettings()
        {
            // Timing settings require meetpoolTiming to be "E"; any other value only shows a
            // warning. The number returned by loadFormProtocol picks the window to open: 3 opens
            // the SolriVan settings, 1 opens the simulator, 4 opens the OmegaAres view and 0 opens
            // frmTempTiming. Any other value opens nothing.
            try
            {
                if (!Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E"))
                {
                    csAppManager.Show(Strings.TIMING_Manual1 + "\n"
                        + Strings.TIMING_Manual2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                if (!csAppManager.showOpenedWindow("frmTempTiming"))
                {
                    switch (csTimingProtocolManager.loadFormProtocol())
                    {
                        case 3://blue 23 sep 2017
                            {
                                csTimingProtocolManager.showSolriVanSettings();
                                break;
                            }
                        case 1:
                            {
                                csRaceControlManager.showSimulator();
                                break;
                            }
                        case 4: //omega ares
                            {
                                csTimingProtocolManager.showOmegaAres();
                                break;
                            }
                        case 0:
                            {
                                frmTempTiming frmSettings = new frmTempTiming();
                                frmSettings.Show();
                                break;
                            }
                    }                   
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region About

        /// <summary>
        /// Creates the banner form and lets its loadAbout method handle the display.
        /// </summary>
        private void about()
        {
            try
            {
                frmTaltaniaBanner frmAbout = new frmTaltaniaBanner();
                frmAbout.loadAbout();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region keys

        /// <summary>
        /// Decides whether the main window may close. A forced exit, or a close raised by
        /// Application.Exit, goes through at once. In run mode 1 the app exits with no question.
        /// When exitButton is false, the user is asked to confirm: Yes calls Application.Exit,
        /// which comes back here with ApplicationExitCall, and No cancels the close. When
        /// exitButton is already true, the close proceeds without a prompt.
        /// </summary>
        private void frmMeetManagerMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Application.Exit raises this again for the main window; that closing goes on.
                if (csAppManager.forceExit || e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    return;
                }
                if (SyneLin.Properties.Settings.Default.APP_RUN_MODE == 1)
                {
                    Application.Exit();
                }
                else if (!this.exitButton)
                {
                    // A meet counts as loaded if it has either a name or a path. That case gets
                    // the longer, two-line confirmation text.
                    if (!string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetName)
                        || !string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetPath))
                    {
                        if (csAppManager.Show(Strings.APPLICATION_Exit2 + "\n" + Strings.APPLICATION_Exit1,
                            Strings.APPLICATION_MainTitle, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Application.Exit();
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        if (csAppManager.Show(Strings.APPLICATION_Exit1, Strings.APPLICATION_MainTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Application.Exit();
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    this.exitButton = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void menuEntryList_ItemClick(object sender, ItemClickEventArgs e)
        {
            csToolbarManager.executeToolBarAction("frmMeetProgram", 5);
        }

        private void showReports()
        {
            try
            {
                if (!csAppManager.showOpenedWindow("frmReportsManager"))
                {
                    Control frm = new Forms.frmReportsManager();
                    frm.Text = Strings.APPLICATION_ReportsManager;
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            showCategoryForm();
        }

        private void showCategoryForm()
        {
            try
            {
                if (!csAppManager.showOpenedWindow("frmCategory"))
                {
                    frmCategory frm = new frmCategory();
                    frm.Text = Strings.APPLICATION_TaltaniaMeet;
                    frm.loadForm();
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            showRecords();
        }

        private void showRecords()
        {
            try
            {
                if (!csAppManager.showOpenedWindow("frmRecordsManager"))
                {
                    frmRecordsManager frm = new frmRecordsManager();
                    frm.Text = Strings.RECORDS_FormTitle;
                    frm.loadForm();
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Timing

        /// <summary>
        /// exitButton is set before asking, and it stays true if the user answers No. A later close
        /// of the main window then skips the confirmation in FormClosing.
        /// </summary>
        private void menuTimingExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.exitButton = true;
                if (csAppManager.Show(Strings.APPLICATION_Exit1, Strings.APPLICATION_MainTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Application.Exit();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Process KEY

        /// <summary>
        /// Handles Ctrl shortcuts before the focused control sees them. A handled key returns true
        /// so it goes no further. Shortcuts that select a tab or open a run-meet tool act only when
        /// the matching tab is visible, and otherwise fall through to the base handler. If a
        /// handler throws, the ArduinoMode flag is cleared and the key is consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                //Arduino
                if (keyData == (System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control))
                {
                    csAppManager.ArduinoMode = false;
                    // The flag is cleared first, so it stays off unless the text entered exactly
                    // matches the literal code string, compared case-sensitively.
                    if (XtraInputBox.Show("Enter arduino code:", "Arduino Mode", "").Equals("ARDUINO_CODE_PLACEHOLDER"))
                    {
                        XtraMessageBox.Show("Arduino Mode ON", Strings.APPLICATION_TaltaniaMeet);
                        csAppManager.ArduinoMode = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("Arduino Mode OFF", Strings.APPLICATION_TaltaniaMeet);
                        csAppManager.ArduinoMode = false;
                    }
                    return true;
                }

                // Ctrl+H clears the flag at once, with no input box.
                if (keyData == (System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control))
                {
                    XtraMessageBox.Show("Arduino Mode OFF", Strings.APPLICATION_TaltaniaMeet);
                    csAppManager.ArduinoMode = false;
                    return true;
                }

                // Ctrl+S saves to the current path, or asks for one if the meet has none. Ctrl+D
                // always asks, like Save As.
                if (keyData == (Keys.S | Keys.Control))
                {
                    saveProject(false);
                    return true;
                }
                if (keyData == (Keys.D | Keys.Control))
                {
                    saveProject(true);
                    return true;
                }
                if (keyData == (System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control))
                {
                    openMeet();
                    return true;
                }
                if (keyData == (System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control))
                {
                    closeMeet();
                    return true;
                }
                if (keyData == (System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control))
                {
                    exitApp();
                    return true;
                }
                if (keyData == (System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control))
                {
                    openNewMeetWizard();
                    return true;
                }
                if (keyData == (System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonMeetTab.Visible)
                    {
                        ribbonMainTab.SelectPage(this.ribbonMeetTab);
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonEntriesTab.Visible)
                    {
                        ribbonMainTab.SelectPage(this.ribbonEntriesTab);
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonStartListTab.Visible)
                    {
                        ribbonMainTab.SelectPage(this.ribbonStartListTab);
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        ribbonMainTab.SelectPage(this.ribbonRunMeetTab);
                        return true;
                    }
                }
                // Ctrl+T, P, K, G, W and Y are all gated on the run-meet tab being visible, not on
                // a tab of their own.
                if (keyData == (System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        openTimingSettings();
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        showReports();
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        showRecords();
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        showCategoryForm();
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        showVideoWall();
                        return true;
                    }
                }
                if (keyData == (System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control))
                {
                    if (ribbonRunMeetTab.Visible)
                    {
                        csToolbarManager.executeToolBarAction("frmRunMeet", 0);
                        return true;
                    }
                }
                // Ctrl+B sets the design style to 2 and writes "Blue" into the status bar,
                // whichever tab is visible.
                if (keyData == (Keys.B | Keys.Control))
                {
                    csDesignManager.APP_STYLE = 2; //blue
                    staticSwimProjectStatus.Caption = "Blue";
                    return true;
                }
                // Ctrl+Tab cycles Meet, Entries, Start List, Run Meet, Video, App and back to
                // Meet, but only while the meet tab is visible. A page name not in this list
                // leaves the selection unchanged. This branch does not return true, so the key
                // still reaches the base handler.
                if (keyData == (Keys.Tab | Keys.Control))
                {
                    if (ribbonMeetTab.Visible)
                    {
                        switch (this.ribbonMainTab.SelectedPage.Name)
                        {
                            case "ribbonMeetTab":
                                {
                                    this.ribbonMainTab.SelectPage(this.ribbonEntriesTab);
                                    break;
                                }
                            case "ribbonEntriesTab":
                                {
                                    this.ribbonMainTab.SelectPage(this.ribbonStartListTab);
                                    break;
                                }
                            case "ribbonStartListTab":
                                {
                                    this.ribbonMainTab.SelectPage(this.ribbonRunMeetTab);
                                    break;
                                }
                            case "ribbonRunMeetTab":
                                {
                                    this.ribbonMainTab.SelectPage(this.ribbonVideoTab);
                                    break;
                                }
                            case "ribbonVideoTab":
                                {
                                    this.ribbonMainTab.SelectPage(this.ribbonAppTab);
                                    break;
                                }
                            case "ribbonAppTab":
                                {
                                    this.ribbonMainTab.SelectPage(this.ribbonMeetTab);
                                    break;
                                }
                        }
                    }
                }
                // Every combination not handled above, including gated keys whose tab is hidden,
                // goes to the standard RibbonForm processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                csAppManager.ArduinoMode = false;
                return true;
            }
        }

        #endregion

        #region aux_button

        /// <summary>
        /// The New Meet button and Ctrl+N both start the wizard.
        /// </summary>
        private void barNewMeetbtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            openNewMeetWizard();
        }

        #endregion

        #region Meet Wizard

        private void btnOpenMeet_ItemClick(object sender, ItemClickEventArgs e)
        {
            openMeet();
        }

        /// <summary>
        /// The Open button and Ctrl+O both end up in openSwimProject.
        /// </summary>
        private void openMeet()
        {
            try
            {
                openSwimProject();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the new-meet wizard in a fixed order. It checks the open meet, hides the start
        /// panel, disposes the program form, creates an empty meet, disables the meet menus and
        /// shows the wizard modally. Only a wizard_status of 1 goes on to save and open the meet.
        /// Any other status returns with the menus disabled and the empty meet from createMeet in
        /// place.
        /// </summary>
        private void openNewMeetWizard()
        {
            try
            {
                if (!csAppManager.checkOpenMeet())
                {
                    return;
                }

                closeWebUpdates();

                //close all forms
                Control frmPr = new Control();
                if (csAppManager.findMainForm("frmMeetProgram", ref frmPr))
                {
                    frmPr.Dispose();
                }

                Program.MeetManager.createMeet();

                enableMenuMeet(false);

                frmMeetBasicData frmNewMeetDialog = new frmMeetBasicData();
                // The status is reset before the dialog, so a 1 left over from an earlier run
                // cannot count as success.
                csAppManager.wizard_status = 0;
                frmNewMeetDialog.setMode(false);
                frmNewMeetDialog.ShowDialog();
                if (csAppManager.wizard_status == 1)
                {
                    if (csAppManager.wizardMeet != null)
                    {
                        // The meet built in the wizard replaces the empty one only when the wizard
                        // supplied it. Otherwise the meet from createMeet is the one saved.
                        Program.MeetManager.TaltaniaMeet = csAppManager.wizardMeet;
                    }
                    csAppManager.addRecentFile(Program.MeetManager.TaltaniaMeet.meetPath);
                    // saveMeet writes straight to the path the wizard set, with no save dialog. A
                    // failed save still continues into openMeetSwimProgram.
                    saveMeet();
                    openMeetSwimProgram(false);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region import meet

        /// <summary>
        /// Both import buttons share openImportProcess and differ only in the header value they
        /// pass.
        /// </summary>
        private void btnImportSplash_ItemClick(object sender, ItemClickEventArgs e)
        {
            openImportProcess(csImportMeetSplash.header.SPLASH);
        }

        private void btnOmegaMeet_ItemClick(object sender, ItemClickEventArgs e)
        {
            openImportProcess(csImportMeetSplash.header.OMEGA);
        }

        #endregion

        #region save project

        /// <summary>
        /// The Save and Save As buttons share saveProject with Ctrl+S and Ctrl+D, so all four paths
        /// retitle the open windows the same way.
        /// </summary>
        private void btnSaveMeet_ItemClick(object sender, ItemClickEventArgs e)
        {
            saveProject(false);
        }

        private void btnSaveMeetAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            saveProject(true);
        }
        #endregion
    }
}
