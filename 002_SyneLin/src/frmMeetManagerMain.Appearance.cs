/*
 * Applies visual styling to the main form's DevExpress bar items and can make the update-check
 * item visible. Each item field is passed to one of several csDesignManager styling methods, so
 * this code only decides which method each item receives. The two methods share no state beyond
 * the form's item fields and need no call order between them. Each method wraps its work in a
 * catch that rethrows, so any exception reaches the caller unchanged.
 */
using SyneLin.AppActions.Common;
using System;

namespace SyneLin
{
    public partial class frmMeetManagerMain
    {
        #region Common methods

        /// <summary>
        /// Makes btnCheckUpdates visible; this method changes visibility only, while its styling is
        /// set separately in applyButtonsAppearance.
        /// </summary>
        internal void ShowUpdatesButton()
        {
            try
            {
                // BarItemVisibility.Always shows the item in every bar state, in contrast to Never
                // or OnlyInCustomizing, which hide it at runtime.
                btnCheckUpdates.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see exactly what the property setter raised.
                throw;
            }
        }
        /// <summary>
        /// Runs one styling call per bar item in a fixed list. Most items use the standard button
        /// styling, and the main-screen, check and static items use their own variants. A failing
        /// call stops the rest of the list.
        /// </summary>
        private void applyButtonsAppearance()
        {
            try
            {
                // File-menu commands, each followed by its Aux counterpart, so both copies of a
                // command are styled the same way.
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

                // Meet-editing commands: adding or removing days and sessions, editing or
                // duplicating events and swimmers, settings and clean-up.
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

                // Timing settings and the import/export entry points for the other formats, with
                // Aux counterparts where they exist.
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


                // Video-wall items; barButtonItem17, barButtonItem11 and barButtonItem18 are
                // styled alongside them under their designer names.
                csDesignManager.applyButtonsAppearance(barButtonItem17);
                csDesignManager.applyButtonsAppearance(btnVideoWall);

                csDesignManager.applyButtonsAppearance(barButtonItem11);
                csDesignManager.applyButtonsAppearance(btnVWSetup);
                csDesignManager.applyButtonsAppearance(btnVWOff);
                csDesignManager.applyButtonsAppearance(barButtonItem18);
                csDesignManager.applyButtonsAppearance(btnVWInfo);
                csDesignManager.applyButtonsAppearance(btnVWLanguage);
                csDesignManager.applyButtonsAppearance(btnVWShow);

                // Items for the entries, start-list and run-meet pages, all given the standard
                // button styling.
                csDesignManager.applyButtonsAppearance(btnCategory);
                csDesignManager.applyButtonsAppearance(btnRecords);
                csDesignManager.applyButtonsAppearance(btnExportLenex);
                            
                csDesignManager.applyButtonsAppearance(btnMeetReports);
                csDesignManager.applyButtonsAppearance(btnMeetCategories);
                csDesignManager.applyButtonsAppearance(btnMeetRecords);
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
                csDesignManager.applyButtonsAppearance(btnRunMeetTiming);
                csDesignManager.applyButtonsAppearance(btnRunMeetSplashAll);
                csDesignManager.applyButtonsAppearance(btnMeetTimingSettings);
                csDesignManager.applyButtonsAppearance(btnRunMeetCategories);
                csDesignManager.applyButtonsAppearance(btnRunMeetReports);
                csDesignManager.applyButtonsAppearance(btnRunMeetRecords);
                csDesignManager.applyButtonsAppearance(btnRunMeetVideoWall);
                // This is the only call that passes a second argument, true, to
                // applyButtonsAppearance; every other item uses the one-argument form.
                csDesignManager.applyButtonsAppearance(btnRunMeetRaceControl,true);
                // The btnMain items get hover styling from applyButtonsHovered instead of the
                // standard button styling.
                csDesignManager.applyButtonsHovered(btnMainNewMeet);
                csDesignManager.applyButtonsHovered(btnMainOpen);
                csDesignManager.applyButtonsHovered(btnMainOmega);
                csDesignManager.applyButtonsHovered(btnMainSplash);
                csDesignManager.applyButtonsHovered(btnMainLenex);
                csDesignManager.applyButtonsHovered(btnMainHytek);
                // btnUpdateSplash is styled as a check item, matching its checked/unchecked
                // behaviour rather than a plain button click.
                csDesignManager.applyCheckAppearance(btnUpdateSplash);
                // btnCheckUpdates is styled here whether or not it is visible; ShowUpdatesButton
                // later only changes its visibility.
                csDesignManager.applyStaticItemAppearance(btnCheckUpdates);
                csDesignManager.applyButtonsAppearance(btnHelp);
                csDesignManager.applyButtonsAppearance(btnRecords);

                // Export items for the remaining formats, styled last with the standard button
                // look.
                csDesignManager.applyButtonsAppearance(btnExportSplash);
                csDesignManager.applyButtonsAppearance(btnExportOmega);
            }

            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so styling calls made before the failure
                // stay in effect and the later ones are skipped.
                throw;
            }
        }



        #endregion
    }
}
