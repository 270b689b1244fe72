/*
 * Keeps the meet program tree, the day and session combos and the event count box in step, and can
 * rebuild the in-memory meet from the tree. updateTreeProgram walks treeMeetPreview from days
 * through sessions down to events. On the way it mirrors the selected node into comboDays,
 * comboSessions and the event list, and passes pending session-time or race-type edits to the
 * manager. When asked, it also refills Program.MeetManager.TaltaniaMeet.meetDaysList in tree
 * order, and afterwards it picks which column is editable and with which editor. reOrderMemoryList
 * chains that rebuild with day renumbering and a tree reload, and createColumnsButtons adds a
 * heat-result button that opens frmDSQ.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Globalization;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        /// <summary>
        /// Update program tree if needed and edit session time and race type
        /// </summary>
        /// <param name="remakeMemoryTree"></param>
        /// <param name="editMode"></param>
        /// <param name="colIndex"></param>
        /// <param name="cellValue"></param>
        private void updateTreeProgram(bool remakeMemoryTree, bool editMode, int colIndex, string cellValue)
        {
            try
            {
                // The four handlers are detached while the walk sets combo selections and editor
                // options, so the changes made here do not fire them; both the normal exit and the
                // catch reattach them.
                this.treeMeetPreview.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
                this.treeMeetPreview.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
                comboDays.SelectedIndexChanged -= new System.EventHandler(this.comboDays_SelectedIndexChanged);
                comboSessions.SelectedIndexChanged -= new System.EventHandler(this.comboSessions_SelectedIndexChanged);

                // A rebuild empties the day list and then appends days, sessions and events in
                // tree order, so list positions match the node positions i and j used below.
                if (remakeMemoryTree)
                    Program.MeetManager.TaltaniaMeet.meetDaysList.Clear();

                int eventCount = 0;
                bool timeEvent = false;
                bool raceMode = false;

                for (int i = 0; i < treeMeetPreview.Nodes.Count; i++)
                {
                    string dayKey = treeMeetPreview.Nodes[i].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                    // The day number is the key with "DAY" removed: a key "DAY3" gives "3", which
                    // is parsed to 3 for csMeetDays.
                    string dayKeyReplaced = treeMeetPreview.Nodes[i].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().Replace("DAY", string.Empty);

                    // Both texts come from the same order column, so parseDateTime gets one string
                    // for both the date and the time.
                    string textDay = treeMeetPreview.Nodes[i].GetValue(csTreeMeetManager.TREE_COL_ORDER).ToString();
                    string textDayTime = treeMeetPreview.Nodes[i].GetValue(csTreeMeetManager.TREE_COL_ORDER).ToString();

                    if (remakeMemoryTree)
                    {
                        // If that text does not parse, both values stay at new DateTime(), since
                        // parseDateTime swallows the error.
                        DateTime realdate = new DateTime(); DateTime realtime = new DateTime();
                        parseDateTime(textDay, textDayTime, ref realdate, ref realtime);
                        // int.Parse throws on a key that is not "DAY" followed by a number, which
                        // aborts the walk and, in a rebuild, reaches the caller.
                        Program.MeetManager.TaltaniaMeet.meetDaysList.Add(new csMeetDays(int.Parse(dayKeyReplaced), realdate, realtime));
                    }

                    // A selected day locks editing, points the combos at the day with no session
                    // and clears the event checks.
                    if (treeMeetPreview.Nodes[i].Selected)
                    {
                        treeMeetPreview.OptionsBehavior.Editable = false;
                        comboDays.SelectedItem = dayKeyReplaced;
                        comboSessions.SelectedItem = string.Empty;
                        uncheckEventSelectedList();
                    }

                    for (int j = 0; j < treeMeetPreview.Nodes[i].Nodes.Count; j++)
                    {
                        string sessionKeyFull = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                        // Session keys contain the day key, so removing dayKey plus
                        // "treeSESSIONKey" leaves the session number: "DAY3treeSESSIONKey2" gives
                        // "2".
                        string sessionKeyFullParsed = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().Replace(dayKey + "treeSESSIONKey", string.Empty);

                        textDay = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_COL_ORDER).ToString();
                        textDayTime = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_COL_ORDER).ToString();

                        if (treeMeetPreview.Nodes[i].Nodes[j].Selected)
                        {
                            treeMeetPreview.OptionsBehavior.Editable = false;
                            comboDays.SelectedItem = dayKeyReplaced;
                            comboSessions.SelectedItem = sessionKeyFullParsed;
                            checkEventsTreeListBox(dayKeyReplaced, sessionKeyFullParsed);
                        }

                        // Children of a session are either its date-time node, marked by
                        // "*SESSIONDATETIME*" in the key, or nodes whose children are the events.
                        for (int z = 0; z < treeMeetPreview.Nodes[i].Nodes[j].Nodes.Count; z++)
                        {
                            if (treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") != -1)
                            {
                                // A selected date-time node turns on date editing later through
                                // timeEvent and, in edit mode for the main column, hands the typed
                                // value to updateSessionTime.
                                if (treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Selected)
                                {
                                    comboDays.SelectedItem = dayKeyReplaced;
                                    comboSessions.SelectedItem = sessionKeyFullParsed;
                                    checkEventsTreeListBox(dayKeyReplaced, sessionKeyFullParsed);
                                    timeEvent = true;

                                    if (editMode && colIndex == csTreeMeetManager.TREE_COL_MAIN_NODE)
                                        updateSessionTime(dayKeyReplaced, sessionKeyFullParsed, cellValue);

                                    // A rebuild must still reach the event nodes, so it moves on
                                    // to the next child; otherwise break leaves this session's
                                    // children, and the day and session loops go on.
                                    if (remakeMemoryTree)
                                        continue;
                                    else
                                        break;
                                }
                                // An unselected date-time node holds no events and is skipped in
                                // both modes.
                                continue;
                            }

                            treeMeetPreview.OptionsBehavior.Editable = false;
                            if (remakeMemoryTree)
                            {
                                // A csMeetSessions is appended for each non-date-time child
                                // visited, copying dateStart and timeStart from the session node's
                                // object; if that object is not a csMeetSessions, the access
                                // throws.
                                csMeetSessions sessionKept = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                                Program.MeetManager.TaltaniaMeet.meetDaysList[i].daySessionList.Add(new csMeetSessions(int.Parse(sessionKeyFullParsed), sessionKept.dateStart, sessionKept.timeStart));
                            }

                            if (treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Selected)
                            {
                                comboDays.SelectedItem = dayKeyReplaced;
                                comboSessions.SelectedItem = sessionKeyFullParsed;
                                checkEventsTreeListBox(dayKeyReplaced, sessionKeyFullParsed);
                                if (!remakeMemoryTree)
                                    break;
                            }

                            for (int k = 0; k < treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes.Count; k++)
                            {
                                string eventpreParse = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_COL_EVENT).ToString();
                                // Replace strips every occurrence of the session key from the
                                // event cell; the rest is the event key handed to csMeetBasicEvent
                                // and updateRaceTypeEvent.
                                string @event = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_COL_EVENT).ToString().Replace(sessionKeyFull, string.Empty);

                                textDay = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_COL_ORDER).ToString();
                                textDayTime = treeMeetPreview.Nodes[i].Nodes[j].GetValue(csTreeMeetManager.TREE_COL_ORDER).ToString();

                                // While a day or session is selected, events under it add to the
                                // count; a selected event replaces the count below.
                                if (treeMeetPreview.Nodes[i].Selected || treeMeetPreview.Nodes[i].Nodes[j].Selected)
                                    eventCount++;

                                if (remakeMemoryTree)
                                {
                                    // The node's own event is kept, so what the tree does not
                                    // show (heats, Splash id, duration, seeding) survives the
                                    // rebuild; only a node without one gets a new event.
                                    csMeetBasicEvent eventInfo = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent ?? new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, @event);
                                    string eventTool = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();

                                    // An empty internal id leaves eventIdInternal as it is;
                                    // a non-numeric one throws and aborts the whole walk.
                                    if (!eventTool.Equals(string.Empty))
                                        eventInfo.eventIdInternal = int.Parse(eventTool);

                                    try
                                    {
                                        // Race types are stored only when meetType is exactly
                                        // "CHAMPIONSHIP"; an empty cell throws in ToString, the
                                        // catch ignores it, and raceType keeps the event's value.
                                        if (Program.MeetManager.TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                                            eventInfo.raceType =
                                              treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_COL_RACE_TYPE).ToString();
                                    }
                                    catch (Exception) { }

                                    // The day and session just appended for tree positions i and j
                                    // are the ones indexed here.
                                    Program.MeetManager.TaltaniaMeet.meetDaysList[i].daySessionList[j].sessionEventList.Add(eventInfo);
                                }

                                if (treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].Selected)
                                {
                                    // A selected event shows how many events share its parent
                                    // node, not a running total.
                                    eventCount = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes.Count;
                                    comboDays.SelectedItem = dayKeyReplaced;
                                    comboSessions.SelectedItem = sessionKeyFullParsed;
                                    checkEventsTreeListBox(dayKeyReplaced, sessionKeyFullParsed);
                                    raceMode = true;

                                    // Race-type edits arrive with the edited column's index, so
                                    // this runs only when editMode is set and that index equals
                                    // TREE_COL_KEY.
                                    if (editMode && colIndex == csTreeMeetManager.TREE_COL_KEY)
                                    {
                                        try
                                        {
                                            if (Program.MeetManager.TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                                            {
                                                string raceTypeIntoTree = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_COL_RACE_TYPE).ToString();
                                                string idTreeInterno = treeMeetPreview.Nodes[i].Nodes[j].Nodes[z].Nodes[k].GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                                                // The manager is updated only when the typed value
                                                // equals the node's race-type cell; an internal id
                                                // that is not an integer throws and the catch skips
                                                // the update.
                                                if (cellValue.Equals(raceTypeIntoTree))
                                                    updateRaceTypeEvent(dayKeyReplaced, sessionKeyFullParsed, @event, cellValue, int.Parse(idTreeInterno));
                                            }
                                        }
                                        catch (Exception) { }
                                    }

                                    if (!remakeMemoryTree)
                                        break;
                                }
                            }
                        }

                        if (!remakeMemoryTree && treeMeetPreview.Nodes[i].Nodes[j].Selected)
                            break;
                    }

                    // Without a rebuild, the walk only has to find the selected node, so it stops
                    // once a selected day or session has had its events counted; a rebuild must
                    // visit every node.
                    if (!remakeMemoryTree && treeMeetPreview.Nodes[i].Selected)
                        break;
                }

                // Editors are set up only when no rebuild is asked for, and in edit mode the
                // current editors are kept.
                if (!remakeMemoryTree)
                {
                    if (!timeEvent)
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_MAIN_NODE].ColumnEdit = null;
                    else
                    {
                        if (!editMode)
                        {
                            treeMeetPreview.OptionsBehavior.Editable = true;
                            // The date editor has no time editing and no clear button, and both
                            // editing and display use the invariant long date pattern, so the text
                            // does not depend on the user's culture.
                            RepositoryItemDateEdit dateEditor = new RepositoryItemDateEdit() { CalendarTimeEditing = DefaultBoolean.False };
                            dateEditor.EditFormat.FormatString = CultureInfo.InvariantCulture.DateTimeFormat.LongDatePattern.ToString();
                            dateEditor.ShowClear = false;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_MAIN_NODE].Format.FormatString = CultureInfo.InvariantCulture.DateTimeFormat.LongDatePattern.ToString();
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_MAIN_NODE].Format.FormatType = FormatType.DateTime;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_MAIN_NODE].ColumnEdit = dateEditor;

                            treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_MAIN_NODE].OptionsColumn.AllowEdit = true;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_RACE_TYPE].OptionsColumn.AllowEdit = true;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_RACE_TYPE].ColumnEdit = null;
                        }
                    }

                    if (!raceMode)
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_RACE_TYPE].ColumnEdit = null;
                    else if (!editMode)
                    {
                        // For a selected event only the race-type column is editable, using the
                        // list from getRaceTypeList.
                        treeMeetPreview.OptionsBehavior.Editable = true;

                        treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_MAIN_NODE].OptionsColumn.AllowEdit = false;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_RACE_TYPE].OptionsColumn.AllowEdit = true;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_COL_RACE_TYPE].ColumnEdit = csTreeMeetManager.getRaceTypeList();
                    }

                    // A count of zero leaves the box empty instead of showing 0.
                    if (eventCount != 0)
                        txtNumberEvents.Text = eventCount.ToString();
                    else
                        txtNumberEvents.Text = string.Empty;
                }


                this.treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
                this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
                comboDays.SelectedIndexChanged += new System.EventHandler(this.comboDays_SelectedIndexChanged);
                comboSessions.SelectedIndexChanged += new System.EventHandler(this.comboSessions_SelectedIndexChanged);
            }
            catch (Exception) 
            {
                // Handlers are reattached here as well, so a failure during the walk does not
                // leave the tree and combos without them.
                this.treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
                this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
                comboDays.SelectedIndexChanged += new System.EventHandler(this.comboDays_SelectedIndexChanged);
                comboSessions.SelectedIndexChanged += new System.EventHandler(this.comboSessions_SelectedIndexChanged);
                // A failed rebuild has already cleared the day list, so the failure is passed on:
                // the callers then neither renumber nor reload the tree from the partial meet.
                if (remakeMemoryTree)
                    throw;
            }
        }

        internal void createColumnsButtons()
        {
            try
            {
                // The button shows the session image on its left and the text part cannot be typed
                // in, so clicking the button is the only action it offers.
                RepositoryItemButtonEdit buttonEditBtDSQ = new RepositoryItemButtonEdit();
                buttonEditBtDSQ.Buttons[0].Kind = ButtonPredefines.Glyph;
                buttonEditBtDSQ.Buttons[0].Caption = Strings.TIMING_StateCheck;
                buttonEditBtDSQ.Buttons[0].ImageOptions.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_SESSION];
                buttonEditBtDSQ.Buttons[0].IsLeft = true;
                buttonEditBtDSQ.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                // Attach a button click event handlers.
                buttonEditBtDSQ.ButtonClick += new ButtonPressedEventHandler(this.addSwimmerDSQInfo);

                buttonEditBtDSQ.AppearanceReadOnly.BackColor = csDesignManager.ColorMagenta;

                // ShowOnlyInEditor shows the button only in the cell being edited; the editor goes
                // to the column at index 11 of treeHeatResults, and if that column is missing the
                // catch leaves the tree without it.
                treeHeatResults.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
                treeHeatResults.Columns[11].ColumnEdit = buttonEditBtDSQ;
            }
            catch (Exception) { }
        }

        private void addSwimmerDSQInfo(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // nodeSelected is set before ShowDialog, so the form already has treeHeatResults'
                // focused node when it opens; ShowDialog blocks until the form closes.
                var objDSQInfo = new frmDSQ();
                objDSQInfo.nodeSelected = treeHeatResults.FocusedNode;
                objDSQInfo.ShowDialog();
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Update race type event
        /// </summary>
        /// <param name="idDay"></param>
        /// <param name="idSession"></param>
        /// <param name="eventKey"></param>
        /// <param name="raceType"></param>
        /// <param name="internalID"></param>
        private void updateRaceTypeEvent(string idDay, string idSession, string eventKey, string raceType, int internalID)
        {
            // Passes the day, session, stripped event key, new race type and internal id to the
            // manager unchanged.
            Program.MeetManager.updateRaceModeEvent(idDay, idSession, eventKey, raceType, internalID);
        }

        /// <summary>
        /// Parse date from node value
        /// </summary>
        /// <param name="pdate"></param>
        /// <param name="ptime"></param>
        /// <param name="outdate"></param>
        /// <param name="outtime"></param>
        private void parseDateTime(string pdate, string ptime, ref DateTime outdate, ref DateTime outtime)
        {
            try
            {
                // On failure nothing more is assigned: if pdate fails, both outputs keep the
                // caller's values; if only ptime fails, outdate is already set.
                outdate = DateTime.Parse(pdate);
                outtime = DateTime.Parse(ptime);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuild the meet in memory from the tree and reload it
        /// </summary>
        private void reOrderMemoryList()
        {
            try
            {
                // The rebuild runs first, then UpdateNumberDay and loadMemoryMeetTree in that
                // order; an exception from the rebuild skips the other two.
                updateTreeProgram(true, false, 0, string.Empty);
                Program.MeetManager.UpdateNumberDay();
                loadMemoryMeetTree();
            }
            catch (Exception) { }
        }
    }
}
