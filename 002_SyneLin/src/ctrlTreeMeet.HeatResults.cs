/*
 * Keeps the meet program tree (treeMeetPreview) and the heat results grid (treeHeatResults) in
 * step with the meet data held by Program.MeetManager and csResultsManager. A refresh walks the
 * program tree level by level, rewrites event captions and can rebuild each event's entry and
 * relay-member nodes; a swim-off is inserted by finding the node of the event it follows. Both
 * tree edits detach the tree's focus and cell-change handlers before touching nodes and reattach
 * them afterwards, so programmatic changes don't run the user-edit handlers. Most other handlers
 * pass button clicks and filter toggles on to filterEventsMainList, csResultsManager,
 * csRaceControlManager or the export manager. The results grid handlers color lap cells by the
 * timing source whose time they show, and fill each lap editor's drop-down with button, touchpad
 * and manual times.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using SyneLin.ViewModel;
using SyneLin.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Meet;
using SyneLin.Timing;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Menu;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        /// <summary>
        /// Walks four node levels: top nodes, their children, the session children and, under
        /// those, the event nodes. For each event it brings the caption in line with the meet data.
        /// When addEntries is true it also throws away the event's entry nodes and rebuilds them
        /// from evBasic.entryList, with a child node for each relay member. Any exception ends the
        /// walk in the empty catch, so a later event may be left unrefreshed.
        /// </summary>
        public void refreshTreeMeet(bool addEntries = false)
        {
            try
            {
                // Renumbering comes first because the fallback captions built below embed
                // evBasic.eventOrder, which would otherwise show stale numbers.
                Program.MeetManager.reOrderEventsNumbers();

                // Detached so that the SetValue, Nodes.Clear and node creation below don't raise
                // treeMeetPreview_FocusedNodeChanged or treeMeetPreview_CellValueChanged as if a
                // user had edited the tree; reattached after the walk.
                treeMeetPreview.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                treeMeetPreview.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);

                foreach (TreeListNode nsi in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode nse in nsi.Nodes)
                    {

                        foreach (TreeListNode n in nse.Nodes)
                        {
                            // A node whose key contains the "*SESSIONDATETIME*" marker holds the
                            // session's date and time rather than events, so its children are
                            // skipped; IndexOf returns -1 only when the marker is absent.
                            if (n.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                //Checks Session Node is a Session Event, not a Session date and time

                                foreach (TreeListNode nEvent in n.Nodes)
                                {
                                    //Check if caption is consistent
                                    String currentEvCaption = nEvent.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                    // The TREE_OBJECTDATA column carries the event object itself;
                                    // `as` yields null for any other object, and the
                                    // evBasic.eventKey access then throws into the catch.
                                    csMeetBasicEvent evBasic = nEvent.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                                    String description = Program.MeetManager.getDescriptionForEntries(evBasic.eventKey, evBasic.eventIdInternal, false, false);

                                    // The caption is written only when it differs, which avoids
                                    // needless cell updates.
                                    if (!currentEvCaption.Equals(description))
                                    {
                                        nEvent.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, description);
                                    }
                                    // An empty description is replaced in the same pass by "order.
                                    // name". For example, eventOrder 3 gives "3. " followed by the
                                    // event name. This overrides the empty caption that may have
                                    // just been written above.
                                    if (description.Equals(String.Empty))
                                    {
                                        String sOrderEventLabel = evBasic.eventOrder + ". " + Program.MeetManager.getEventName(evBasic.eventKey);
                                        nEvent.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, sOrderEventLabel);
                                    }

                                    if (addEntries)
                                    {
                                        // Clearing first keeps repeated refreshes from stacking
                                        // duplicate entry nodes under the event.
                                        nEvent.Nodes.Clear();
                                        int swimmerOrder = 0;

                                        foreach (csMeetSwimmerEvent sw in evBasic.entryList)
                                        {
                                            // Entries are numbered from 1 in entryList order, so
                                            // the first entry's caption starts with "1. ".
                                            swimmerOrder++;

                                            // Add each Swimmer Entry
                                            String caption = swimmerOrder + ". " + sw.SwimmerEntrySummary;
                                            // The key and the object key are built the same way:
                                            // "*EVENT_*", the event key, "*SWIMMER*SW_" and the
                                            // entered swimmer's license. The relay member keys
                                            // below add "*RELAY_MEMBERS*", so every member of one
                                            // relay entry shares a single key.
                                            String key = "*EVENT_*" + sw.EventKey + "*SWIMMER*SW_" + sw.SwimmerEntered.swimmerLicense;
                                            String objKey = "*EVENT_*" + sw.EventKey + "*SWIMMER*SW_" + sw.SwimmerEntered.swimmerLicense;

                                            // Validated is upper-cased before the compare, so
                                            // "true" or "True" also selects the OK image; any
                                            // other value selects the NO image. The entry object
                                            // sw is passed as both trailing object arguments.
                                            TreeListNode tlnSwim = csTreeMeetManager.createSingleNode(caption, key, objKey, nEvent, string.Empty, string.Empty, sw.Validated.ToUpper().Equals("TRUE") ? csTreeMeetManager.TREE_IMAGE_OK : csTreeMeetManager.TREE_IMAGE_NO, evBasic.eventIdInternal.ToString(), sw.Validated.ToUpper(), sw.EntryTimeParsedDisplay, string.Empty, string.Empty, false, false, string.Empty, sw, sw);


                                            //Add swimmer, in relay case
                                            foreach (csMeetSwimmer swimmer in sw.RelayMembersList)
                                            {
                                                // The family name is cut to its first 20 characters
                                                // and the given name to 10, both upper-cased,
                                                // followed by " - " and the birth year. A
                                                // 25-character family name therefore keeps only 20
                                                // characters.
                                                String captionMem = ((swimmer.swimmerFamilyName.Length <= 20) ? swimmer.swimmerFamilyName.ToUpper() : swimmer.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " + ((swimmer.swimmerName.Length <= 10) ? swimmer.swimmerName.ToUpper() : swimmer.swimmerName.Substring(0, 10).ToUpper()) + " - " + swimmer.swimmerBirthYear;
                                                String keyMem = "*EVENT_*" + sw.EventKey + "*SWIMMER*SW_" + sw.SwimmerEntered.swimmerLicense + "*RELAY_MEMBERS*";
                                                String objKeyMem = "*EVENT_*" + sw.EventKey + "*SWIMMER*SW_" + sw.SwimmerEntered.swimmerLicense + "*RELAY_MEMBERS*";

                                                // Member nodes hang under the entry node tlnSwim.
                                                // The woman image is used only when swimmerGender is
                                                // exactly "F"; every other value shows the man
                                                // image. The node carries both the relay entry and
                                                // the member.
                                                csTreeMeetManager.createSingleNode(captionMem, keyMem, objKeyMem, tlnSwim, string.Empty, string.Empty, swimmer.swimmerGender.Equals("F") ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN, evBasic.eventIdInternal.ToString(), sw.Validated.ToUpper(), string.Empty, string.Empty, string.Empty, false, false, String.Empty, sw, swimmer, "");
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // Reattached only after every node change is done; an exception before this point
                // skips the reattach.
                treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Descends to the day node whose idDay matches, then to the session node whose idSession
        /// matches. Under the session it looks for the event node that matches beforeEvent on both
        /// eventKey and eventIdInternal. The swim-off event node is created under that event's
        /// parent node n, then focused and selected. If nothing matches, the tree is left
        /// unchanged.
        /// </summary>
        private void addSwimOffToProgramTree(csMeetDays daySwimOff, csMeetSessions sessionSwimOff, csMeetBasicEvent swimOffEvent, csMeetBasicEvent beforeEvent)
        {
            try
            {
                treeMeetPreview.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                treeMeetPreview.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);

                foreach (TreeListNode nd in treeMeetPreview.Nodes)
                {
                    // Top-level nodes are expected to hold csMeetDays objects; any other object
                    // makes ciDay null, and the idDay access then throws into the catch.
                    csMeetDays ciDay = nd.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;

                    if (ciDay.idDay == daySwimOff.idDay)
                    {
                        foreach (TreeListNode nse in nd.Nodes)
                        {
                            csMeetSessions ciSes = nse.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;

                            if (ciSes.idSession == sessionSwimOff.idSession)
                            {
                                foreach (TreeListNode n in nse.Nodes)
                                {
                                    if (n.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                                    {
                                        //Checks Session Node is a Session Event, not a Session date and time
                                        foreach (TreeListNode nEvent in n.Nodes)
                                        {
                                            String currentEvCaption = nEvent.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                            csMeetBasicEvent evBasic = nEvent.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;

                                            // Both the key and the internal id must match, which
                                            // singles out one event where the same event key
                                            // occurs more than once.
                                            if (evBasic.eventKey.Equals(beforeEvent.eventKey) && evBasic.eventIdInternal == beforeEvent.eventIdInternal)
                                            {
                                                // The new node's caption follows the "order. name"
                                                // pattern. Both of its keys are the swim-off event
                                                // key, it shows TREE_IMAGE_EVENT, and it carries
                                                // swimOffEvent as its data.
                                                TreeListNode nEventOut = csTreeMeetManager.createSingleNode(swimOffEvent.eventOrder + ". " + Program.MeetManager.getEventName(swimOffEvent.eventKey), swimOffEvent.eventKey, swimOffEvent.eventKey, n, string.Empty, string.Empty, csTreeMeetManager.TREE_IMAGE_EVENT, swimOffEvent.eventIdInternal.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, false, false, String.Empty, null, swimOffEvent, string.Empty);
                                                // Focus moves while the handlers are detached, so
                                                // treeMeetPreview_FocusedNodeChanged does not run
                                                // for the new node.
                                                treeMeetPreview.FocusedNode = nEventOut;
                                                nEventOut.Selected = true;
                                                // This return skips the handler re-attach below, so
                                                // both tree handlers are re-attached here first.
                                                treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                                                treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);
                                                return;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                // Reached only when no event node matched beforeEvent.
                treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Every event filter toggle (individual, relay, each stroke and each gender) re-runs the
        /// same filterEventsMainList call.
        /// </summary>
        private void checkIndividual_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void checkRelay_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        /// <summary>
        /// Shows frmNewEvent modally and refreshes the filtered event list only if the form reports
        /// that an event was created. Focus then returns to the node that was focused before the
        /// dialog opened, and the selection is re-read to resync the events check list.
        /// </summary>
        private void btnNewEvent_Click(object sender, EventArgs e)
        {
            try
            {
                frmNewEvent frm = new frmNewEvent();
                // When no tree node is focused, tlnFocus is null, so setting Selected throws
                // before the dialog opens and the catch ends the click.
                TreeListNode tlnFocus = treeMeetPreview.FocusedNode;
                tlnFocus.Selected = true;
                frm.loadForm();
                frm.ShowDialog();
                if (frm.eventCreated)
                {
                    filterEventsMainList();
                }

                // Restores the node focused before the dialog, so getSelectedNode below reads the
                // same selection.
                treeMeetPreview.FocusedNode = tlnFocus;
                String levelKey = string.Empty;
                String levelKeyData = string.Empty;
                bool swOff = false;
                bool relay = false;
                TreeListNode swData = null;
                bool showMiss = false;
                String eventK = string.Empty;
                bool valN = false;

                // getSelectedNode fills all eight ref values, but only levelKey and levelKeyData
                // are used here.
                getSelectedNode(ref levelKey, ref levelKeyData, ref swOff, ref relay, ref swData, ref showMiss, ref eventK, ref valN);

                // The check list is synced only when both keys came back non-empty.
                if (!String.IsNullOrEmpty(levelKey) && !String.IsNullOrEmpty(levelKeyData))
                {
                    checkEventsTreeListBox(levelKey, levelKeyData);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The add button and a double-click in the event list both run addEvent.
        /// </summary>
        private void btnAddToSession_Click(object sender, EventArgs e)
        {
            addEvent();
        }

        private void cbEventsList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            addEvent();
        }

        /// <summary>
        /// The control's width is adjusted only when mode_control is 1. It narrows by the preview
        /// group's width when the group appears and widens by the same amount when the group hides,
        /// so the rest of the layout keeps its size.
        /// </summary>
        private void groupPreview_VisibleChanged(object sender, EventArgs e)
        {
            if (csResultsManager.mode_control == 1)
            {
                if (groupPreview.Visible)
                {
                    this.Width -= groupPreview.Width;
                }
                else
                {
                    this.Width += groupPreview.Width;
                }

                csResultsManager.mode_control = 1;
            }
        }

        public void ReceiveFalseStart()
        {
        }

        /// <summary>
        /// Hands the race control form the running heat, that heat's tree node, the results grid
        /// and this control.
        /// </summary>
        public void openRaceControl()
        {
            try
            {
                csRaceControlManager.showRaceControlForm(csResultsManager.runningHeat, csResultsManager.runningHeatNode, treeHeatResults, this);
            }
            catch (Exception ex) { }
        }

        public void setRaceControlLanguage()
        {
            try
            {
                csRaceControlManager.loadLanguage();
            }
            catch (Exception ex) { }
        }

        private void btnCheckFree_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnCheckFly_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnCheckBreast_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnCheckBack_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnCheckMedley_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnCheckFemale_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btncheckMale_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnCheckMixed_CheckedChanged(object sender, EventArgs e)
        {
            filterEventsMainList();
        }

        private void btnPrevHeat_Click_1(object sender, EventArgs e)
        {
            previousHeat();
        }

        private void btnNextHeat_Click_1(object sender, EventArgs e)
        {
            nextHeat();
        }

        /// <summary>
        /// Each video wall button forwards to one csResultsManager video wall call.
        /// </summary>
        private void btnOffVideoWall_Click_1(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowBlankSreen();
        }

        private void btnOnVideoWall_Click_1(object sender, EventArgs e)
        {
            csResultsManager.videoWallTurnOn();
        }

        private void btnShowHeat_Click_1(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowRunningHeat();
        }

        private void btnHeatPresentation_Click_1(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowHeatPresentation();
        }

        /// <summary>
        /// This button sets the export connection settings; it does not export results.
        /// </summary>
        private void btnSplashBD_Click_1(object sender, EventArgs e)
        {
            SyneLin.AppActions.Export.csExportManager.setConnectionSettings();
        }
        /// <summary>
        /// Exports the results of every heat of the running event.
        /// </summary>
        private void btnSplashAllHeats_Click_1(object sender, EventArgs e)
        {
            csResultsManager.exportAllEventResultsSplash(csResultsManager.runningEvent);
        }

        private void btnSplash_Click(object sender, EventArgs e)
        {
            SyneLin.AppActions.Export.csExportManager.exportSingleHeat(true);
        }

        /// <summary>
        /// Clearing gets the grid, the status bar, the save button and the race control chrono, so
        /// all of them can be reset together.
        /// </summary>
        private void btnClearResults_Click_1(object sender, EventArgs e)
        {
            csResultsManager.clearResults(treeHeatResults, heatResultBar, btnSaveResults, csRaceControlManager.TimingChrono, this);
        }

        /// <summary>
        /// Saving marks the heat "HEAT_FINISHED"; the official results button calls the same save
        /// with "HEAT_OFFICIAL".
        /// </summary>
        private void btnSaveResults_Click_1(object sender, EventArgs e)
        {
            try
            {
                csResultsManager.saveResults(treeHeatResults, "HEAT_FINISHED", heatResultBar, btnSaveResults);
            }
            catch (Exception ex) { }
        }

        private void btnOfficialResults_Click_1(object sender, EventArgs e)
        {
            csResultsManager.saveResults(treeHeatResults, "HEAT_OFFICIAL", heatResultBar, btnSaveResults);
        }

        private void btnRaceControl_Click_1(object sender, EventArgs e)
        {
            openRaceControl();
        }

        private void treeHeatResults_FocusedNodeChanged_1(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                csResultsManager.focusNode(treeHeatResults, e.Node);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// After the edited cell is validated, the heat is marked "HEAT_STARTED" before
        /// setHeatStatus updates the status bar and the save button.
        /// </summary>
        private void treeHeatResults_CellValueChanged_1(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            try
            {
                csResultsManager.validateSelectedNode(treeHeatResults, e.Node, e.Column.AbsoluteIndex, e.Column);
                csResultsManager.setHeatStartedStatus("HEAT_STARTED");
                csResultsManager.setHeatStatus(heatResultBar, btnSaveResults);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Column 0 holds the csMeetSwimmerEvent, column 10 holds the validation result, and
        /// columns from 12 up are lap columns matched to laps by caption. A selected row is styled
        /// with appearance 3 first, and the lap or validation styling below can then override it.
        /// </summary>
        private void treeHeatResults_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, true, e);
                }

                // Manage editable cells
                if (e.Column.AbsoluteIndex >= 12 && e.Node.GetValue(e.Column.AbsoluteIndex) != null)
                {
                    if (!String.IsNullOrEmpty(e.Node.GetValue(e.Column.AbsoluteIndex).ToString()))
                    {
                        csMeetSwimmerEvent csMeet = e.Node.GetValue(0) as csMeetSwimmerEvent;
                        // When a device is connected, the cell shows touchpad style 19 if its text
                        // equals the touchpad lap time. Otherwise it shows button style 20 if its
                        // text, stripped of "*", equals the button lap time. For example, a button
                        // lap of "1:02.35" shown as "1:02.35*" gets style 20. A cell that matches
                        // neither keeps its default look.
                        if (csMeet.LaneUnitTimingSys.ButtonConnected || csMeet.LaneUnitTimingSys.TouchPadConnected)
                        {
                            string sButtonText = String.Empty;
                            string sTouchPadText = String.Empty;

                            foreach (csTimingLap lap in csMeet.LaneUnitTimingSys.ButtonLapList)
                            {
                                if (lap.LapCaption.Equals(e.Column.Caption))
                                {
                                    sButtonText = lap.DisplayTime;
                                    break;
                                }
                            }

                            foreach (csTimingLap lap in csMeet.LaneUnitTimingSys.TouchPadLapList)
                            {
                                if (lap.LapCaption.Equals(e.Column.Caption))
                                {
                                    sTouchPadText = lap.DisplayTime;
                                    break;
                                }
                            }
                            if (sTouchPadText.Equals(e.Node.GetDisplayText(e.Column.AbsoluteIndex).ToString()))
                            {
                                // Set touchpad background color
                                csDesignManager.setAppearance(19, e.Appearance, false, null);
                            }
                            else
                            {
                                // Asterisks are removed because the lap editor adds a "*" suffix
                                // to button times and "**" to manual times.
                                string displayText = e.Node.GetDisplayText(e.Column.AbsoluteIndex).ToString().Replace("*", string.Empty);

                                if (sButtonText.Equals(displayText))
                                {
                                    csDesignManager.setAppearance(20, e.Appearance, false, null);
                                }
                            }
                            return;
                        }

                        if (csMeet.LaneUnitTimingSys.ButtonConnected)
                        {
                            csDesignManager.setAppearance(20, e.Appearance, false, null);
                            return;
                        }

                        if (csMeet.LaneUnitTimingSys.TouchPadConnected)
                        {
                            csDesignManager.setAppearance(19, e.Appearance, false, null);
                            return;
                        }
                    }
                }
                else
                {
                    // Validated Column
                    if (e.Column.AbsoluteIndex == 10)
                    {
                        if (e.Node.GetValue(10) != null)
                        {
                            String compareResult = e.Node.GetValue(10).ToString();
                            if (!String.IsNullOrEmpty(compareResult))
                            {
                                if (compareResult.Equals("VALID"))
                                {
                                    csDesignManager.setAppearance(21, e.Appearance, false, null);
                                    return;
                                }
                                else
                                {
                                    csDesignManager.setAppearance(22, e.Appearance, false, null);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Runs when a cell editor opens. For a lap column (index 12 and up) it rebuilds the combo
        /// box items from the lane's button, touchpad and manual lap times for that column's
        /// caption.
        /// </summary>
        private void treeHeatResults_ShownEditor_1(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
                if (tl.FocusedColumn.AbsoluteIndex >= 12)
                {
                    RepositoryItemComboBox cb = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                    csMeetSwimmerEvent csMeet = tl.FocusedNode.GetValue(0) as csMeetSwimmerEvent;

                    if (tl.ActiveEditor is ComboBoxEdit myCb)
                    {
                        if (csMeet.LaneUnitTimingSys.ButtonConnected  || csMeet.LaneUnitTimingSys.TouchPadConnected)
                        {
                            string sButtonText = String.Empty;
                            string sTouchPadText = String.Empty;
                            string sManualLapText = String.Empty; 



                            // Each source is marked by a suffix: button times end in "*", manual
                            // times in "**", touchpad times have none. This lets the list and the
                            // cell show where a time came from.
                            foreach (csTimingLap lap in csMeet.LaneUnitTimingSys.ButtonLapList)
                            {
                                if (lap.LapCaption.Equals(tl.FocusedColumn.Caption) && !String.IsNullOrEmpty(lap.DisplayTime))
                                {
                                    sButtonText = lap.DisplayTime + "*";
                                    break;
                                }
                            }


                            foreach (csTimingLap lap in csMeet.LaneUnitTimingSys.TouchPadLapList)
                            {
                                if (lap.LapCaption.Equals(tl.FocusedColumn.Caption) && !String.IsNullOrEmpty(lap.DisplayTime))
                                {
                                    sTouchPadText = lap.DisplayTime;
                                    break;
                                }
                            }

                            foreach (csTimingLap lap in csMeet.LaneUnitTimingSys.ManualLapList)
                            {
                                if (lap.LapCaption.Equals(tl.FocusedColumn.Caption) && !String.IsNullOrEmpty(lap.DisplayTime))
                                {
                                    sManualLapText = lap.DisplayTime + "**";
                                    break;
                                }
                            }

                            // With both devices connected and both times present, the list offers
                            // touchpad, button and, if one exists, manual. If only one of the two
                            // times exists, the list is emptied and that time is written straight
                            // into the cell; if neither exists, the cell is left as it is.
                            if (csMeet.LaneUnitTimingSys.ButtonConnected && csMeet.LaneUnitTimingSys.TouchPadConnected)
                            {
                                if (!string.IsNullOrEmpty(sButtonText) && !string.IsNullOrEmpty(sTouchPadText))
                                {
                                    myCb.Properties.Items.Clear();
                                    if (!String.IsNullOrEmpty(sManualLapText))
                                    {
                                        myCb.Properties.Items.AddRange(new object[] { sTouchPadText, sButtonText, sManualLapText });
                                    }
                                    else
                                    {
                                        myCb.Properties.Items.AddRange(new object[] { sTouchPadText, sButtonText });
                                    }
                                }
                                else
                                {
                                    myCb.Properties.Items.Clear();
                                    if (!string.IsNullOrEmpty(sButtonText))
                                    {
                                        tl.FocusedNode.SetValue(tl.FocusedColumn.AbsoluteIndex, sButtonText);
                                    }
                                    if (!string.IsNullOrEmpty(sTouchPadText))
                                    {
                                        tl.FocusedNode.SetValue(tl.FocusedColumn.AbsoluteIndex, sTouchPadText);
                                    }
                                }
                            }
                            else
                            {
                                // With one device connected, the list holds that source's time
                                // plus any manual time. If both lap lists hold a time, the
                                // touchpad block runs last, clears the list and wins. For example,
                                // with button "1:02.35*" and touchpad "1:02.31" the list ends as
                                // just "1:02.31".
                                if (!string.IsNullOrEmpty(sButtonText))
                                {
                                    myCb.Properties.Items.Clear();
                                    if (!String.IsNullOrEmpty(sManualLapText))
                                    {
                                        myCb.Properties.Items.AddRange(new object[] { sButtonText, sManualLapText });
                                    }
                                    else
                                    {
                                        myCb.Properties.Items.AddRange(new object[] { sButtonText });
                                    }
                                }
                                if (!string.IsNullOrEmpty(sTouchPadText))
                                {
                                    myCb.Properties.Items.Clear();
                                    if (!String.IsNullOrEmpty(sManualLapText))
                                    {
                                        myCb.Properties.Items.AddRange(new object[] { sTouchPadText, sManualLapText });
                                    }
                                    else
                                    {
                                        myCb.Properties.Items.AddRange(new object[] { sTouchPadText });
                                    }
                                }
                            }

                            // When timing is connected and the list is not empty, a cell text that
                            // matches no list item counts as a hand-typed time. It is stored,
                            // without asterisks, as the manual lap for this column's caption, the
                            // swimmer event is written back to column 0, and the time is added to
                            // the list with a "**" suffix. Find returns null when no manual lap
                            // has this caption, and the outer catch then ends the handler.
                            if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected && myCb.Properties.Items.Count > 0)
                            {
                                bool buttonItemFound = false;

                                if (myCb.Properties.Items != null)
                                {
                                    foreach (String item in myCb.Properties.Items)
                                    {
                                        if (tl.FocusedNode.GetDisplayText(tl.FocusedColumn.AbsoluteIndex).Equals(item))
                                        {
                                            buttonItemFound = true;
                                            break;
                                        }
                                    }
                                }

                                if (!buttonItemFound)
                                {
                                    string item = string.Empty;
                                    item = tl.FocusedNode.GetDisplayText(tl.FocusedColumn.AbsoluteIndex);
                                    item = item.Replace("*", string.Empty);

                                    csMeet.LaneUnitTimingSys.ManualLapList.Find(x => x.LapCaption.Equals(tl.FocusedColumn.Caption)).DisplayTime = item;
                                    tl.FocusedNode.SetValue(0, csMeet);

                                    item += "**";

                                    myCb.Properties.Items.Add(item);
                                }
                            }
                        }
                        else
                        {
                            // With no device connected, the editor gets no drop-down items.
                            myCb.Properties.Items.Clear();
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

    }
}
