/*
 * Handles the menu, toolbar and status-bar actions of the meet program tree: adding days and
 * sessions, duplicating and deleting nodes, reloading the swimmers of heats, exporting, printing,
 * and styling cells. Context-menu handlers read their target node or data object from the Tag of
 * the DXMenuItem that raised them, while the toolbar variants ask getSelectedNode for the focused
 * node instead. After a change the tree is rebuilt or reordered through loadMemoryMeetTree,
 * refreshTreeMeet or reOrderMemoryList, and focus is put back with setFocusNode using a node key.
 * Most handlers swallow every exception, so a failure part way through leaves the tree as far as
 * it got and shows no message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using static SyneLin.AppActions.Common.csDesignManager;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using SyneLin.AppActions.Common;
using static SyneLin.ViewModel.csTreeMeetManager;
using SyneLin.TranslateResources;
using DevExpress.Utils.Menu;
using SyneLin.AppActions.Export;
using SyneLin.Timing;
using SyneLin.Reports;
using System.Drawing;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Adds a day numbered one past the current day count, so a meet with 3 days gets
        /// createDayTree("4"). The sender and arguments are never read, which is why
        /// btnAddDay_Click and clearMeet can call it with null for both.
        /// </summary>
        public void addDayEventClick(object sender, EventArgs e)
        {
            try
            {
                var numberDays = Program.MeetManager.getNumberDaysMeet();
                numberDays++;
                createDayTree(numberDays.ToString());
                
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Context-menu handler: the clicked menu item's Tag holds the day node, and the new
        /// session is numbered one past that day's current session count.
        /// </summary>
        private void addSessionEventClick(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                TreeListNode nodeToRemove = thisMenuItemSender.Tag as TreeListNode;
                if (nodeToRemove == null)
                    return;

                // The day number is whatever remains of the key once "DAY" is removed, so a key of
                // "DAY2" gives "2"; any other remainder makes int.Parse throw, and the catch ends
                // the click with nothing added.
                var sDay = nodeToRemove.GetValue(TREE_COL_KEY).ToString().Replace("DAY", string.Empty);
                var lastSession = Program.MeetManager.getNumberSessionsByDay(int.Parse(sDay));
                lastSession++;
                // With 2 sessions already on day 2, lastSession becomes 3 and createSessionTree
                // receives "2" and "3" as strings.
                createSessionTree(sDay, lastSession.ToString(), null);
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Duplicates the event node held in the menu item's Tag. reOrderMemoryList runs after
        /// duplicateNode returns, including when the user answered No to its prompt and nothing was
        /// created.
        /// </summary>
        private void duplicateEventClick(object sender, EventArgs e)
        {
            try
            {

                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                TreeListNode nodeToRemove = thisMenuItemSender.Tag as TreeListNode;
                if (nodeToRemove == null)
                    return;

                duplicateNode(nodeToRemove);

                reOrderMemoryList();
            }
            catch (Exception) { }

        }
        /// <summary>
        /// The confirmation is shown only when checkStatusDuplicateEvent returns true for the event
        /// key; answering No returns before any node is created, and a false result creates the
        /// copy without asking.
        /// </summary>
        private void duplicateNode(TreeListNode node)
        {
            try
            {
                var confirm = Program.MeetManager.checkStatusDuplicateEvent(node.GetValue(TREE_COL_KEY).ToString());
                if (confirm)
                {
                    if (csAppManager.Show(Strings.MEET_PROGRAM_DuplicateText, Strings.MEET_PROGRAM_DuplicateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return;
                }

                // The copy goes under the same parent as the original, takes its main-node
                // caption, uses its key for both key arguments, and gets the event image with
                // "TRUE" as the flag argument.
                createSingleNodeRaceType(node.GetValue(TREE_COL_MAIN_NODE).ToString(), node.GetValue(TREE_COL_KEY).ToString(), node.GetValue(TREE_COL_KEY).ToString(),
                node.ParentNode, string.Empty, string.Empty, string.Empty, TREE_IMAGE_EVENT, string.Empty, "TRUE", null);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Empties an events container: the container node is deleted and a new, empty Events node
        /// with the same key is created under the node whose SIGLAS value equals the container key
        /// without its "*EVENTS*" marker.
        /// </summary>
        private void deleteAllEventsClick(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                TreeListNode nodeToRemove = thisMenuItemSender.Tag as TreeListNode;
                if (nodeToRemove == null)
                    return;

                var sNode = nodeToRemove.GetValue(TREE_COL_MAIN_NODE).ToString();
                var sKey = nodeToRemove.GetValue(TREE_COL_KEY).ToString();
                // A key of "X*EVENTS*" gives "X", the key of the owning node. That node is looked
                // up before anything is deleted so it can receive the replacement.
                var eventKey = sKey.Replace("*EVENTS*", string.Empty);
                TreeListNode parentKeyNode = null;
                parentKeyNode = treeMeetPreview.FindNodeByFieldValue("SIGLAS", eventKey);

                // The prompt combines the session-deletion text with the continue question;
                // answering No leaves the tree unchanged.
                var confirm = csAppManager.Show(Strings.APPLICATION_DeleteSession + "\n" + Strings.APPLICATION_DeleteContinue, Strings.APPLICATION_DeleteConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirm == System.Windows.Forms.DialogResult.No)
                    return;


                var parentNode = nodeToRemove.ParentNode;
                // Deleting the container also removes all of its child event nodes from the tree
                // in one call.
                nodeToRemove.TreeList.DeleteNode(nodeToRemove);

                // The replacement keeps the old key, so later lookups by key, and the focus call
                // below, find a node at the same place.
                createSingleNode(Strings.MEET_PROGRAM_Events, sKey, string.Empty,
                parentKeyNode, string.Empty, string.Empty, TREE_IMAGE_SWIMMER_2, string.Empty, "TRUE", string.Empty, string.Empty, string.Empty);

                reOrderMemoryList();

                // Focus goes to the owning node, whose key is eventKey.
                setFocusNode(eventKey);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Deletes a day, session, event or events node from both the tree and the in-memory meet.
        /// The kind of deletion comes from the flags getSelectedNode sets for the focused node,
        /// while the node actually removed and whose data is edited is the argument, so both refer
        /// to the same node for the data edit to match.
        /// </summary>
        public void removeSelectedNode(TreeListNode node)
        {
            try
            {
                var day = string.Empty; var session = string.Empty;
                bool isEvent = false; bool isEvents = false; TreeListNode selNode = null; bool isSession = false; string key=string.Empty;bool isDay = false;
                getSelectedNode(ref day, ref session, ref isEvents, ref isEvent, ref selNode, ref isSession, ref key, ref isDay);

                // A null node ends here, after getSelectedNode has run but before any prompt is
                // shown.
                if (node == null)
                    return;

                // If none of the four flags is set, the question is just the continue line; on Yes
                // no data list is changed but the node is still removed from the tree.
                var question = string.Empty;
                if (isEvent)
                    question = Strings.APPLICATION_DeleteEvent;
                else if (isEvents)
                    question = Strings.APPLICATION_DeleteEvents;
                else if (isSession)
                    question = Strings.APPLICATION_DeleteSession;
                else if (isDay)
                    question = Strings.APPLICATION_DeleteDay;

                question = question + "\n" + Strings.APPLICATION_DeleteContinue;

                var confirm = csAppManager.Show(
                question,
                Strings.APPLICATION_DeleteConfirmation,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirm == System.Windows.Forms.DialogResult.No)
                    return;

                // The data model is changed before the tree node is deleted, because the data
                // objects are read from the TREE_OBJECTDATA values of the node and its parent.
                if (isEvent)
                {
                    var oEvent = node.GetValue(TREE_OBJECTDATA) as csMeetBasicEvent;
                    var oParentSession = node.ParentNode.GetValue(TREE_OBJECTDATA) as csMeetSessions;
                    // The event is removed from its parent session's event list, and the session
                    // object is written back onto the parent node.
                    oParentSession.sessionEventList.Remove(oEvent);
                    node.ParentNode.SetValue(TREE_OBJECTDATA, oParentSession);
                }
                else if (isEvents)
                {
                    var oSession = node.GetValue(TREE_OBJECTDATA) as csMeetSessions;
                    // An events container node holds the session object itself, so clearing that
                    // session's event list removes all its events while the session remains.
                    oSession.sessionEventList.Clear();
                }
                else if (isSession)
                {
                    var oSession = node.GetValue(TREE_OBJECTDATA) as csMeetSessions;
                    var oParentDay = node.ParentNode.GetValue(TREE_OBJECTDATA) as csMeetDays;
                    oParentDay.daySessionList.Remove(oSession);
                    node.ParentNode.SetValue(TREE_OBJECTDATA, oParentDay);
                }
                else if (isDay)
                {
                    var oDay = node.GetValue(TREE_OBJECTDATA) as csMeetDays;
                    // A day is removed straight from the meet's day list held by MeetManager.
                    Program.MeetManager.TaltaniaMeet.meetDaysList.Remove(oDay);
                }

                // Event deletions refresh the tree with refreshTreeMeet(false); every other kind
                // rebuilds the whole tree from the in-memory meet with loadMemoryMeetTree.
                node.TreeList.DeleteNode(node);
                if (isEvent)
                    refreshTreeMeet(false);
                else
                    loadMemoryMeetTree();

                // key is the key of the node that was focused before the deletion, so focus moves
                // only if a node with that SIGLAS value still exists after the rebuild.
                setFocusNode(key);
            }
            catch { }




        }
        /// <summary>
        /// Context-menu delete: passes the node from the menu item's Tag to removeSelectedNode,
        /// which asks for confirmation and updates both the data and the tree.
        /// </summary>
        private void deleteNodeMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                TreeListNode nodeToRemove = thisMenuItemSender.Tag as TreeListNode;
                if (nodeToRemove == null)
                    return;

                
                removeSelectedNode(nodeToRemove);
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Rebuilds the children of a heat node from the in-memory meet. It clears the node, stores
        /// Seeded on it, then walks every day, session and event to find the event whose internal
        /// id equals internalEventID. With entireEvent, every heat of that event gets its own heat
        /// node under heatToReload with its swimmers beneath it; otherwise only the heat whose
        /// number equals heatNumber is loaded, and its swimmers go directly under heatToReload.
        /// </summary>
        private void reloadHeatIncludingFastHeats(TreeListNode heatToReload, string heatNumber, string internalEventID, bool Seeded, bool entireEvent = false)
        {
            try
            {
                heatToReload.Nodes.Clear();
                heatToReload.SetValue(csTreeMeetManager.TREE_HEAT_SEED_MANUAL, Seeded);
                // Swimmer nodes are added under oHeatmainNode, which stays heatToReload unless
                // entireEvent replaces it with the heat node just created for each heat.
                TreeListNode oHeatmainNode = heatToReload;

                foreach (var oDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (var oSession in oDay.daySessionList)
                    {
                        foreach (var oEvent in oSession.sessionEventList)
                        {
                            // internalEventID is parsed again on every comparison; a non-numeric
                            // id throws and the outer catch ends the reload after the node's
                            // children have already been cleared.
                            if (oEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (var oHeat in oEvent.HeatsList)
                                {
                                    bool loadHeat = false;
                                    if (entireEvent)
                                    {
                                        loadHeat = true;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // A heatNumber that is not numeric is caught right
                                            // here, so this heat is simply skipped and the reload
                                            // goes on.
                                            if (oHeat.HeatNumber == int.Parse(heatNumber))
                                                loadHeat = true;

                                        }
                                        catch (Exception) { loadHeat = false; }

                                    }
                                    //Adding Heat to Node
                                    if (entireEvent)
                                    {
                                        try
                                        {
                                            // A seeded heat gets the prize image; otherwise a race
                                            // type starting with "FINAL" or "FASTEST HEAT" gets
                                            // the medal image, and every other race type gets the
                                            // chrono image.
                                            var nHeatImage = oHeat.IsSeeded ? csTreeMeetManager.TREE_IMAGE_PRIZE : ((oEvent.raceType.StartsWith("FINAL") || oEvent.raceType.StartsWith("FASTEST HEAT")) ? csTreeMeetManager.TREE_IMAGE_MEDAL : csTreeMeetManager.TREE_IMAGE_CHRONO);
                                            // The heat key joins the event key and heat number
                                            // with markers, so event key K and heat 3 give
                                            // "*HEAT_EVENT*K*HEAT_NUMBER*3", used for both key
                                            // arguments.
                                            oHeatmainNode = createSingleNode(Strings.APPLICATION_HeatNumber + oHeat.HeatNumber.ToString(), "*HEAT_EVENT*" + oHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + oHeat.HeatNumber.ToString(),
                                            "*HEAT_EVENT*" + oHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + oHeat.HeatNumber.ToString(),
                                            heatToReload, string.Empty, string.Empty, nHeatImage, oEvent.eventIdInternal.ToString(), string.Empty, string.Empty, string.Empty, oHeat.HeatNumber.ToString(), oHeat.SwimmersSeededManual, false, string.Empty, null, oHeat);

                                        }
                                        catch (Exception) { }
                                    }
                                    if (loadHeat)
                                    {
                                        foreach (var oSwimmer in oHeat.SwimmersHeatList)
                                        {
                                            //Adding Swimmers
                                            try
                                            {
                                                // Each swimmer has its own try block, so an error on
                                                // one swimmer skips only that swimmer and the rest
                                                // of the heat still loads.
                                                string swimdata = string.Empty;
                                                int imageSwimmer = 0;
                                                // When isRelay returns CONST_RELAY_VALUE, this
                                                // branch formats the entered swimmer's own name and
                                                // picks a gender image; the other branch takes the
                                                // entry summary and the relay image.
                                                if (csSwimManager.isRelay(oEvent.eventKey) == csSwimManager.CONST_RELAY_VALUE)
                                                {
                                                    // Name format: the family name is cut to its first
                                                    // 20 characters and the given name to 10, both
                                                    // upper-cased, then " - " and the birth year; a
                                                    // 25-character family name therefore shows only its
                                                    // first 20 characters.
                                                    swimdata = (oSwimmer.SwimmerEntered.swimmerFamilyName.Length <= 20 ? oSwimmer.SwimmerEntered.swimmerFamilyName.ToUpper() : oSwimmer.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper())
                                                            + ", " + (oSwimmer.SwimmerEntered.swimmerName.Length <= 10 ? oSwimmer.SwimmerEntered.swimmerName.ToUpper() : oSwimmer.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper()) + " - " + oSwimmer.SwimmerEntered.swimmerBirthYear.ToString();


                                                    // Any gender value other than "F" gets the man
                                                    // image.
                                                    imageSwimmer = oSwimmer.SwimmerEntered.swimmerGender.Equals("F") ? TREE_IMAGE_WOMAN : TREE_IMAGE_MAN;
                                                }
                                                else
                                                {
                                                    swimdata = oSwimmer.SwimmerEntrySummary;
                                                    imageSwimmer = TREE_IMAGE_RELAY;
                                                }

                                                // The caption is the lane number, a dot and the
                                                // entry summary, so lane 4 gives "4. " followed by
                                                // the summary. The swimmer key appends
                                                // "*HEAT_SWIMMER*" and the license to the heat key.
                                                var treeSwimmerData = createSingleNode(oSwimmer.SwimmerLaneNumber.ToString() + ". " + oSwimmer.SwimmerEntrySummary,
                                                "*HEAT_EVENT*" + oHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + oHeat.HeatNumber.ToString() + "*HEAT_SWIMMER*" + oSwimmer.SwimmerEntered.swimmerLicense,
                                                "*HEAT_EVENT*" + oHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + oHeat.HeatNumber.ToString() + "*HEAT_SWIMMER*" + oSwimmer.SwimmerEntered.swimmerLicense,
                                                oHeatmainNode, string.Empty, string.Empty, imageSwimmer, oEvent.eventIdInternal.ToString(), string.Empty, oSwimmer.EntryTimeParsedDisplay, oSwimmer.SwimmerLaneNumber.ToString(),
                                                string.Empty, false, false, string.Empty, oSwimmer, oSwimmer);

                                                // Each relay member becomes a child of the swimmer
                                                // node, named with the same 20- and 10-character
                                                // format and keyed by event key, license and a
                                                // closing "*RELAY_MEMBERS*" marker.
                                                foreach (var oRelaySwimmer in oSwimmer.RelayMembersList)
                                                {
                                                    createSingleNode((oRelaySwimmer.swimmerFamilyName.Length <= 20 ? oRelaySwimmer.swimmerFamilyName.ToUpper() : oRelaySwimmer.swimmerFamilyName.Substring(0, 20).ToUpper())
                                                            + ", " + (oRelaySwimmer.swimmerName.Length <= 10 ? oRelaySwimmer.swimmerName.ToUpper() : oRelaySwimmer.swimmerName.Substring(0, 10).ToUpper()) + " - " + oRelaySwimmer.swimmerBirthYear.ToString(),
                                                    "*EVENT_*" + oEvent.eventKey + "*HEAT_SWIMMER*" + oRelaySwimmer.swimmerLicense + "*RELAY_MEMBERS*",
                                                    "*EVENT_*" + oEvent.eventKey + "*HEAT_SWIMMER*" + oRelaySwimmer.swimmerLicense + "*RELAY_MEMBERS*",
                                                    treeSwimmerData, string.Empty, string.Empty, oRelaySwimmer.swimmerGender.Equals("F") ? TREE_IMAGE_WOMAN : TREE_IMAGE_MAN, oEvent.eventIdInternal.ToString(),
                                                    string.Empty, string.Empty, string.Empty, string.Empty, false, false, string.Empty, oSwimmer, oRelaySwimmer);


                                                }
                                            }
                                            catch (Exception) { }

                                        }
                                    }



                                }
                            }
                        }
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Exports every result of the event held in the menu item's Tag. The message and icon
        /// follow the boolean returned by exportAllEventResultsSplash: information on true, error
        /// on false.
        /// </summary>
        private void exportAllHeats(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                csMeetBasicEvent oEvent = thisMenuItemSender.Tag as csMeetBasicEvent;
                if (oEvent == null)
                    return;
                var Message = string.Empty;
                var icon = MessageBoxIcon.Information;
                if (csResultsManager.exportAllEventResultsSplash(oEvent))
                {
                    Message = Strings.SPLASH_Okexportall;
                    icon = MessageBoxIcon.Information;
                }
                else
                {
                    Message = Strings.SPLASH_ErrSend;
                    icon = MessageBoxIcon.Error;
                }
                csAppManager.Show(Message, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, icon);
                
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Returns early unless the menu item's Tag holds a csMeetHeats, then calls
        /// exportSingleHeat with true, false and null.
        /// </summary>
        private void exportHeat(object sender, EventArgs e)
        {
            try
            {



                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                csMeetHeats meetHeat = thisMenuItemSender.Tag as csMeetHeats;
                if (meetHeat == null)
                    return;
                csExportManager.exportSingleHeat(true, false, null);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Parses sDate, stores it as the session start time in MeetManager, rebuilds the tree and
        /// shows the time in timeStartData. There is no try block here, so an unparsable sDate
        /// throws to the caller before anything changes.
        /// </summary>
        private void updateSessionTime(string sDay, string sSession, string sDate)
        {
            DateTime thisTime = DateTime.Parse(sDate);
            Program.MeetManager.updateSessionTime(sDay, sSession, thisTime);

            // The tree is rebuilt from memory so that it shows the stored time before the time
            // editor is updated.
            loadMemoryMeetTree();

            timeStartData.Time = thisTime;
        }



        /// <summary>
        /// Prints the report named by dataValue1 of the csTreeNodes held in the menu item's Tag and
        /// passes that node to the report method; a value matching none of the cases prints
        /// nothing.
        /// </summary>
        private void printReport(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem thisMenuItemSender = sender as DXMenuItem;
                if (thisMenuItemSender == null)
                    return;

                csTreeNodes nodeToReport = thisMenuItemSender.Tag as csTreeNodes;
                if (nodeToReport == null)
                    return;


                switch (nodeToReport.dataValue1)
                {
                    case "START_LIST":
                        SyneLin.Reports.csReportsManager.printStartList(true, logoTaltania, nodeToReport);
                        break;

                    case "ENTRY_MODE":
                        SyneLin.Reports.csReportsManager.printEntryList(true, logoTaltania, nodeToReport);
                        break;

                    case "SCHEDULE_MODE":
                        SyneLin.Reports.csReportsManager.printSchedule(true, logoTaltania, nodeToReport);
                        break;

                    case "RESULT_MODE":
                        SyneLin.Reports.csReportsManager.printAllResults(true, logoTaltania, nodeToReport, true);
                        break;
                    case "SYS_MODE":
                        SyneLin.Reports.csReportsManager.printTimingSysResults(true, logoTaltania, nodeToReport);
                        break;
                    case "HEAT_RESULTS_MODE":
                        SyneLin.Reports.csReportsManager.printHeatsResults(true, logoTaltania, nodeToReport, true);
                        break;
                }





            }
            catch (Exception) { }
        }
        /// <summary>
        /// This handler and the four after it call the same report methods as printReport, passing
        /// null where printReport passes the clicked node.
        /// </summary>
        private void printEntryListTotal(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printEntryList(true, logoTaltania, null);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Timing-system results report, called with null for the node.
        /// </summary>
        private void printSysResults(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printTimingSysResults(true, logoTaltania, null);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// All-results report, called with null for the node and true as its last argument, the
        /// same flag printReport passes for RESULT_MODE.
        /// </summary>
        private void printAllResults(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printAllResults(true, logoTaltania, null, true);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Start-list report, called with null for the node.
        /// </summary>
        private void printStartListTotal(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printStartList(true, logoTaltania, null);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Schedule report, called with null for the node.
        /// </summary>
        private void printAllSchedule(object sender, EventArgs e)
        {
            try
            {
                csReportsManager.printSchedule(true, logoTaltania, null);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Toolbar version of addSessionEventClick: the day comes from getSelectedNode instead of a
        /// menu Tag. If the selection gives no numeric day, int.Parse throws and nothing is added.
        /// </summary>
        public void addSessionButton()
        {
            try
            {
                var day = string.Empty; var session = string.Empty;
                bool isEvent = false; bool isEvents = false; TreeListNode selNode = null; bool isSession = false; string key = string.Empty; bool isDay = false;
                getSelectedNode(ref day, ref session, ref isEvents, ref isEvent, ref selNode, ref isSession, ref key, ref isDay);

                var lastSession = Program.MeetManager.getNumberSessionsByDay(int.Parse(day));
                lastSession++;
                createSessionTree(day, lastSession.ToString(), null);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Toolbar delete: passes the focused node to removeSelectedNode, which returns before
        /// prompting when nothing is selected.
        /// </summary>
        public void removeSelectedNodeFromToolBar()
        {
            try
            {
                var day = string.Empty; var session = string.Empty;
                bool isEvent = false; bool isEvents = false; TreeListNode selNode = null; bool isSession = false;
                string key = string.Empty; bool isDay = false;
                getSelectedNode(ref day, ref session, ref isEvents, ref isEvent, ref selNode, ref isSession, ref key, ref isDay);

                removeSelectedNode(selNode);


            }
            catch (Exception) { }
        }
        /// <summary>
        /// Toolbar handler that either duplicates the selected node, when origin is DUPLICATE, or
        /// deletes it after a confirmation whose text depends on origin. The delete path here
        /// removes only the tree node and does not edit the meet lists itself; both paths then call
        /// reOrderMemoryList.
        /// </summary>
        public void deleteDuplicateFromButtonClick(int origin)
        {
            try
            {
                var day = string.Empty; var session = string.Empty;
                bool isEvent = false; bool isEvents = false; TreeListNode selNode = null; bool isSession = false; string key=string.Empty;
                bool isDay = false;

                getSelectedNode(ref day, ref session, ref isEvents,ref isEvent,ref selNode,ref isSession, ref key, ref isDay);
                if(selNode!=null) {
                    var parentNode = selNode.ParentNode;
                    if (origin==DUPLICATE)
                    {
                        // Same confirmation rule as duplicateNode: the question appears only when
                        // checkStatusDuplicateEvent returns true for the node key.
                        var confirm = Program.MeetManager.checkStatusDuplicateEvent(selNode.GetValue(TREE_COL_KEY).ToString());
                        if (confirm)
                        {
                            if (csAppManager.Show(Strings.MEET_PROGRAM_DuplicateText, Strings.MEET_PROGRAM_DuplicateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                                return;
                        }

                        createSingleNodeRaceType(selNode.GetValue(TREE_COL_MAIN_NODE).ToString(), selNode.GetValue(TREE_COL_KEY).ToString(), selNode.GetValue(TREE_COL_KEY).ToString(),
                        selNode.ParentNode, string.Empty, string.Empty, string.Empty, TREE_IMAGE_EVENT, string.Empty, "TRUE", null);
                    }
                    else
                    {
                        var Question = string.Empty;
                        // An origin other than DAY, SESSION or EVENTSINGLE leaves the question as
                        // the continue line alone.
                        switch (origin)
                        {
                            case DAY:
                                Question = Strings.APPLICATION_DeleteDay;
                                break;
                            case SESSION:
                                Question = Strings.APPLICATION_DeleteSession;
                                break;
                            case EVENTSINGLE:
                                Question = Strings.APPLICATION_DeleteEvent;
                                break;
                        }
                        Question = Question + "\n" + Strings.APPLICATION_DeleteContinue;
                        var confirm = csAppManager.Show(Question, Strings.APPLICATION_DeleteConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (confirm == System.Windows.Forms.DialogResult.No)
                            return;
                        selNode.TreeList.DeleteNode(selNode);
                    }

                }

                // Runs after both branches, and also when no node was selected.
                reOrderMemoryList();

                // key belongs to the node focused before the change, so focus returns to it only
                // if it is still in the tree.
                setFocusNode(key);


            }
            catch (Exception) { }
        }
        /// <summary>
        /// Toolbar version of deleteAllEventsClick working on the focused events node. With no
        /// selection, the first GetValue throws and the outer catch ends the call before any
        /// prompt.
        /// </summary>
        public void removeAllEvents()
        {
            try
            {
                var day = string.Empty; var session = string.Empty;
                bool isEvent = false; bool isEvents = false; TreeListNode selNode = null; bool isSession = false; string key = string.Empty;
                bool isDay = false;

                getSelectedNode(ref day, ref session, ref isEvents, ref isEvent, ref selNode, ref isSession, ref key, ref isDay);

                var sNode = selNode.GetValue(TREE_COL_MAIN_NODE).ToString();
                var sKey = selNode.GetValue(TREE_COL_KEY).ToString();
                var eventKey = sKey.Replace("*EVENTS*", string.Empty);
                TreeListNode parentKeyNode = null;
                parentKeyNode = treeMeetPreview.FindNodeByFieldValue("SIGLAS", eventKey);


                // This version's prompt uses the delete-events text together with the continue
                // question.
                var confirm = csAppManager.Show(Strings.APPLICATION_DeleteEvents + "\n" + Strings.APPLICATION_DeleteContinue, Strings.APPLICATION_DeleteConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirm == System.Windows.Forms.DialogResult.No)
                    return;

                var parentNode = parentKeyNode.ParentNode;
                selNode.TreeList.DeleteNode(selNode);

                // As in the menu version, a new empty Events node keeping the old key is created
                // under the owning node found by SIGLAS.
                createSingleNode(Strings.MEET_PROGRAM_Events, sKey, string.Empty, 
                parentKeyNode, string.Empty, string.Empty, TREE_IMAGE_SWIMMER_2, string.Empty, "TRUE", string.Empty, string.Empty, string.Empty);

                reOrderMemoryList();

                setFocusNode(key);


            }
            catch (Exception) { }
        }
        /// <summary>
        /// Button handler that adds a day the same way as the menu item.
        /// </summary>
        private void btnAddDay_Click(object sender, EventArgs e)
        {
            addDayEventClick(null, null);
        }
        /// <summary>
        /// Looks up the node whose SIGLAS field equals key and focuses it; if nothing matches, or
        /// the lookup throws, focus stays where it is.
        /// </summary>
        private void setFocusNode(string key)
        {
            try
            {
                TreeListNode foundNode = null;
                foundNode = treeMeetPreview.FindNodeByFieldValue("SIGLAS", key);
                if (foundNode != null)
                    treeMeetPreview.FocusedNode = foundNode;
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Cell styling follows the current mode: in heats mode the start-list style is applied,
        /// otherwise the meet style with its session-time and event checks.
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (heatsMode)
                {
                    csDesignManager.applyTreeMeetStartListNodeStyle(e);
                }
                else
                {
                    setNodeCellStyleMeetMode(e);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The base meet style is applied first; checkEvents runs only when checkSessionTime
        /// returns false, so a cell styled by the session-time check skips the events check.
        /// </summary>
        private void setNodeCellStyleMeetMode(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                csDesignManager.applyTreeMeetNodeStyle(e);
                if (!csTreeMeetManager.checkSessionTime(e))
                {
                    csTreeMeetManager.checkEvents(e);
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// After a Yes, empties the meet's day list and the tree, recreates the columns and adds
        /// one day through addDayEventClick, numbered one past what getNumberDaysMeet returns for
        /// the emptied list.
        /// </summary>
        public void clearMeet()
        {
            try
            {
                var result = csAppManager.Show(Strings.MEET_PROGRAM_ClearMeetMessage, Strings.MEET_PROGRAM_ClearMeetTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    Program.MeetManager.TaltaniaMeet.meetDaysList.Clear();
                    treeMeetPreview.Nodes.Clear();
                    // Columns are cleared together with the nodes, so CreateColumns has to run
                    // before the new day's nodes are added.
                    treeMeetPreview.Columns.Clear();

                    CreateColumns(treeMeetPreview);
                    addDayEventClick(null, null);

                    treeMeetPreview.ExpandAll();
                    treeMeetPreview.Refresh();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Shows a waiting or a completed status and pauses timerCheck while loading. The timer's
        /// Enabled state is saved on the true call and restored on the false call, so calls must
        /// come in load-then-finish pairs; two true calls in a row would save the already disabled
        /// state and leave the timer off.
        /// </summary>
        private void setStatusLoadWait(bool isLoad)
        {
            statusHeats.Items.Clear();
            if (isLoad)
            {
                enableTimerStats = timerCheck.Enabled;
                timerCheck.Enabled = false;
                addStatusWaitLoad(TREE_IMAGE_WAIT, Strings.APPLICATION_Waitwhileloading);
            }
            else
            {
                addStatusWaitLoad(TREE_IMAGE_OK, Strings.APPLICATION_LoadCompleted);
                timerCheck.Enabled = enableTimerStats;
            }
        }
        /// <summary>
        /// Adds one status item to statusHeats with the image at index nImage of imageTree and the
        /// message as text; items already there stay.
        /// </summary>
        private void addStatusWaitLoad(int nImage, string Message)
        {
            ToolStripDropDownButton count;
            count = new ToolStripDropDownButton();
            count.Image = imageTree.Images[nImage];
            count.Text = Message;
            statusHeats.Items.Add(count);
        }
        /// <summary>
        /// Replaces the events status item with one showing the count of items in cbEventsList, so
        /// 12 items give "12 " followed by the events title.
        /// </summary>
        private void updateNumberEvents()
        {
            statusEvents.Items.Clear();
            ToolStripDropDownButton count = new ToolStripDropDownButton();
            count = new ToolStripDropDownButton();
            count.Image = imageTree.Images[TREE_IMAGE_SWIMMER_2];
            count.Text = cbEventsList.Items.Count.ToString() + " " + Strings.MEET_PROGRAM_EventsTitle;
            statusEvents.Items.Add(count);
        }
        /// <summary>
        /// Appends a heats status item whose text is the count and whose drop-down entry is Message
        /// followed by the count, so 5 with "Heats: " gives "5" and "Heats: 5". A count of zero
        /// adds nothing, and existing items are not cleared.
        /// </summary>
        private void addStatus(int nvalue, int nImage, string Message)
        {
            ToolStripDropDownButton count = new ToolStripDropDownButton();
            if (nvalue != 0)
            {
                count = new ToolStripDropDownButton();
                count.Image = imageTree.Images[nImage];
                count.Text = nvalue.ToString();
                
                count.DropDownItems.Add(Message + nvalue.ToString());
                statusHeats.Items.Add(count);
            }
        }


    }
}
