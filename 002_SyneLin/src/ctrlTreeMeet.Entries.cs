/*
 * Handles the entry and start-list actions of the meet tree's context menu. Each menu handler
 * takes the tree node, or node pair, from the clicked item's Tag and passes it to a worker that
 * moves, deletes or edits a swimmer or relay entry, or reorders events. The move and delete
 * workers rebuild the tree only when the manager call returns true. They rebuild either a heat
 * node through reloadHeat, or an event node through reloadEventNode with the event, session and
 * day objects read from the node and its ancestors. The edit paths open a modal form and, when it
 * reports applyChanges, pass its lists of changed, deleted and new entries to
 * applyChangesToEntries, which refreshes each touched node. Most methods wrap their work in a try
 * block whose catch is empty, so a failure ends the action without a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using SyneLin.Timing;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Menu;
using SyneLin.Forms;
using SyneLin.ViewModel;
using SyneLin.DataModel;
using SyneLin.AppActions;
using SyneLin.AppActions.Meet;
using System.Resources;
using SyneLin.TranslateResources;
using System.Windows.Forms;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Menu handler that passes the node stored in the item's Tag to
        /// csSwimManager.addDescription. If the Tag holds no tree node, nothing happens.
        /// </summary>
        private void addEventDescription(object sender, EventArgs e)
        {
            try
            {
                // The cast of sender throws if it is not a DXMenuItem, and the empty catch absorbs
                // that. The as cast yields null when the Tag holds another type.
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                if (nodeSelected == null)
                    return;

                csSwimManager.addDescription(nodeSelected);
            }
            catch(Exception da)
            { }
        }

        /// <summary>
        /// Same flow as addEventDescription, but the node goes to csEntryManager.addDescription
        /// with true as its second argument.
        /// </summary>
        private void addSwimmerEventDescription(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                if (nodeSelected == null)
                    return;

                csEntryManager.addDescription(nodeSelected, true);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Moves a swimmer inside a heat. With no target node the swimmer goes to an empty lane.
        /// With a target node the start-list manager's replaceSwimmerSameHeat is called with both
        /// swimmers' key suffixes. On success the heat is rebuilt and the tree reselects the node
        /// whose SIGLAS field matches the heat node's key.
        /// </summary>
        public void moveSwimmerToLane(csTreeNodes nodesSelection)
        { 
            try { 
              if (nodesSelection == null)
                   return;
               
                // The heat number, internal ID and key come from the dragged node and its heat
                // parent. They are passed to the start-list manager in both branches, so the move
                // always works against the source heat.
                string heatNumber = nodesSelection.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                string internalID = nodesSelection.fromNode.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                string key = nodesSelection.fromNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                string eventKey = nodesSelection.fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                // The swimmer part of the key is everything after the marker. For example, a key
                // of "E12*HEAT_SWIMMER*345" gives IndexOf 3 and a marker length of 14, so
                // Substring(17) yields "345".
                int n = key.IndexOf("*HEAT_SWIMMER*");
                int l = "*HEAT_SWIMMER*".Length;
                string sVal = key.Substring(n + l);

                // A null toNode means the drop was on an empty lane. The lane data then comes only
                // from dataValue1, dataValue2 and the two side values.
                if(nodesSelection.toNode==null)
                {
                    // dataValue2 is passed before dataValue1, both here and in the replace call
                    // below.
                    if (SyneLin.AppActions.Meet.csStartListManager.moveSwimmerToEmptyLane(sVal, nodesSelection.dataValue2, nodesSelection.dataValue1,
                        heatNumber, internalID, nodesSelection.fromSide , nodesSelection.toSide ))
                    {
                        // After a move to an empty lane, the source node's heat parent is rebuilt.
                        // The two boolean flags are true and false, the same pair every reloadHeat
                        // call in this file uses.
                        csStartListManager.reloadHeat(nodesSelection.fromNode.ParentNode, heatNumber, internalID, true, false);
                        // FindNodeByFieldValue returns null if no node has this SIGLAS value, and
                        // reading Selected would then throw into the empty catch.
                        treeMeetPreview.FindNodeByFieldValue("SIGLAS", eventKey).Selected = true;
                    }
                }else
                {
                    // The target node's key is split at the same marker as the source key, giving
                    // the suffix of the swimmer being replaced.
                    string key2 = nodesSelection.toNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                    n = key2.IndexOf("*HEAT_SWIMMER*");
                    l = "*HEAT_SWIMMER*".Length;
                    string sVal2 = key2.Substring(n + l);
                    if (SyneLin.AppActions.Meet.csStartListManager.replaceSwimmerSameHeat(sVal, nodesSelection.dataValue2, nodesSelection.dataValue1, 
                        heatNumber, internalID, sVal2, nodesSelection.fromSide, nodesSelection.toSide))
                    {
                        // In the replace case it is the target node's heat parent that is rebuilt,
                        // not the source node's.
                        csStartListManager.reloadHeat(nodesSelection.toNode.ParentNode, heatNumber, internalID, true, false);
                        treeMeetPreview.FindNodeByFieldValue("SIGLAS", eventKey).Selected = true;
                    }

                }

            }
            catch (Exception da)
            {   }
        }

        /// <summary>
        /// Menu handler for a lane move. The Tag carries a csTreeNodes pair rather than a single
        /// node, and a null pair returns at once inside the public overload.
        /// </summary>
        private void moveSwimmerToLane(object sender, EventArgs e)
        {
            try
            {
                csTreeNodes treeNodes = ((DXMenuItem)sender).Tag as csTreeNodes;
                moveSwimmerToLane(treeNodes);

            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Menu handler that forwards the Tag's node, or null, to the deleting overload, which
        /// checks for null itself.
        /// </summary>
        private void deleteSwimmerFromHeat(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                deleteSwimmerFromHeat(nodeSelected);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Removes a swimmer or relay from its heat lane after a yes/no confirmation. The heat is
        /// rebuilt only if the start-list manager reports success.
        /// </summary>
        private void deleteSwimmerFromHeat(TreeListNode nodeSelected)
        {
            try
            {
                if (nodeSelected == null)
                    return;

                // The first line of the warning depends on whether the node's internal ID belongs
                // to a relay event. Two shared lines follow it: a second message and the continue
                // question.
                string m2 = Program.MeetManager.isRelayEvent(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString()) ?
                    TranslateResources.Strings.APPLICATION_DeleteMessageRelay1 : TranslateResources.Strings.APPLICATION_DeleteMessageSwimmer1;
                string msg = m2 + "\n" + TranslateResources.Strings.APPLICATION_DeleteMessageSwimmer2 + "\n" + TranslateResources.Strings.APPLICATION_DeleteContinue;
                // Answering No returns before any node value is read, so nothing is changed.
                if (csAppManager.Show(msg, TranslateResources.Strings.APPLICATION_DeleteSwimTeamTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // The heat number is read from the parent node, while the lane, internal ID and
                // key are read from the swimmer node itself.
                string heatNumber = nodeSelected.ParentNode.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                string heatLane = nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                string internalID = nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                string key = nodeSelected.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                string eventKey = nodeSelected.ParentNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();

                int n = key.IndexOf("*HEAT_SWIMMER*");
                int l = "*HEAT_SWIMMER*".Length;
                string sVal = key.Substring(n + l);

                // The side-lane number from the node's stored csMeetSwimmerEvent is passed as the
                // last argument. A node without that object makes eventDetail null, and the call
                // then fails into the catch.
                csMeetSwimmerEvent eventDetail = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;
                if (SyneLin.AppActions.Meet.csStartListManager.deleteSwimmerFromHeat(sVal, heatLane, heatNumber, internalID, eventDetail.SwimmerSideLaneNumber))
                {
                    SyneLin.AppActions.Meet.csStartListManager.reloadHeat(nodeSelected.ParentNode, heatNumber, internalID, true, false);
                    treeMeetPreview.FindNodeByFieldValue("SIGLAS", eventKey).Selected = true;
                }
            }
            catch (Exception da)
            {   }
        }

        /// <summary>
        /// Deletes a swimmer's or relay's entry from an event, as opposed to only a heat lane. If
        /// the entrant is already seeded, a stronger warning is shown and hasSeed is passed to the
        /// delete call. On success the entry node is removed and its event node is rebuilt and
        /// focused.
        /// </summary>
        private void deleteSwimmer(TreeListNode nodeSelected)
        {
            try
            {
                csMeetSwimmerEvent eventDetail = nodeSelected.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;

                string msg = string.Empty;
                bool hasSeed = false;
                // isRelay returning -1 marks an individual event, and any other value selects
                // relay mode. The same test chooses the message text below.
                bool relayMode = csSwimManager.isRelay(eventDetail.EventKey) == -1 ? false : true;

                // The seeded check uses the entrant's license, club and the relay flag. Only a
                // seeded entrant gets the two-line entry warning and hasSeed set to true.
                if (Program.MeetManager.isSwimmerSeeded(eventDetail.SwimmerEntered.swimmerLicense, eventDetail.SwimmerEntered.swimmerClub, relayMode))
                {
                    msg = csSwimManager.isRelay(eventDetail.EventKey) == -1 ? TranslateResources.Strings.APPLICATION_DeleteEntrySwimmer1 + "\n"
                        + TranslateResources.Strings.APPLICATION_DeleteEntrySwimmer2 : TranslateResources.Strings.APPLICATION_DeleteEntryRelay1 + "\n" + TranslateResources.Strings.APPLICATION_DeleteEntryRelay2;
                    msg += "\n" + TranslateResources.Strings.APPLICATION_DeleteContinue;
                    hasSeed = true;
                }
                else
                {
                    // For an unseeded entrant, only the continue question is asked.
                    msg = TranslateResources.Strings.APPLICATION_DeleteContinue;
                }

                if (csAppManager.Show(msg, TranslateResources.Strings.APPLICATION_DeleteSwimTeamTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // The parent event node is captured before the entry node is deleted, because it
                // is the node refreshed and focused afterwards.
                TreeListNode fromNode = nodeSelected.ParentNode;

                // Relay entries go to csRelayManager.deleteRelayEntry with the whole event detail.
                // Individual entries go to csEntryManager.deleteSwimmerEvent with license, event
                // key and internal event ID. Both get the club ID derived from SwimmerEntered and
                // the hasSeed flag.
                if (relayMode ? csRelayManager.deleteRelayEntry(Program.MeetManager.getIDclub(eventDetail.SwimmerEntered), eventDetail, hasSeed) : csEntryManager.deleteSwimmerEvent(Program.MeetManager.getIDclub(eventDetail.SwimmerEntered), eventDetail.SwimmerEntered.swimmerLicense, 
                    eventDetail.EventKey, eventDetail.EventIdInternal, hasSeed))
                {
                    treeMeetPreview.DeleteNode(nodeSelected);
                    // The event object is on the event node and the session object on its parent.
                    // The day object is three levels above the event node, which means two above
                    // the session.
                    csMeetBasicEvent eventDetailFrom = fromNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                    csMeetSessions sessionDetailFrom = fromNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                    csMeetDays dayDetailFrom = fromNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                    
                    reloadEventNode(fromNode, eventDetailFrom, sessionDetailFrom, dayDetailFrom);
                    
                    // Both Selected and FocusedNode are set, so the rebuilt event node becomes the
                    // current node.
                    fromNode.Selected = true;
                    treeMeetPreview.FocusedNode = fromNode;
                }
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Menu handler for deleting an entry. It returns on a missing node and otherwise runs
        /// deleteSwimmer.
        /// </summary>
        private void deleteSwimmerFromEntry(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                if (nodeSelected == null)
                    return;

                deleteSwimmer(nodeSelected);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Public entry point that deletes the swimmer on whichever heat node
        /// getSelectedModeHeatsNode returns.
        /// </summary>
        public void deleteSwimmerFromHeat()
        {
            try
            {
                deleteSwimmerFromHeat(getSelectedModeHeatsNode());
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Opens the edit form for an entry node. frmRelays is used for relay events and
        /// frmEditEntriesSwimmer for individual ones. Only when the form reports applyChanges are
        /// the node's columns updated and the form's change lists pushed through
        /// applyChangesToEntries.
        /// </summary>
        private void editSwimmer(TreeListNode nodeSelected)
        {
            try
            {
                csMeetSwimmerEvent entrySelected = nodeSelected.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                // The node counts as coming from the heats view when its parent's key contains the
                // heat-number marker. That flag later decides whether heats or event nodes are
                // rebuilt.
                bool fromHeats = nodeSelected.ParentNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*HEAT_NUMBER*") == -1 ? false : true;
                List<csMeetSwimmerEvent> entryList = new List<csMeetSwimmerEvent>();
                // Nothing opens unless the meet manager fills entryList with at least one of this
                // entrant's events.
                if (Program.MeetManager.getListEventsPerSwimmer(entrySelected, csSwimManager.isRelay(entrySelected.EventKey) == -1 ? false : true, ref entryList) && entryList.Count != 0)
                {

                    if(csSwimManager.isRelayEvent(entrySelected.EventKey))
                    {
                       frmRelays frmRelays = new frmRelays();
                       frmRelays.loadFormEventsHeats(nodeSelected);
                       frmRelays.ShowDialog();
                       if (!frmRelays.applyChanges)
                          frmRelays.Dispose();
                       else
                       {
                            // The relay form's result replaces the node's display text and both
                            // stored data objects. entrySelected is then reassigned, so later
                            // matching in applyChangesToEntries uses the edited relay.
                            nodeSelected.SetValue(csTreeMeetManager.TREE_COL_MAIN_NODE, frmRelays.relayFromEntries.DisplayRelayName);
                            nodeSelected.SetValue(csTreeMeetManager.TREE_OBJECTDATA, frmRelays.relayFromEntries);
                            nodeSelected.SetValue(csTreeMeetManager.TREE_SWIMMERDATA, frmRelays.relayFromEntries);
                            entrySelected = frmRelays.relayFromEntries;
                            if (frmRelays.entryChangesList.Count != 0)
                                applyChangesToEntries(frmRelays.entryChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, false, false);
                        
                       }
                    }
                    else 
                    { 
                        // Individual entries are edited in frmEditEntriesSwimmer, loaded with all
                        // of this swimmer's events from entryList.
                        frmEditEntriesSwimmer frmEditEntries = new frmEditEntriesSwimmer();
                        frmEditEntries.loadForm(entryList, csSwimManager.isRelay(entrySelected.EventKey) == -1 ? false : true, false, null);
                        frmEditEntries.ShowDialog();
                        if (!frmEditEntries.applyChanges)
                            frmEditEntries.Dispose();
                        else
                        {
                            // The new display text is built by splitSummaryData from the node's
                            // current text and the form's summary. The result is also written back
                            // into the loaded swimmer's summary.
                            string value = csSwimManager.splitSummaryData(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_MAIN_NODE).ToString(), frmEditEntries.swimmerLoaded.SwimmerEntrySummary);
                            frmEditEntries.swimmerLoaded.SwimmerEntrySummary = value;

                            nodeSelected.SetValue(csTreeMeetManager.TREE_COL_MAIN_NODE, value);
                            nodeSelected.SetValue(csTreeMeetManager.TREE_OBJECTDATA, frmEditEntries.swimmerLoaded);
                            nodeSelected.SetValue(csTreeMeetManager.TREE_SWIMMERDATA, frmEditEntries.swimmerLoaded);
                            entrySelected = frmEditEntries.swimmerLoaded;

                            // Changed, deleted and new entries are applied in that order. Each
                            // list is skipped when empty, and the deleteMode and newEntries flags
                            // tell applyChangesToEntries which list it has.
                            if (frmEditEntries.entryChangesList.Count != 0)
                                applyChangesToEntries(frmEditEntries.entryChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, false, false);

                            if (frmEditEntries.DeleteChangesList.Count != 0)
                                applyChangesToEntries(frmEditEntries.DeleteChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, true, false);

                            // From the events view, new entries go through applyChangesToEntries,
                            // which passes them on to applyNewEntries.
                            if (frmEditEntries.newChangesList.Count != 0 && !fromHeats)
                                applyChangesToEntries(frmEditEntries.newChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, false, true);

                            // From the heats view, new entries are added directly for each swimmer
                            // and the per-event entry lists are rebuilt with
                            // setEntryListPerEvent(false). The user then gets a three-line
                            // message.
                            if (frmEditEntries.newChangesList.Count != 0 & fromHeats)
                            {
                                string message = TranslateResources.Strings.ENTRIES_EDIT_NewEventsAdded1 + "\n" + TranslateResources.Strings.ENTRIES_EDIT_NewEventsAdded2 + "\n" +
                                    TranslateResources.Strings.ENTRIES_EDIT_NewEventsAdded3;

                                foreach (csMeetSwimmerEvent swimmerIndexValue in frmEditEntries.newChangesList)
                                {
                                    csEntryManager.addEventsToSwimmer(Program.MeetManager.getIDclub(swimmerIndexValue.SwimmerEntered), swimmerIndexValue);
                                }

                                csEntryManager.setEntryListPerEvent(false);
                                csAppManager.Show(message, TranslateResources.Strings.ENTRIES_EDIT_NewEventsTitle);
                            }

                            frmEditEntries.Dispose();
                        }
                    }
                }

            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Runs the same apply sequence as the individual branch of editSwimmer, but with the
        /// frmSwimmers form loaded from the given entry list and node. Here only the node's display
        /// column is updated, not its stored data objects.
        /// </summary>
        private void loadSwimmerEditForm(csMeetSwimmerEvent entrySelected, List<csMeetSwimmerEvent> listEntries, TreeListNode nodeSelected, bool fromHeats)
        {
            try
            {
                frmSwimmers frm = new frmSwimmers();
                frm.loadForm(listEntries, nodeSelected);
                frm.ShowDialog();
                if (!frm.applyChanges)
                    frm.Dispose();
                else
                {
                    string value = csSwimManager.splitSummaryData(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_MAIN_NODE).ToString(), frm.swimmerLoaded.SwimmerEntrySummary);
                    frm.swimmerLoaded.SwimmerEntrySummary = value;

                    nodeSelected.SetValue(csTreeMeetManager.TREE_COL_MAIN_NODE, value);

                    if (frm.entryChangesList.Count != 0)
                        applyChangesToEntries(frm.entryChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, false, false);

                    if (frm.DeleteChangesList.Count != 0)
                        applyChangesToEntries(frm.DeleteChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, true, false);

                    if (frm.newChangesList.Count != 0 && !fromHeats)
                        applyChangesToEntries(frm.newChangesList, nodeSelected.ParentNode, entrySelected, fromHeats, false, true);

                    if (frm.newChangesList.Count != 0 & fromHeats)
                    {
                        string message = TranslateResources.Strings.ENTRIES_EDIT_NewEventsAdded1 + "\n" + TranslateResources.Strings.ENTRIES_EDIT_NewEventsAdded2 + "\n" +
                            TranslateResources.Strings.ENTRIES_EDIT_NewEventsAdded3;

                        foreach (csMeetSwimmerEvent swimmerIndexValue in frm.newChangesList)
                        {
                            csEntryManager.addEventsToSwimmer(Program.MeetManager.getIDclub(swimmerIndexValue.SwimmerEntered) , swimmerIndexValue);
                        }

                        csEntryManager.setEntryListPerEvent(false);

                        csAppManager.Show(message, TranslateResources.Strings.ENTRIES_EDIT_NewEventsTitle);
                    }

                    frm.Dispose();
                }
            }
            catch (Exception da)
            { }
        }



        /// <summary>
        /// Menu handler that returns on a missing node and otherwise runs editSwimmer.
        /// </summary>
        private void editSwimmerOrRelay(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                if (nodeSelected == null)
                    return;

                editSwimmer(nodeSelected);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Edits all entries of one event. A null argument falls back to the focused node. Unlike
        /// the other workers it has no try block, so its exceptions reach the caller.
        /// </summary>
        public void editSingleEventEntries(TreeListNode nodeSelected)
        {
            nodeSelected = nodeSelected == null ? treeMeetPreview.FocusedNode : nodeSelected;

            // The event object is looked for first in the swimmer-data column, then in the
            // entries-object column.
            csMeetBasicEvent oneEvent =  nodeSelected.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetBasicEvent;
            if (oneEvent == null)
                oneEvent = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetBasicEvent;

            frmEditEntriesSwimmer frmEditEntries = new frmEditEntriesSwimmer();
            // The form gets the event's entry list, the relay flag and true as its third argument,
            // which the swimmer edit path passes as false. The event itself is passed as the last
            // argument.
            frmEditEntries.loadForm(oneEvent.entryList,csSwimManager.isRelay(oneEvent.eventKey) == -1 ? false : true, true , oneEvent);
            frmEditEntries.ShowDialog();
            if (!frmEditEntries.applyChanges)
                frmEditEntries.Dispose();
            else
            {

                // Each non-empty change list is handed to applyChangesToEvent together with the
                // event node and its event, in the order changed, deleted, new.
                if (frmEditEntries.entryChangesList.Count != 0)
                    applyChangesToEvent(frmEditEntries.entryChangesList, nodeSelected, oneEvent, false, false);

                if (frmEditEntries.DeleteChangesList.Count != 0)
                    applyChangesToEvent(frmEditEntries.DeleteChangesList, nodeSelected, oneEvent, true, false);

                if (frmEditEntries.newChangesList.Count != 0)
                    applyChangesToEvent(frmEditEntries.newChangesList, nodeSelected, oneEvent, false, true);

                frmEditEntries.Dispose();
            }
        }

        /// <summary>
        /// Menu handler that returns on a missing node and otherwise runs editSingleEventEntries.
        /// </summary>
        private void editEventEntries(object sender, EventArgs e)
        {
            try
            {
               TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
               if (nodeSelected == null)
                    return;

               editSingleEventEntries(nodeSelected);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Moves an event one place down by giving it the index of the node after it.
        /// </summary>
        private void MoveEventDown(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                if (nodeSelected == null)
                    return;

                moveEvents(nodeSelected, nodeSelected.NextNode);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Moves fromNode to toNode's current index among its siblings. The program update, day
        /// renumbering and tree reload then run in this order, after the node has moved.
        /// </summary>
        private void moveEvents(TreeListNode fromNode, TreeListNode toNode)
        {
            treeMeetPreview.SetNodeIndex(fromNode, treeMeetPreview.GetNodeIndex(toNode));
            updateTreeProgram(true, false, 0, string.Empty);
            Program.MeetManager.UpdateNumberDay();
            loadMemoryMeetTree();
        }

        /// <summary>
        /// Moves an event one place up by giving it the index of the node before it.
        /// </summary>
        private void MoveEventUp(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)sender).Tag as TreeListNode;
                if (nodeSelected == null)
                    return;

                moveEvents(nodeSelected, nodeSelected.PrevNode);
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Adds each new entry to its entrant, then rebuilds the event node that holds it under the
        /// new-entries root.
        /// </summary>
        private void applyNewEntries(List<csMeetSwimmerEvent> changesList)
        {
            try
            {
               foreach(csMeetSwimmerEvent oneEntry in changesList)
               {
                    // The club ID depends on the entry type. For a relay event it is RelayClubId
                    // when that is set, otherwise the ID looked up from RelayID. For an individual
                    // event it is the club derived from SwimmerEntered.
                    csEntryManager.addEventsToSwimmer(csSwimManager.isRelayEvent(oneEntry.EventKey) ? string.IsNullOrEmpty(oneEntry.RelayClubId) ? csRelayManager.getIdClub(oneEntry.RelayID) : oneEntry.RelayClubId : Program.MeetManager.getIDclub(oneEntry.SwimmerEntered), oneEntry);

                    // findEventNode locates this entry's event node under ROOT_NEW_ENTRIES. Its
                    // event, session and day objects are then read at the usual depths for the
                    // rebuild.
                    TreeListNode node = AppActions.Meet.csStartListManager.findEventNode(treeMeetPreview, oneEntry, csEntryManager.ROOT_NEW_ENTRIES);

                    csMeetBasicEvent eventDetail = node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                    csMeetSessions sessionDetail = node.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                    csMeetDays dayDetail = node.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                    reloadEventNode(node, eventDetail, sessionDetail, dayDetail);
               }
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Deletes no data itself. For each removed entry it finds the entry's event node under the
        /// new-entries root and rebuilds it, so the node shows the state left by the form.
        /// </summary>
        private void deleteEntry(List<csMeetSwimmerEvent> changesList)
        {
            try
            {
                foreach (csMeetSwimmerEvent oneEntry in changesList)
                {
                    string idclub = Program.MeetManager.getIDclub(oneEntry.SwimmerEntered);
                    TreeListNode node = AppActions.Meet.csStartListManager.findEventNode(treeMeetPreview, oneEntry , csEntryManager.ROOT_NEW_ENTRIES);

                    csMeetBasicEvent eventDetail = node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                    csMeetSessions sessionDetail = node.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                    csMeetDays dayDetail = node.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                    reloadEventNode(node, eventDetail, sessionDetail, dayDetail);
                }
            }
            catch (Exception da)
            { }
        }

        /// <summary>
        /// Applies one of the edit form's change lists to the data and the tree. New entries are
        /// handed to applyNewEntries and the method returns at once. Deleted entries first have
        /// their event nodes rebuilt. Changed entries are written through the meet manager, and
        /// every updated or deleted entry then has its heat or event node reloaded before nodeEvent
        /// is reselected.
        /// </summary>
        private void applyChangesToEntries(List<csMeetSwimmerEvent> entryChangesList , TreeListNode nodeEvent, csMeetSwimmerEvent entrySelected , bool fromHeats , bool deleteMode, bool newEntries)
        {
            try { 
                csMeetBasicEvent eventDetail = null;
                csMeetSessions sessionDetail = null;
                csMeetDays dayDetail = null;

                // The early return also skips the final selection of nodeEvent.
                if(newEntries)
                {
                    applyNewEntries(entryChangesList);
                    return;
                }

                if (deleteMode)
                    deleteEntry(entryChangesList);

                // The event, session and day objects are resolved in their own try block, so a
                // missing ancestor leaves them null without stopping the loop below.
                try
                { 
                    // From the events view nodeEvent is the event node itself. From the heats view
                    // it is a heat node, so the event sits one level higher, the session two and
                    // the day four.
                    if (!fromHeats)
                    {
                        eventDetail = nodeEvent.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        sessionDetail = nodeEvent.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        dayDetail = nodeEvent.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                    }
                    else
                    {
                        eventDetail = nodeEvent.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                        sessionDetail = nodeEvent.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        dayDetail = nodeEvent.ParentNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                    }
                }
                catch (Exception da)
                { }

                // newEntries is always false here because of the early return. Each entry is
                // therefore either an update or, in deleteMode, an already-handled deletion.
                foreach (csMeetSwimmerEvent changedSwimmer in entryChangesList)
                {
                    bool swimmerUpdated = false;
                    if (!deleteMode && !newEntries)
                    {
                        // Individual entries are saved with updateSwimmerFromEntryDialog and relay
                        // entries with updateRelayEntryFromDialog. Only a true result counts as
                        // updated.
                        if (csSwimManager.isRelay(changedSwimmer.EventKey) == -1)
                            swimmerUpdated = Program.MeetManager.updateSwimmerFromEntryDialog(changedSwimmer);
                        else
                            swimmerUpdated = Program.MeetManager.updateRelayEntryFromDialog(changedSwimmer);
                    }

                    if (swimmerUpdated || deleteMode || newEntries)
                    {
                        // An entry matches the one being edited when the event key and license are
                        // equal. For relays the names must also be equal, since the license alone
                        // does not decide a match.
                        if (changedSwimmer.EventKey.Equals(entrySelected.EventKey) && changedSwimmer.SwimmerEntered.swimmerLicense.Equals(entrySelected.SwimmerEntered.swimmerLicense)
                            && (csSwimManager.isRelay(entrySelected.EventKey) == -1 ? true : changedSwimmer.SwimmerEntered.swimmerName.Equals(entrySelected.SwimmerEntered.swimmerName)))
                        {
                            if (fromHeats)
                            {
                                // The matching entry sits in the heat being edited, so that heat
                                // is reloaded using the heat number and event internal ID from its
                                // stored csMeetHeats.
                                csMeetHeats oneHeat = nodeEvent.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                                csStartListManager.reloadHeat(nodeEvent, oneHeat.HeatNumber.ToString() , oneHeat.HeatEvent.eventIdInternal.ToString() , true, false);
                            }
                            else
                            {
                                reloadEventNode(nodeEvent, eventDetail, sessionDetail, dayDetail);
                            }
                        }
                        else
                        {
                            // Other entries of the same swimmer sit in other events. Their heat
                            // node is found with findEventHeatNode, or their event node under the
                            // new-entries root, and that node is reloaded instead.
                            if (fromHeats)
                            {
                                TreeListNode oneNode = findEventHeatNode(changedSwimmer);
                                csMeetHeats oneHeat = oneNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                                csStartListManager.reloadHeat(oneNode, oneHeat.HeatNumber.ToString(), oneHeat.HeatEvent.eventIdInternal.ToString(), true, false);
                            }
                            else
                            {
                                TreeListNode oneNode = AppActions.Meet.csStartListManager.findEventNode(treeMeetPreview, changedSwimmer, csEntryManager.ROOT_NEW_ENTRIES);
                                csMeetBasicEvent eventDetail2 = oneNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                                csMeetSessions sessionDetail2 = oneNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                                csMeetDays dayDetail2 = oneNode.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                                reloadEventNode(oneNode, eventDetail2, sessionDetail2, dayDetail2);
                            }
                        }
                    }
                }

                // After all lists are processed, the edited node is selected and focused again.
                nodeEvent.Selected = true;
                treeMeetPreview.FocusedNode = nodeEvent;
            }
            catch (Exception da)
            { }
        }
    }
}
