/*
 * Drives the run-meet results screen through static fields that hold the running event, heat and
 * tree nodes and the form's controls, so those must be set before other methods run. Selecting a
 * heat makes it the running heat and rebuilds the results grid and the event ranking from its
 * swimmer objects. Cell edits flow back through validateSelectedNode, and saveResults rereads the
 * grid, ranks the heat, scores points, checks records and recomputes ranking and qualification,
 * which then enable the swim-off and next round. Other methods build the timing race control grid
 * and feed the video wall. Times travel as integer milliseconds, with int.MinValue meaning none.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Meet;
using SyneLin.Controls;
using SyneLin.DataModel;
using SyneLin.DataModel.Timing;
using SyneLin.Forms;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyneLin.ViewModel
{
    /// <summary>
    /// Results of the run-meet screen: the running event and heat, the heat results grid and the
    /// event ranking (copies of ctrlTreeMeet's controls, set in applyRunModeInit), saving and
    /// clearing results, ranking, points and qualification, the swim-off, the race control grid
    /// and the video wall.
    /// </summary>
    public static class csResultsManager
    {
        #region enums

        /// <summary>
        /// Columns of the heat results grid (treeHeatResults, also the race control's runningTree).
        /// Lap columns follow from first_lap on, captioned like the event's laps; the last one is
        /// the finish.
        /// </summary>
        public enum RESULTS_COLUMNS
        {
            /// <summary>
            /// object_col holds the row's csMeetSwimmerEvent. loadHeatResults writes values by
            /// these indexes into an array sized to the grid, so its addTreeColumn calls must stay
            /// in this order.
            /// </summary>
            object_col = 0,
            lane = 1,
            rank = 2,
            swimmer = 3,
            club = 4,
            year = 5,
            entry_time = 6,
            points = 7,
            time = 8,
            reaction_time = 9,
            status = 10,
            dsq = 11,
            /// <summary>
            /// Lap columns run from index 12 to Columns.Count - 1. For an event with four lap
            /// captions they are 12 to 15, and column 15 is the finish, which validateSelectedNode
            /// keeps equal to the time column.
            /// </summary>
            first_lap = 12
        }

        /// <summary>
        /// Columns of the event ranking grid. Column 9 (points) is switched by checkFINAPoints.
        /// </summary>
        public enum RANKING_COLUMNS
        {
            /// <summary>
            /// loadRanking appends each row as an array in exactly this order, and setRankStatusBar
            /// writes the qualification mark back into column 10.
            /// </summary>
            object_col = 0,
            lane = 1,
            rank = 2,
            swimmer = 3,
            club = 4,
            year = 5,
            entry_time = 6,
            heat = 7,
            time = 8,
            points = 9,
            qualified = 10,
            status = 11
        }

        /// <summary>
        /// Fixed columns of the race control grid; the lap bands (touchpad, button, relay pad,
        /// difference) follow.
        /// </summary>
        public enum RACE_COLUMNS
        {
            /// <summary>
            /// Indexes into the values array that loadDataRaceControl builds; column 0 holds the
            /// lane's csLaneUnit, not the swimmer.
            /// </summary>
            object_col = 0,
            swimmer = 1,
            club = 2,
            entry_time = 3,
            lane = 4,
            side = 5,
            status = 6,
            /// <summary>
            /// After these eight columns each lap adds four. For the zero-based lap k, the
            /// touchpad, button, relay pad and difference columns are 8+4k to 11+4k, so the second
            /// lap's touchpad is column 12.
            /// </summary>
            reaction_time = 7
        }

        #endregion

        #region state

        /// <summary>
        /// Null while no video wall is open; the videoWall methods return early then.
        /// </summary>
        public static frmVideoWall videoWallform;
        /// <summary>
        /// runningEvent and runningHeat are set together by selectHeatToDisplay and read by the
        /// grid, ranking and saving methods, which fall into their catch blocks while they are
        /// null.
        /// </summary>
        public static csMeetBasicEvent runningEvent;
        public static csMeetHeats runningHeat;
        /// <summary>
        /// The meet-tree nodes of the running heat and its event. refreshRunningHeatNode redraws
        /// icons through runningHeatNode, and selectNextPrevHeat finds the current position from
        /// it.
        /// </summary>
        public static TreeListNode runningHeatNode;
        public static TreeListNode runningEventNode;
        public static ImageCollection imageList;
        public static int mode_control;
        public static bool modeBluetooth;
        public static bool headerPrinted;
        public static bool isAutomatedRace;

        /// <summary>
        /// These control references are filled from outside. setRankStatusBar,
        /// setMainTreeStatusBar, saveRunningHeat and the video wall methods use them directly
        /// rather than taking them as parameters.
        /// </summary>
        public static LabelControl labelEventDescription;
        public static LabelControl labelHeatsFinished;
        public static StatusStrip heatResultBar;
        public static StatusStrip statusRankBar;
        public static StatusStrip statusHeats;
        public static SimpleButton btnSaveResults;
        public static SimpleButton btnOfficialResults;
        public static SimpleButton btnSplashAllHeats;
        public static SimpleButton btnExportHeat;
        public static SimpleButton btnExportSettings;
        public static SimpleButton btnGenerateNext;
        public static SimpleButton btnSwimOff;
        public static SeparatorControl separatorSplash;
        public static CheckEdit checkExport;
        public static TreeList treeMeet;
        public static TreeList treeRanking;
        public static TreeList treeHeatRunning;

        /// <summary>
        /// The swim-off made by generateSwimOff, selected by selectSwimOFFHeat after the reload.
        /// </summary>
        private static csMeetBasicEvent swimOffEvent;
        /// <summary>
        /// Set while the grid is written from code, so validateSelectedNode ignores those writes.
        /// </summary>
        private static bool updatingGrid;
        /// <summary>
        /// The run-meet control that shows the running heat (its DSQ column button is made there).
        /// </summary>
        private static ctrlTreeMeet runningMeetControl;

        /// <summary>
        /// The save button's image index doubles as the heat's lock state. SAVE_IMAGE_EDIT means
        /// the results are saved and the grid is read only, and saveResults treats a finished-save
        /// request in that state as a request to reopen rather than to save.
        /// </summary>
        private const int SAVE_IMAGE_SAVE = 0;
        private const int SAVE_IMAGE_EDIT = 1;

        #endregion

        #region times

        /// <summary>
        /// Milliseconds as shown everywhere in the program: "s.hh", "m:ss.hh" or "h:mm:ss.hh"
        /// (hundredths truncated). For example 64230 gives "1:04.23" and 650 gives "0.65".
        /// </summary>
        public static string convertTimeFromMilliseconds(int milliSeconds)
        {
            // Widened to double so both overloads share one formatting path.
            return convertTimeFromMilliseconds((double)milliSeconds);
        }

        public static string convertTimeFromMilliseconds(double milliSeconds)
        {
            try
            {
                // The sign is kept apart and the rest works on the absolute value, so -650 gives
                // "-0.65".
                string sign = milliSeconds < 0 ? "-" : string.Empty;
                // Casting to long truncates rather than rounds: 64239 ms gives 6423 hundredths,
                // shown as "1:04.23".
                long hundreths = (long)(Math.Abs(milliSeconds) / 10);
                // Hours, minutes and seconds are all cut from the same hundredth count. For
                // 3725000 ms, 372500 hundredths give 1 hour, 62 % 60 = 2 minutes and 3725 % 60 = 5
                // seconds, i.e. "1:02:05.00".
                long hours = hundreths / 360000;
                long minutes = (hundreths / 6000) % 60;
                long seconds = (hundreths / 100) % 60;
                string secHun = seconds.ToString().PadLeft(2, '0') + "." + (hundreths % 100).ToString().PadLeft(2, '0');
                // Minutes are zero-padded only under hours, and seconds only under minutes, so the
                // leading unit is never padded: 5000 ms gives "5.00" and 65000 ms gives "1:05.00".
                if (hours > 0)
                    return sign + hours + ":" + minutes.ToString().PadLeft(2, '0') + ":" + secHun;
                if (minutes > 0)
                    return sign + minutes + ":" + secHun;
                return sign + seconds + "." + (hundreths % 100).ToString().PadLeft(2, '0');
            }
            catch (Exception)
            {
                // Any failure yields an empty string, which the grid shows as no time.
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits a time into two-digit hours, minutes, seconds and hundredths for the outputs.
        /// </summary>
        public static csTime convertToTimeObject(TimeSpan time)
        {
            // TotalMilliseconds keeps the fraction, which is then cut to whole hundredths by the
            // double overload.
            return convertToTimeObject(time.TotalMilliseconds);
        }

        public static csTime convertToTimeObject(double milliSeconds)
        {
            try
            {
                // Unlike convertTimeFromMilliseconds, the sign is dropped. 64230 ms gives Hours
                // "00", Minutes "01", Seconds "04" and Hundreths "23"; hours beyond 99 just take
                // more digits.
                long hundreths = (long)(Math.Abs(milliSeconds) / 10);
                return new csTime
                {
                    Hours = (hundreths / 360000).ToString().PadLeft(2, '0'),
                    Minutes = ((hundreths / 6000) % 60).ToString().PadLeft(2, '0'),
                    Seconds = ((hundreths / 100) % 60).ToString().PadLeft(2, '0'),
                    Hundreths = (hundreths % 100).ToString().PadLeft(2, '0')
                };
            }
            catch (Exception)
            {
                // Callers receive null instead of an exception.
                return null;
            }
        }

        /// <summary>
        /// Parses a time typed or received in the grid; timing marks ("*", "**") are dropped.
        /// int.MinValue means no valid time.
        /// </summary>
        private static int parseTime(object value, ref string parsed)
        {
            // int.MinValue is the mark for no time; saveResults, setHeatRank, loadRanking and
            // getRankForWideoWall all test for it.
            int milliSeconds = int.MinValue;
            parsed = string.Empty;
            // Replace removes every asterisk, so "1:04.23**" becomes "1:04.23". Null and
            // whitespace give the empty text that is rejected below.
            string text = value == null ? string.Empty : value.ToString().Replace("*", string.Empty).Trim();
            // validateEntryTime decides what counts as a time and fills milliSeconds. Empty text
            // or a false result resets parsed, so the caller writes an empty cell.
            if (string.IsNullOrEmpty(text) || !Program.MeetManager.validateEntryTime(text, ref milliSeconds, ref parsed))
            {
                parsed = string.Empty;
                return int.MinValue;
            }
            // The accepted value is rewritten in the program's own format, so whatever form was
            // typed, the grid shows the converted text, e.g. "1:04.23" for 64230 ms.
            parsed = convertTimeFromMilliseconds(milliSeconds);
            return milliSeconds;
        }

        #endregion

        #region run meet controls

        public static void setImageCollection(ImageCollection images)
        {
            // setHeatStatus and setRankStatusBar pick status-bar images from this collection by
            // the csTreeMeetManager image constants.
            imageList = images;
        }

        /// <summary>
        /// Run mode: the meet tree is read only, the heat results tab comes first and the export
        /// buttons show, enabled, only for a meet imported from Splash or Omega.
        /// </summary>
        public static void setTreeEventsSettings(TreeList treeEvents, GroupControl groupPreview, XtraTabControl tabHeats)
        {
            try
            {
                // In run mode the meet tree only selects heats; results are typed in the heat
                // grid.
                treeEvents.OptionsBehavior.Editable = false;
                tabHeats.SelectedTabPageIndex = 0;

                // One check drives every export control, so a meet that was not imported hides
                // them all. checkExport also decides in saveResults whether a saved heat is
                // exported.
                bool imported = csExportManager.ImportedMeet();
                btnExportHeat.Visible = btnExportHeat.Enabled = imported;
                btnSplashAllHeats.Visible = btnSplashAllHeats.Enabled = imported;
                btnExportSettings.Visible = btnExportSettings.Enabled = imported;
                checkExport.Visible = imported;
                separatorSplash.Visible = imported;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows official heats against all heats of the meet.
        /// </summary>
        public static void setMainTreeStatusBar()
        {
            try
            {
                // getMeetStats fills all ten counters by ref; only the two heat totals are used
                // here.
                int nHeats = 0, nEvents = 0, nSwimmers = 0, nRelays = 0, men = 0, women = 0, clubs = 0, nHeatsOfficial = 0, entries = 0, results = 0;
                Program.MeetManager.getMeetStats(ref nHeats, ref nEvents, ref nSwimmers, ref nRelays, ref men, ref women, ref clubs, ref nHeatsOfficial, ref entries, ref results);
                // The nHeats != 0 test stops an empty meet, where 0 equals 0, from being reported
                // as all official.
                labelHeatsFinished.Text = (nHeats != 0 && nHeats == nHeatsOfficial) ? Strings.RUN_MEET_AllOfficials :
                    Strings.RUN_MEET_OfficialHeats + " " + nHeatsOfficial + " / " + Strings.RUN_MEET_TotalHeats + " " + nHeats;
            }
            catch (Exception) { }
        }

        public static string getLabelRanking(csMeetHeats heat)
        {
            try
            {
                // Without a heat or its event, only the plain caption is returned.
                if (heat == null || heat.HeatEvent == null)
                    return Strings.RUN_MEET_EventRanking;
                return Strings.RUN_MEET_EventRanking + " " + Program.MeetManager.getDescriptionForEntries(heat.HeatEvent.eventKey, heat.HeatEvent.eventIdInternal, true, true);
            }
            catch (Exception)
            {
                return Strings.RUN_MEET_EventRanking;
            }
        }

        public static string getRunningEventDescription()
        {
            try
            {
                // Uses the race control's heat when it has one, so the description follows the
                // race being timed; the heat-number part still comes from runningHeat.
                csMeetHeats heat = getTimingHeat();
                return Program.MeetManager.getDescriptionForEntries(heat.HeatEvent.eventKey, heat.HeatEvent.eventIdInternal, true, true) + " - " + runningHeatFromTotal();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The heat of the race control, or the heat shown when none was given to it.
        /// </summary>
        private static csMeetHeats getTimingHeat()
        {
            // A race-control heat with an empty event key counts as none, and the displayed heat
            // is used instead.
            csMeetHeats heat = csRaceControlManager.runningHeat;
            return heat != null && !string.IsNullOrEmpty(heat.HeatEvent.eventKey) ? heat : runningHeat;
        }

        /// <summary>
        /// "Heat n / total" of the running heat.
        /// </summary>
        public static string runningHeatFromTotal()
        {
            try
            {
                // The heat's own number over the count of the running event's heats, e.g. "3 / 5";
                // with no running heat or event the catch returns empty text.
                return Strings.RUN_MEET_HeatNumber + " " + runningHeat.HeatNumber + " / " + runningEvent.HeatsList.Count;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Icon of a swimmer under a heat of the meet tree: finished heats show whether the result
        /// is valid; other heats show the entry (changed, incomplete relay, invalid entry time).
        /// </summary>
        public static int getSwimmersTreeMeetIcon(string heatStatus, csMeetSwimmerEvent swimmer)
        {
            try
            {
                // isRelay returns a value compared with CONST_RELAY_VALUE. A result different from
                // it is handled as a relay, here and in getSwimmerName, getClubName and
                // loadDataRaceControl.
                bool relay = csSwimManager.isRelay(swimmer.EventKey, false) != csSwimManager.CONST_RELAY_VALUE;
                // Relays have no gender icon; any individual swimmer not marked "F" takes the male
                // icons.
                bool female = !relay && swimmer.SwimmerEntered.swimmerGender.Equals("F");

                // The checks run in a fixed order and the first match wins. A finished or official
                // heat shows only result validity; otherwise a changed entry comes first, then a
                // relay without exactly four members, then an unreadable entry time.
                if (heatStatus.Equals("HEAT_FINISHED") || heatStatus.Equals("HEAT_OFFICIAL"))
                {
                    if (swimmer.ResultStatus.Equals("VALID"))
                        return relay ? csTreeMeetManager.TREE_IMAGE_NEW_UI_RELAY_OFFICIAL : female ? csTreeMeetManager.TREE_IMAGE_NEW_UI_FEMALE_OFFICIAL : csTreeMeetManager.TREE_IMAGE_NEW_UI_MALE_OFFICIAL;
                    return relay ? csTreeMeetManager.TREE_IMAGE_NEW_UI_RELAY_INVALID : female ? csTreeMeetManager.TREE_IMAGE_NEW_UI_FEMALE_INVALID : csTreeMeetManager.TREE_IMAGE_NEW_UI_MALE_INVALID;
                }

                if (swimmer.EntryChanged)
                    return relay ? csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_RELAY : female ? csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_FEMALE : csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_MALE;
                if (relay && swimmer.RelayMembersList.Count != 4)
                    return csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_RELAY;

                int milli = 0;
                string parsed = string.Empty;
                // An empty entry time passes; only a present time that validateEntryTime rejects
                // gets the no icon.
                if (!string.IsNullOrEmpty(swimmer.SwimmerEntryTime) && !Program.MeetManager.validateEntryTime(swimmer.SwimmerEntryTime, ref milli, ref parsed))
                    return csTreeMeetManager.TREE_IMAGE_NO;

                return relay ? csTreeMeetManager.TREE_IMAGE_RELAY : female ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN;
            }
            catch (Exception)
            {
                // On any error the plain male icon is shown.
                return csTreeMeetManager.TREE_IMAGE_MAN;
            }
        }

        private static int getHeatIcon(csMeetHeats heat)
        {
            // Saved heats (finished or official) show the no icon when ResultsStatus, set by
            // saveResults, says some row lacked a status or a time.
            switch (heat.HeatStatus)
            {
                case "HEAT_OFFICIAL":
                    return heat.ResultsStatus ? csTreeMeetManager.TREE_IMAGE_OFFICIAL : csTreeMeetManager.TREE_IMAGE_NO;
                case "HEAT_FINISHED":
                    return heat.ResultsStatus ? csTreeMeetManager.TREE_IMAGE_SAVE : csTreeMeetManager.TREE_IMAGE_NO;
                case "HEAT_STARTED":
                    return csTreeMeetManager.TREE_IMAGE_INIT_CHRONO;
                default:
                    // Any other status, including an empty one, shows the plain chrono icon.
                    return csTreeMeetManager.TREE_IMAGE_CHRONO;
            }
        }

        /// <summary>
        /// Icons of the running heat node and its swimmer nodes in the meet tree.
        /// </summary>
        private static void refreshRunningHeatNode()
        {
            // Nothing is drawn before a heat has been selected.
            if (runningHeatNode == null)
                return;
            runningHeatNode.StateImageIndex = getHeatIcon(runningHeat);
            foreach (TreeListNode swimmerNode in runningHeatNode.Nodes)
            {
                // Child nodes that carry no swimmer object are skipped.
                csMeetSwimmerEvent swimmer = swimmerNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;
                if (swimmer != null)
                    swimmerNode.StateImageIndex = getSwimmersTreeMeetIcon(runningHeat.HeatStatus, swimmer);
            }
        }

        #endregion

        #region heat selection

        /// <summary>
        /// Loads the heat of the focused meet-tree node into the results grid and the ranking. With
        /// init the first heat that is not official is focused first. nodeFocused returns the first
        /// row of the grid.
        /// </summary>
        public static void selectHeatToDisplay(TreeList treeEvents, TreeList treeHeat, LabelControl labelHeat, LabelControl labelEvent, ref TreeListNode nodeFocused,
            bool init, StatusStrip resultBar, LabelControl labelRanking, SimpleButton btnSave, ctrlTimingChrono timingChrono, ctrlTreeMeet treeMeetControl)
        {
            try
            {
                // Without init the focused node is used, which may be a heat node or a swimmer
                // node.
                TreeListNode heatNode = treeEvents.FocusedNode;
                if (init)
                {
                    // With init the tree is searched for the first heat whose status is not
                    // HEAT_OFFICIAL. If every heat is official the last heat is taken, so a
                    // finished meet opens at its end; with no heats nothing happens.
                    List<TreeListNode> heatNodes = getHeatNodes(treeEvents);
                    heatNode = heatNodes.Find(x => !(x.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats).HeatStatus.Equals("HEAT_OFFICIAL"));
                    if (heatNode == null && heatNodes.Count != 0)
                        heatNode = heatNodes[heatNodes.Count - 1];
                    if (heatNode == null)
                        return;
                    // The found heat is focused and selected so the tree matches the heat shown.
                    treeEvents.FocusedNode = heatNode;
                    heatNode.Selected = true;
                }
                if (heatNode == null)
                    return;

                csMeetHeats heat = heatNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                // A swimmer node shows its heat.
                if (heat == null && heatNode.ParentNode != null)
                {
                    heatNode = heatNode.ParentNode;
                    heat = heatNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                }
                if (heat == null)
                    return;

                // The running state is replaced before any loading, since loadHeatResults,
                // loadRanking and setHeatStatus read these fields rather than parameters.
                runningHeat = heat;
                runningHeatNode = heatNode;
                runningMeetControl = treeMeetControl;
                runningEventNode = heatNode.ParentNode;
                // The event comes from the parent node's object; when that is not an event, the
                // heat's own HeatEvent is used.
                runningEvent = runningEventNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent ?? heat.HeatEvent;

                labelEvent.Text = Program.MeetManager.getDescriptionForEntries(runningEvent.eventKey, runningEvent.eventIdInternal, true, true);
                labelHeat.Text = runningHeatFromTotal();
                labelRanking.Text = getLabelRanking(heat);

                // The grid is rebuilt first because its columns depend on runningEvent's laps.
                // loadRanking(false, true) then shows the stored marks without recalculating them.
                loadHeatResults(treeHeat, treeMeetControl);
                loadRanking(false, true);

                // Saved heats open read only with the edit image and other heats open editable.
                // The grid's Editable flag is derived from the image index just set.
                btnSave.ImageOptions.ImageIndex = heat.HeatStatus.Equals("HEAT_FINISHED") || heat.HeatStatus.Equals("HEAT_OFFICIAL") ? SAVE_IMAGE_EDIT : SAVE_IMAGE_SAVE;
                treeHeat.OptionsBehavior.Editable = btnSave.ImageOptions.ImageIndex == SAVE_IMAGE_SAVE;
                setHeatStatus(resultBar, btnSave);
                csRecordsManager.setStatusBarRecord(treeHeat, resultBar);

                // The first grid row is returned so the caller can focus it; it is null when the
                // heat has no swimmers.
                nodeFocused = treeHeat.Nodes.FirstNode;

                // An open race control follows the selected heat.
                if (timingChrono != null)
                    timingChrono.setInitialValues(heat, heatNode, treeHeat, treeMeetControl, false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Moves to the next (or previous) heat of the meet tree and shows it.
        /// </summary>
        public static void selectNextPrevHeat(TreeList treeEvents, TreeList treeHeat, bool next, LabelControl labelHeat, LabelControl labelEvent,
            StatusStrip resultBar, LabelControl labelRanking, SimpleButton btnSave, ctrlTimingChrono timingChrono, ctrlTreeMeet treeMeetControl)
        {
            try
            {
                List<TreeListNode> heatNodes = getHeatNodes(treeEvents);
                // IndexOf gives -1 when the running node is not in the list. Next then moves to
                // index 0, while previous gives -2 and stops; at either end of the list nothing
                // changes.
                int index = heatNodes.IndexOf(runningHeatNode) + (next ? 1 : -1);
                if (index < 0 || index >= heatNodes.Count)
                    return;

                // Receives the ref argument of selectHeatToDisplay.
                TreeListNode nodeFocused = null;
                heatNodes[index].Selected = true;
                treeEvents.FocusedNode = heatNodes[index];
                // The focus handler shows the heat; when it is detached the heat is shown here.
                if (runningHeatNode != heatNodes[index])
                    selectHeatToDisplay(treeEvents, treeHeat, labelHeat, labelEvent, ref nodeFocused, false, resultBar, labelRanking, btnSave, timingChrono, treeMeetControl);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Selects the first heat of the swim-off made by generateSwimOff.
        /// </summary>
        public static void selectSwimOFFHeat(TreeList treeEvents)
        {
            try
            {
                // Only works after generateSwimOff has stored a new swim-off event.
                if (swimOffEvent == null)
                    return;
                // Takes the first heat whose event has the swim-off's internal id, matching by id
                // rather than by object.
                TreeListNode heatNode = getHeatNodes(treeEvents).Find(x => (x.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats).HeatEvent.eventIdInternal == swimOffEvent.eventIdInternal);
                if (heatNode != null)
                {
                    heatNode.Selected = true;
                    treeEvents.FocusedNode = heatNode;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Heat nodes (object data csMeetHeats) of the meet tree in tree order.
        /// </summary>
        private static List<TreeListNode> getHeatNodes(TreeList treeEvents)
        {
            // Collects heats at any depth, in the order they appear in the tree.
            List<TreeListNode> heatNodes = new List<TreeListNode>();
            addHeatNodes(treeEvents.Nodes, heatNodes);
            return heatNodes;
        }

        private static void addHeatNodes(TreeListNodes nodes, List<TreeListNode> heatNodes)
        {
            foreach (TreeListNode node in nodes)
            {
                // Recursion stops at a heat node, so swimmer nodes beneath heats are never
                // visited; any other node is searched through its children.
                if (node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetHeats)
                    heatNodes.Add(node);
                else
                    addHeatNodes(node.Nodes, heatNodes);
            }
        }

        #endregion

        #region heat results grid

        private static void loadHeatResults(TreeList treeHeat, ctrlTreeMeet treeMeetControl)
        {
            // Set before clearing, so value changes raised while the grid fills reach
            // validateSelectedNode and are ignored. The finally block resets it even when loading
            // fails.
            updatingGrid = true;
            try
            {
                treeHeat.BeginUnboundLoad();
                treeHeat.Nodes.Clear();
                // Columns are rebuilt for each heat because the number of lap columns depends on
                // the event.
                treeHeat.Columns.Clear();

                int i = 0;
                // The order of these calls must match RESULTS_COLUMNS. Only the time, reaction,
                // status, DSQ and lap columns (third argument true) are meant for editing, and
                // column 0, which holds the object, is not shown.
                csAppManager.addTreeColumn(treeHeat, i++, string.Empty, false, false);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.APPLICATION_Lane, false, true, null, 45);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_Rank, false, true, null, 45);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.APPLICATION_Swimmer, false, true, null, 180);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.ENTRIES_Club, false, true, null, 120);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.APPLICATION_Year, false, true, null, 45);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_SeedTime, false, true, null, 70);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_Points, false, true, null, 50);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_FinalTime, true, true, null, 70);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_ReactionTime, true, true, null, 60);
                // Status is edited through a combo holding the status codes from getStatusList.
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_Status, true, true, getStatusList(), 70);
                csAppManager.addTreeColumn(treeHeat, i++, Strings.RUN_MEET_DSQTitle, true, true, null, 50);

                // A null lap list is treated as no laps, leaving only the twelve fixed columns.
                List<string> laps = Program.MeetManager.getLapsEvent(runningEvent.eventKey) ?? new List<string>();
                foreach (string lap in laps)
                {
                    // Lap columns are captioned with the lap text itself, which is the key used to
                    // find lap times in LapTimesList.
                    csAppManager.addTreeColumn(treeHeat, i++, lap, true, true, new RepositoryItemComboBox(), 70);
                }

                foreach (csMeetSwimmerEvent swimmer in runningHeat.SwimmersHeatList)
                {
                    object[] values = new object[treeHeat.Columns.Count];
                    values[(int)RESULTS_COLUMNS.object_col] = swimmer;
                    // The lane text joins the lane number and the side value with no separator.
                    values[(int)RESULTS_COLUMNS.lane] = swimmer.SwimmerLaneNumber.ToString() + swimmer.SwimmerSideLaneNumber;
                    values[(int)RESULTS_COLUMNS.rank] = swimmer.RankHeat;
                    values[(int)RESULTS_COLUMNS.swimmer] = getSwimmerName(swimmer);
                    values[(int)RESULTS_COLUMNS.club] = getClubName(swimmer);
                    // int.MinValue marks an unknown birth year and shows as empty.
                    values[(int)RESULTS_COLUMNS.year] = swimmer.SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : swimmer.SwimmerEntered.swimmerBirthYear.ToString();
                    values[(int)RESULTS_COLUMNS.entry_time] = swimmer.EntryTimeParsedDisplay;
                    // Zero points show as an empty cell.
                    values[(int)RESULTS_COLUMNS.points] = swimmer.FinaPoints == 0 ? string.Empty : swimmer.FinaPoints.ToString();
                    values[(int)RESULTS_COLUMNS.time] = swimmer.SwimmerResultTime;
                    values[(int)RESULTS_COLUMNS.reaction_time] = swimmer.ReactionTime;
                    values[(int)RESULTS_COLUMNS.status] = swimmer.ResultStatus;
                    values[(int)RESULTS_COLUMNS.dsq] = swimmer.DSQ_Addition;
                    // Each lap cell is filled by matching its column caption with a lap's Lap
                    // name; laps not recorded stay empty.
                    for (int col = (int)RESULTS_COLUMNS.first_lap; col < values.Length; col++)
                    {
                        string caption = treeHeat.Columns[col].Caption;
                        csLaps lap = swimmer.LapTimesList.Find(x => x.Lap.Equals(caption));
                        values[col] = lap == null ? string.Empty : lap.TimeDisplay;
                    }
                    TreeListNode node = treeHeat.AppendNode(values, null);
                    // -1 leaves the row without an icon until a status exists; any status other
                    // than VALID shows the no icon.
                    node.StateImageIndex = string.IsNullOrEmpty(swimmer.ResultStatus) ? -1 : swimmer.ResultStatus.Equals("VALID") ? csTreeMeetManager.TREE_IMAGE_OK : csTreeMeetManager.TREE_IMAGE_NO;
                }
                treeHeat.EndUnboundLoad();

                // The run-meet control's column buttons are created again after each rebuild of
                // the columns.
                if (treeMeetControl != null)
                    treeMeetControl.createColumnsButtons();
            }
            catch (Exception) { }
            finally
            {
                updatingGrid = false;
            }
        }

        private static RepositoryItemComboBox getStatusList()
        {
            RepositoryItemComboBox statusList = new RepositoryItemComboBox();
            // These six codes are what validateSelectedNode and saveResults convert through
            // getStatusValue.
            statusList.Properties.Items.AddRange(new object[] { "VALID", "DSQ", "DNS", "DNF", "WDR", "OTL" });
            return statusList;
        }

        private static string getSwimmerName(csMeetSwimmerEvent swimmer)
        {
            // Relays show their relay display name; individuals show "FAMILY, Given" with the
            // family name upper-cased.
            if (csSwimManager.isRelay(swimmer.EventKey, false) != csSwimManager.CONST_RELAY_VALUE)
                return swimmer.DisplayRelayName;
            return swimmer.SwimmerEntered.swimmerFamilyName.ToUpper() + ", " + swimmer.SwimmerEntered.swimmerName;
        }

        private static string getClubName(csMeetSwimmerEvent swimmer)
        {
            // Relays take the club from RelayClubId and individuals from the entered swimmer.
            if (csSwimManager.isRelay(swimmer.EventKey, false) != csSwimManager.CONST_RELAY_VALUE)
                return csEntryManager.getClubName(swimmer.RelayClubId);
            return csEntryManager.getClubName(swimmer.SwimmerEntered.swimmerClub);
        }

        public static void focusNode(TreeList treeHeat, TreeListNode node)
        {
            try
            {
                // Every other row is deselected, so only the given node stays selected.
                if (node == null)
                    return;
                foreach (TreeListNode row in treeHeat.Nodes)
                    row.Selected = row == node;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// After a cell edit: a time (final, reaction or lap) is parsed and written back in the
        /// program's format, a status is turned into its code, and the swimmer is updated. The finish
        /// lap and the final time set each other; a time on a swimmer without status makes it VALID.
        /// </summary>
        public static void validateSelectedNode(TreeList treeHeat, TreeListNode node, int columnIndex, TreeListColumn column)
        {
            // The guard stops re-entry: each SetValue below raises another cell change, which
            // would otherwise call this method again.
            if (updatingGrid || node == null)
                return;
            updatingGrid = true;
            try
            {
                csMeetSwimmerEvent swimmer = node.GetValue((int)RESULTS_COLUMNS.object_col) as csMeetSwimmerEvent;
                string parsed = string.Empty;

                // The combo's display text is turned into the stored status code and written back,
                // so the cell holds the code.
                if (columnIndex == (int)RESULTS_COLUMNS.status)
                {
                    swimmer.ResultStatus = Program.MeetManager.getStatusValue(node.GetDisplayText(columnIndex));
                    node.SetValue(columnIndex, swimmer.ResultStatus);
                }
                else if (columnIndex == (int)RESULTS_COLUMNS.reaction_time)
                {
                    // An unparseable reaction time stores int.MinValue and clears the cell.
                    swimmer.ReactionTimeMilliSeconds = parseTime(node.GetValue(columnIndex), ref parsed);
                    swimmer.ReactionTime = parsed;
                    node.SetValue(columnIndex, parsed);
                }
                else if (columnIndex == (int)RESULTS_COLUMNS.time || columnIndex >= (int)RESULTS_COLUMNS.first_lap)
                {
                    int milliSeconds = parseTime(node.GetValue(columnIndex), ref parsed);
                    node.SetValue(columnIndex, parsed);
                    // Typing a final time also fills the last column, the finish lap, when the
                    // event has laps. With four laps, a time in column 8 is copied to column 15.
                    if (columnIndex == (int)RESULTS_COLUMNS.time && treeHeat.Columns.Count > (int)RESULTS_COLUMNS.first_lap)
                    {
                        node.SetValue(treeHeat.Columns.Count - 1, parsed);
                        setLapTime(swimmer, treeHeat.Columns[treeHeat.Columns.Count - 1].Caption, milliSeconds, parsed);
                    }
                    // Any lap column, finish included, is stored through setLapTime under its
                    // column caption.
                    if (columnIndex >= (int)RESULTS_COLUMNS.first_lap)
                    {
                        setLapTime(swimmer, column.Caption, milliSeconds, parsed);
                    }
                    // Both the final time and the finish lap update the result, so editing either
                    // keeps the two equal.
                    if (columnIndex == (int)RESULTS_COLUMNS.time || columnIndex == treeHeat.Columns.Count - 1)
                    {
                        swimmer.SwimmerResultTime = parsed;
                        swimmer.SwimmerResultTimeMilliSeconds = milliSeconds;
                        node.SetValue((int)RESULTS_COLUMNS.time, parsed);
                        // A valid time on a swimmer with no status makes it VALID; a cleared time
                        // leaves the status unchanged.
                        if (milliSeconds != int.MinValue && string.IsNullOrEmpty(swimmer.ResultStatus))
                        {
                            swimmer.ResultStatus = "VALID";
                            node.SetValue((int)RESULTS_COLUMNS.status, swimmer.ResultStatus);
                        }
                    }
                }

                // The row icon is refreshed from the possibly changed status.
                node.StateImageIndex = string.IsNullOrEmpty(swimmer.ResultStatus) ? -1 : swimmer.ResultStatus.Equals("VALID") ? csTreeMeetManager.TREE_IMAGE_OK : csTreeMeetManager.TREE_IMAGE_NO;
                // Writes the updated object back to column 0 of the row.
                node.SetValue((int)RESULTS_COLUMNS.object_col, swimmer);
            }
            catch (Exception) { }
            finally
            {
                updatingGrid = false;
            }
        }

        /// <summary>
        /// Stores a lap time in the swimmer's lap list, with its split from the lap before.
        /// </summary>
        private static void setLapTime(csMeetSwimmerEvent swimmer, string lapCaption, int milliSeconds, string parsed)
        {
            // The lap is found by caption, the same text as the grid column.
            csLaps lap = swimmer.LapTimesList.Find(x => x.Lap.Equals(lapCaption));
            // An empty or invalid time removes the lap, so LapTimesList holds only laps with
            // times.
            if (milliSeconds == int.MinValue)
            {
                if (lap != null)
                    swimmer.LapTimesList.Remove(lap);
                return;
            }
            if (lap == null)
            {
                lap = new csLaps { Lap = lapCaption };
                swimmer.LapTimesList.Add(lap);
            }
            lap.TimeDisplay = parsed;
            lap.TimeMilliSeconds = milliSeconds;

            // The split is taken from the largest recorded lap time below this one, not from list
            // order. With laps of 30000 and 64230 ms, the 64230 lap gets a split of 34230
            // ("34.23"); a first lap, with nothing below it, gets its whole time as its split.
            int previous = 0;
            foreach (csLaps other in swimmer.LapTimesList)
            {
                if (other.TimeMilliSeconds < milliSeconds && other.TimeMilliSeconds > previous)
                    previous = other.TimeMilliSeconds;
            }
            // Only this lap's split is set; other laps keep the splits they were given when
            // stored.
            lap.SplitTime = convertTimeFromMilliseconds(milliSeconds - previous);
        }

        /// <summary>
        /// A heat not started becomes started at its first result.
        /// </summary>
        public static void setHeatStartedStatus(string heatStatus)
        {
            try
            {
                // Only a heat with an empty or HEAT_NOT_STARTED status is changed, so a saved heat
                // never goes back to started here.
                if (runningHeat != null && (string.IsNullOrEmpty(runningHeat.HeatStatus) || runningHeat.HeatStatus.Equals("HEAT_NOT_STARTED")))
                {
                    runningHeat.HeatStatus = heatStatus;
                    refreshRunningHeatNode();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the running heat's status in the results bar; the save button offers to edit the
        /// results of a saved heat.
        /// </summary>
        public static void setHeatStatus(StatusStrip resultBar, SimpleButton btnSave)
        {
            try
            {
                // The bar is rebuilt from scratch on each call.
                resultBar.Items.Clear();
                ToolStripStatusLabel status = new ToolStripStatusLabel(Strings.RUN_MEET_Status + ": " + Program.MeetManager.getStatusHeat(runningHeat.HeatStatus));
                // The icon follows the same rules as the meet tree's heat icon.
                if (imageList != null)
                    status.Image = imageList.Images[getHeatIcon(runningHeat)];
                resultBar.Items.Add(status);

                bool saved = runningHeat.HeatStatus.Equals("HEAT_FINISHED") || runningHeat.HeatStatus.Equals("HEAT_OFFICIAL");
                // A saved heat also states whether its results were complete when saved
                // (ResultsStatus).
                if (saved)
                    resultBar.Items.Add(new ToolStripStatusLabel(runningHeat.ResultsStatus ? Strings.RUN_MEET_ValidResults : Strings.RUN_MEET_InValidResults));
                btnSave.ImageOptions.ImageIndex = saved ? SAVE_IMAGE_EDIT : SAVE_IMAGE_SAVE;
            }
            catch (Exception) { }
        }

        #endregion

        #region save and clear

        /// <summary>
        /// Saves the grid's results into the running heat with the given status (HEAT_FINISHED or
        /// HEAT_OFFICIAL): times, status, reaction and laps per swimmer; heat rank; points; records;
        /// the event ranking with its qualification; the meet tree icons. With the export box
        /// checked the heat is sent to Splash or Omega. A saved heat is read only: saving it as
        /// finished again reopens it for editing.
        /// </summary>
        public static void saveResults(TreeList treeHeat, string heatStatus, StatusStrip resultBar, SimpleButton btnSave,
            StatusStrip statusLanes = null, bool showMessage = false, bool clearStatus = true)
        {
            try
            {
                if (runningHeat == null)
                    return;

                // A saved heat's button shows the edit image. Pressing it with HEAT_FINISHED
                // unlocks the grid, switches back to the save image and saves nothing. Saving as
                // official does not take this branch.
                if (heatStatus.Equals("HEAT_FINISHED") && btnSave.ImageOptions.ImageIndex == SAVE_IMAGE_EDIT)
                {
                    treeHeat.OptionsBehavior.Editable = true;
                    btnSave.ImageOptions.ImageIndex = SAVE_IMAGE_SAVE;
                    return;
                }

                bool validResults = true;
                // Each row is read back from the grid rather than from earlier edits, so every
                // cell's current text is what gets saved.
                foreach (TreeListNode node in treeHeat.Nodes)
                {
                    csMeetSwimmerEvent swimmer = node.GetValue((int)RESULTS_COLUMNS.object_col) as csMeetSwimmerEvent;
                    string parsed = string.Empty;

                    swimmer.SwimmerResultTimeMilliSeconds = parseTime(node.GetValue((int)RESULTS_COLUMNS.time), ref parsed);
                    swimmer.SwimmerResultTime = parsed;
                    swimmer.ReactionTimeMilliSeconds = parseTime(node.GetValue((int)RESULTS_COLUMNS.reaction_time), ref parsed);
                    swimmer.ReactionTime = parsed;
                    // The status cell's text goes through getStatusValue before use.
                    swimmer.ResultStatus = Program.MeetManager.getStatusValue(node.GetDisplayText((int)RESULTS_COLUMNS.status));
                    if (string.IsNullOrEmpty(swimmer.ResultStatus) && swimmer.SwimmerResultTimeMilliSeconds != int.MinValue)
                        swimmer.ResultStatus = "VALID";

                    // Every lap column is parsed; an empty lap cell removes that lap through
                    // setLapTime.
                    for (int col = (int)RESULTS_COLUMNS.first_lap; col < treeHeat.Columns.Count; col++)
                    {
                        int lapTime = parseTime(node.GetValue(col), ref parsed);
                        setLapTime(swimmer, treeHeat.Columns[col].Caption, lapTime, parsed);
                    }

                    // A valid result needs a time; every swimmer needs a status.
                    if (string.IsNullOrEmpty(swimmer.ResultStatus) || (swimmer.ResultStatus.Equals("VALID") && swimmer.SwimmerResultTimeMilliSeconds == int.MinValue))
                        validResults = false;

                    // Points are reset and recalculated only for valid timed swimmers, so a
                    // swimmer changed to DSQ after an earlier save loses its points.
                    swimmer.FinaPoints = 0;
                    if (swimmer.ResultStatus.Equals("VALID") && swimmer.SwimmerResultTimeMilliSeconds != int.MinValue)
                        csFinaPointsManager.getFINAPoints(swimmer);
                }

                // Ranks are set first because the sort below puts ranked swimmers first by time,
                // then unranked ones by lane. With lane 4 at 60000 ms, lane 2 at 61000 ms and a
                // DNS in lane 1, the order becomes lanes 4, 2, 1.
                setHeatRank(runningHeat.SwimmersHeatList);
                // A saved heat lists its swimmers by result: valid times first, then by lane.
                runningHeat.SwimmersHeatList = runningHeat.SwimmersHeatList.OrderBy(x => string.IsNullOrEmpty(x.RankHeat) ? 1 : 0)
                    .ThenBy(x => string.IsNullOrEmpty(x.RankHeat) ? x.SwimmerLaneNumber : x.SwimmerResultTimeMilliSeconds).ToList();

                // The status is set before reloading, so the grid, icons and ranking reflect the
                // saved heat.
                runningHeat.HeatStatus = heatStatus;
                runningHeat.ResultsStatus = validResults;
                Program.MeetManager.setRunningMode();

                // The reload shows the new order and the parsed values.
                loadHeatResults(treeHeat, runningMeetControl);

                // Records are checked once the heat status is set, so a finished event updates the
                // meet records.
                List<csMeetSwimmerEvent> eventSwimmers = getEventSwimmers();
                // The fastest valid time over every heat of the event, saved or not, per gender;
                // swimmers not marked "F" count as male. Either result is null when no valid time
                // exists.
                csMeetSwimmerEvent fastestMale = eventSwimmers.Where(x => x.ResultStatus.Equals("VALID") && x.SwimmerResultTimeMilliSeconds != int.MinValue && !x.SwimmerEntered.swimmerGender.Equals("F")).OrderBy(x => x.SwimmerResultTimeMilliSeconds).FirstOrDefault();
                csMeetSwimmerEvent fastestFemale = eventSwimmers.Where(x => x.ResultStatus.Equals("VALID") && x.SwimmerResultTimeMilliSeconds != int.MinValue && x.SwimmerEntered.swimmerGender.Equals("F")).OrderBy(x => x.SwimmerResultTimeMilliSeconds).FirstOrDefault();
                csRecordsManager.checkRecordsInResults(treeHeat, runningHeat.SwimmersHeatList, runningHeat, runningEvent, fastestMale, fastestFemale);

                refreshRunningHeatNode();
                // Recalculates the ranking and qualification with the marks cleared first, since a
                // newly saved heat can change who qualifies.
                loadRanking(true, false);
                setMainTreeStatusBar();

                // The saved heat becomes read only, and setHeatStatus switches the button to the
                // edit image.
                treeHeat.OptionsBehavior.Editable = false;
                setHeatStatus(resultBar, btnSave);
                csRecordsManager.setStatusBarRecord(treeHeat, resultBar);

                // The heat is exported only when the export box exists and is checked.
                if (checkExport != null && checkExport.Checked)
                    csExportManager.exportSingleHeat(showMessage, clearStatus, statusLanes);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves the running heat from the race control grid (results brought in from Omega) as
        /// finished; the heat then no longer runs.
        /// </summary>
        public static void saveRunningHeat(TreeList treeHeat, ref bool isHeatRunning)
        {
            try
            {
                // Forcing the save image keeps saveResults from taking its reopen branch when the
                // heat was already saved.
                btnSaveResults.ImageOptions.ImageIndex = SAVE_IMAGE_SAVE;
                saveResults(treeHeat, "HEAT_FINISHED", heatResultBar, btnSaveResults);
                // The caller's flag is cleared whatever happened inside saveResults, which catches
                // its own errors.
                isHeatRunning = false;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rank inside the heat: valid results by time, equal times share a rank.
        /// </summary>
        private static void setHeatRank(List<csMeetSwimmerEvent> swimmers)
        {
            // order counts the valid results, and a tie keeps the previous rank, so the next
            // different time takes its place number. Times of 60000, 60000 and 61000 ms give ranks
            // 1, 1 and 3.
            int order = 0;
            int lastTime = int.MinValue;
            string lastRank = string.Empty;
            // Ascending order puts int.MinValue (no time) first, but those rows, like non-VALID
            // ones, are skipped and keep an empty rank.
            foreach (csMeetSwimmerEvent swimmer in swimmers.OrderBy(x => x.SwimmerResultTimeMilliSeconds))
            {
                // Cleared before the check, so excluded swimmers lose any old rank.
                swimmer.RankHeat = string.Empty;
                if (!swimmer.ResultStatus.Equals("VALID") || swimmer.SwimmerResultTimeMilliSeconds == int.MinValue)
                    continue;
                order++;
                if (swimmer.SwimmerResultTimeMilliSeconds != lastTime)
                {
                    lastRank = order.ToString();
                    lastTime = swimmer.SwimmerResultTimeMilliSeconds;
                }
                swimmer.RankHeat = lastRank;
            }
        }

        /// <summary>
        /// Clears every result of the running heat and sets it back to not started. From the
        /// button the user confirms first; at the start of a race (silent) it is done at once.
        /// </summary>
        public static void clearResults(TreeList treeHeat, StatusStrip resultBar, SimpleButton btnSave, ctrlTimingChrono timingChrono, ctrlTreeMeet treeMeetControl, bool silent = false)
        {
            try
            {
                if (runningHeat == null)
                    return;
                // When not silent, only a Yes answer clears the heat.
                if (!silent && csAppManager.Show(Strings.RESULTS_ClearHeat, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                foreach (csMeetSwimmerEvent swimmer in runningHeat.SwimmersHeatList)
                {
                    swimmer.SwimmerResultTime = string.Empty;
                    swimmer.SwimmerResultTimeMilliSeconds = int.MinValue;
                    swimmer.ReactionTime = string.Empty;
                    swimmer.ReactionTimeMilliSeconds = int.MinValue;
                    swimmer.ResultStatus = string.Empty;
                    swimmer.Rank = string.Empty;
                    swimmer.RankHeat = string.Empty;
                    swimmer.FinaPoints = 0;
                    swimmer.QSemis = string.Empty;
                    swimmer.QFinals = new csQualyFinal();
                    swimmer.DSQ_Addition = string.Empty;
                    swimmer.LapTimesList.Clear();
                    swimmer.BrokenRecordList.Clear();
                    // The lane unit's timing lists are cleared too, so its times from the last
                    // race are dropped.
                    csLaneUnitsManager.clearTimesList(swimmer.LaneUnitTimingSys);
                }
                // The heat goes back to not started with its results marked invalid, and swimmers
                // are sorted back by lane and side so the grid shows start order.
                runningHeat.HeatStatus = "HEAT_NOT_STARTED";
                runningHeat.ResultsStatus = false;
                runningHeat.SwimmersHeatList = runningHeat.SwimmersHeatList.OrderBy(x => x.SwimmerLaneNumber).ThenBy(x => x.SwimmerSideLaneNumber).ToList();

                loadHeatResults(treeHeat, treeMeetControl);
                refreshRunningHeatNode();
                loadRanking(true, false);
                setMainTreeStatusBar();
                // The cleared heat is editable again; setHeatStatus switches the button to the
                // save image.
                treeHeat.OptionsBehavior.Editable = true;
                setHeatStatus(resultBar, btnSave);
            }
            catch (Exception) { }
        }

        #endregion

        #region ranking and qualification

        /// <summary>
        /// Swimmers of every heat of the running event.
        /// </summary>
        private static List<csMeetSwimmerEvent> getEventSwimmers()
        {
            // Includes heats not yet saved; saveResults uses this list for the record checks.
            List<csMeetSwimmerEvent> swimmers = new List<csMeetSwimmerEvent>();
            foreach (csMeetHeats heat in runningEvent.HeatsList)
                swimmers.AddRange(heat.SwimmersHeatList);
            return swimmers;
        }

        /// <summary>
        /// Event ranking of the saved heats: valid results by time first, then the others. When the
        /// results changed (recalculate), rank and qualification for the next round come from
        /// csMeetManager.orderRankingSetQualified and are stored in the event's heats. It keeps the
        /// marks of swimmers already placed in a final, so unless keepMarks they are cleared first.
        /// </summary>
        private static void loadRanking(bool recalculate, bool keepMarks)
        {
            try
            {
                List<csMeetSwimmerEvent> ranking = new List<csMeetSwimmerEvent>();
                foreach (csMeetHeats heat in runningEvent.HeatsList)
                {
                    // Only saved heats (finished or official) enter the ranking.
                    if (heat.HeatStatus.Equals("HEAT_FINISHED") || heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                        ranking.AddRange(heat.SwimmersHeatList);
                }
                // Valid timed results come first by time; the rest follow, also ordered by their
                // time value.
                ranking = ranking.OrderBy(x => x.ResultStatus.Equals("VALID") && x.SwimmerResultTimeMilliSeconds != int.MinValue ? 0 : 1)
                                 .ThenBy(x => x.SwimmerResultTimeMilliSeconds).ToList();
                if (recalculate)
                {
                    // With keepMarks an empty list is walked, so the existing rank and
                    // qualification marks stay for orderRankingSetQualified to see. Otherwise
                    // every ranked swimmer's rank, semi-final and final marks are reset first.
                    foreach (csMeetSwimmerEvent swimmer in keepMarks ? new List<csMeetSwimmerEvent>() : ranking)
                    {
                        swimmer.Rank = string.Empty;
                        swimmer.QSemis = string.Empty;
                        swimmer.QFinals = new csQualyFinal();
                    }
                    // orderRankingSetQualified takes the list by ref and sets Rank and the
                    // qualification marks that the rows show below.
                    Program.MeetManager.orderRankingSetQualified(ref ranking, runningEvent);
                }

                treeRanking.BeginUnboundLoad();
                treeRanking.Nodes.Clear();
                // Columns are added once and later calls only replace rows, so the points column
                // keeps the ViewFinaPoints visibility read at the first build.
                if (treeRanking.Columns.Count == 0)
                {
                    int i = 0;
                    csAppManager.addTreeColumn(treeRanking, i++, string.Empty, false, false);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.APPLICATION_Lane, false, true, null, 45);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.RUN_MEET_Rank, false, true, null, 45);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.APPLICATION_Swimmer, false, true, null, 180);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.ENTRIES_Club, false, true, null, 120);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.APPLICATION_Year, false, true, null, 45);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.RUN_MEET_SeedTime, false, true, null, 70);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.APPLICATION_Heat, false, true, null, 45);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.RUN_MEET_FinalTime, false, true, null, 70);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.RUN_MEET_Points, false, Program.MeetManager.TaltaniaMeet.ViewFinaPoints, null, 50);
                    csAppManager.addTreeColumn(treeRanking, i++, string.Empty, false, true, null, 40);
                    csAppManager.addTreeColumn(treeRanking, i++, Strings.RUN_MEET_Status, false, true, null, 70);
                }

                foreach (csMeetSwimmerEvent swimmer in ranking)
                {
                    // Values must follow RANKING_COLUMNS order; column 10 holds getQualification's
                    // mark.
                    TreeListNode node = treeRanking.AppendNode(new object[] { swimmer, swimmer.SwimmerLaneNumber.ToString() + swimmer.SwimmerSideLaneNumber, swimmer.Rank,
                        getSwimmerName(swimmer), getClubName(swimmer),
                        swimmer.SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : swimmer.SwimmerEntered.swimmerBirthYear.ToString(),
                        swimmer.EntryTimeParsedDisplay, swimmer.SwimmerHeatNumber.ToString(), swimmer.SwimmerResultTime,
                        swimmer.FinaPoints == 0 ? string.Empty : swimmer.FinaPoints.ToString(), getQualification(swimmer), swimmer.ResultStatus }, null);
                    node.StateImageIndex = getQualificationImage(swimmer);
                }
                treeRanking.EndUnboundLoad();

                // The status bar step also passes the marks on and sets the swim-off and
                // next-round buttons.
                setRankStatusBar();
            }
            catch (Exception) { }
        }

        private static string getQualification(csMeetSwimmerEvent swimmer)
        {
            // A semi-final mark takes precedence. Otherwise a final type such as "FINAL A" is
            // shown as "QA", and otherwise "?" for a tie, "R" for a reserve, or nothing.
            if (!string.IsNullOrEmpty(swimmer.QSemis))
                return swimmer.QSemis;
            string finalType = swimmer.QFinals.getFinalType();
            if (!string.IsNullOrEmpty(finalType))
                return finalType.Replace("FINAL ", "Q");
            return swimmer.QFinals.FindQualyValue("?") ? "?" : swimmer.QFinals.FindQualyValue("R") ? "R" : string.Empty;
        }

        private static int getQualificationImage(csMeetSwimmerEvent swimmer)
        {
            // Semi-final marks choose the icon directly; other swimmers get the image MeetManager
            // gives for their final marks.
            switch (swimmer.QSemis)
            {
                case "Q":
                    return csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                case "?":
                    return csTreeMeetManager.TREE_IMAGE_PENDING;
                case "R":
                    return csTreeMeetManager.TREE_IMAGE_RESERVE;
            }
            return Program.MeetManager.getIndexImageQualy(swimmer);
        }

        private static bool isPending(csMeetSwimmerEvent swimmer)
        {
            // Pending means tied for a place, either in the semis or in any final.
            return swimmer.QSemis.Equals("?") || swimmer.QFinals.FindQualyValue("?");
        }

        private static bool isQualified(csMeetSwimmerEvent swimmer)
        {
            return swimmer.QSemis.Equals("Q") || swimmer.QFinals.FindQualyValue("Q");
        }

        /// <summary>
        /// Counts qualified, pending (tied) and reserve swimmers of the ranking into the ranking
        /// bar, stores the marks in the event's heats, and enables the swim-off (pending swimmers
        /// and every heat official) and the next round (every heat official).
        /// </summary>
        public static void setRankStatusBar()
        {
            try
            {
                int qualified = 0, pending = 0, reserve = 0;
                foreach (TreeListNode node in treeRanking.Nodes)
                {
                    csMeetSwimmerEvent swimmer = node.GetValue((int)RANKING_COLUMNS.object_col) as csMeetSwimmerEvent;
                    // Each swimmer is passed to updateQualiStatus before counting, then its
                    // qualification cell is rewritten.
                    Program.MeetManager.updateQualiStatus(runningEvent, swimmer);
                    node.SetValue((int)RANKING_COLUMNS.qualified, getQualification(swimmer));
                    if (isQualified(swimmer)) qualified++;
                    if (isPending(swimmer)) pending++;
                    // A swimmer marked R in the semis or in any final counts as a reserve.
                    if (swimmer.QSemis.Equals("R") || swimmer.QFinals.FindQualyValue("R")) reserve++;
                }

                statusRankBar.Items.Clear();
                bool semis = false, finals = false;
                // The counts are shown only when getPostPhases reports a next phase; semis and
                // finals stay false otherwise.
                if (Program.MeetManager.getPostPhases(runningEvent, ref semis, ref finals))
                {
                    statusRankBar.Items.Add(new ToolStripStatusLabel(Strings.RUN_MEET_SetToQ + ": " + qualified, imageList.Images[csTreeMeetManager.TREE_IMAGE_QUALYFIED]));
                    statusRankBar.Items.Add(new ToolStripStatusLabel(Strings.RUN_MEET_PendingSwimmers + " " + pending, imageList.Images[csTreeMeetManager.TREE_IMAGE_PENDING]));
                    statusRankBar.Items.Add(new ToolStripStatusLabel(Strings.RUN_MEET_ReserveSwimmers + " " + reserve, imageList.Images[csTreeMeetManager.TREE_IMAGE_RESERVE]));
                }

                bool allOfficial = isEventRunningAllHeatsOfficial();
                // A swim-off needs at least two tied swimmers and every heat official; the next
                // round needs every heat official and a semi-final or final phase.
                btnSwimOff.Enabled = allOfficial && pending > 1;
                btnGenerateNext.Enabled = allOfficial && (semis || finals);
            }
            catch (Exception) { }
        }

        public static bool isEventRunningAllHeatsOfficial()
        {
            try
            {
                // False with no running event or no heats; getHeatStatus gives the event's overall
                // status.
                return runningEvent != null && runningEvent.HeatsList.Count != 0 && Program.MeetManager.getHeatStatus(runningEvent).Equals("HEAT_OFFICIAL");
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool AllHeatsFinished(csMeetBasicEvent meetEvent)
        {
            try
            {
                // An event with no heats does not count as finished.
                return meetEvent.HeatsList.Count != 0 && meetEvent.HeatsList.TrueForAll(x => x.HeatStatus.Equals("HEAT_FINISHED") || x.HeatStatus.Equals("HEAT_OFFICIAL"));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Before the next round: every heat must be official, no tie may be pending, the next
        /// round must not have started, and fewer qualified swimmers than places must be accepted.
        /// </summary>
        public static bool checkQualifiedSwimmersBeforeNextPhase()
        {
            try
            {
                // The checks run in order and stop at the first failure with a warning.
                if (!isEventRunningAllHeatsOfficial())
                {
                    csAppManager.Show(Strings.RUN_MEET_NotOfficial, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                int qualified = 0;
                foreach (TreeListNode node in treeRanking.Nodes)
                {
                    csMeetSwimmerEvent swimmer = node.GetValue((int)RANKING_COLUMNS.object_col) as csMeetSwimmerEvent;
                    // One tied swimmer is enough to stop.
                    if (isPending(swimmer))
                    {
                        csAppManager.Show(Strings.RUN_MEET_PendingSwimmers, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (isQualified(swimmer))
                        qualified++;
                }

                bool semis = false, finals = false;
                Program.MeetManager.getPostPhases(runningEvent, ref semis, ref finals);
                csMeetBasicEvent nextEvent = new csMeetBasicEvent();
                // When a matching next-round event exists and isSemisOrFinalsRunning reports it
                // running, the round is not generated again.
                if (Program.MeetManager.searchForFastEvent(runningEvent, semis ? "SEMIS" : "FINAL", ref nextEvent) && Program.MeetManager.isSemisOrFinalsRunning(nextEvent))
                {
                    csAppManager.Show(Strings.RUN_MEET_NextPhaseRunning1 + " " + nextEvent.raceType + " " + Strings.RUN_MEET_NextPhaseRunning2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Places are the count per round times the number of finals, taken as at least
                // one; semis count once. With 8 per final and 2 finals there are 16 places, so 14
                // qualified swimmers prompt the user, and only Yes goes on.
                int places = Program.MeetManager.getNumerSwimmersToQualify(semis) * (semis ? 1 : Math.Max(1, Program.MeetManager.getNumberFinalsByEvent(runningEvent)));
                if (qualified < places)
                {
                    return csAppManager.Show(Strings.RUN_MEET_QualifiedLess1 + " " + qualified + " " + Strings.RUN_MEET_QualifiedLess2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The swim-off of the running event: the tied (pending) swimmers of the ranking are
        /// offered in frmSwimOff, which adds the swim-off race before the next round.
        /// </summary>
        public static bool generateSwimOff()
        {
            try
            {
                // Collects the entries built from each pending swimmer's Clone.
                List<csMeetSwimmerEvent> freeSwimmers = new List<csMeetSwimmerEvent>();
                string nextRace = string.Empty;
                foreach (TreeListNode node in treeRanking.Nodes)
                {
                    csMeetSwimmerEvent swimmer = node.GetValue((int)RANKING_COLUMNS.object_col) as csMeetSwimmerEvent;
                    if (!isPending(swimmer))
                        continue;
                    if (string.IsNullOrEmpty(nextRace))
                        nextRace = swimmer.QSemis.Equals("?") ? "SEMIS" : getPendingFinal(swimmer.QFinals);

                    csMeetSwimmerEvent entry = (csMeetSwimmerEvent)swimmer.Clone();
                    entry.QSemis = string.Empty;
                    entry.QFinals = new csQualyFinal();
                    entry.Rank = string.Empty;
                    entry.RankHeat = string.Empty;
                    entry.ResultStatus = string.Empty;
                    // The result becomes the entry time in every entry field, so the swim-off is
                    // seeded by the tied times; results, marks, laps, records and lane unit data
                    // start empty.
                    entry.SwimmerEntryTime = swimmer.SwimmerResultTime;
                    entry.SwimmerEntryMilliSeconds = swimmer.SwimmerResultTimeMilliSeconds;
                    entry.EntryTimeConvertedMilliSeconds = swimmer.SwimmerResultTimeMilliSeconds;
                    entry.EntryTimeConvertedParsed = swimmer.SwimmerResultTime;
                    entry.EntryTimeParsedDisplay = swimmer.SwimmerResultTime;
                    entry.SwimmerResultTime = string.Empty;
                    entry.SwimmerResultTimeMilliSeconds = int.MinValue;
                    entry.LapTimesList = new List<csLaps>();
                    entry.BrokenRecordList = new List<SyneLin.DataModel.Swim.csRecord>();
                    entry.LaneUnitTimingSys = new csLaneUnit();
                    freeSwimmers.Add(entry);
                }

                // A swim-off needs at least two tied swimmers.
                if (freeSwimmers.Count < 2)
                {
                    csAppManager.Show(Strings.SWIM_OFF_CheckSwimmers1, Strings.SWIM_OFF_Title);
                    return false;
                }

                frmSwimOff frm = new frmSwimOff();
                frm.eventSwimOFF = runningEvent;
                frm.nextEventRaceType = nextRace;
                frm.loadForm(freeSwimmers);
                frm.ShowDialog();
                // newSwimOFF stays null when the dialog creates no race; the stored event is used
                // later by selectSwimOFFHeat.
                swimOffEvent = frm.newSwimOFF;
                frm.Dispose();

                if (swimOffEvent == null)
                    return false;
                // Events are renumbered only when a swim-off was added.
                Program.MeetManager.reOrderEventsNumbers();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string getPendingFinal(csQualyFinal qualy)
        {
            // Checked in order A, B, C; anything else falls through to FINAL D.
            if (qualy.FinalA.Equals("?")) return "FINAL A";
            if (qualy.FinalB.Equals("?")) return "FINAL B";
            if (qualy.FinalC.Equals("?")) return "FINAL C";
            return "FINAL D";
        }

        #endregion

        #region export

        public static bool exportAllEventResultsSplash(csMeetBasicEvent meetEvent)
        {
            // Forwards the whole event to the export manager's exportAllHeatResults.
            return csSplashManager.exportAllHeatResults(meetEvent);
        }

        #endregion

        #region race control

        /// <summary>
        /// A heat for the timing system on its own: one lane per lane unit of the timing settings
        /// (or per lane of the pool), with the event and heat number the user chose.
        /// </summary>
        public static csMeetHeats createTimingSystemRaceLaps(csMeetHeats timingHeat)
        {
            try
            {
                // Builds a new heat sharing the chosen event object and heat number, always set to
                // not started.
                csMeetHeats heat = new csMeetHeats();
                heat.HeatEvent = timingHeat.HeatEvent;
                heat.HeatNumber = timingHeat.HeatNumber;
                heat.HeatStatus = "HEAT_NOT_STARTED";

                // Lanes come from the lane units, one per distinct lane number. With no lane units
                // the pool's lanes from first to last are used, e.g. 1 to 8.
                List<string> lanes = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Select(x => x.LaneNumber).Distinct().ToList();
                if (lanes.Count == 0)
                {
                    for (int lane = Program.MeetManager.TaltaniaMeet.meet1stLane; lane <= Program.MeetManager.TaltaniaMeet.meetLastLane; lane++)
                        lanes.Add(lane.ToString());
                }
                foreach (string lane in lanes)
                {
                    int laneNumber = 0;
                    // Lane numbers that are not integers are skipped.
                    if (!int.TryParse(lane, out laneNumber))
                        continue;
                    csMeetSwimmerEvent swimmer = new csMeetSwimmerEvent();
                    swimmer.EventKey = heat.HeatEvent.eventKey;
                    swimmer.SwimmerHeatNumber = heat.HeatNumber;
                    swimmer.SwimmerLaneNumber = laneNumber;
                    heat.SwimmersHeatList.Add(swimmer);
                }
                return heat;
            }
            catch (Exception)
            {
                // On failure the given heat is returned unchanged.
                return timingHeat;
            }
        }

        /// <summary>
        /// An event shorter than a lap is one lap of its whole distance.
        /// </summary>
        public static void setOneLapRace(List<string> laps)
        {
            try
            {
                csMeetHeats heat = getTimingHeat();
                // The whole distance text from getDistanceEvent becomes the single lap caption.
                laps.Add(Program.MeetManager.getDistanceEvent(heat.HeatEvent.eventKey));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Gives each lane unit of the timing settings an empty lap for every lap caption, for the
        /// touchpad, button, relay pad and manual lists that the timing code fills. In a pool with
        /// two sides every other lap ends on the turn side.
        /// </summary>
        public static void setLaneUnitSampleLapList(int lapCount, List<string> laps)
        {
            try
            {
                // Pool length is taken as 50 when the setting starts with "50", otherwise as 25.
                int poolLength = Program.MeetManager.TaltaniaMeet.meetpoolLength.StartsWith("50") ? 50 : 25;
                bool twoSides = Program.MeetManager.isMeetTwoSides();
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    laneUnit.TouchPadLapList = createSampleLaps(laneUnit, lapCount, laps, poolLength, twoSides, csTimingLap.csSensorType.TOUCHPAD);
                    laneUnit.ButtonLapList = createSampleLaps(laneUnit, lapCount, laps, poolLength, twoSides, csTimingLap.csSensorType.BUTTON);
                    laneUnit.RelayPadLapList = createSampleLaps(laneUnit, lapCount, laps, poolLength, twoSides, csTimingLap.csSensorType.STARTPAD);
                    // The manual list is built with the button sensor type.
                    laneUnit.ManualLapList = createSampleLaps(laneUnit, lapCount, laps, poolLength, twoSides, csTimingLap.csSensorType.BUTTON);
                    // Lap records of the previous race are cleared.
                    laneUnit.LaneUnitLaps.Clear();
                }
            }
            catch (Exception) { }
        }

        private static List<csTimingLap> createSampleLaps(csLaneUnit laneUnit, int lapCount, List<string> laps, int poolLength, bool twoSides, int sensor)
        {
            List<csTimingLap> sampleLaps = new List<csTimingLap>();
            // At most lapCount laps, and never more than there are captions.
            for (int i = 0; i < lapCount && i < laps.Count; i++)
            {
                int metres = 0;
                // A caption that is not a number gives 0 metres, which falls on the start side.
                int.TryParse(laps[i], out metres);
                // In a two-sided pool a lap ends on the turn side when its length count is odd. In
                // a 50 m pool "50" (1 length) is turn side and "100" (2) start side; in a 25 m
                // pool "75" (3) is turn side. The lap's lane unit id follows the side.
                bool turnSide = twoSides && (metres / poolLength) % 2 == 1;
                sampleLaps.Add(new csTimingLap
                {
                    LapCaption = laps[i],
                    LapNumber = i + 1,
                    LapMetres = metres,
                    Sensor = sensor,
                    IsTurnSide = turnSide,
                    IDLaneUnit = turnSide ? laneUnit.IdTurnSide : laneUnit.IdStartSide,
                    DisplayTime = string.Empty
                });
            }
            return sampleLaps;
        }

        /// <summary>
        /// Fills the race control grid: one row per lane of the heat (its lane unit in column 0)
        /// and one band per lap with touchpad, button, relay pad (relays) and difference columns.
        /// modeStart prepares the lane units' lap lists for a new race. showSwimmers shows the
        /// swimmer and club, showStatus the result status and showDiff the touchpad/button
        /// difference.
        /// </summary>
        public static void loadDataRaceControl(TreeList treeRace, List<string> laps, csMeetHeats heat, bool modeStart, bool bluetooth,
            bool showSwimmers, bool showStatus, bool showDiff)
        {
            try
            {
                // Only a new race rebuilds the lane units' lap lists.
                if (modeStart)
                    setLaneUnitSampleLapList(laps.Count, laps);

                bool relay = csSwimManager.isRelay(heat.HeatEvent.eventKey, false) != csSwimManager.CONST_RELAY_VALUE;

                treeRace.BeginUnboundLoad();
                treeRace.Nodes.Clear();
                treeRace.Columns.Clear();
                // Bands, columns and rows are all rebuilt, and the add order below sets the column
                // indexes used by RACE_COLUMNS.
                treeRace.Bands.Clear();

                TreeListBand laneBand = treeRace.Bands.Add();
                laneBand.Caption = Strings.RUN_MEET_LaneUnit;
                addBandColumn(treeRace, laneBand, string.Empty, false);
                addBandColumn(treeRace, laneBand, Strings.APPLICATION_Swimmer, showSwimmers);
                addBandColumn(treeRace, laneBand, Strings.ENTRIES_Club, showSwimmers);
                addBandColumn(treeRace, laneBand, Strings.RUN_MEET_SeedTime, showSwimmers);
                addBandColumn(treeRace, laneBand, Strings.APPLICATION_Lane, true);
                // The side column shows only in two-sided meets and not in Bluetooth mode.
                addBandColumn(treeRace, laneBand, string.Empty, Program.MeetManager.isMeetTwoSides() && !bluetooth);
                addBandColumn(treeRace, laneBand, Strings.RUN_MEET_Status, showStatus);
                addBandColumn(treeRace, laneBand, Strings.RUN_MEET_ReactionTime, true);

                foreach (string lap in laps)
                {
                    TreeListBand lapBand = treeRace.Bands.Add();
                    lapBand.Caption = lap;
                    addBandColumn(treeRace, lapBand, Strings.RUN_MEET_TouchPADTP, true);
                    addBandColumn(treeRace, lapBand, Strings.RUN_MEET_ButtonBT, true);
                    // Relay pad columns show only for relays, but they always exist, so every lap
                    // has four columns.
                    addBandColumn(treeRace, lapBand, Strings.RUN_MEET_RelayPadRP, relay);
                    addBandColumn(treeRace, lapBand, Strings.RUN_MEET_Diff, showDiff);
                }

                foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                {
                    string lane = swimmer.SwimmerLaneNumber.ToString();
                    // The lane unit is found by lane text; a lane without one gets a new unit
                    // holding just its lane number, which is not added to the settings.
                    csLaneUnit laneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(lane)) ?? new csLaneUnit { LaneNumber = lane };
                    object[] values = new object[treeRace.Columns.Count];
                    values[(int)RACE_COLUMNS.object_col] = laneUnit;
                    // Swimmers built by createTimingSystemRaceLaps have no entered swimmer, so
                    // their name and club cells stay empty.
                    values[(int)RACE_COLUMNS.swimmer] = swimmer.SwimmerEntered == null ? string.Empty : getSwimmerName(swimmer);
                    values[(int)RACE_COLUMNS.club] = swimmer.SwimmerEntered == null ? string.Empty : getClubName(swimmer);
                    values[(int)RACE_COLUMNS.entry_time] = swimmer.EntryTimeParsedDisplay;
                    values[(int)RACE_COLUMNS.lane] = lane;
                    values[(int)RACE_COLUMNS.side] = swimmer.SwimmerSideLaneNumber;
                    values[(int)RACE_COLUMNS.status] = swimmer.ResultStatus;
                    values[(int)RACE_COLUMNS.reaction_time] = swimmer.ReactionTime;
                    // Lap cells are left empty here.
                    treeRace.AppendNode(values, null);
                }
                treeRace.EndUnboundLoad();
            }
            catch (Exception) { }
        }

        private static void addBandColumn(TreeList treeRace, TreeListBand band, string caption, bool visible)
        {
            TreeListColumn column = treeRace.Columns.Add();
            column.Caption = caption;
            column.Visible = visible;
            // Every race grid column is read only and unsortable, so rows stay in heat order.
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = false;
            band.Columns.Add(column);
        }

        /// <summary>
        /// Place of a lane at a lap: one more than the lanes with a faster time in that lap's
        /// column of the race grid.
        /// </summary>
        public static string getRankForWideoWall(TreeList treeRace, string lapCaption, string laneNumber)
        {
            try
            {
                TreeListColumn lapColumn = null;
                // If several columns share the caption, the last one is used.
                foreach (TreeListColumn column in treeRace.Columns)
                {
                    if (column.Caption.Equals(lapCaption))
                        lapColumn = column;
                }
                if (lapColumn == null)
                    return string.Empty;

                string parsed = string.Empty;
                int laneTime = int.MinValue;
                List<int> times = new List<int>();
                foreach (TreeListNode node in treeRace.Nodes)
                {
                    // Each row's cell in that column is parsed; rows without a valid time are left
                    // out.
                    int time = parseTime(node.GetValue(lapColumn.AbsoluteIndex), ref parsed);
                    if (time == int.MinValue)
                        continue;
                    csMeetSwimmerEvent swimmer = node.GetValue((int)RESULTS_COLUMNS.object_col) as csMeetSwimmerEvent;
                    if (swimmer != null && swimmer.SwimmerLaneNumber.ToString().Equals(laneNumber))
                        laneTime = time;
                    times.Add(time);
                }
                // The place is one plus the count of strictly faster times, so ties share a place:
                // times of 30050, 30100 and 30100 ms give both 30100 lanes place 2. It is empty
                // when the lane has no time.
                return laneTime == int.MinValue ? string.Empty : (times.Count(x => x < laneTime) + 1).ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion

        #region video wall

        public static void videoWallShowRunningHeat()
        {
            try
            {
                if (videoWallform == null)
                    return;
                // The clock starts at zero, and the event text comes from the event label.
                videoWallform.setVideoWallEventandHeat("00:00:00.00", labelEventDescription.Text, runningHeatFromTotal(), false);
                videoWallform.displayRunningHeat(runningHeat);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the presentation picker for the swimmers of the running heat.
        /// </summary>
        public static void videoWallShowHeatPresentation()
        {
            try
            {
                // Needs both an open wall and a running heat.
                if (videoWallform == null || runningHeat == null)
                    return;
                frmVideoPresentation frm = new frmVideoPresentation();
                frm.loadForm();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Results on the wall: of the running heat (heatRank) or the event ranking.
        /// </summary>
        public static void videoWallShowRankHeat(bool heatRank)
        {
            try
            {
                if (videoWallform == null)
                    return;
                // Shows either the running heat grid or the event ranking grid.
                videoWallform.displayRankHeat(heatRank ? treeHeatRunning : treeRanking);
            }
            catch (Exception) { }
        }

        public static void videoWallTurnOn()
        {
            try
            {
                // Turns the wall screen on; videoWallShowBlankSreen blanks it again.
                if (videoWallform != null)
                    videoWallform.setScreenVisibility(true);
            }
            catch (Exception) { }
        }

        public static void videoWallShowBlankSreen()
        {
            try
            {
                if (videoWallform != null)
                    videoWallform.setScreenVisibility(false);
            }
            catch (Exception) { }
        }

        #endregion
    }
}
