/*
 * Edits the heats of a meet start-list tree. It deletes, adds and reseeds heats, reassigns lanes,
 * moves or swaps swimmers between heats, fills an empty lane, and rebuilds the heat nodes under an
 * event. Most operations come in three forms: a public parameterless method that acts on
 * getSelectedModeHeatsNode(), a context-menu handler that takes its target from the DXMenuItem
 * Tag, and a private worker that takes the tree node. The workers read the heat number, internal
 * event id and key from node columns, change the start list through csStartListManager or
 * Program.MeetManager, and on success reload the affected nodes and reselect one in
 * treeMeetPreview. Every method swallows its exceptions, so a failed step ends the operation
 * without any message. Swimmer node keys end with "*HEAT_SWIMMER*" plus the licence, and the move
 * code parses that licence back out.
 */
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        /// <summary>
        /// Applies the outcome of an entry dialog to one event and refreshes that event's tree
        /// node. New entries go to applyNewEntries and return at once, with no node reload.
        /// Otherwise, in delete mode deleteEntry handles the whole list, and outside delete mode
        /// each entry is written back through the meet manager. After that the event, its session
        /// and its day are read from the tree, and the event node is rebuilt, selected and focused.
        /// </summary>
        private void applyChangesToEvent(List<csMeetSwimmerEvent> entryChangesList, DevExpress.XtraTreeList.Nodes.TreeListNode nodeEvent, csMeetBasicEvent entrySelected, bool deleteMode, bool newEntries)
        {
            try
            {
                // New entries take a separate path that leaves the tree untouched here. Any
                // refresh for them has to come from applyNewEntries.
                if (newEntries)
                {
                    applyNewEntries(entryChangesList);
                    return;
                }

                // deleteEntry gets the whole list in one call. The loop below adds nothing in this
                // mode.
                if (deleteMode)
                {
                    deleteEntry(entryChangesList);
                }
                // newEntries has already returned above, so the inner test reduces to !deleteMode.
                // In delete mode this loop passes over every entry without acting.
                foreach (csMeetSwimmerEvent swimmerEvent in entryChangesList)
                {
                    if ((!deleteMode) && (!newEntries))
                    {
                        // isRelay returns -1 for an individual event, and the entry goes to the
                        // swimmer update. Any other value sends it to the relay-entry update.
                        if (csSwimManager.isRelay(swimmerEvent.EventKey, false) == -1)
                        {
                            Program.MeetManager.updateSwimmerFromEntryDialog(swimmerEvent);
                        }
                        else
                        {
                            Program.MeetManager.updateRelayEntryFromDialog(swimmerEvent);
                        }
                    }
                }

                // The tree is expected to nest day, then an intermediate level, then session, then
                // event. The as casts give null for a node holding another type, and that null
                // reaches reloadEventNode. If the event sits fewer than three levels deep, a
                // ParentNode is null, the access throws, and the catch ends the method before the
                // reload.
                csMeetBasicEvent eventSelected = nodeEvent.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                csMeetSessions Sessionuser = nodeEvent.ParentNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                csMeetDays DayUser = nodeEvent.ParentNode.ParentNode.ParentNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;

                reloadEventNode(nodeEvent, eventSelected, Sessionuser, DayUser);
                // Selecting and focusing the rebuilt node keeps the user on the event that was
                // just edited.
                nodeEvent.Selected = true;
                treeMeetPreview.FocusedNode = nodeEvent;
            }
            catch (Exception eApplyChangesSel)
            {
            }
        }
        /// <summary>
        /// Deletes whatever heat node getSelectedModeHeatsNode returns. A null result stops at the
        /// worker's null check.
        /// </summary>
        public void deleteHeat()
        {
            try
            {
                deleteHeat(getSelectedModeHeatsNode());
            }
            catch (Exception eDeleteHeatM) { }
        }

        /// <summary>
        /// Context-menu handler that carries the heat node in the DXMenuItem Tag. A sender that is
        /// not a DXMenuItem makes the Tag access throw, and the exception is swallowed.
        /// </summary>
        private void deleteHeat(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode nodesSelection = (sender as DXMenuItem).Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
                deleteHeat(nodesSelection);
            }
            catch (Exception eDeleteHeat) { }
        }

        /// <summary>
        /// Asks for confirmation, deletes the heat through csStartListManager, then rebuilds the
        /// parent event node and selects it.
        /// </summary>
        private void deleteHeat(TreeListNode nodeSelected)
        {

            try
            {
                if (nodeSelected == null) { return; }

                // If the node holds no csMeetHeats, heatClicked is null. Building the message then
                // throws, and the catch ends the method with nothing deleted.
                csMeetHeats heatClicked = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;
                // The dialog offers only Yes and No. No cancels, and Yes continues to the
                // deletion.
                if (csAppManager.Show(SyneLin.TranslateResources.Strings.APPLICATION_DeleteHeat1 + "\n" +
                                          SyneLin.TranslateResources.Strings.APPLICATION_Heat + "=> " + heatClicked.HeatNumber.ToString() + "\n" +
                                          SyneLin.TranslateResources.Strings.ENTRIES_RELAYS_Event + " => " + Program.MeetManager.getDescriptionForEntries(heatClicked.HeatEvent.eventKey, heatClicked.HeatEvent.eventIdInternal, true, true) + "\n" +
                                          SyneLin.TranslateResources.Strings.APPLICATION_DeleteHeat2 + "\n" +
                                          SyneLin.TranslateResources.Strings.APPLICATION_DeleteHeat3 + "\n" +
                                          SyneLin.TranslateResources.Strings.APPLICATION_DeleteContinue,
                                          SyneLin.TranslateResources.Strings.APPLICATION_DeleteSwimTeamTitle,
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // The heat number and event id come from the node's columns as strings, not from
                // heatClicked. A null column value makes ToString throw, and the catch ends the
                // method.
                string heatNumberString = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                string eventIdInternal = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                // deleteHeat reports success as a bool. On false the tree is left exactly as it
                // was.
                if (csStartListManager.deleteHeat(heatNumberString, eventIdInternal) == true)
                {
                    // The parent event node is rebuilt with string.Empty as the heat number and
                    // then selected. Selection thus moves from the removed heat to its event.
                    TreeListNode nodePrevious = nodeSelected.ParentNode;
                    csStartListManager.reloadHeat(nodeSelected.ParentNode, string.Empty, eventIdInternal, false, true);
                    nodePrevious.Selected = true;
                }

            }

            catch (Exception eDeleteHeatSel) { }

        }


        /// <summary>
        /// Reseeds the event of the given node through seedEventSelected, passing false as the last
        /// argument. reSeedEvent2perLane is the only caller in this file that passes true.
        /// </summary>
        private void reSeedEvent(TreeListNode nodeSelected)
        {

            try
            {
                if (nodeSelected == null) { return; }

                csStartListManager.seedEventSelected(this.treeMeetPreview, nodeSelected, false);

            }

            catch (Exception eSeedEventSel) { }

        }
        /// <summary>
        /// Menu handler that hands the Tag node to the worker. A non-DXMenuItem sender is swallowed
        /// by the catch.
        /// </summary>
        private void reSeedEvent(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode nodesSelection = (sender as DXMenuItem).Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
                reSeedEvent(nodesSelection);
            }
            catch (Exception eSeedEvent) { }
        }

        /// <summary>
        /// Public entry point that reseeds from the node chosen by getSelectedModeHeatsNode.
        /// </summary>
        public void reSeedEvent()
        {
            try
            {
                reSeedEvent(getSelectedModeHeatsNode());
            }
            catch (Exception eSeedEventM) { }
        }
        /// <summary>
        /// Performs the same reseed as reSeedEvent but passes true as the last argument of
        /// seedEventSelected. The Tag node is forwarded as it is, and only a null node is rejected.
        /// </summary>
        private void reSeedEvent2perLane(object sender, EventArgs e)
        {

            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode divingNode = (sender as DXMenuItem).Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
                if (divingNode == null) { return; }

                int numberSwimmers = divingNode.Nodes.Count;
                csStartListManager.seedEventSelected(this.treeMeetPreview, divingNode, true);

            }
            catch (Exception eSeedEvent2perLane) { }
        }
        /// <summary>
        /// Menu handler that forwards the Tag node to the addHeat worker.
        /// </summary>
        private void addHeat(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode nodesSelection = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
                addHeat(nodesSelection);
            }
            catch (Exception eAddHeat) { }
        }
        /// <summary>
        /// Public entry point that adds a heat to the node returned by getSelectedModeHeatsNode.
        /// </summary>
        public void addHeat()
        {
            try
            {
                addHeat(getSelectedModeHeatsNode());
            }
            catch (Exception eAddHeatM) { }
        }
        /// <summary>
        /// Builds a new heat from swimmers entered in the event who are not yet placed. The steps
        /// are: collect the free swimmers, let the user pick several in frmFreeSwimmers, decide the
        /// heat number, insert the heat, order its lanes by times, reload the event node, then
        /// recompute timing for the whole tree.
        /// </summary>
        private void addHeat(TreeListNode nodesSelection)
        {
            try
            {
                if (nodesSelection == null) { return; }
                // The value of the TREE_COL_RACE_TYPE column is what getFreeSwimmersInEvent
                // receives as eventNumber.
                string eventIdInternal = nodesSelection.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                string eventNumber = nodesSelection.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE).ToString();

                string gender = Program.MeetManager.getGenderByEventInternal(eventIdInternal);
                List<csMeetSwimmerEvent> swimmersFreeList = new List<csMeetSwimmerEvent>();
                // The list starts empty and is filled through the ref parameter.
                Program.MeetManager.getFreeSwimmersInEvent(eventIdInternal, ref swimmersFreeList, eventNumber);

                // With no free swimmers the user is warned and nothing else happens. No dialog
                // opens and the timing is not recalculated.
                if (swimmersFreeList.Count == 0)
                {
                    csAppManager.Show(SyneLin.TranslateResources.Strings.APPLICATION_NoSwimmersForHeats,
                                      SyneLin.TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                    return;
                }

                frmFreeSwimmers freeSwimmersSelection = new frmFreeSwimmers();
                // Passing true here goes with reading listSwimmerSelected below. addEmptyLane
                // passes false and reads the single swimmerSelected instead.
                freeSwimmersSelection.loadForm(swimmersFreeList, true);
                freeSwimmersSelection.ShowDialog();

                // An empty selection ends the method here. That covers both closing the dialog and
                // choosing nobody.
                if (freeSwimmersSelection.listSwimmerSelected.Count == 0) { return; }


                List<csMeetSwimmerEvent> swimmerSelected = new List<csMeetSwimmerEvent>();
                swimmerSelected = freeSwimmersSelection.listSwimmerSelected;
                freeSwimmersSelection.Dispose();

                bool heatsInserted = false;
                int heatNumberInserted = 1;

                // The heat-number dialog appears only when the event node already has child nodes
                // and the start list reports at least one heat. Otherwise the swimmers go into
                // heat 1 with overWrite false. For example, an event with no heats yet skips
                // frmAddHeat and inserts heat 1.
                if (((nodesSelection.Nodes.Count != 0) && (csStartListManager.getNumberHeats(eventIdInternal) != 0)))
                {
                    frmAddHeat addHeatForm = new frmAddHeat();
                    addHeatForm.loadForm(eventIdInternal);
                    addHeatForm.ShowDialog();
                    // frmAddHeat signals that no heat number was chosen by leaving newHeatNumber
                    // at int.MinValue. The form is then disposed and nothing is inserted.
                    if (addHeatForm.newHeatNumber != int.MinValue)
                    {
                        // The chosen number is kept in heatNumberInserted. It is used later to
                        // reorder the lanes and to reload the right heat.
                        heatNumberInserted = addHeatForm.newHeatNumber;
                        heatsInserted = csStartListManager.addNewHeat(eventIdInternal,
                                                                  addHeatForm.newHeatNumber,
                                                                  addHeatForm.overWrite,
                                                                  swimmerSelected);                        
                        addHeatForm.Dispose();
                    }
                    else
                    {
                        addHeatForm.Dispose();
                        return;
                    }
                }
                else
                {
                    heatsInserted = csStartListManager.addNewHeat(eventIdInternal, 1, false, swimmerSelected);
                }

                // On success, lanes in the new heat are reordered by times. The event node is then
                // rebuilt with the new heat number and selected.
                if (heatsInserted == true)
                {
                    csStartListManager.reassignLanesByTimes(heatNumberInserted.ToString(), eventIdInternal);
                    csStartListManager.reloadHeat(nodesSelection, heatNumberInserted.ToString(), eventIdInternal, true, true);
                    nodesSelection.Selected = true;
                }
                // These two calls run whether or not the insert succeeded. They recalculate timing
                // and refresh the start times shown on the heats in treeMeetPreview.
                csStartListManager.calculateTiming();
                csStartListManager.updateStartTimeInHeats(this.treeMeetPreview);
            }
            catch (Exception eSetHeat) { }

        }

        /// <summary>
        /// Reorders the lanes of one heat by entry times once the user confirms. It then rebuilds
        /// the heat node and reselects it by its key.
        /// </summary>
        private void reassignLanes(DevExpress.XtraTreeList.Nodes.TreeListNode nodeSelected)
        {
            try
            {
                if (nodeSelected == null) { return; }

                // A node without a csMeetHeats leaves heatClicked null, so building the question
                // throws and the method ends silently.
                csMeetHeats heatClicked = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;

                // Only Yes proceeds. No returns without any change.
                if (csAppManager.Show(SyneLin.TranslateResources.Strings.HEATS_ReassignLanesQuestion1 + "\n" +
                                          SyneLin.TranslateResources.Strings.ENTRIES_RELAYS_Event + " " + Program.MeetManager.getDescriptionForEntries(heatClicked.HeatEvent.eventKey, heatClicked.HeatEvent.eventIdInternal, true, true) + "\n" +
                                          SyneLin.TranslateResources.Strings.APPLICATION_Heat + " " + heatClicked.HeatNumber.ToString() + "\n" +
                                          SyneLin.TranslateResources.Strings.HEATS_ReassignLanesQuestion2, 
                                          SyneLin.TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // node_KEY and node_UNIQUE both read TREE_COL_KEY, so they always hold the
                    // same string.
                    string heatNumberString = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                    string eventIdInternal = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                    string node_KEY = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();
                    string node_UNIQUE = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();

                    int pos = node_KEY.IndexOf("*HEAT_SWIMMER*");
                    int lenTag = "*HEAT_SWIMMER*".Length;
                    string swimmerKey = node_KEY.Substring(pos + lenTag);
                    
                    // The heat is reloaded only when reassignLanesByTimes returns true. The last
                    // two reloadHeat flags are false here.
                    if (csStartListManager.reassignLanesByTimes(heatNumberString, eventIdInternal) == true)
                    {
                        csStartListManager.reloadHeat(nodeSelected, heatNumberString, eventIdInternal, false, false);
                        // After the reload the heat is found again by matching its key in the
                        // "SIGLAS" field. If nothing matches, toFocus is null, the assignment
                        // throws, and the catch ends the method quietly.
                        TreeListNode toFocus = treeMeetPreview.FindNodeByFieldValue("SIGLAS", node_UNIQUE);
                        toFocus.Selected = true;
                    }
                }

            }
            catch (Exception eReassignLanes) { }
        }

        /// <summary>
        /// Public entry point that reorders lanes for the node from getSelectedModeHeatsNode.
        /// </summary>
        public void reassignLanes()
        {
            try
            {
                reassignLanes(getSelectedModeHeatsNode());
            }
            catch (Exception eReassignLanesM) { }
        }

        /// <summary>
        /// Menu handler that forwards the Tag node to the reassignLanes worker.
        /// </summary>
        private void reassignLanes(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode nodesSelection = (sender as DXMenuItem).Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
                reassignLanes(nodesSelection);
            }
            catch (Exception eReassignLanes) { }
        }

        /// <summary>
        /// Moves a swimmer described by a csTreeNodes selection. fromNode is the swimmer node and
        /// its parent is the source heat. heatToNode is the destination heat, and toNode is the
        /// swimmer in the target lane, or null when that lane is empty. An empty lane triggers a
        /// one-way move; an occupied lane triggers a swap. Both heats are then reloaded.
        /// </summary>
        public void moveSwimmerToHeat(csTreeNodes nodesSelection)
        {
            try
            {
                if (nodesSelection == null) { return; }

                // The source heat number comes from the swimmer's parent heat node. The event id
                // and key come from the swimmer node itself.
                string heatNumber = nodesSelection.fromNode.ParentNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                string eventIdInternal = nodesSelection.fromNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();

                string fromNode_KEY = nodesSelection.fromNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();
                // The source heat's key is kept so that heat can be found and selected again after
                // both reloads.
                string node_UNIQUE = nodesSelection.fromNode.ParentNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();

                // The licence is the text after the marker. For example,
                // "*HEAT_EVENT*E7*HEAT_NUMBER*2*HEAT_SWIMMER*123" yields "123". Without the marker
                // IndexOf returns -1, and the substring starts at index 13.
                int pos = fromNode_KEY.IndexOf("*HEAT_SWIMMER*");
                int lenTag = "*HEAT_SWIMMER*".Length;
                string swimmerKey = fromNode_KEY.Substring(pos + lenTag);

                // A null toNode means the drop target is an empty lane, so the swimmer is moved
                // without a swap.
                if (nodesSelection.toNode == null)
                {
                    string heatNumberTo = nodesSelection.heatToNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                    // The arguments pass dataValue2 before dataValue1, followed by the source and
                    // target heat numbers and both lane sides. The tree is only touched when the
                    // call returns true.
                    if (csStartListManager.moveSwimmerToHeatEmptyLane(swimmerKey,
                                                                      nodesSelection.dataValue2,
                                                                      nodesSelection.dataValue1,
                                                                      heatNumber,
                                                                      eventIdInternal,
                                                                      heatNumberTo,
                                                                      nodesSelection.fromSide,
                                                                      nodesSelection.toSide) == true)
                    {
                        // The source and destination heats are both rebuilt from the start list.
                        // If they are the same heat, it is simply reloaded twice.
                        csStartListManager.reloadHeat(nodesSelection.fromNode.ParentNode, heatNumber, eventIdInternal, true, false);
                        csStartListManager.reloadHeat(nodesSelection.heatToNode, heatNumberTo, eventIdInternal, true, false);                        
                        TreeListNode toFocus = treeMeetPreview.FindNodeByFieldValue("SIGLAS", node_UNIQUE);
                        toFocus.Selected = true;
                    }
                }
                else
                {
                   
                    // The swimmer already in the target lane is identified the same way, from the
                    // text after "*HEAT_SWIMMER*" in its key.
                    string toNode_KEY = nodesSelection.toNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();
                    pos = toNode_KEY.IndexOf("*HEAT_SWIMMER*");
                    lenTag = "*HEAT_SWIMMER*".Length;
                    string heatNumberTo = nodesSelection.heatToNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                    string swimmerKeyTo = toNode_KEY.Substring(pos + lenTag);
                 
                    // Swaps the two swimmers between the heats. It takes the same arguments as the
                    // empty-lane move plus the target swimmer's key.
                    if (csStartListManager.replaceSwimmersBetweenHeats(swimmerKey,
                                                                       nodesSelection.dataValue2,
                                                                       nodesSelection.dataValue1,
                                                                       heatNumber,
                                                                       eventIdInternal,
                                                                       heatNumberTo,
                                                                       swimmerKeyTo,
                                                                       nodesSelection.fromSide,
                                                                       nodesSelection.toSide) == true)
                    {
                        // On a successful swap both heats are reloaded. The source heat is then
                        // reselected through the "SIGLAS" key lookup, which throws silently if no
                        // node matches.
                        csStartListManager.reloadHeat(nodesSelection.fromNode.ParentNode, heatNumber, eventIdInternal, true, false);
                        csStartListManager.reloadHeat(nodesSelection.heatToNode, heatNumberTo, eventIdInternal, true, false);  
                        TreeListNode toFocus = treeMeetPreview.FindNodeByFieldValue("SIGLAS", node_UNIQUE);
                        toFocus.Selected = true;
                    }
                }

            }
            catch (Exception eMoveDivingSwitchSwimmer) { }

        }

        /// <summary>
        /// Menu handler whose Tag holds a csTreeNodes rather than a single tree node.
        /// </summary>
        private void moveSwimmerToHeat(object sender, EventArgs e)
        {
            try
            {
                csTreeNodes nodesSelection = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as csTreeNodes;
                moveSwimmerToHeat(nodesSelection);
            }
            catch (Exception eMovingSwimmer) { }
        }
        /// <summary>
        /// Menu handler whose Tag holds the csTreeNodes that describes the empty lane.
        /// </summary>
        private void addEmptyLane(object sender, EventArgs e)
        {

            try
            {
                csTreeNodes nodesSelection = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as csTreeNodes;
                addEmptyLane(nodesSelection);
            }

            catch (Exception eAddEmptyLane) { }
        }

        /// <summary>
        /// Places one chosen free swimmer into an empty lane. Here fromNode is the heat node
        /// itself: the heat number, event id and key come from it, and the race type comes from its
        /// parent event node. dataValue2 is parsed as the lane number and toSide becomes the lane
        /// side.
        /// </summary>
        public void addEmptyLane(csTreeNodes nodesSelection)
        {
            try
            {
                if (nodesSelection == null) { return; }

                string heatNumber = nodesSelection.fromNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                string eventIdInternal = nodesSelection.fromNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                string fromNode_KEY = nodesSelection.fromNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();
                string nodeParent_UNIQUE = nodesSelection.fromNode.ParentNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString();
                string eventNumber = nodesSelection.fromNode.ParentNode.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE).ToString();

                string gender = Program.MeetManager.getGenderByEventInternal(eventIdInternal);
                List<csMeetSwimmerEvent> swimmersFreeList = new List<csMeetSwimmerEvent>();
                // The free-swimmer list is gathered the same way as in addHeat, filled through the
                // ref parameter.
                Program.MeetManager.getFreeSwimmersInEvent(eventIdInternal, ref swimmersFreeList, eventNumber);

                // With no free swimmers the user is warned and the tree is left alone.
                if (swimmersFreeList.Count == 0)
                {
                    csAppManager.Show(SyneLin.TranslateResources.Strings.APPLICATION_NoSwimmersForHeats,
                                      SyneLin.TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                    return;
                }

                // The meet manager's shared freeSwimmerSelected is cleared before the dialog
                // opens, so an older pick cannot carry over.
                Program.MeetManager.freeSwimmerSelected = null;
                frmFreeSwimmers freeSwimmerSelection = new frmFreeSwimmers();
                // Passing false means a single pick, which is read from swimmerSelected. A null
                // pick ends the method without changes.
                freeSwimmerSelection.loadForm(swimmersFreeList, false);
                freeSwimmerSelection.ShowDialog();

                if (freeSwimmerSelection.swimmerSelected != null)
                {
                    csMeetSwimmerEvent swimmerSelected = freeSwimmerSelection.swimmerSelected;
                    freeSwimmerSelection.Dispose();
                    // The label uses the family name cut to 20 characters and the given name cut
                    // to 10, both in upper case, followed by the birth year. For example, lane
                    // "4", a 25-letter family name and an unknown year (int.MinValue) give "4. " +
                    // first 20 letters + ", " + NAME + " - ".
                    string swimmerDescription = swimmerSelected.SwimmerEntered.swimmerFamilyName.Length <= 20 ? swimmerSelected.SwimmerEntered.swimmerFamilyName.ToUpper() : swimmerSelected.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper();
                    swimmerDescription = swimmerDescription + ", " + (swimmerSelected.SwimmerEntered.swimmerName.Length <= 10 ? swimmerSelected.SwimmerEntered.swimmerName.ToUpper() : swimmerSelected.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper());
                    swimmerDescription = swimmerDescription + " - " + (swimmerSelected.SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : swimmerSelected.SwimmerEntered.swimmerBirthYear.ToString());
                    swimmerDescription = nodesSelection.dataValue2 + ". " + swimmerDescription;

                   
                    // isManual marks the heat as hand-seeded. The flag is passed to the new node
                    // and also stored on the heat node below.
                    bool isManual = true;
                    // The new node's key is the heat key plus "*HEAT_SWIMMER**NEW*", so parsing it
                    // as moveSwimmerToHeat does yields "*NEW*" rather than a licence. A gender of
                    // "F" picks the woman icon, and any other value picks the man icon.
                    DevExpress.XtraTreeList.Nodes.TreeListNode heatSelected = csTreeMeetManager.createSingleNode(swimmerDescription,
                                                                                                                 fromNode_KEY + "*HEAT_SWIMMER*" + "*NEW*",
                                                                                                                 fromNode_KEY + "*HEAT_SWIMMER*" + "*NEW*",
                                                                                                                 nodesSelection.fromNode,
                                                                                                                 string.Empty,
                                                                                                                 string.Empty,
                                                                                                                 swimmerSelected.SwimmerEntered.swimmerGender.Equals("F") ? SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MAN,
                                                                                                                 eventIdInternal,
                                                                                                                 string.Empty,
                                                                                                                 swimmerSelected.EntryTimeConvertedParsed,
                                                                                                                 nodesSelection.dataValue1,
                                                                                                                 heatNumber,
                                                                                                                 isManual,
                                                                                                                 false,
                                                                                                                 string.Empty,
                                                                                                                 null,
                                                                                                                 null,
                                                                                                                 string.Empty);

                    heatSelected.ParentNode.SetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_SEED_MANUAL, isManual);
                    // The heat and lane strings must be numeric. Otherwise int.Parse throws and
                    // the catch ends the method before insertSwimmerEmptyLane runs.
                    swimmerSelected.SwimmerHeatNumber = int.Parse(heatNumber);
                    swimmerSelected.SwimmerLaneNumber = int.Parse(nodesSelection.dataValue2);
                    swimmerSelected.SwimmerSideLaneNumber = nodesSelection.toSide;
                    // The swimmer is written into the start list first, and then the heat node is
                    // rebuilt from that list.
                    csStartListManager.insertSwimmerEmptyLane(heatNumber, eventIdInternal, swimmerSelected);
                    csStartListManager.reloadHeat(heatSelected.ParentNode, heatNumber, eventIdInternal, true, false);
                }
            }
            catch (Exception eAddEmptyLine) { }

        }

        /// <summary>
        /// Rebuilds the heat subtree of an event node. Despite the parameter name, the node must
        /// hold a csMeetBasicEvent. The method clears the node's children, then creates one node
        /// per heat, one child per swimmer or relay, and one grandchild per relay member.
        /// </summary>
        private void reloadHeatForFinals(TreeListNode heatToReload)
        {
            try
            {
                string divingNameCompetition = string.Empty;
                bool heatSeederManual = false;
                // The children are cleared before the event is read. If the node holds no
                // csMeetBasicEvent, the HeatsList access throws and the node is left empty.
                heatToReload.Nodes.Clear();
                // The rebuilt subtree starts out marked as not manually seeded.
                heatToReload.SetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_SEED_MANUAL, heatSeederManual);
                DevExpress.XtraTreeList.Nodes.TreeListNode treeHeat = heatToReload;
                csMeetBasicEvent eventSelected = heatToReload.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                int iconChrono = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_CHRONO;
                int iconSeeded = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_PRIZE;
                int iconMedal = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MEDAL;
                // Each heat is wrapped in its own catch. A failure skips the rest of that heat and
                // moves on to the next one.
                foreach (csMeetHeats divingHeat in eventSelected.HeatsList)
                {
                    try
                    {
                        // HEATS TREE
                        int iconSelection = divingHeat.IsSeeded ? iconSeeded : (eventSelected.raceType.StartsWith("FINAL") || eventSelected.raceType.StartsWith("FASTEST HEAT") ? iconMedal : iconChrono);
                        // A seeded heat gets the prize icon. Otherwise a raceType starting with
                        // "FINAL" or "FASTEST HEAT" gets the medal icon, and any other gets the
                        // chrono icon. The key appends raceType without a marker, so event "E7",
                        // heat 2 and raceType "FINAL A" give "*HEAT_EVENT*E7*HEAT_NUMBER*2FINAL
                        // A".
                        treeHeat = csTreeMeetManager.createSingleNode(TranslateResources.Strings.APPLICATION_HeatNumber + divingHeat.HeatNumber.ToString(),
                                                                                             "*HEAT_EVENT*" + divingHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + divingHeat.HeatNumber.ToString() + eventSelected.raceType,
                                                                                             "*HEAT_EVENT*" + divingHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + divingHeat.HeatNumber.ToString() + eventSelected.raceType,
                                                                                             heatToReload,
                                                                                             string.Empty, string.Empty,
                                                                                             iconSelection,
                                                                                             eventSelected.eventIdInternal.ToString(),
                                                                                             string.Empty,
                                                                                             divingHeat.StartHeatTime.ToShortTimeString(), string.Empty,
                                                                                             divingHeat.HeatNumber.ToString(),
                                                                                             divingHeat.SwimmersSeededManual,
                                                                                             false, string.Empty,
                                                                                             null, divingHeat,
                                                                                             string.Empty);


                        // HEATS CHILDREN
                        foreach (csMeetSwimmerEvent divingSwimmerHeat in divingHeat.SwimmersHeatList)
                        {
                            // The per-swimmer catch drops only the failing swimmer. Its siblings
                            // are still added.
                            try
                            {
                                string divingSwimmerDescription = string.Empty;
                                int divingIcon = 0;
                                // The relay test depends only on the event key, so every entry in
                                // the event takes the same branch.
                                if (csSwimManager.isRelay(eventSelected.eventKey, false) == -1)
                                {
                                    divingSwimmerDescription = divingSwimmerHeat.SwimmerEntered.swimmerFamilyName.Length <= 20 ? divingSwimmerHeat.SwimmerEntered.swimmerFamilyName.ToUpper() : divingSwimmerHeat.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper();
                                    divingSwimmerDescription = divingSwimmerDescription + ", " + (divingSwimmerHeat.SwimmerEntered.swimmerName.Length <= 10 ? divingSwimmerHeat.SwimmerEntered.swimmerName.ToUpper() : divingSwimmerHeat.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper());
                                    divingSwimmerDescription = divingSwimmerDescription + " - " + (divingSwimmerHeat.SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : divingSwimmerHeat.SwimmerEntered.swimmerBirthYear.ToString());
                                    divingIcon = divingSwimmerHeat.SwimmerEntered.swimmerGender.Equals("F") ? SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MAN;
                                }
                                else
                                {
                                    // Relay entries show their relay name instead of a person's
                                    // name and use the relay icon.
                                    divingSwimmerDescription = divingSwimmerHeat.DisplayRelayName;
                                    divingIcon = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_RELAY;
                                }
                                // The label starts with the lane number. In a two-lane seeded heat
                                // a side is added: "RIGHT" maps to HEATS_Right and any other value
                                // to HEATS_Left, so lane 3 on "RIGHT" reads "3-" followed by the
                                // right-side text.
                                string eventNumberSelection = divingSwimmerHeat.SwimmerLaneNumber.ToString();
                                if (divingHeat.Is2LaneSeeded)
                                {
                                    eventNumberSelection = eventNumberSelection + "-" + (divingSwimmerHeat.SwimmerSideLaneNumber.Equals("RIGHT") ? TranslateResources.Strings.HEATS_Right : TranslateResources.Strings.HEATS_Left);
                                }
                                // The child key ends with "*HEAT_SWIMMER*" plus the licence, which
                                // is the format moveSwimmerToHeat parses. The swimmer entry is
                                // passed in both object slots.
                                TreeListNode swimmerChild = csTreeMeetManager.createSingleNode(eventNumberSelection + ". " + divingSwimmerDescription,
                                                                                                "*HEAT_EVENT*" + divingHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + divingHeat.HeatNumber.ToString() + "*HEAT_SWIMMER*" + divingSwimmerHeat.SwimmerEntered.swimmerLicense,
                                                                                                "*HEAT_EVENT*" + divingHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + divingHeat.HeatNumber.ToString() + "*HEAT_SWIMMER*" + divingSwimmerHeat.SwimmerEntered.swimmerLicense,
                                                                                                treeHeat,
                                                                                                string.Empty, string.Empty,
                                                                                                divingIcon,
                                                                                                eventSelected.eventIdInternal.ToString(),
                                                                                                string.Empty,
                                                                                                divingSwimmerHeat.EntryTimeParsedDisplay,
                                                                                                divingSwimmerHeat.SwimmerLaneNumber.ToString(),
                                                                                                string.Empty,
                                                                                                false, false, string.Empty,
                                                                                                divingSwimmerHeat, divingSwimmerHeat,
                                                                                                string.Empty);

                                // RELAY MEMBERS
                                foreach (csMeetSwimmer relayMember in divingSwimmerHeat.RelayMembersList)
                                {
                                    // Every entry's RelayMembersList is walked, including
                                    // individual entries, but nodes appear only when it has
                                    // members. Member keys use the "*EVENT_*" marker and end in
                                    // "*RELAY_MEMBERS*". A null list throws and skips that
                                    // swimmer.
                                    divingSwimmerDescription = relayMember.swimmerFamilyName.Length <= 20 ? relayMember.swimmerFamilyName.ToUpper() : relayMember.swimmerFamilyName.Substring(0, 20).ToUpper();
                                    divingSwimmerDescription = divingSwimmerDescription + ", " + (relayMember.swimmerName.Length <= 10 ? relayMember.swimmerName.ToUpper() : relayMember.swimmerName.Substring(0, 10).ToUpper());
                                    divingSwimmerDescription = divingSwimmerDescription + " - " + (relayMember.swimmerBirthYear == int.MinValue ? string.Empty : relayMember.swimmerBirthYear.ToString());
                                    // Member nodes hang under the relay entry's node. The relay
                                    // entry and the member are passed as the two object values.
                                    csTreeMeetManager.createSingleNode(divingSwimmerDescription,
                                                                       "*EVENT_*" + eventSelected.eventKey + "*HEAT_SWIMMER*" + relayMember.swimmerLicense + "*RELAY_MEMBERS*",
                                                                       "*EVENT_*" + eventSelected.eventKey + "*HEAT_SWIMMER*" + relayMember.swimmerLicense + "*RELAY_MEMBERS*",
                                                                       swimmerChild,
                                                                       string.Empty, string.Empty,
                                                                       relayMember.swimmerGender.Equals("F") ? SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MAN,
                                                                       eventSelected.eventIdInternal.ToString(),
                                                                       string.Empty,
                                                                       string.Empty,
                                                                       string.Empty,
                                                                       string.Empty,
                                                                       false, false, string.Empty,
                                                                       divingSwimmerHeat, relayMember,
                                                                       string.Empty);
                                }
                            }
                            catch (Exception eReloadHeatsSwimmers) { }

                        }


                    }
                    catch (Exception eReloadHeats)
                    {

                    }
                }
            }
            catch (Exception eReloadDiving) { }
        }
    }
}
