/*
 * Sets the visible text of the main ribbon form from the Strings resource class: button captions,
 * hover hints, ribbon tab titles and start-screen button labels. The single method first asks the
 * updater to relabel itself, then assigns each control's text in turn. Where a control is assigned
 * twice, the later value is the one that stays. Keyboard shortcut text is appended as a fixed
 * literal after the translated hint. The method also resets a few visibilities: the update notice
 * and both Lenex export buttons are hidden, and the video wall language button follows the
 * application language setting.
 */
using System;
using System.Windows.Forms;
using System.Resources;


using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;


using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using SyneLin.TranslateResources; // Language Resource based on Windows messages


namespace SyneLin
{
    public partial class frmMeetManagerMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Each Strings property is read once and its value copied into the control, so captions do
        /// not follow a later change of resource culture until this method is called again.
        /// Repeated calls are harmless, because each one only overwrites text and visibility on
        /// controls the form already holds.
        /// </summary>
        public void loadLanguage()
        {
            try
            {
                // updater
                if (updater != null)
                {
                    // The updater labels its own controls, so it is asked to do that itself. The
                    // null check lets this method run before the updater has been created.
                    updater.loadLanguage();
                }
            
                //Load Label Language Messages
                barNewMeetbtn.Caption = Strings.APPLICATION_Newmeet;
                // Most application actions exist twice, as a main button and as an Aux copy. Both
                // copies take the same resource string so they read identically, and any new
                // duplicate button needs its own assignment here.
                barNewMeetAux.Caption = Strings.APPLICATION_Newmeet;
                btnOpenMeet.Caption = Strings.APPLICATION_Openmeet;
                btnOpenMeetAux.Caption = Strings.APPLICATION_Openmeet;
                btnSaveMeet.Caption = Strings.APPLICATION_Save;
                btnSaveMeetAux.Caption = Strings.APPLICATION_Save;
                btnSaveMeetAs.Caption = Strings.APPLICATION_Saveas;
                btnSaveMeetAsAux.Caption = Strings.APPLICATION_Saveas;
                btnCloseMeet.Caption = Strings.APPLICATION_CloseMeet;
                btnCloseMeetAux.Caption = Strings.APPLICATION_CloseMeet;
                btnExitApp.Caption = Strings.APPLICATION_Exit;
                btnExitAppAux.Caption = Strings.APPLICATION_Exit;
                btnMeetRemoveDay.Caption = Strings.MEET_PROGRAM_Removeday;
                btnMeetRemoveSession.Caption = Strings.MEET_PROGRAM_Removesession;
                
                 // TOOLTIPS
                barNewMeetbtn.Hint = Strings.APPLICATION_HintWizard;
                // Hints are the tooltips shown on hover. They follow the same main/Aux pairing as
                // the captions above, with each pair sharing one resource.
                barNewMeetAux.Hint = Strings.APPLICATION_HintWizard;
                btnOpenMeet.Hint = Strings.APPLICATION_HintOpen;
                btnOpenMeetAux.Hint = Strings.APPLICATION_HintOpen;
                btnSaveMeet.Hint = Strings.APPLICATION_HintSave;
                btnSaveMeetAux.Hint = Strings.APPLICATION_HintSave;
                btnSaveMeetAs.Hint = Strings.APPLICATION_HintSaveas;
                btnSaveMeetAsAux.Hint = Strings.APPLICATION_HintSaveas;
                btnCloseMeet.Hint = Strings.APPLICATION_HintClose;
                btnCloseMeetAux.Hint = Strings.APPLICATION_HintClose;
                btnExitApp.Hint = Strings.APPLICATION_HintExit;
                btnExitAppAux.Hint = Strings.APPLICATION_HintExit;
                btnMeetRemoveDay.Hint = Strings.MEET_PROGRAM_HintRemoveday;
                // The status bar caption sits among the hints, but each assignment is independent,
                // so its position in the sequence does not change the result.
                staticSwimProjectStatus.Caption = Strings.APPLICATION_StatusBarMain;

                btnMeetRemoveSession.Hint = Strings.MEET_PROGRAM_Hintremovesession;
                btnMeetRemoveSelectedEvent.Caption = Strings.MEET_PROGRAM_RemoveSelectedEvent;
                // The remove and duplicate selected-event buttons use one resource for both
                // caption and hint, so their tooltip repeats the label.
                btnMeetRemoveSelectedEvent.Hint = Strings.MEET_PROGRAM_RemoveSelectedEvent;
                btnMeetDuplicateSelectedEvent.Caption = Strings.MEET_PROGRAM_DuplicateSelectedEvent;
                btnMeetDuplicateSelectedEvent.Hint = Strings.MEET_PROGRAM_DuplicateSelectedEvent;
                btnMeetEditEvent.Caption = Strings.MEET_PROGRAM_EditEventEntries;
                btnMeetEditEvent.Hint = Strings.MEET_PROGRAM_HintEditEventEntries;
                btnMeetEditSwimmer.Caption = Strings.MEET_PROGRAM_EditSwimmerEntries;
                btnMeetEditSwimmer.Hint = Strings.MEET_PROGRAM_Hinteditswimmerentries;
                btnMeetSettings.Caption = Strings.MEET_PROGRAM_MeetSettings;
                btnMeetSettings.Hint = Strings.MEET_PROGRAM_Hintmeetsettings;

                btnMeetClean.Caption = Strings.MEET_PROGRAM_Meetclean;
                btnMeetClean.Hint = Strings.MEET_PROGRAM_Hintmeetclean;

               

                btnmeetAddDay.Caption = Strings.MEET_PROGRAM_AddDay;
                btnmeetAddDay.Hint = Strings.MEET_PROGRAM_HintAddday;

                btnMeetAddSession.Caption = Strings.MEET_PROGRAM_AddSession;
                btnMeetAddSession.Hint = Strings.MEET_PROGRAM_Hintaddession;

                barTimingSettings.Caption = Strings.TIMING_MenuButton;
                // The shortcut suffix is a literal concatenated after the translated text, so it
                // is the same in every language. If the timing resource resolved to "Timing", the
                // hint would read "Timing Ctrl + T".
                barTimingSettings.Hint = Strings.TIMING_MenuButton + " Ctrl + T";
                barTimingSettingsAux.Caption = Strings.TIMING_MenuButton;
                barTimingSettingsAux.Hint = Strings.TIMING_MenuButton + " Ctrl + T";


                btnMeetRemoveSessionEvents.Caption = Strings.MEET_PROGRAM_Removesessionevents;
                btnMeetRemoveSessionEvents.Hint = Strings.MEET_PROGRAM_Hintremovesessionevents;

                btnImportSplash.Caption = Strings.MAIN_ImportSplash;
                // The splash import buttons take their caption from a MAIN_ key and their hint
                // from an APPLICATION_ key, so both keys need entries in every language.
                btnImportSplash.Hint = Strings.APPLICATION_SplashButton2;
                btnImportSplashAux.Caption = Strings.MAIN_ImportSplash;
                btnImportSplashAux.Hint = Strings.APPLICATION_SplashButton2;

                btnOmegaMeet.Caption = Strings.APPLICATION_ImportOmega;
                btnOmegaMeet.Hint = Strings.APPLICATION_ImportOmega2;
                // Unlike btnOmegaMeet, which uses APPLICATION_ImportOmega, the Aux copy uses
                // MAIN_ImportOmega. That is the same key as the start-screen Omega button, so the
                // two ribbon Omega captions can differ when those resources differ.
                btnOmegaMeetAux.Caption = Strings.MAIN_ImportOmega;
                btnOmegaMeetAux.Hint = Strings.APPLICATION_ImportOmega2;


                // Three video wall buttons share one caption. The first two hints carry the Ctrl +
                // W suffix, while btnVideoWall's hint below does not.
                barButtonItem17.Caption = Strings.VIDEO_WALL_VideoWall;
                barButtonItem17.Hint = Strings.VIDEO_WALL_Open + " Ctrl + W";
             
                btnVWShow.Caption = Strings.VIDEO_WALL_VideoWall;
                btnVWShow.Hint = Strings.VIDEO_WALL_Open + " Ctrl + W";

                btnVideoWall.Caption = Strings.VIDEO_WALL_VideoWall;
                btnVideoWall.Hint = Strings.VIDEO_WALL_Open;

          
                btnVWOff.Caption = Strings.VIDEO_WALL_Close;
                btnVWOff.Hint = Strings.VIDEO_WALL_Closetip;

                // Both setup buttons share the caption. barButtonItem11 repeats the caption as its
                // hint, while btnVWSetup takes its hint from TOOLBAR_VideoWall.
                barButtonItem11.Caption = Strings.VIDEO_WALL_Setup;
                barButtonItem11.Hint = Strings.VIDEO_WALL_Setup;
               btnVWSetup.Caption = Strings.VIDEO_WALL_Setup;
                btnVWSetup.Hint = Strings.TOOLBAR_VideoWall;

                barButtonItem18.Caption = Strings.VIDEO_WALL_Displayinfo;
                barButtonItem18.Hint = Strings.VIDEO_WALL_DisplayinfoTooltip;
                
                btnVWInfo.Caption = Strings.VIDEO_WALL_Displayinfo;
                btnVWInfo.Hint = Strings.VIDEO_WALL_DisplayinfoTooltip;

                btnVWLanguage.Caption = Strings.APPLICATION_Language;
                btnVWLanguage.Hint = Strings.APPLICATION_Language;
                // Visibility is recomputed on every call. The button shows only when the
                // APP_LANGUAGE setting equals the LANG_ES setting, and is hidden for any other
                // value.
                btnVWLanguage.Visibility = Properties.Settings.Default.APP_LANGUAGE.Equals(Properties.Settings.Default.LANG_ES) ? BarItemVisibility.Always : BarItemVisibility.Never;


                btnCategory.Caption = Strings.CATEGORY_Categories;
                // The three category buttons get the same caption and the same hint with the Ctrl
                // + G suffix. Two of them are relabelled further down.
                btnCategory.Hint = Strings.CATEGORY_CategoriesTip + " Ctrl + G";
                btnMeetCategories.Caption = Strings.CATEGORY_Categories;
                btnMeetCategories.Hint = Strings.CATEGORY_CategoriesTip + " Ctrl + G";
                btnRunMeetCategories.Caption = Strings.CATEGORY_Categories;
                btnRunMeetCategories.Hint = Strings.CATEGORY_CategoriesTip + " Ctrl + G";

                btnRecords.Caption = Strings.RECORDS_ButtonTitle;
                btnRecords.Hint = Strings.RECORDS_ButtonHint;

                barVideoWallbtn.Caption = Strings.VIDEO_WALL_VideoWall;
                

               //RIBBON TABS
                ribbonAppTab.Text = Strings.APPLICATION_App;
                // Ribbon pages take their title through Text rather than Caption. The video wall
                // page title is assigned near the end of the method.
                ribbonEntriesTab.Text = Strings.APPLICATION_RibbonEntries;
                ribbonMeetTab.Text = Strings.APPLICATION_RibbonMeet;
                ribbonRunMeetTab.Text = Strings.APPLICATION_RibbonRunMeet;
                ribbonStartListTab.Text = Strings.APPLICATION_RibbonStartLists;

                //MENU
                btnMeetReports.Caption = Strings.TOOLBAR_Reports;
                btnMeetReports.Hint = Strings.TOOLBAR_Reports + " Ctrl + P";
                // btnMeetCategories already received CATEGORY_Categories above. This later
                // assignment replaces that caption with TOOLBAR_Categories, while the Ctrl + G
                // hint set earlier is kept.
                btnMeetCategories.Caption = Strings.TOOLBAR_Categories;
                btnMeetRecords.Caption = Strings.TOOLBAR_Records;
                btnMeetRecords.Hint = Strings.TOOLBAR_Records + " Ctrl + K";

                //TOOLBARS OF EACH TAB
                btnEntriesAddClub.Caption = Strings.TOOLBAR_AddClub;
                // These entry toolbar buttons get captions only. Their tooltips keep whatever they
                // held before this call, except import, export and report, which get hints below.
                btnEntriesRemoveClub.Caption = Strings.TOOLBAR_RemoveClub;
                btnEntriesEditClub.Caption = Strings.TOOLBAR_EditClub;
                btnEntriesAddSwimmer.Caption = Strings.TOOLBAR_AddSwimmer;
                btnEntriesRemoveSwimmer.Caption = Strings.TOOLBAR_RemoveSwimmer;
                btnEntriesEditSwimmer.Caption = Strings.TOOLBAR_EditSwimmer;
                btnEntriesAddRelay.Caption = Strings.TOOLBAR_Addrelay;
                btnRemoveRelay.Caption = Strings.TOOLBAR_RemoveRelay;
                btnEntriesEditRelay.Caption = Strings.TOOLBAR_EditRelay;
                btnEntriesAddEvent.Caption = Strings.TOOLBAR_Addevent;
                btnEntriesRemoveEvent.Caption = Strings.TOOLBAR_RemoveEvent;
                btnEntriesImport.Caption = Strings.TOOLBAR_ImportXML;
                btnEntriesExport.Caption = Strings.TOOLBAR_ExportXML;
                // Import and export hints come from their own resources rather than repeating the
                // captions.
                btnEntriesImport.Hint = Strings.TOOLBAR_ImportHint;
                btnEntriesExport.Hint = Strings.TOOLBAR_ExportHint;
                btnEntriesReport.Caption = Strings.TOOLBAR_Reports;
                btnEntriesReport.Hint = Strings.TOOLBAR_Reports+ " Ctrl + P";

                // Of the start list toolbar buttons, only reports and splash settings receive
                // hints here.
                btnStartListCreate.Caption = Strings.TOOLBAR_CreateStartlist;
                btnStartListDelete.Caption = Strings.TOOLBAR_DeleteStartList;
                btnStartListSchedule.Caption = Strings.TOOLBAR_Schedule;
                btnStartListReseed.Caption = Strings.TOOLBAR_Reseed;
                btnStartListReassign.Caption = Strings.TOOLBAR_Reassignlanes;
                btnStartListAddheat.Caption = Strings.TOOLBAR_AddHeat;
                btnStartListDeleteHeat.Caption = Strings.TOOLBAR_DeleteHeat;
                btnStartListAddswimmerlane.Caption = Strings.TOOLBAR_Addswimmertolane;
                btnStartListMoveSwimmerToLane.Caption = Strings.TOOLBAR_Moveswimmertolane;
                btnStartListMoveSwimmerHeat.Caption = Strings.TOOLBAR_MoveSwimmerHeat;
                btnStartListDeleteEntry.Caption = Strings.TOOLBAR_DeleteEntry;
                btnStartListReports.Caption = Strings.TOOLBAR_Reports;
                btnStartListReports.Hint = Strings.TOOLBAR_Reports + " Ctrl + P";
                btnStartListSplashSettings.Caption = Strings.TOOLBAR_SplashSettings;
                btnStartListSplashSettings.Hint = Strings.SPLASH_BD;


                btnRunMeetTiming.Caption = Strings.TOOLBAR_TimingSettings;
                btnRunMeetTiming.Hint = Strings.TOOLBAR_TimingSettings + " Ctrl + T";
                // As with btnMeetCategories, this overrides the CATEGORY_Categories caption given
                // earlier with TOOLBAR_Categories and leaves the earlier Ctrl + G hint unchanged.
                btnRunMeetCategories.Caption = Strings.TOOLBAR_Categories;
                btnRunMeetReports.Caption = Strings.TOOLBAR_Reports;
                btnRunMeetReports.Hint = Strings.TOOLBAR_Reports + " Ctrl + P";
                btnRunMeetRecords.Caption = Strings.TOOLBAR_Records;
                btnRunMeetRecords.Hint = Strings.TOOLBAR_Records + " Ctrl + K";
                // The run meet video wall button reuses the setup caption and the
                // TOOLBAR_VideoWall hint, so it reads the same as btnVWSetup.
                btnRunMeetVideoWall.Caption = Strings.VIDEO_WALL_Setup;
                btnRunMeetVideoWall.Hint = Strings.TOOLBAR_VideoWall;
                btnRunMeetRaceControl.Caption = Strings.TOOLBAR_RaceControl;
                btnRunMeetRaceControl.Hint = Strings.TOOLBAR_RaceControl + " Ctrl + Y";
                btnRunMeetSplashAll.Caption = Strings.TOOLBAR_ExportAllSplash;
                btnRunMeetSplashAll.Hint = Strings.TOOLBAR_ExportAllSplashTip;
                // Ctrl + T is appended on four timing buttons in total: the two timing settings
                // bar items, the run meet timing button and this one.
                btnMeetTimingSettings.Caption = Strings.TOOLBAR_TimingSettings;
                btnMeetTimingSettings.Hint = Strings.TOOLBAR_TimingSettings + " Ctrl + T";

                // On Start buttons
                btnMainNewMeet.Text = Strings.MAIN_NewMeet;
                // Start-screen buttons use Text and ToolTip instead of Caption and Hint. Their
                // tooltips reuse the hint resources of the matching ribbon actions, so one
                // translation serves both.
                btnMainNewMeet.ToolTip = Strings.APPLICATION_HintWizard;
                btnMainOpen.Text = Strings.MAIN_OpenMeet;
                btnMainOpen.ToolTip = Strings.APPLICATION_HintOpen;
                btnMainOmega.Text = Strings.MAIN_ImportOmega;
                btnMainOmega.ToolTip = Strings.APPLICATION_ImportOmega2;

                btnMainSplash.Text = Strings.MAIN_ImportSplash;
                btnMainSplash.ToolTip = Strings.APPLICATION_SplashButton2;

                // This is the heading over the recent meets area on the start screen.
                labelRecent.Text = Strings.MAIN_Recent;

                // The splash update button gets a caption but no hint here.
                btnUpdateSplash.Caption = Strings.TOOLBAR_UpdateSplash;

                btnLenexImport.Caption = Strings.TOOLBAR_LenexImport;
                btnLenexImport.Hint = Strings.TOOLBAR_LenexImportTip;
                btnAppMenuLenex.Caption = Strings.TOOLBAR_LenexImport;
                btnAppMenuLenex.Hint = Strings.TOOLBAR_LenexImportTip;
                // Lenex import appears in three places: the ribbon, the application menu and the
                // start screen. All three share one caption key and one tip key.
                btnMainLenex.Text = Strings.TOOLBAR_LenexImport;
                btnMainLenex.ToolTip = Strings.TOOLBAR_LenexImportTip;

                // Right after this, btnUpdate is hidden on every call. Any code that reveals the
                // update notice therefore has to run after this method, or the notice is hidden
                // again.
                btnCheckUpdates.Caption = Strings.APPLICATION_CheckUpdates;
                btnCheckUpdates.Hint = Strings.APPLICATION_CheckUpdates;
                // Hide update message
                this.btnUpdate.Visibility = BarItemVisibility.Never;

                // Help language
                btnHelp.Caption = Strings.HELP_MAIN;
                btnHelp.Hint = Strings.HELP_MAIN;

                // The help topic entries get captions only. Their text comes from the HELP_ group,
                // one key per topic.
                btnHelpMeet.Caption = Strings.HELP_MEET;
                btnHelpImport.Caption = Strings.HELP_IMPORT;
                btnHelpEntries.Caption = Strings.HELP_ENTRIES;
                btnHelpStartLists.Caption = Strings.HELP_START_LIST;
                btnHelpResults.Caption = Strings.HELP_RESULTS;
                btnHelpTimingSettings.Caption = Strings.HELP_TIMING_SETTINGS;
                btnHelpRaceControl.Caption = Strings.HELP_RACE_CONTROL;
                btnHelpSimulator.Caption = Strings.HELP_SIMULATOR;
                btnHelpRecords.Caption = Strings.HELP_RECORDS;
                btnHelpVideoWall.Caption = Strings.HELP_VIDEO_WALL;
                btnHelpReports.Caption = Strings.HELP_REPORTS;
                btnHelpSplash.Caption = Strings.HELP_SPLASH;
                btnHelpCategories.Caption = Strings.HELP_CATEGORIES;


                // Language menu entries are translated too, so each language name appears in the
                // current language rather than in its own.
                barSpanishLanguage.Caption = Strings.APPLICATION_Spanish;
                barEnglishLanguage.Caption = Strings.APPLICATION_English;
                barRussianLanguage.Caption = Strings.APPLICATION_Russian;
                barLanguage.Caption = Strings.APPLICATION_Language;

                // Hytek import follows the same three-placement pattern as Lenex: ribbon,
                // application menu and start screen.
                btnHytekImport.Caption = Strings.TOOLBAR_HytekImport;
                btnHytekImport.Hint = Strings.TOOLBAR_HytekTip;
                btnAppMenuHytek.Caption = Strings.TOOLBAR_HytekImport;
                btnAppMenuHytek.Hint = Strings.TOOLBAR_HytekTip;
                btnMainHytek.Text = Strings.TOOLBAR_HytekImport;
                btnMainHytek.ToolTip = Strings.TOOLBAR_HytekTip;

                // The import-all and export-all menu captions reuse HELP_IMPORT and HELP_Export,
                // so they share text with the help entries.
                btnMenuImportAll.Caption = Strings.HELP_IMPORT;
                btnMenuExportAll.Caption = Strings.HELP_Export;

                // Omega and splash export each exist as a ribbon button and as a menu item. The
                // pairs below mirror this block key for key.
                btnExportOmega.Caption = Strings.TOOLBAR_ExportOmega;
                btnExportOmega.Hint = Strings.TOOLBAR_ExportOmegaTip;
                btnExportSplash.Caption = Strings.TOOLBAR_ExportSplash;
                btnExportSplash.Hint = Strings.TOOLBAR_ExportSplashTip;

                btnMenuExportOmega.Caption = Strings.TOOLBAR_ExportOmega;
                btnMenuExportOmega.Hint = Strings.TOOLBAR_ExportOmegaTip;
                btnMenuExportSplash.Caption = Strings.TOOLBAR_ExportSplash;
                btnMenuExportSplash.Hint = Strings.TOOLBAR_ExportSplashTip;

                // This is the video wall ribbon page title. It reuses the video wall caption
                // string.
                ribbonVideoTab.Text = Strings.VIDEO_WALL_VideoWall;

                btnMenuExportLenex.Caption = Strings.EXPORT_Lenex;
                btnExportLenex.Caption = Strings.EXPORT_Lenex;
                btnMenuExportLenex.Hint = Strings.EXPORT_Lenextip;
                btnExportLenex.Hint = Strings.EXPORT_Lenextip;
                // Both Lenex export buttons receive translated text and are then hidden on every
                // call. Any code that shows them must run after this method, or a later language
                // reload hides them again.
                btnMenuExportLenex.Visibility = BarItemVisibility.Never;
                btnExportLenex.Visibility = BarItemVisibility.Never;

            }
            catch (Exception ex)
            {
            }
        }

    }
}
