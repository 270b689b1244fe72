using SyneLin.AppActions.Common;
using System;

namespace SyneLin
{
    public partial class frmMeetManagerMain
    {
        #region Controls declaration

        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveDay;

        private DevExpress.XtraBars.BarButtonItem btnmeetAddDay;
        private DevExpress.XtraBars.BarButtonItem btnMeetAddSession;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveSession;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveSessionEvents;
        private DevExpress.XtraBars.BarButtonItem btnVideoWall;
        private DevExpress.XtraBars.BarButtonItem btnCategory;
        private DevExpress.XtraBars.BarButtonItem btnRecords;
        private DevExpress.XtraBars.BarButtonItem barNewMeetbtn;
        private DevExpress.XtraBars.BarButtonItem btnOpenMeet;
        private DevExpress.XtraBars.BarButtonItem btnImportSplash;
        private DevExpress.XtraBars.BarButtonItem btnOmegaMeet;                       //Button export meet to Omega structure format 
        private DevExpress.XtraBars.BarButtonItem btnSaveMeet;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeetAs;                       //Save as meet used to save the meet on a different file.       
        private DevExpress.XtraBars.BarButtonItem btnCloseMeet;
        private DevExpress.XtraBars.BarButtonItem btnExitApp;
        private DevExpress.XtraBars.BarButtonItem barTimingSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        /// <summary>
        /// Each ribbon command has an Aux twin in the application menu; both copies are separate
        /// items, so a change to one must be repeated on the other.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barNewMeetAux;
        private DevExpress.XtraBars.BarButtonItem btnOpenMeetAux;
        private DevExpress.XtraBars.BarButtonItem btnImportSplashAux;
        private DevExpress.XtraBars.BarButtonItem btnOmegaMeetAux;
        private DevExpress.XtraBars.BarButtonItem btnExitAppAux;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeetAux;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeetAsAux;
        private DevExpress.XtraBars.BarButtonItem btnCloseMeetAux;


        private DevExpress.XtraBars.BarButtonItem barTimingSettingsAux;
        private DevExpress.XtraBars.BarButtonItem btnVWSetup;
        private DevExpress.XtraBars.BarButtonItem btnVWShow;
        private DevExpress.XtraBars.BarButtonItem btnVWInfo;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveSelectedEvent;
        private DevExpress.XtraBars.BarButtonItem btnMeetDuplicateSelectedEvent;
        private DevExpress.XtraBars.BarButtonItem btnMeetEditEvent;
        private DevExpress.XtraBars.BarButtonItem btnMeetEditSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnMeetSettings;
        private DevExpress.XtraBars.BarButtonItem btnMeetClean;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddClub;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveClub;
        private DevExpress.XtraBars.BarButtonItem btnEntriesEditClub;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnRemoveRelay;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddEvent;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveEvent;
        private DevExpress.XtraBars.BarButtonItem btnEntriesImport;
        private DevExpress.XtraBars.BarButtonItem btnEntriesExport;
        private DevExpress.XtraBars.BarButtonItem btnEntriesEditSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnStartListCreate;
        private DevExpress.XtraBars.BarButtonItem btnStartListDelete;
        private DevExpress.XtraBars.BarButtonItem btnStartListSchedule;
        private DevExpress.XtraBars.BarButtonItem btnStartListReseed;
        private DevExpress.XtraBars.BarButtonItem btnStartListAddheat;
        private DevExpress.XtraBars.BarButtonItem btnStartListDeleteHeat;
        private DevExpress.XtraBars.BarButtonItem btnStartListAddswimmerlane;
        private DevExpress.XtraBars.BarButtonItem btnStartListMoveSwimmerToLane;
        private DevExpress.XtraBars.BarButtonItem btnStartListDeleteEntry;


        private DevExpress.XtraBars.BarButtonItem btnMeetCategories;
        private DevExpress.XtraBars.BarButtonItem btnMeetReports;
        private DevExpress.XtraBars.BarButtonItem btnMeetRecords;
        private DevExpress.XtraBars.BarButtonItem btnEntriesReport;
        private DevExpress.XtraBars.BarButtonItem btnStartListReports;

        private DevExpress.XtraBars.BarButtonItem btnRunMeetCategories;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetTiming;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetReports;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetRecords;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetVideoWall;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddRelay;
        private DevExpress.XtraBars.BarButtonItem btnEntriesEditRelay;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveRelay;
        private DevExpress.XtraBars.BarButtonItem btnStartListReassign;
        private DevExpress.XtraBars.BarButtonItem btnStartListMoveSwimmerHeat;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetRaceControl;
        private DevExpress.XtraBars.BarButtonItem btnMeetTimingSettings;
        /// <summary>
        /// These SimpleButtons are editor controls, not bar items, so they are styled through
        /// applyButtonsHovered rather than applyButtonsAppearance.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnMainNewMeet;
        private DevExpress.XtraEditors.SimpleButton btnMainOmega;
        private DevExpress.XtraEditors.SimpleButton btnMainSplash;
        private DevExpress.XtraEditors.SimpleButton btnMainOpen;
        private DevExpress.XtraBars.BarButtonItem btnVWOff;
        /// <summary>
        /// A BarCheckItem, not a button, so its styling goes through applyCheckAppearance.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem btnUpdateSplash;
        private DevExpress.XtraBars.BarButtonItem btnStartListSplashSettings;
        private DevExpress.XtraBars.BarButtonItem btnLenexImport;
        private DevExpress.XtraBars.BarButtonItem btnAppMenuLenex;
        private DevExpress.XtraEditors.SimpleButton btnMainLenex;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        /// <summary>
        /// A BarStaticItem, so it needs applyStaticItemAppearance; ShowUpdatesButton sets its
        /// visibility to Always.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem btnCheckUpdates;
        private DevExpress.XtraBars.BarButtonItem btnHytekImport;
        private DevExpress.XtraBars.BarButtonItem btnAppMenuHytek;
        private DevExpress.XtraEditors.SimpleButton btnMainHytek;
        private DevExpress.XtraBars.BarButtonItem btnExportSplash;
        private DevExpress.XtraBars.BarButtonItem btnExportOmega;
        private DevExpress.XtraBars.BarButtonItem btnExportLenex;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetSplashAll;
        private DevExpress.XtraBars.BarButtonItem btnVWLanguage;

        #endregion
        #region Common methods

        /// <summary>
        /// Makes the check-updates item visible. It never hides it again, so calling it more than
        /// once has the same effect as calling it once.
        /// </summary>
        internal void ShowUpdatesButton()
        {
            // Any exception is rethrown unchanged, so callers see the same failure they would
            // without this block.
            try
            {
                btnCheckUpdates.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace; "throw ex" would reset it to this
                // line.
                throw;
            }
        }
        /// <summary>
        /// Styles every command item through csDesignManager, picking the helper that matches each
        /// control type. A new button added to the form must also be listed here, or it keeps its
        /// default look. A missing item is not skipped: a null field would fail inside the helper,
        /// and the exception is rethrown.
        /// </summary>
        private void applyButtonsAppearance()
        {
            try
            {
                // Main menu and Aux copies are styled as pairs so both menus look the same.
                csDesignManager.applyButtonsAppearance(barNewMeetbtn);
                csDesignManager.applyButtonsAppearance(barNewMeetAux);
                csDesignManager.applyButtonsAppearance(btnOpenMeet);
                csDesignManager.applyButtonsAppearance(btnOpenMeetAux);
                csDesignManager.applyButtonsAppearance(btnSaveMeet);
                csDesignManager.applyButtonsAppearance(btnSaveMeetAux);
                csDesignManager.applyButtonsAppearance(btnSaveMeetAs);
                csDesignManager.applyButtonsAppearance(btnSaveMeetAsAux);
                csDesignManager.applyButtonsAppearance(btnCloseMeet);
                csDesignManager.applyButtonsAppearance(btnCloseMeetAux);
                csDesignManager.applyButtonsAppearance(btnExitApp);
                csDesignManager.applyButtonsAppearance(btnExitAppAux);

                // These are the meet-setup commands for days, sessions and events.
                csDesignManager.applyButtonsAppearance(btnMeetRemoveDay);
                csDesignManager.applyButtonsAppearance(btnMeetRemoveSession);
                csDesignManager.applyButtonsAppearance(btnMeetRemoveSelectedEvent);
                csDesignManager.applyButtonsAppearance(btnMeetDuplicateSelectedEvent);
                csDesignManager.applyButtonsAppearance(btnMeetEditEvent);
                csDesignManager.applyButtonsAppearance(btnMeetEditSwimmer);
                csDesignManager.applyButtonsAppearance(btnMeetSettings);
                csDesignManager.applyButtonsAppearance(btnMeetClean);
                csDesignManager.applyButtonsAppearance(btnmeetAddDay);
                csDesignManager.applyButtonsAppearance(btnMeetAddSession);

                // These are the timing settings and the import and export entry points, with their
                // Aux twins where one exists.
                csDesignManager.applyButtonsAppearance(barTimingSettings);
                csDesignManager.applyButtonsAppearance(barTimingSettingsAux);
                csDesignManager.applyButtonsAppearance(btnMeetRemoveSessionEvents);
                csDesignManager.applyButtonsAppearance(btnImportSplash);
                csDesignManager.applyButtonsAppearance(btnImportSplashAux);
                csDesignManager.applyButtonsAppearance(btnOmegaMeet);
                csDesignManager.applyButtonsAppearance(btnAppMenuLenex);
                csDesignManager.applyButtonsAppearance(btnAppMenuHytek);
                csDesignManager.applyButtonsAppearance(btnOmegaMeetAux);
                csDesignManager.applyButtonsAppearance(btnLenexImport);
                csDesignManager.applyButtonsAppearance(btnHytekImport);


                // These are the video wall commands, kept together in the order they appear in
                // their group.
                csDesignManager.applyButtonsAppearance(barButtonItem17);
                csDesignManager.applyButtonsAppearance(btnVideoWall);

                csDesignManager.applyButtonsAppearance(barButtonItem11);
                csDesignManager.applyButtonsAppearance(btnVWSetup);
                csDesignManager.applyButtonsAppearance(btnVWOff);
                csDesignManager.applyButtonsAppearance(barButtonItem18);
                csDesignManager.applyButtonsAppearance(btnVWInfo);
                csDesignManager.applyButtonsAppearance(btnVWLanguage);
                csDesignManager.applyButtonsAppearance(btnVWShow);

                csDesignManager.applyButtonsAppearance(btnCategory);
                csDesignManager.applyButtonsAppearance(btnRecords);
                csDesignManager.applyButtonsAppearance(btnExportLenex);
                            
                csDesignManager.applyButtonsAppearance(btnMeetReports);
                csDesignManager.applyButtonsAppearance(btnMeetCategories);
                csDesignManager.applyButtonsAppearance(btnMeetRecords);
                // These are the entries commands for clubs, swimmers, relays and events.
                csDesignManager.applyButtonsAppearance(btnEntriesAddClub);
                csDesignManager.applyButtonsAppearance(btnEntriesRemoveClub);
                csDesignManager.applyButtonsAppearance(btnEntriesEditClub);
                csDesignManager.applyButtonsAppearance(btnEntriesAddSwimmer);
                csDesignManager.applyButtonsAppearance(btnEntriesRemoveSwimmer);
                csDesignManager.applyButtonsAppearance(btnEntriesEditSwimmer);
                csDesignManager.applyButtonsAppearance(btnEntriesAddRelay);
                csDesignManager.applyButtonsAppearance(btnRemoveRelay);
                csDesignManager.applyButtonsAppearance(btnEntriesEditRelay);
                csDesignManager.applyButtonsAppearance(btnEntriesAddEvent);
                csDesignManager.applyButtonsAppearance(btnEntriesRemoveEvent);
                csDesignManager.applyButtonsAppearance(btnEntriesRemoveRelay);
                csDesignManager.applyButtonsAppearance(btnEntriesImport);
                csDesignManager.applyButtonsAppearance(btnEntriesExport);
                csDesignManager.applyButtonsAppearance(btnEntriesReport);
                // These are the start list commands; they act on heats and lanes.
                csDesignManager.applyButtonsAppearance(btnStartListCreate);
                csDesignManager.applyButtonsAppearance(btnStartListDelete);
                csDesignManager.applyButtonsAppearance(btnStartListSchedule);
                csDesignManager.applyButtonsAppearance(btnStartListReseed);
                csDesignManager.applyButtonsAppearance(btnStartListReassign);
                csDesignManager.applyButtonsAppearance(btnStartListAddheat);
                csDesignManager.applyButtonsAppearance(btnStartListDeleteHeat);
                csDesignManager.applyButtonsAppearance(btnStartListAddswimmerlane);
                csDesignManager.applyButtonsAppearance(btnStartListMoveSwimmerToLane);
                csDesignManager.applyButtonsAppearance(btnStartListMoveSwimmerHeat);
                csDesignManager.applyButtonsAppearance(btnStartListDeleteEntry);
                csDesignManager.applyButtonsAppearance(btnStartListReports);
                csDesignManager.applyButtonsAppearance(btnStartListSplashSettings);
                // These are the run-meet commands used while the competition is live.
                csDesignManager.applyButtonsAppearance(btnRunMeetTiming);
                csDesignManager.applyButtonsAppearance(btnRunMeetSplashAll);
                csDesignManager.applyButtonsAppearance(btnMeetTimingSettings);
                csDesignManager.applyButtonsAppearance(btnRunMeetCategories);
                csDesignManager.applyButtonsAppearance(btnRunMeetReports);
                csDesignManager.applyButtonsAppearance(btnRunMeetRecords);
                csDesignManager.applyButtonsAppearance(btnRunMeetVideoWall);
                // This is the only call here that passes the extra true argument, so race control
                // is styled differently from the other run-meet buttons.
                csDesignManager.applyButtonsAppearance(btnRunMeetRaceControl,true);
                // The landing-screen buttons get hover styling instead of the bar-item appearance,
                // matching their SimpleButton type.
                csDesignManager.applyButtonsHovered(btnMainNewMeet);
                csDesignManager.applyButtonsHovered(btnMainOpen);
                csDesignManager.applyButtonsHovered(btnMainOmega);
                csDesignManager.applyButtonsHovered(btnMainSplash);
                csDesignManager.applyButtonsHovered(btnMainLenex);
                csDesignManager.applyButtonsHovered(btnMainHytek);
                csDesignManager.applyCheckAppearance(btnUpdateSplash);
                csDesignManager.applyStaticItemAppearance(btnCheckUpdates);
                csDesignManager.applyButtonsAppearance(btnHelp);
                csDesignManager.applyButtonsAppearance(btnRecords);

                csDesignManager.applyButtonsAppearance(btnExportSplash);
                csDesignManager.applyButtonsAppearance(btnExportOmega);
            }

            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so a styling failure stops the caller
                // instead of leaving the menus partly styled without notice.
                throw;
            }
        }



        #endregion
    }
}
