/*
 * Builds the status bar that summarizes the meet tree and lists its flagged nodes, and handles the
 * toolbar buttons that delete, generate or time heats, move events and edit or delete entries. On
 * each timer tick, loadStatusBarStats clears statusHeats. It then runs checkHeatsTimesStatus or
 * checkEventsStatus depending on heatsMode, and those methods append dropdown buttons of flagged
 * nodes before the per-mode counts are added. Every scan walks treeMeetPreview at fixed depths
 * (root, grouping, event, then heat, heat type and lane), skipping any event node whose key
 * contains "*SESSIONDATETIME*" together with all of its children. Each menu item stores its tree
 * node in Tag, so selectNodeFromStatusBar can focus that node when clicked. Every handler swallows
 * exceptions, so a failure just leaves the tree and bar as they stood at that point.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;
using SyneLin.DataModel;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using SyneLin.AppActions.Common;
using SyneLin.Forms;
using SyneLin.AppActions.Meet;
using SyneLin.Timing;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Check tree and generate status bar with errors
        /// </summary>
        private void loadStatusBarStats()
        {
            // Any exception here is swallowed; because the items were already cleared, a failure
            // part way leaves a partly built bar until the next tick.
            try
            {
                // The check methods and addStatus only append to Items, so without this clear
                // every refresh would stack another copy of the buttons and counts.
                statusHeats.Items.Clear();
                // The manager fills these counters by ref, and which ones get values depends on
                // the mode: ErrorNodes, idxTeams, numSwimmers and numRelays are only read back in
                // heats mode, and days and sessions only in program mode.
                int ErrorNodes = 0;
                int numberOfEvents = 0;
                int numberOfEntries = 0;
                int relay = 0;
                int days = 0;
                int sessions = 0;
                int idxRelay = 0;
                int idxMan = 0;
                int idxWoman = 0;
                int idxTeams = 0;
                int numSwimmers = 0;
                int numRelays = 0;

                // The error and warning buttons are appended before any addStatus call, so they
                // sit at the start of the bar, ahead of the counts.
                if (heatsMode)
                {
                    // Runs before the counts are fetched, so its dropdown buttons come first on
                    // the bar.
                    checkHeatsTimesStatus();
                    Program.MeetManager.getMeetStats(ref ErrorNodes, ref numberOfEvents, ref numberOfEntries,
                        ref relay, ref idxRelay, ref idxMan, ref idxWoman, ref idxTeams, ref numSwimmers, ref numRelays);
                    // Only heats mode shows the error-node count, paired with the reassign image.
                    addStatus(ErrorNodes, csTreeMeetManager.TREE_IMAGE_REASSIGN, Strings.APPLICATION_Numberheats);
                }
                else
                {
                    // In program mode the tree has entry nodes directly under event nodes, so this
                    // scan stops one level higher than the heats scan.
                    checkEventsStatus();
                    Program.MeetManager.getMeetStatsProgram(ref numberOfEvents, ref numberOfEntries, ref relay, ref days,
                        ref sessions, ref idxRelay, ref idxMan, ref idxWoman);
                    // Days and sessions come only from getMeetStatsProgram, so these two entries
                    // appear only in program mode.
                    addStatus(days, csTreeMeetManager.TREE_IMAGE_DAY, Strings.APPLICATION_NumberDays);
                    addStatus(sessions, csTreeMeetManager.TREE_IMAGE_TIME, Strings.APPLICATION_NumberSessions);
                }

                // These six entries are appended in both modes, in this fixed order, after the
                // mode-specific entries.
                addStatus(numberOfEvents, csTreeMeetManager.TREE_IMAGE_EVENT, Strings.APPLICATION_NumberEvents);
                addStatus(numberOfEntries, csTreeMeetManager.TREE_IMAGE_SWIMMER, Strings.APPLICATION_NumberEntries);
                addStatus(relay, csTreeMeetManager.TREE_IMAGE_RELAY, Strings.APPLICATION_NumberRelays);
                addStatus(idxRelay, csTreeMeetManager.TREE_IMAGE_MAN, Strings.APPLICATION_NumberMen);
                addStatus(idxMan, csTreeMeetManager.TREE_IMAGE_WOMAN, Strings.APPLICATION_NumberWomen);
                addStatus(idxWoman, csTreeMeetManager.TREE_IMAGE_TEAM, Strings.APPLICATION_NumberTeams);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Check errors for events mode
        /// </summary>
        private void checkEventsStatus()
        {
            // Collects the entry nodes whose state image marks a problem and, when there are any,
            // adds one dropdown button whose items jump to those nodes.
            try
            {
                List<csTreeNodes> Errors = new List<csTreeNodes>();
                Errors.Clear();

                // Walks root, grouping and event nodes, then tests only the StateImageIndex of the
                // nodes directly under each event.
                foreach (TreeListNode rootNode in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode parentNode in rootNode.Nodes)
                    {
                        // By day or by event
                        foreach (TreeListNode eventNode in parentNode.Nodes)
                        {
                            // If a node's key cell is null, ToString throws and the catch ends the
                            // whole scan, so no error button is added on that pass.
                            if (eventNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                foreach (TreeListNode node in eventNode.Nodes)
                                {
                                    string valueToTest = node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();

                                    // The four state checks are separate ifs, each giving its own
                                    // message text and the image shown beside the menu item.
                                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_QUESTION)
                                    {
                                        csTreeNodes newError = new csTreeNodes(node, null,
                                            node.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString(),
                                            Strings.APPLICATION_ErrMissingPrelims, null, csTreeMeetManager.TREE_IMAGE_QUESTION);
                                        Errors.Add(newError);
                                    }

                                    // The caption and localized message are stored in the new
                                    // entry, and both are joined later for the menu text.
                                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO)
                                    {
                                        string text = Strings.APPLICATION_ErrMissingFinalsSemis;
                                        csTreeNodes newError = new csTreeNodes(node, null,
                                            node.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString(),
                                            text, null, csTreeMeetManager.TREE_IMAGE_NO);
                                        Errors.Add(newError);
                                    }

                                    // This state is reported with the TREE_IMAGE_NO icon rather
                                    // than its own image, so it shares the missing-finals icon but
                                    // carries the missing-previous-events text.
                                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO_2)
                                    {
                                        string text = Strings.APPLICATION_MissingPreviousEvents;
                                        csTreeNodes newError = new csTreeNodes(node, null,
                                            node.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString(),
                                            text, null, csTreeMeetManager.TREE_IMAGE_NO);
                                        Errors.Add(newError);
                                    }

                                    // Entries whose order is inverted keep their own inverse-order
                                    // icon in the dropdown.
                                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_INVERSE_ORDER)
                                    {
                                        string text = Strings.APPLICATION_ErrOrder;
                                        csTreeNodes newError = new csTreeNodes(node, null,
                                            node.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString(),
                                            text, null, csTreeMeetManager.TREE_IMAGE_INVERSE_ORDER);
                                        Errors.Add(newError);
                                    }
                                }
                            }
                        }
                    }
                }

                // The button appears only when something was flagged; its text is the count, so
                // three flagged nodes give a button labeled "3" with three menu items.
                if (Errors.Count != 0)
                {
                    ToolStripDropDownButton btnRFU = new ToolStripDropDownButton();
                    btnRFU.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                    btnRFU.Text = Errors.Count.ToString();

                    btnRFU.DropDownItems.Clear();

                    foreach (csTreeNodes ErrorLog in Errors)
                    {
                        // The menu text joins the two data values with no separator, and clicking
                        // the item calls selectNodeFromStatusBar.
                        var tempIcon = new ToolStripMenuItem(ErrorLog.dataValue1 + ErrorLog.dataValue2, imageTree.Images[ErrorLog.image], new EventHandler(selectNodeFromStatusBar));
                        // The source node travels in Tag, which is how selectNodeFromStatusBar
                        // knows which node to focus.
                        tempIcon.Tag = ErrorLog.fromNode;
                        btnRFU.DropDownItems.Add(tempIcon);
                    }

                    statusHeats.Items.Add(btnRFU);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Check errors in tree heats
        /// </summary>
        private void checkHeatsTimesStatus()
        {
            // Scans every lane of every heat and sorts flagged lanes into a general error list and
            // a warning list, each shown as its own dropdown button.
            try
            {
                List<csTreeNodes> ErrorsGenerarl = new List<csTreeNodes>();
                List<csTreeNodes> Warnings = new List<csTreeNodes>();
                Warnings.Clear();
                ErrorsGenerarl.Clear();

                foreach (TreeListNode rootNode in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode parentNode in rootNode.Nodes)
                    {
                        // By day or by event
                        foreach (TreeListNode eventNode in parentNode.Nodes)
                        {
                            if (eventNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                // Each heat node's caption becomes the event description in the
                                // messages; heat-type nodes below it supply the heat number, and
                                // their children are the lanes.
                                foreach (TreeListNode heatNode in eventNode.Nodes)
                                {
                                    string eventDesc = heatNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                    foreach (TreeListNode nodeHeatType in heatNode.Nodes)
                                    {
                                        foreach (TreeListNode lane in nodeHeatType.Nodes)
                                        {
                                            //errores sólo de usuario
                                            if (lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO ||
                                                lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_EVENT_M_ERROR)
                                            {
                                                string lanOrSwimmerDesc = lane.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                                string iLane = lane.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                                                string heatIndex = nodeHeatType.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                                                // The message is a localized prefix, the event
                                                // caption, a separator, the heat number, a second
                                                // separator and the lane caption; for example event
                                                // "100 Free", heat "2" and lane caption "Lane 4"
                                                // give prefix + "100 Free" + sep + "2" + sep + "Lane
                                                // 4".
                                                string text = Strings.APPLICATION_HeatError1 + eventDesc + Strings.APPLICATION_HeatError2 + heatIndex + Strings.APPLICATION_HeatError3 + lanOrSwimmerDesc;

                                                // The same text is passed in both text slots, and
                                                // every general error is shown with the
                                                // TREE_IMAGE_NO icon.
                                                csTreeNodes newError = new csTreeNodes(lane, null, text, text, null, csTreeMeetManager.TREE_IMAGE_NO);
                                                ErrorsGenerarl.Add(newError);
                                            }

                                            //hay warnings de tiempo o de validacion
                                            if (lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WARNING_HEAT || lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_EVENT_M_WARNING ||
                                                lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_RELAY || lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_EVENT ||
                                                lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_FEMALE || lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_MALE)
                                            {
                                                string lanOrSwimmerDesc = lane.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                                string iLane = lane.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                                                string heatIndex = nodeHeatType.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                                                string text = Strings.APPLICATION_HeatWarning1 + eventDesc + Strings.APPLICATION_HeatError2 + heatIndex + Strings.APPLICATION_HeatError3 + lanOrSwimmerDesc;

                                                csTreeNodes newError = new csTreeNodes(lane, null, text, text, null, csTreeMeetManager.TREE_IMAGE_WARNING_HEAT);
                                                Warnings.Add(newError);
                                            }
                                            // This cell is read for every lane, not only relays,
                                            // so a lane with a null value in it makes ToString
                                            // throw and ends the whole scan in the catch.
                                            string warnRelay = lane.GetValue(csTreeMeetManager.TREE_HEAT_WARN_RELAY).ToString();
                                            // TREE_IMAGE_NEW_UI_WARNING_RELAY also matches the
                                            // check above, so a lane in that state adds two
                                            // warnings, one general and one for missing relay
                                            // members. Any non-empty text in the relay-warning
                                            // cell triggers this warning even if the image is
                                            // normal.
                                            if (lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WARNING_RELAY || lane.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_RELAY || !string.IsNullOrEmpty(warnRelay))
                                            {
                                                string lanOrSwimmerDesc = lane.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                                string iLane = lane.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                                                string heatIndex = nodeHeatType.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                                                string text = Strings.APPLICATION_RelayMissingMembers + eventDesc + Strings.APPLICATION_HeatError2 + heatIndex + Strings.APPLICATION_HeatError3 + lanOrSwimmerDesc;
                                                csTreeNodes newError = new csTreeNodes(lane, null, text, text, null, csTreeMeetManager.TREE_IMAGE_WARNING_HEAT);
                                                Warnings.Add(newError);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The error button is added before the warning button, so errors always sit to the
                // left of warnings on the bar.
                if (ErrorsGenerarl.Count != 0)
                {
                    ToolStripDropDownButton btnRFU = new ToolStripDropDownButton();
                    btnRFU.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                    btnRFU.Text = ErrorsGenerarl.Count.ToString();

                    btnRFU.DropDownItems.Clear();

                    foreach (csTreeNodes ErrorLog in ErrorsGenerarl)
                    {
                        // Unlike the events-mode list, the menu text here is dataValue1 alone,
                        // which already holds the full composed message.
                        var tempIcon = new ToolStripMenuItem(ErrorLog.dataValue1, imageTree.Images[ErrorLog.image], new EventHandler(selectNodeFromStatusBar));
                        tempIcon.Tag = ErrorLog.fromNode;
                        btnRFU.DropDownItems.Add(tempIcon);
                    }

                    statusHeats.Items.Add(btnRFU);
                }

                if (Warnings.Count != 0)
                {
                    // The warning button uses the WARNING_HEAT image and shows the number of
                    // warnings, counting duplicates from the relay case above.
                    ToolStripDropDownButton btnWarn = new ToolStripDropDownButton();
                    btnWarn.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING_HEAT];
                    btnWarn.Text = Warnings.Count.ToString();

                    btnWarn.DropDownItems.Clear();

                    foreach (csTreeNodes ErrorLog in Warnings)
                    {
                        var tempIcon = new ToolStripMenuItem(ErrorLog.dataValue1, imageTree.Images[ErrorLog.image], new EventHandler(selectNodeFromStatusBar));
                        tempIcon.Tag = ErrorLog.fromNode;
                        btnWarn.DropDownItems.Add(tempIcon);
                    }

                    statusHeats.Items.Add(btnWarn);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Select node from statusbar error item
        /// </summary>
        private void selectNodeFromStatusBar(object sender, EventArgs e)
        {
            try
            {
                // Anything other than a menu item, or an item without a node in Tag, is ignored
                // silently.
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                if (item == null)
                {
                    return;
                }

                TreeListNode selectedEvent = item.Tag as TreeListNode;
                if (selectedEvent == null)
                {
                    return;
                }

                // Setting FocusedNode moves the tree's focus to the node that was flagged when the
                // bar was last built.
                treeMeetPreview.FocusedNode = selectedEvent;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Timer to check status
        /// </summary>
        private void timerCheck_Tick(object sender, EventArgs e)
        {
            // Each tick rebuilds the whole bar from scratch, so the counts and flagged lists match
            // the tree as it is at that moment.
            try
            {
                loadStatusBarStats();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Delete all heats in tree
        /// </summary>
        private void btnDeleteHeats_Click(object sender, EventArgs e)
        {
            // Delete mode always goes through the stats check and, when error nodes exist, the
            // confirmation below.
            deleteOrGenerateHeats(true);
        }

        /// <summary>
        /// Delete all heats and reload tree from memory data adding all heats again
        /// </summary>
        public void deleteOrGenerateHeats(bool deleteMode, bool setHeats = false)
        {
            try
            {
                // With both flags false, timing is recalculated and start times are written into
                // the existing tree nodes, with no confirmation and no tree reload.
                if (!setHeats && !deleteMode)
                {
                    csStartListManager.calculateTiming();
                    csStartListManager.updateStartTimeInHeats(treeMeetPreview); //Actualizar el treeview
                    csAppManager.Show(Strings.SCHEDULE_Calculated, Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                int ErrorNodes = 0;
                int numberOfEvents = 0;
                int numberOfEntries = 0;
                int relay = 0;
                int idxRelay = 0;
                int idxMan = 0;
                int idxWoman = 0;
                int idxTeams = 0;
                int numSwimmers = 0;
                int numRelays = 0;
                // Only ErrorNodes is used from these stats; it decides whether the user must
                // confirm.
                Program.MeetManager.getMeetStats(ref ErrorNodes, ref numberOfEvents, ref numberOfEntries,
                    ref relay, ref idxRelay, ref idxMan, ref idxWoman, ref idxTeams, ref numSwimmers, ref numRelays);

                // The prompt is the delete or generate text, a newline, then the continue
                // question.
                string deleteMessage = (deleteMode ? Strings.APPLICATION_DeleteAllHeats : Strings.APPLICATION_GenerateHeats) + "\n" + Strings.APPLICATION_DeleteContinue;

                // The user is asked only when the meet reports error nodes; with zero, the delete
                // or generation runs at once.
                if (ErrorNodes != 0)
                {

                    // Answering No stops here, before any heats are changed.
                    if (csAppManager.Show(deleteMessage, Strings.APPLICATION_DeleteSwimTeamTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                if (deleteMode)
                {
                    csStartListManager.deleteAllHeats();
                }
                else
                {
                    // Generation with setHeats rebuilds the start lists, with two empty strings as
                    // arguments, before timing is recalculated; without it only timing is redone.
                    if (setHeats)
                    {
                        csStartListManager.createStartLists("", "");
                    }
                    csStartListManager.calculateTiming();
                }
                // The tree is reloaded from the in-memory meet after the manager calls, so it
                // shows the deleted or newly built heats.
                loadMemoryMeetTree();

                if (!deleteMode)
                {
                    // Only generation ends with a confirmation message; deletion finishes without
                    // one.
                    csAppManager.Show(Strings.HEATS_StartListCreated, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the schedule dialog as a modal window. Only when it reports that options were set
        /// are they stored on the meet and heat generation started; the form is disposed in both
        /// branches.
        /// </summary>
        public void createStartListsAndSchedule(bool setHeats)
        {
            try
            {
                //Save meet options
                frmSchedule frmAuxiliar = new frmSchedule();
                frmAuxiliar.loadForm();
                frmAuxiliar.ShowDialog();
                if (frmAuxiliar.setScheduleOptions)
                {
                    Program.MeetManager.TaltaniaMeet.ScheduleOptions = frmAuxiliar.scheduleOptions;
                    // The loader is given a reference to this control before generateHeats runs.
                    csMeetLoadManager.ctrlTreeMeet = this;
                    csMeetLoadManager.generateHeats(setHeats);
                    frmAuxiliar.Dispose();
                }
                else
                {
                    frmAuxiliar.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Generate heats
        /// </summary>
        private void btnGenerateHeats_Click(object sender, EventArgs e)
        {
            // The generate button passes true; the timing button passes false to the same dialog
            // flow.
            createStartListsAndSchedule(true);
        }

        /// <summary>
        /// Create button actions
        /// </summary>
        private void createPopupMenuToolbar()
        {
            // The heats buttons are reset first, then the popup toolbar is built for the selected
            // node, which may be null.
            try
            {
                initButtonsHeats();

                TreeListNode selectedEvent = getSelectedModeHeatsNode();
                csToolbarManager.createPopupMenuToolbar(selectedEvent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Get selected node in heats mode
        /// </summary>
        private TreeListNode getSelectedModeHeatsNode()
        {
            try
            {
                // Returns the first selected node in tree order among the heat, heat-type and lane
                // levels; selections at the root, grouping or event level are not tested here and
                // give null.
                foreach (TreeListNode rootNode in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode parentNode in rootNode.Nodes)
                    {
                        // By day or by event

                        //Texto heat
                        foreach (TreeListNode eventNode in parentNode.Nodes)
                        {
                            if (eventNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                foreach (TreeListNode heatNode in eventNode.Nodes)
                                {
                                    string eventDesc = heatNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                    if (heatNode.Selected)
                                    {
                                        return heatNode;
                                    }

                                    //Final o semi
                                    foreach (TreeListNode nodeHeatType in heatNode.Nodes)
                                    {
                                        if (nodeHeatType.Selected)
                                        {
                                            return nodeHeatType;
                                        }

                                        //lanes
                                        foreach (TreeListNode lane in nodeHeatType.Nodes)
                                        {
                                            if (lane.Selected)
                                            {
                                                return lane;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Run timing
        /// </summary>
        private void btnTiming_Click(object sender, EventArgs e)
        {
            // Same dialog flow as generation, but with setHeats false.
            createStartListsAndSchedule(false);
        }

        /// <summary>
        /// Get selected node mode program and return node type
        /// </summary>
        private TreeListNode getSelectedNodeModeProgram(ref int nodeType)
        {
            // Sets nodeType by the depth of the first selected node: 0 root, 1 grouping, 2 event,
            // 5 event with the session marker, 3 heat, 6 heat type. Lanes are never tested, and
            // when nothing matches, nodeType keeps its incoming value and null is returned.
            try
            {
                foreach (TreeListNode rootNode in treeMeetPreview.Nodes)
                {
                    if (rootNode.Selected)
                    {
                        nodeType = 0;
                        return rootNode;
                    }

                    foreach (TreeListNode parentNode in rootNode.Nodes)
                    {
                        if (parentNode.Selected)
                        {
                            nodeType = 1;
                            return parentNode;
                        }

                        // By day or by event
                        foreach (TreeListNode eventNode in parentNode.Nodes)
                        {
                            string keyValue = eventNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();

                            if (eventNode.Selected)
                            {
                                if (keyValue.IndexOf("*SESSIONDATETIME*") != -1)
                                {
                                    nodeType = 5;
                                }
                                else
                                {
                                    nodeType = 2;
                                }
                                return eventNode;
                            }

                            // Nodes with the session marker can still be returned when selected,
                            // but their children are not searched.
                            if (keyValue.IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                foreach (TreeListNode heatNode in eventNode.Nodes)
                                {
                                    string eventDesc = heatNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                    if (heatNode.Selected)
                                    {
                                        nodeType = 3;
                                        return heatNode;
                                    }

                                    //Final o semi
                                    foreach (TreeListNode nodeHeatType in heatNode.Nodes)
                                    {
                                        if (nodeHeatType.Selected)
                                        {
                                            nodeType = 6;
                                            return nodeHeatType;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Find event heat node from swimmer
        /// </summary>
        private TreeListNode findEventHeatNode(csMeetSwimmerEvent swimmerToFind)
        {
            // Returns the heat-type node, not the lane, that holds the first lane in tree order
            // whose swimmer data matches; if none match, or if swimmerToFind is null, the result
            // is null.
            try
            {
                foreach (TreeListNode rootNode in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode parentNode in rootNode.Nodes)
                    {
                        // By day or by event
                        foreach (TreeListNode eventNode in parentNode.Nodes)
                        {
                            if (eventNode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                foreach (TreeListNode heatNode in eventNode.Nodes)
                                {
                                    string eventDesc = heatNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                    foreach (TreeListNode nodeHeatType in heatNode.Nodes)
                                    {
                                        foreach (TreeListNode lane in nodeHeatType.Nodes)
                                        {
                                            // Lanes without swimmer data give null here and are
                                            // skipped.
                                            csMeetSwimmerEvent swimmer = lane.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                                            if (swimmer == null)
                                            {
                                                continue;
                                            }
                                            // The match mode is chosen from the searched event
                                            // key: any isRelay result other than -1 compares the
                                            // event key and license only, while -1 also requires
                                            // the swimmer name to match.
                                            if (csSwimManager.isRelay(swimmerToFind.EventKey, false) != -1)
                                            {
                                                if (swimmer.EventKey.Equals(swimmerToFind.EventKey) &&     //Mismo evento
                                                    swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerToFind.SwimmerEntered.swimmerLicense)) //Mismo nadador
                                                {
                                                    return nodeHeatType;
                                                }
                                            }
                                            else
                                            {
                                                if (swimmer.EventKey.Equals(swimmerToFind.EventKey) &&  //Mismo evento
                                                    swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerToFind.SwimmerEntered.swimmerLicense) && //Mismo nadador
                                                    swimmer.SwimmerEntered.swimmerName.Equals(swimmerToFind.SwimmerEntered.swimmerName)) //Mismo nombre
                                                {
                                                    return nodeHeatType;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void btnEditEntries_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// External call to edit swimmer entries
        /// </summary>
        public void editSwimmerEntries()
        {
            //Evento a editar
            try
            {
                // Only the selected node is used; the other ref values that getSelectedNode fills
                // are discarded, and a null node is passed to editSwimmer as is.
                string timeHeader = string.Empty;
                string eventToDelete = string.Empty;
                bool setPrevEventMessage = false;
                bool setInvOrderEventMessage = false;
                TreeListNode SelectedTreeEvent = null;
                bool noHeatEvent = false;
                string selectedFile = string.Empty;
                bool setBlock = false;
                getSelectedNode(ref timeHeader, ref eventToDelete, ref setPrevEventMessage, ref setInvOrderEventMessage,
                   ref SelectedTreeEvent, ref noHeatEvent, ref selectedFile, ref setBlock);
                editSwimmer(SelectedTreeEvent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Up in schedule day/session order
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            try
            {
                string timeHeader = string.Empty;
                string eventToDelete = string.Empty;
                bool setPrevEventMessage = false;
                bool setInvOrderEventMessage = false;
                TreeListNode selectedex = null;
                bool noHeatEvent = false;
                string selectedFile = string.Empty;
                bool setBlock = false;
                getSelectedNode(ref timeHeader, ref eventToDelete, ref setPrevEventMessage, ref setInvOrderEventMessage,
                   ref selectedex, ref noHeatEvent, ref selectedFile, ref setBlock);
                // With nothing selected, selectedex is null, PrevNode throws and the catch makes
                // the click do nothing; at the first sibling, PrevNode is null and is passed on to
                // moveEvents.
                moveEvents(selectedex, selectedex.PrevNode);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Down in schedule day/session order
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            try
            {
                string timeHeader = string.Empty;
                string eventToDelete = string.Empty;
                bool setPrevEventMessage = false;
                bool setInvOrderEventMessage = false;
                TreeListNode selectedex = null;
                bool noHeatEvent = false;
                string selectedFile = string.Empty;
                bool setBlock = false;
                getSelectedNode(ref timeHeader, ref eventToDelete, ref setPrevEventMessage, ref setInvOrderEventMessage,
                   ref selectedex, ref noHeatEvent, ref selectedFile, ref setBlock);
                // Mirrors the move-up handler; at the last sibling, NextNode is null and is passed
                // on to moveEvents.
                moveEvents(selectedex, selectedex.NextNode);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Edit swimmer from tree
        /// </summary>
        private void btnEditSwimmer_Click(object sender, EventArgs e)
        {
            try
            {
                string timeHeader = string.Empty;
                string eventToDelete = string.Empty;
                bool setPrevEventMessage = false;
                bool setInvOrderEventMessage = false;
                TreeListNode selectedex = null;
                bool noHeatEvent = false;
                string selectedFile = string.Empty;
                bool setBlock = false;
                getSelectedNode(ref timeHeader, ref eventToDelete, ref setPrevEventMessage, ref setInvOrderEventMessage,
                   ref selectedex, ref noHeatEvent, ref selectedFile, ref setBlock);
                // Edits the entry for whichever node getSelectedNode reports, the same path
                // editSwimmerEntries takes.
                editSwimmer(selectedex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete current swimmer
        /// </summary>
        private void btnDeleteEntry_Click(object sender, EventArgs e)
        {
            try
            {
                string timeHeader = string.Empty;
                string eventToDelete = string.Empty;
                bool setPrevEventMessage = false;
                bool setInvOrderEventMessage = false;
                TreeListNode selectedex = null;
                bool noHeatEvent = false;
                string selectedFile = string.Empty;
                bool setBlock = false;
                getSelectedNode(ref timeHeader, ref eventToDelete, ref setPrevEventMessage, ref setInvOrderEventMessage,
                   ref selectedex, ref noHeatEvent, ref selectedFile, ref setBlock);
                // Deletes the entry for the selected node, which may be null if nothing is
                // selected.
                deleteSwimmer(selectedex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Previous heats in timing window
        /// </summary>
        public void previousHeat()
        {
            // The false argument steps backward through the heats, updating the results tree,
            // labels, progress bar and save button.
            csResultsManager.selectNextPrevHeat(treeMeetPreview, treeHeatResults, false, labelHeat, labelEvent,
                    heatResultBar, labelRanking, btnSaveResults, csRaceControlManager.TimingChrono, this);
        }



        /// <summary>
        /// Next heats in timing window
        /// </summary>
        public void nextHeat()
        {
            // The true argument steps forward, passing the same controls and the race-control
            // chrono as previousHeat.
            csResultsManager.selectNextPrevHeat(treeMeetPreview, treeHeatResults, true, labelHeat, labelEvent,
                    heatResultBar, labelRanking, btnSaveResults, csRaceControlManager.TimingChrono, this);
        }
    }
}
