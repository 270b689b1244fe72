/*
 * Handles the clicks from the main window's ribbon, application menu and start screen, and most
 * handlers pass the work to a helper on this form or to a static manager class. The tool buttons
 * on the Meet, Entries, Start List and Run Meet tabs do no work here: each one gives
 * csToolbarManager.executeToolBarAction the target form's name and an action code. Closing a meet
 * runs closeMeet, which may save first, and then forceCloseMeet, which disposes the listed meet
 * forms that are open, creates an empty meet and hides the meet tabs before the start screen
 * returns. Imports of every supported format share openImportProcess, which either opens the
 * loaded meet or goes back to the start screen. Moving or resizing the window calls setFormSize,
 * which shows or hides parts of the meet program and run-meet forms by comparing screen widths
 * with screenRatio.full.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using SyneLin.ViewModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.AppActions.Common;
using SyneLin.Properties;
using SyneLin.DataModel.Settings;
using SyneLin.SolriVan;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.AutoUpdate;
using SyneLin.AppActions.Import;
using SyneLin.AppActions.Export;

namespace SyneLin
{
    public partial class frmMeetManagerMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Forces the closing of the meet
        /// </summary>
        public void forceCloseMeet()
        {
            // Each lookup below passes frmActive by ref to findMainForm, and the form it refers to
            // is disposed only when findMainForm returns true. A form that isn't open is skipped
            // and the walk goes on to the next name. An exception anywhere in the body goes to the
            // empty catch. The forms not yet reached stay open, and no new meet is created.
            try
            {
                // CLosed all Forms leave only the main form
                Control frmActive = new Control();

                // Close meet program form
                if (csAppManager.findMainForm(AppForms.frmMeetProgram.ToString(), ref frmActive))
                {
                    // The form found by name is disposed at once, with no question to the user.
                    // The meet program form is the first of the listed forms to go.
                    frmActive.Dispose();
                }
                // Close meet heats form
                if (csAppManager.findMainForm(AppForms.frmMeetHeats.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close meet swimmers form
                if (csAppManager.findMainForm(AppForms.frmEntryManager.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Run meet form
                if (csAppManager.findMainForm(AppForms.frmRunMeet.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Temporary timing form            
                if (csAppManager.findMainForm(AppForms.frmTempTiming.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close SolriVan settings form in any case
                if (csAppManager.findMainForm(AppForms.frmBTSettings.ToString(), ref frmActive))
                {
                    // The SolriVan device list is cleared only when the settings form was open;
                    // if that form is already closed, the list is left as it is.
                    frmActive.Dispose();
                    // When no device list exists, the null check lets the clear be skipped.
                    if (csSolriVanManager.BTDevicesList != null)
                    {
                        csSolriVanManager.BTDevicesList.Clear();
                    }
                }
                // Close meet reports
                if (csAppManager.findMainForm(AppForms.frmReportsManager.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close meet categories
                if (csAppManager.findMainForm(AppForms.frmCategory.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close meet records form
                if (csAppManager.findMainForm(AppForms.frmRecordsManager.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Video Wall form
                if (csAppManager.findMainForm(AppForms.frmVideoWall.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Video Wall Setup form
                if (csAppManager.findMainForm(AppForms.frmVideoWallSetup.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Video Wall presentation form
                if (csAppManager.findMainForm(AppForms.frmVideoPrensentation.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Video Wall info form
                if (csAppManager.findMainForm(AppForms.frmVideoInfo.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }
                // Close Race Control form
                if (csAppManager.findMainForm(AppForms.frmRaceControl.ToString(), ref frmActive))
                {
                    frmActive.Dispose();
                }

                // Enable MenuButton EMPTY
                barNewMeetbtn.Enabled = true;
                // Both New Meet buttons, the ribbon one and the application-menu one, are enabled,
                // so a new meet can be started from either place.
                barNewMeetAux.Enabled = true;

                // Create new empty Meet
                Program.MeetManager.createMeet();

                // refresh main form
                enableMenuMeet(false);
                // createMeet has just run, so Program.MeetManager already holds the new empty meet
                // when the menu and the five meet tabs (Meet, Entries, Start List, Run Meet,
                // Video) are hidden.
                enableRibbonTabs(false);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Closes the current meet, with an optional save first. Yes saves through
        /// saveProject(false) and No skips the save, but in both cases forceCloseMeet runs and the
        /// start screen comes back. Bluetooth mode is turned off before the prompt, so it ends up
        /// off whatever the user answers.
        /// </summary>
        private void closeMeet()
        {
            try
            {
                // The confirmation text joins two resource strings with a line break between them.
                string confirmationMsg = Strings.APPLICATION_Closemsg1 + "\n" + Strings.APPLICATION_Closemsg2;
                csResultsManager.modeBluetooth = false;
                // Only Yes leads to a save. Any other result goes straight on to clearing the port
                // and closing.
                if (csAppManager.Show(confirmationMsg, Strings.APPLICATION_CloseTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Save meet
                    saveProject(false);
                }
                // clear last conected port
                csUSBManager.lastPortConnected = string.Empty;
                // Close all forms, make a new meet, refresh Main page
                forceCloseMeet();
                // Show initial values
                showInitScreen();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Asks before quitting. The wording depends on whether a meet is loaded, which is judged
        /// by a non-empty meetName or meetPath. exitButton is set to true before either prompt and
        /// is not reset here, so it stays true even when the user answers No.
        /// </summary>
        private void exitApp()
        {
            try
            {
                // exit button flag
                exitButton = true;
                // check if exist a Meet
                if (!String.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetName) || (!String.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetPath)))
                {
                    // exit    
                    if (csAppManager.Show(Strings.APPLICATION_Exit2 + "\n" + Strings.APPLICATION_Exit1, Strings.APPLICATION_MainTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Reached only on Yes. With a meet loaded, the prompt shows
                        // APPLICATION_Exit2 above APPLICATION_Exit1, while the else branch shows
                        // APPLICATION_Exit1 alone.
                        Application.Exit();
                    }
                }
                else if (csAppManager.Show(Strings.APPLICATION_Exit1, Strings.APPLICATION_MainTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // exit    
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The ribbon Close button and the application-menu one, btnCloseMeetAux, both run
        /// closeMeet.
        /// </summary>
        private void btnCloseMeet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // close meet
            closeMeet();

        }

        /// <summary>
        /// Uses the same exitApp as btnExitAppAux_ItemClick, so both exits show the same prompts.
        /// </summary>
        private void btnExitApp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // exit
            exitApp();
        }

        /// <summary>
        /// Four buttons in this file open the timing settings (this one, barTimingSettingsAux,
        /// btnRunMeetTiming and btnMeetTimingSettings), and all of them call openTimingSettings.
        /// </summary>
        private void barTimingSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open Timings settings
            openTimingSettings();
        }

        private void barSolriVanSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the video wall setup. If showOpenedWindow finds no frmVideoWall open, a new wall
        /// is built, titled with the meet path, set to mode none with screen visibility (true,
        /// false), shown, and then asked to load its setup. If a wall is already open, loadSetup
        /// runs on the instance held in csResultsManager.videoWallform, and nothing happens when
        /// that reference is null.
        /// </summary>
        private void showVideoWallSetup()
        {
            try
            {
                if (!csAppManager.showOpenedWindow(AppForms.frmVideoWall.ToString()))
                {
                    frmVideoWall newVw = new frmVideoWall();
                    newVw.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    newVw.setVideoWallMode((int)csVideoWallModes.none);
                    newVw.setScreenVisibility(true, false);
                    newVw.Show();
                    // Show runs before loadSetup, so the setup is loaded into a wall that is
                    // already on screen.
                    newVw.loadSetup();
                }
                else
                {
                    // This branch works only through the shared reference in csResultsManager, not
                    // through the window that showOpenedWindow found.
                    if (csResultsManager.videoWallform != null)
                    {
                        // Show setup
                        csResultsManager.videoWallform.loadSetup();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the wall the same way as showVideoWallSetup but without calling loadSetup. When a
        /// wall is already open, showOpenedWindow returns true and no second wall is created.
        /// </summary>
        private void showVideoWall()
        {
            try
            {
                // Check is opened
                if (!csAppManager.showOpenedWindow(AppForms.frmVideoWall.ToString()))
                {                    
                    frmVideoWall newVw = new frmVideoWall();
                    newVw.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    newVw.setVideoWallMode((int)csVideoWallModes.none);
                    newVw.setScreenVisibility(true, false);
                    newVw.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows frmVideoInfo as a modal dialog and, once it closes, opens a wall only if the
        /// dialog set showVideoWall and no wall is open yet. The wall built here only gets a title.
        /// setVideoWallMode and setScreenVisibility are not called, as they are in
        /// showVideoWallSetup and showVideoWall.
        /// </summary>
        private void showVideoWallInfo()
        {
            // show video wall info
            try
            {
                try
                {
                    // Create new formInfo
                    frmVideoInfo formInfo = new frmVideoInfo();

                    // Show Info screen to show Video Wall
                    formInfo.ShowDialog();

                    // if not opened
                    if (formInfo.showVideoWall && !csAppManager.showOpenedWindow(AppForms.frmVideoWall.ToString()))
                    {
                        // The new wall is held as a Control, since only Text and Show are used and
                        // both exist on Control.
                        Control frmVideoWall = new frmVideoWall();
                        frmVideoWall.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                        frmVideoWall.Show();
                    }

                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// These three handlers run the video wall Settings, Show and Info helpers. btnVWSetup,
        /// btnVWShow and btnVWInfo further down call the same three.
        /// </summary>
        private void barButtonItem11_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Settings
            showVideoWallSetup();
        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show
            showVideoWall();
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Video wall info
            showVideoWallInfo();
        }

        /// <summary>
        /// The Aux handlers repeat, for the application menu, the calls made by the start-screen
        /// and ribbon buttons: the new-meet wizard, open meet, the imports, save, close and exit.
        /// </summary>
        private void barNewMeetAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // new Meet
            openNewMeetWizard();
        }

        private void btnOpenMeetAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open Meet
            openMeet();
        }

        /// <summary>
        /// Import handlers pass an importTypes value cast to int, and openImportProcess maps it
        /// back to the matching import manager.
        /// </summary>
        private void btnImportSplashAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open meet from Splash
            openImportProcess((int)importTypes.Splash);
        }

        private void btnOmegaMeetAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open meet from Omega
            openImportProcess((int)importTypes.Omega);
        }

        private void btnExitAppAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // exit
            exitApp();
        }

        /// <summary>
        /// Shows or hides the five meet-related ribbon tabs together. forceCloseMeet passes false,
        /// so no meet tab stays visible after a close.
        /// </summary>
        private void enableRibbonTabs(bool value)
        {
            try
            {
                // [2] Meet settings
                ribbonMeetTab.Visible = value;
                ribbonEntriesTab.Visible = value;
                ribbonStartListTab.Visible = value;
                ribbonRunMeetTab.Visible = value;
                ribbonVideoTab.Visible = value;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// saveProject(false) is the plain save, and the Save As handler below passes true.
        /// </summary>
        private void btnSaveMeetAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save Meet
            saveProject(false);
        }

        private void btnSaveMeetAsAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save Meet as
            saveProject(true);
        }

        private void btnCloseMeetAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // close meet
            closeMeet();

        }

        private void barTimingSettingsAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // open Timing settings
            openTimingSettings();
        }

        private void barSolriVanSettingsAux_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        // Video Wall
        private void btnVWSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            showVideoWallSetup();
        }

        private void btnVWShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            showVideoWall();
        }

        private void btnVWInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            showVideoWallInfo();
        }


        /// <summary>
        /// Opens the working form for the ribbon page just selected by matching the page's Name
        /// string, so a page renamed in the designer no longer opens its form. Only four pages are
        /// handled. The Video tab and any other page fall to default and open nothing.
        /// </summary>
        private void ribbonMainTab_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                // If no page is selected, reading Name throws, and the catch ends the handler with
                // nothing opened.
                switch (ribbonMainTab.SelectedPage.Name)
                {
                    case "ribbonMeetTab":
                        // Open form
                        openformMeet();
                        break;
                    case "ribbonEntriesTab":
                        // Open form
                        openFormEntry();
                        break;
                    case "ribbonStartListTab":
                        // Open form
                        openFormStartList();
                        break;
                    case "ribbonRunMeetTab":
                        // Open form
                        openFormRunMeet();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region MeetTab

        private void btnMeetSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Meet settings
            openFormMeetSettings();
        }

        /// <summary>
        /// Opens meet settings form
        /// </summary>
        private void openFormMeetSettings()
        {
            // The settings form is shown as a modal dialog, so this handler returns only after the
            // user closes it.
            try
            {
                // Open meet settings form
                frmMeetSettings fs = new frmMeetSettings(true);
                fs.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Meet-tab tools don't act on the program grid directly. executeToolBarAction gets the
        /// frmMeetProgram name as a key and the frmMeetProgram.ToolBarActions value cast to int,
        /// and sends the action to that form. The third argument is null for every tool in this
        /// file.
        /// </summary>
        private void btnMeetClean_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Clean
            csToolbarManager.executeToolBarAction(AppForms.frmMeetProgram.ToString(), (int)frmMeetProgram.ToolBarActions.CleanEvents, null);
        }

        /// <summary>
        /// Delete and Duplicate both work on the events selected in the meet program form, because
        /// that form receives the action.
        /// </summary>
        private void btnMeetRemoveSelectedEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove event
            csToolbarManager.executeToolBarAction(AppForms.frmMeetProgram.ToString(), (int)frmMeetProgram.ToolBarActions.DeleteEvents, null);
        }

        private void btnMeetDuplicateSelectedEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Duplicate
            csToolbarManager.executeToolBarAction(AppForms.frmMeetProgram.ToString(), (int)frmMeetProgram.ToolBarActions.DuplicateEvents, null);
        }

        /// <summary>
        /// Edit swimmer can come from the meet program (here) or from the entry manager
        /// (btnEntriesEditSwimmer), and each goes to its own form with its own enum.
        /// </summary>
        private void btnMeetEditSwimmer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Edit swimmer
            csToolbarManager.executeToolBarAction(AppForms.frmMeetProgram.ToString(), (int)frmMeetProgram.ToolBarActions.EditSwimmer, null);
        }

        private void btnMeetEditEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // [TOOL] Edit Event
            csToolbarManager.executeToolBarAction(AppForms.frmMeetProgram.ToString(), (int)frmMeetProgram.ToolBarActions.EditEvent, null);
        }

        private void barStaticItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Reports open from the Meet, Entries, Start List and Run Meet tabs, and all four handlers
        /// call showReports.
        /// </summary>
        private void btnMeetReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [Meet] Reports
            showReports();
        }

        /// <summary>
        /// Categories open from both the Meet and Run Meet tabs through showCategoryForm.
        /// </summary>
        private void btnMeetCategories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [Meet] Categories
            showCategoryForm();
        }

        /// <summary>
        /// Records open from both the Meet and Run Meet tabs through showRecords.
        /// </summary>
        private void btnMeetRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [Meet] records
            showRecords();
        }

        #endregion // MeetTab

        #region EntryTab

        private void btnEntriesReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [Entries] Report
            showReports();
        }
        #endregion // EntryTab

        #region StartListTab

        private void btnStartListReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [StartList] Reports
            showReports();
        }

        #endregion // StartListTab

        #region RunMeetTab

        private void btnRunMeetTiming_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open timings (Tab Run meet)
            openTimingSettings();
        }

        private void btnRunMeetReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [RunMeet] Reports
            showReports();
        }

        private void btnRunMeetRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open records (Tab Run meet)
            showRecords();
        }

        /// <summary>
        /// The Run Meet video wall button takes the setup path rather than showVideoWall, so
        /// loadSetup runs on the wall whether it is new or already open.
        /// </summary>
        private void btnRunMeetVideoWall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open videowall (Tab Run meet)
            showVideoWallSetup();
        }

        #endregion // RunMeetTab

        #region EntryTab

        /// <summary>
        /// Entry-tab tools go to frmEntryManager by name, and their action codes come from
        /// frmEntryManager.ToolBarActions, not from the meet program's enum.
        /// </summary>
        private void btnEntriesAddClub_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Add club
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.AddClub, null);
        }

        private void btnEntriesEditSwimmer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Edit swimmer
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.EditSwimmer, null);
        }

        private void btnEntriesAddRelay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Add relay
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.AddRelay, null);
        }

        /// <summary>
        /// btnEntriesRemoveRelay and btnRemoveRelay further down send the same DeleteRelay action
        /// to the entry manager.
        /// </summary>
        private void btnEntriesRemoveRelay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove relay
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.DeleteRelay, null);
        }

        /// <summary>
        /// Import and export of entries are handled inside the entry manager form, apart from the
        /// whole-meet imports in openImportProcess.
        /// </summary>
        private void btnEntriesImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Import entries
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.ImportEntries, null);
        }

        private void btnEntriesExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Export entries
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.ExportEntries, null);
        }

        private void btnEntriesRemoveClub_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove club
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.DeleteClub, null);
        }

        private void btnEntriesEditClub_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Edit club
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.EditClub, null);
        }

        private void btnEntriesAddSwimmer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Add swimmer
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.AddSwimmer, null);
        }

        private void btnEntriesRemoveSwimmer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove swimmer
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.DeleteSwimmer, null);
        }

        private void btnRemoveRelay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove relay
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.DeleteRelay, null);
        }

        private void btnEntriesAddEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Add event
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.AddEvent, null);
        }

        private void btnEntriesRemoveEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove event
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.RemoveEvent, null);
        }

        private void btnEntriesEditRelay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Edit relay
            csToolbarManager.executeToolBarAction(AppForms.frmEntryManager.ToString(), (int)frmEntryManager.ToolBarActions.EditRelay, null);
        }

        #endregion // EntryTab

        #region StartlistTab

        /// <summary>
        /// Start-list tools go to frmMeetHeats by name, with codes from
        /// frmMeetHeats.ToolBarActions, and apply to whatever that form has selected.
        /// </summary>
        private void btnStartListCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Create StartList
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.CreateStartList, null);
        }

        private void btnStartListDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Delete StartList
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.DeleteStartList, null);
        }
        
        private void btnStartListSchedule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Schedule
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.ScheduleStatLiat, null);
        }

        /// <summary>
        /// Reseed, like the other heat tools, has an effect only through the heats form that
        /// receives the action.
        /// </summary>
        private void btnStartListReseed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Reseed
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.ReseedHeats, null);
        }

        private void btnStartListAddheat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] AddHeat
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.AddHeat, null);
        }

        private void btnStartListDeleteHeat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Remove heat
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.RemoveHeat, null);
        }

        private void btnStartListAddswimmerlane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnStartListMoveSwimmerToLane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Move swimmer to lane
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.MoveSwimmerLane, null);
        }

        private void btnStartListDeleteEntry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Delete entry
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.DeleteEntry, null);
        }

        private void btnStartListReassign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Reassign
            csToolbarManager.executeToolBarAction(AppForms.frmMeetHeats.ToString(), (int)frmMeetHeats.ToolBarActions.Reassign, null);
        }

        #endregion // StartlistTab

        #region RunMeetTab

        private void btnRunMeetCategories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [Meet] Categories
            showCategoryForm();
        }

        /// <summary>
        /// Race control is reached through the run-meet form's toolbar action, not by opening
        /// frmRaceControl here.
        /// </summary>
        private void btnRunMeetRaceControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [TOOL] Race control
            csToolbarManager.executeToolBarAction(AppForms.frmRunMeet.ToString(), (int)frmRunMeet.ToolBarActions.RaseControl, null);
        }
        #endregion // RunMeetTab

        /// <summary>
        /// Moving the window can place it on a different monitor, so the layout check runs on every
        /// location change as well as on resize.
        /// </summary>
        private void frmMeetManagerMain_LocationChanged(object sender, EventArgs e)
        {
            // Update pool info
            setFormSize();
        }

        /// <summary>
        /// Looks up the meet program form and the run-meet form by name and passes each one that
        /// exists to its typed overload. The as cast gives null if the control found is not of the
        /// expected type, and each overload skips a null form.
        /// </summary>
        private void setFormSize()
        {
            try
            {
                // MeetProgram Form
                Control formMeetProgram = csToolbarManager.getControlForm(AppForms.frmMeetProgram.ToString());
                // mMeetProgram
                if (formMeetProgram != null)
                {
                    frmMeetProgram formMp = formMeetProgram as frmMeetProgram;
                    // The static type of formMp picks the frmMeetProgram overload, and formRm
                    // below picks the frmRunMeet one.
                    setFormSize(formMp);
                }

                // RunMeetForm
                formMeetProgram = csToolbarManager.getControlForm(AppForms.frmRunMeet.ToString());
                if(formMeetProgram != null)
                {
                    frmRunMeet formRm = formMeetProgram as frmRunMeet;
                    setFormSize(formRm);
                }                
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The run-meet tabs are considered only while this window is maximized; otherwise they are
        /// hidden. While maximized, each screen is checked. For a screen at least screenRatio.full
        /// wide, with this window also that wide, the tabs are shown only if that screen's working
        /// area is exactly screenRatio.full. A later screen that qualifies overwrites an earlier
        /// result, and if none qualifies the visibility stays as it was.
        /// </summary>
        private void setFormSize(frmRunMeet frmRun)
        {
            try
            {
                if (frmRun != null)
                {
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        // For example, if screen A's working area equals screenRatio.full and
                        // screen B is wider, A sets the tabs visible and B then hides them, so
                        // they end up hidden.
                        foreach (Screen screen in Screen.AllScreens)
                        {
                            // 1st we check if the pc have an external monitor
                            if (screen.Bounds.Width >= (int)screenRatio.full)
                                if (this.Bounds.Width >= (int)screenRatio.full)
                                {
                                    // Show/hide tabs
                                    frmRun.setTabsVisibility(screen.WorkingArea.Width == (int)screenRatio.full);
                                }
                        }//end foreach
                    }
                    else
                    {
                        // Screen must be maximized
                        frmRun.setTabsVisibility(false);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same screen rule as the run-meet overload, applied to the pool view and to the
        /// Meet Settings button, which move in opposite directions. When the pool is shown the
        /// button is set to Never, and when the pool is hidden it is set to Always. When the window
        /// is not maximized, the pool is hidden and the button is always shown.
        /// </summary>
        private void setFormSize(frmMeetProgram frmMeet)
        {
            try
            {
                if (frmMeet != null)
                {
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        foreach (Screen screen in Screen.AllScreens)
                        {
                            // 1st we check if the pc have an external monitor
                            if (screen.Bounds.Width >= (int)screenRatio.full)
                                if (this.Bounds.Width >= (int)screenRatio.full)
                                {
                                    // Show/hide video image
                                    frmMeet.setPoolVisible(screen.WorkingArea.Width == (int)screenRatio.full);

                                    // Settings Tab
                                    btnMeetSettings.Visibility = screen.WorkingArea.Width == (int)screenRatio.full ? BarItemVisibility.Never : BarItemVisibility.Always;

                                }
                        }//end foreach
                    }
                    else
                    {
                        // Screen must be maximized
                        frmMeet.setPoolVisible(false);

                        // Settings Tab
                        btnMeetSettings.Visibility = BarItemVisibility.Always;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resizing runs the same layout check as moving, so maximizing or restoring the window
        /// updates the pool view and the run-meet tabs.
        /// </summary>
        private void frmMeetManagerMain_Resize(object sender, EventArgs e)
        {
            // show pool info
            setFormSize();
        }

        #region Skin

        /// <summary>
        /// The APP_STYLE codes are not in button order: dark is 0, light is 1 and blue is 2.
        /// </summary>
        private void btnSkinDark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // change to dark skin
            csDesignManager.APP_STYLE = 0;
        }

        private void btnSkinBlue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // change to blue skin
            csDesignManager.APP_STYLE = 2;
        }

        private void btnSkinLight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // change to light skin
            csDesignManager.APP_STYLE = 1;
        }
        #endregion // Skin

        private void btnMeetTimingSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Settings of timings
            openTimingSettings();
        }

        /// <summary>
        /// The start-screen buttons (btnMain...) make the same calls as the Aux menu items: new
        /// meet wizard, open meet, and the Splash, Omega, Lenex and Hytek imports.
        /// </summary>
        private void btnMainNewMeet_Click(object sender, EventArgs e)
        {
            // new Meet
            openNewMeetWizard();
        }

        private void btnMainOpen_Click(object sender, EventArgs e)
        {
            // Open Meet
            openMeet();
        }

        private void btnMainSplash_Click(object sender, EventArgs e)
        {        
            // Open meet from Splash
            openImportProcess((int)importTypes.Splash);
        }

        private void btnMainOmega_Click(object sender, EventArgs e)
        {
            // Open meet from Omega
            openImportProcess((int)importTypes.Omega);
        }

        /// <summary>
        /// Each recent-file row is coloured by csDesignManager as it is drawn, using the item and
        /// the draw arguments.
        /// </summary>
        private void recentFiles_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            // change color
            csDesignManager.applyItemColorListBoxMain((object)e.Item, e);
        }

        private void recentFiles_Click_1(object sender, EventArgs e)
        {
            try
            {
                // get value
                csRecentFile itemMenu = recentFiles.SelectedItem as csRecentFile;
                // When no row is selected, or the item is not a csRecentFile, itemMenu is null.
                // Reading Value then throws, and the catch drops the click without opening
                // anything.
                openFileSwim(itemMenu.Value);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnVWOff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close video wall
            closeVideoWall();
        }

        /// <summary>
        /// Closes the wall only if one is open and the user confirms. Its FormClosed releases
        /// csResultsManager.videoWallform, so the next wall opened takes its place.
        /// </summary>
        private void closeVideoWall() {
            try {
                Control FormVideoWall = new Control(); // Video Wall form
                // Close is used here, not Dispose, so the wall's FormClosed handler runs. The cast
                // to Form expects the control found under the frmVideoWall name to be a Form.
                if(csAppManager.findMainForm(AppForms.frmVideoWall.ToString(), ref FormVideoWall)) {
                    // Ask to close Video Wall
                    if(csAppManager.Show(Strings.VIDEO_WALL_CloseQuestion,
                                        Strings.APPLICATION_TaltaniaMeet,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Close now
                        ((Form)FormVideoWall).Close();
                    }
                }
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// The Splash update flag is stored on the loaded meet object, so the button state is
        /// copied to the current meet each time it is checked or unchecked.
        /// </summary>
        private void btnUpdateSplash_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // set flag
            Program.MeetManager.TaltaniaMeet.UpdateSplashHeats = btnUpdateSplash.Checked;
        }

        /// <summary>
        /// Splash connection settings are edited through csExportManager, not through the heats
        /// form.
        /// </summary>
        private void btnStartListSplashSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // splash settings                                        
            csExportManager.setConnectionSettings();
        }       

        private void btnLenexImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open import from Lenex file
            openImportProcess((int)importTypes.Lenex);
        }

        /// <summary>
        /// Loads a meet from an external format. csAppManager.checkOpenMeet decides whether the
        /// current meet may be replaced, and closeWebUpdates runs before the import. If the
        /// matching loadProject returns true, the new meet path is added to the recent files and
        /// the meet tab opens; otherwise the start screen returns.
        /// </summary>
        private void openImportProcess(int processType) {
            try
            {
                // check if current project has been saved
                if (!csAppManager.checkOpenMeet())
                {
                    // When checkOpenMeet returns false, nothing is closed or imported, and the
                    // current meet and screen stay as they are.
                    return;
                }

                // Close web if opened
                closeWebUpdates();

                // Import new project
                Boolean reload = false;
                // A processType that matches none of the four cases leaves reload false, so the
                // start screen is shown.
                switch(processType) {
                    case (int) importTypes.Splash: // Splash Meet Manager
                        reload = csSplashManager.loadProject();
                        break;
                    case (int) importTypes.Omega:
                        reload = csOmegaManager.loadProject(); // Omega EvenTime
                        break;
                    case (int)importTypes.Lenex:
                        reload = csLenexManager.loadProject(); // Lenex Ligth
                        break;
                    case (int)importTypes.Hytek:
                        reload = csHytekManager.loadProject(); // Hytek
                        break;
                }

                // For example, Omega gives (int)importTypes.Omega, csOmegaManager.loadProject
                // returns true, the meetPath set by that import goes into the recent files, and
                // openMeetSwimProgram(false, false) opens it.
                if(reload) {
                    // Add to source history file
                    csAppManager.addRecentFile(Program.MeetManager.TaltaniaMeet.meetPath);

                    // Go to meet Tab
                    openMeetSwimProgram(false, false);
                } else {
                    // Load default screen
                    showInitScreen();
                }
            }
            catch (Exception ex) {
            }
        }

        /// <summary>
        /// Lenex import can start from the ribbon button, the application menu (here) and the start
        /// screen, and all three call openImportProcess with Lenex.
        /// </summary>
        private void btnAppMenuLenex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open meet from Lenex
            openImportProcess((int)importTypes.Lenex);
        }

        private void btnMainLenex_Click(object sender, EventArgs e)
        {
            // Open meet from Lenex
            openImportProcess((int)importTypes.Lenex);
        }      

        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
           
        }

        #region Help

        private void btnHelpMeet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.Swimmer);
        }

        private void btnHelpImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.ImportMeet);
        }

        private void btnHelpEntries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.Entries);
        }

        private void btnHelpStartLists_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.StartList);
        }

        private void btnHelpResults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.Results);
        }

        private void btnHelpTimingSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.TimingSettings);
        }

        private void btnHelpRaceControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.RaceControl);
        }

        private void btnHelpSimulator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.SimulatorTools);
        }

        private void btnHelpRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.Records);
        }

        private void btnHelpVideoWall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Help
            csHelpManager.showHelp((int)helpCodes.Videowall);
        }

        /// <summary>
        /// Each help button sends one helpCodes value to csHelpManager.showHelp, which chooses the
        /// topic.
        /// </summary>
        private void btnHelpReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [HELP] Reports
            csHelpManager.showHelp((int)helpCodes.Reports);
        }

        private void btnHelpSplash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [HELP] Splash
            csHelpManager.showHelp((int)helpCodes.Splash);
        }

        private void btnHelpCategories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // [HELP] Categories
            csHelpManager.showHelp((int)helpCodes.Categories);
        }

        #endregion // Help

        #region Updates

        /// <summary>
        /// IsManualUpdate is set before loadAppUpdates, so that call sees a manual check. The flag
        /// is not cleared here.
        /// </summary>
        private void btnCheckUpdates_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Update manual flag
            updater.IsManualUpdate = true;

            // check web updates
            csUpdateManager.loadAppUpdates();
        }
        #endregion // Updates

        #region Language
        private void barEnglishLanguage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Get page name
                string pageName = ribbonMainTab.SelectedPage == null ? string.Empty : ribbonMainTab.SelectedPage.Name;
                // The culture key comes from application settings. setCulture also gets the
                // selected page's name, or an empty string when no page is selected.
                csAppManager.setCulture(Settings.Default.LANG_EN, pageName);
            }
            catch (Exception ex)
            {
            }
        }

        private void barSpanishLanguage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Get page name
                string pageName = ribbonMainTab.SelectedPage == null ? string.Empty : ribbonMainTab.SelectedPage.Name;
                // Same steps as the English handler, with LANG_ES.
                csAppManager.setCulture(Settings.Default.LANG_ES, pageName);
            }
            catch (Exception ex)
            {
            }
        }

        private void barRussianLanguage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same steps as the English handler, with LANG_RU.
            try
            {
                // Get page name
                string pageName = ribbonMainTab.SelectedPage == null ? string.Empty : ribbonMainTab.SelectedPage.Name;

                // Set russian culture
                csAppManager.setCulture(Settings.Default.LANG_RU, pageName);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion // Language

        /// <summary>
        /// Hytek import can start from the ribbon, the application menu and the start screen, and
        /// all three call openImportProcess with Hytek.
        /// </summary>
        private void btnHytekImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open import from Hytek file
            openImportProcess((int)importTypes.Hytek);
        }

        private void btnAppMenuHytek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Open import from Hytek file
            openImportProcess((int)importTypes.Hytek);
        }

        private void btnMainHytek_Click(object sender, EventArgs e)
        {
            // Open import from Hytek file
            openImportProcess((int)importTypes.Hytek);
        }

       
        /// <summary>
        /// Export reuses the importTypes values as format codes for csExportManager.openExportForm.
        /// Splash and Omega each have a menu button and a ribbon button that make the same call.
        /// </summary>
        private void btnMenuExportSplash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show export form for splash
            csExportManager.openExportForm((int)importTypes.Splash);
        }

        private void btnMenuExportOmega_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show export form for omega
            csExportManager.openExportForm((int)importTypes.Omega);
        }

        private void btnExportSplash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show export form for splash
            csExportManager.openExportForm((int)importTypes.Splash);
        }

        private void btnExportOmega_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show export form for omega
            csExportManager.openExportForm((int)importTypes.Omega);
        }

    }
}
