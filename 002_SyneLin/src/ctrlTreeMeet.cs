/*
 * Keeps a tree of meet days, sessions and events in step with Program.MeetManager and with the
 * event check list cbEventsList. Every tree node is found by its "SIGLAS" key, built by joining
 * strings: "DAY" + day, then "treeSESSIONKey" + session, then an event key, or the markers
 * "*EVENTS*" and "*SESSIONDATETIME*". Choosing a day builds its root node and session 1. Choosing
 * a session builds that session's node or sets the check marks to match its events. Adding and
 * removing events changes both the tree and the model, the filter toggles narrow the event list,
 * and focus changes set the toolbar buttons. Most methods catch and discard any exception, so a
 * failure ends the method without notice.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

using SyneLin.ViewModel;
using SyneLin.DataModel;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Common;
using TranslateStrings = SyneLin.TranslateResources.Strings;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, Timing.csDeviceInterface
    {
        /// <summary>
        /// Rebuilds the child nodes of one event node. It clears them, runs the entry and
        /// start-list checks, then walks the meet's days, sessions and events to find the model
        /// event. For that event it adds one numbered node per entry and, under each entry, one
        /// node per relay member. The day and session are matched by id only, so the arguments need
        /// only carry idDay and idSession.
        /// </summary>
        private void reloadEventNode(TreeListNode nodetoReload, csMeetBasicEvent eventToReload, csMeetSessions sessionToFind, csMeetDays dayToFind)
        {
            try
            {
                // Clearing first means a second reload does not stack copies of the same entries
                // under the node.
                nodetoReload.Nodes.Clear();
                csEntryManager.setEntryListPerEvent(false);
                csStartListManager.checkEntriesAndHeats();
                foreach (csMeetDays dayInList in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    if (dayInList.idDay == dayToFind.idDay)
                    {
                        foreach (csMeetSessions sessionInList in dayInList.daySessionList)
                        {
                            if (sessionInList.idSession == sessionToFind.idSession)
                            {
                                foreach (csMeetBasicEvent meetEvent in sessionInList.sessionEventList)
                                {
                                    // A model event counts as the target only when its internal id
                                    // and its event key both match, so two events with the same
                                    // key in one session stay apart.
                                    if (meetEvent.eventIdInternal == eventToReload.eventIdInternal && meetEvent.eventKey.Equals(eventToReload.eventKey))
                                    {
                                        int auxEntry = 0;

                                        // The warning image is set only in edit mode with
                                        // EntriesFlagActivated set. Otherwise the node keeps
                                        // whatever image it already had, because nothing here
                                        // resets it.
                                        if (Program.MeetManager.TaltaniaMeet.Status.EditMode)
                                        {
                                            if (meetEvent.EntriesFlagActivated)
                                            {
                                                nodetoReload.StateImageIndex = csTreeMeetManager.TREE_IMAGE_WARNING_HEAT;
                                            }
                                        }

                                        foreach (csMeetSwimmerEvent meetEntry in meetEvent.entryList)
                                        {
                                            // Numbering starts at 1 and follows entryList order:
                                            // the first entry gets "1. ", the third "3. ".
                                            auxEntry++;

                                            // Relay events, where isRelay gives anything but -1,
                                            // show DisplayRelayName, and other events show
                                            // SwimmerEntrySummary. The key "*EVENT_*" + E +
                                            // "*SWIMMER*SW_" + L, for event key E and license L,
                                            // fills both key columns. The OK image is chosen when
                                            // Validated, upper-cased, equals "TRUE", so "true" and
                                            // "True" also count.
                                            TreeListNode entryNode = csTreeMeetManager.createSingleNode(auxEntry.ToString() + ". " + ((csSwimManager.isRelay(meetEvent.eventKey, false) != -1) ? meetEntry.DisplayRelayName : meetEntry.SwimmerEntrySummary), "*EVENT_*" + meetEntry.EventKey + "*SWIMMER*SW_" + meetEntry.SwimmerEntered.swimmerLicense, "*EVENT_*" + meetEntry.EventKey + "*SWIMMER*SW_" + meetEntry.SwimmerEntered.swimmerLicense, nodetoReload, string.Empty, string.Empty, ((meetEntry.Validated.ToUpper()).Equals("TRUE")) ? csTreeMeetManager.TREE_IMAGE_OK : csTreeMeetManager.TREE_IMAGE_NO, meetEvent.eventIdInternal.ToString(), meetEntry.Validated.ToUpper(), meetEntry.EntryTimeParsedDisplay, string.Empty, string.Empty, false, false, string.Empty, meetEntry, meetEntry);

                                            foreach (csMeetSwimmer meetSwimmer in meetEntry.RelayMembersList)
                                            {
                                                // Member captions are upper-cased, with the family
                                                // name cut to 20 characters and the given name to
                                                // 10. A 25-character family name keeps its first 20.
                                                // A birth year of int.MinValue is left out, leaving
                                                // "NAME, GIVEN - ". Gender "F" gets the woman image
                                                // and any other value the man image. All members of
                                                // one entry share the same "*RELAY_MEMBERS*" key.
                                                csTreeMeetManager.createSingleNode((meetSwimmer.swimmerFamilyName.Length <= 20 ? meetSwimmer.swimmerFamilyName.ToUpper() : meetSwimmer.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " + (meetSwimmer.swimmerName.Length <= 10 ? meetSwimmer.swimmerName.ToUpper() : meetSwimmer.swimmerName.Substring(0, 10).ToUpper()) + " - " + (meetSwimmer.swimmerBirthYear == int.MinValue ? string.Empty : meetSwimmer.swimmerBirthYear.ToString()), "*EVENT_*" + meetEntry.EventKey + "*SWIMMER*SW_" + meetEntry.SwimmerEntered.swimmerLicense + "*RELAY_MEMBERS*", "*EVENT_*" + meetEntry.EventKey + "*SWIMMER*SW_" + meetEntry.SwimmerEntered.swimmerLicense + "*RELAY_MEMBERS*", entryNode, string.Empty, string.Empty, (meetSwimmer.swimmerGender).Equals("F") ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN, meetEvent.eventIdInternal.ToString(), meetEntry.Validated.ToUpper(), string.Empty, string.Empty, string.Empty, false, false, string.Empty, meetEntry, meetSwimmer);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Fills cbEventsList from Program.MeetManager.swimEventsList, then updates the event count
        /// and calls filterEventsMainList. That call clears and refills the list again under the
        /// current filter toggles, so the list's final content is the filtered one.
        /// </summary>
        private void initEventsListBoxs()
        {
            try
            {
                cbEventsList.Items.Clear();
                foreach (csMeetBasicEvent meetEvent in Program.MeetManager.swimEventsList)
                {
                    // The 100 medley event is listed only when the pool length is not exactly
                    // "50m". Every other event is always listed.
                    if (meetEvent.eventDistance.Equals("100") && meetEvent.eventStroke.Equals("MEDLEY"))
                    {
                        if (!Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("50m"))
                        {
                            cbEventsList.Items.Add(meetEvent.EventName);
                        }
                    }
                    else
                    {
                        cbEventsList.Items.Add(meetEvent.EventName);
                    }
                }

                this.updateNumberEvents();
                this.filterEventsMainList();
            }
            catch (Exception)
            {
            }
        }

        private void CreateColumns(TreeList treeProgram)
        {
            // Column layout depends on heatsMode, so this must run again if the mode changes for
            // the columns to match.
            csTreeMeetManager.CreateColumnsTreeProgram(treeProgram, this.heatsMode); 
        }

        /// <summary>
        /// Adds the events highlighted in cbEventsList to the session that owns the current tree
        /// selection. Each one goes into the model through addEventsSession and gets a node under
        /// that session's "*EVENTS*" group. If the group node cannot be found, nothing is added.
        /// The caption update at the end then throws on a null event, and the catch ends the method
        /// after refreshTreeMeet has run.
        /// </summary>
        private void addEvent( )
        {
            try
            {
                string selectedDay = string.Empty;
                string selectedSession = string.Empty;
                bool eventsSelected = false;
                bool singleEventSelected = false;
                TreeListNode nodeSelected = null;
                bool auxAux = false;
                string key = string.Empty;
                bool auxDay = false;

                // A selected day reports session "1". A selected session, time node, events group,
                // event or entry reports its own day and session.
                this.getSelectedNode(ref selectedDay, ref selectedSession, ref eventsSelected, ref singleEventSelected, ref nodeSelected, ref auxAux, ref key, ref auxDay);

                // Day "2" and session "1" give "DAY2treeSESSIONKey1", and the events group key
                // "DAY2treeSESSIONKey1*EVENTS*".
                string sessionGroup = "DAY" + selectedDay + "treeSESSIONKey" + selectedSession;
                string sessionGroup2 = sessionGroup + "*EVENTS*";
                TreeListNode nodeToFind = treeMeetPreview.FindNodeByFieldValue("SIGLAS", sessionGroup2);

                TreeListNode parentNode = null;
                csMeetBasicEvent csMeetEvent = null;

                if (nodeToFind != null)
                {
                    // This loop reads the list's selected indices, not the check states that
                    // removeEvents and checkEventsTreeListBox read.
                    for ( int idx1 = 0; idx1 < cbEventsList.SelectedIndices.Count; idx1++)
                    {
                        int index = cbEventsList.SelectedIndices[idx1];
                        string eventSelected = cbEventsList.GetItem(index) as string;

                        // Same key form as removeEvents and checkEventsTreeListBox build, so those
                        // methods can find the node created here.
                        string keyNode = sessionGroup + Program.MeetManager.getEventKeyByDescription(eventSelected);
                        
                        // Both branches run the same steps, so the only check that can stop an add
                        // is the Yes/No prompt from checkStatusDuplicateEvent.
                        if (isEventRepeated(keyNode) == false)
                        {
                            // With 9 in the hour and 30 in the minute of timeStartData, the node
                            // gets the date of dateSessionStart at 09:30. Seconds and the time
                            // part of the date editor are dropped.
                            DateTime sessionDate = this.dateSessionStart.DateTime;
                            DateTime sessionTime = this.timeStartData.Time;

                            // Date and time come from two editors and are joined by taking the date
                            // part of the first and the hour and minute of the second.
                            sessionDate = sessionDate.Date.AddHours(sessionTime.Hour).AddMinutes(sessionTime.Minute);

                            // Answering No returns from the whole method. Events later in the
                            // selection are not added and refreshTreeMeet is skipped.
                            if (Program.MeetManager.checkStatusDuplicateEvent(eventSelected))
                            {
                                if (csAppManager.Show(TranslateStrings.MEET_PROGRAM_DuplicateText, TranslateStrings.MEET_PROGRAM_DuplicateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    return;
                                }
                            }

                            string idEvent = Program.MeetManager.getEventKeyByDescription(eventSelected);

                            // The new event carries only its key. eventOrder and eventIdInternal
                            // are read after addEventsSession has taken it, and they feed
                            // txtNumberEvents and the "N. " caption prefix.
                            csMeetEvent = new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, idEvent);
                            Program.MeetManager.addEventsSession(int.Parse(selectedDay), int.Parse(selectedSession), csMeetEvent);
                            this.txtNumberEvents.Text = csMeetEvent.eventOrder.ToString();

                            // The node stores the session key plus event key as its main key and
                            // the bare event key as its second key, with the joined date and time
                            // shown as short strings.
                            parentNode = csTreeMeetManager.createSingleNode(csMeetEvent.eventOrder.ToString() + ". " + eventSelected, keyNode, idEvent, nodeToFind, sessionDate.ToShortDateString(), sessionDate.ToShortTimeString(), csTreeMeetManager.TREE_IMAGE_EVENT, csMeetEvent.eventIdInternal.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, false, false, string.Empty, csMeetEvent, csMeetEvent);
                        }
                        else
                        {
                            DateTime sessionDate = this.dateSessionStart.DateTime;
                            DateTime sessionTime = this.timeStartData.Time;

                            sessionDate = sessionDate.Date.AddHours(sessionTime.Hour).AddMinutes(sessionTime.Minute);

                            if (Program.MeetManager.checkStatusDuplicateEvent(eventSelected))
                            {
                                if (csAppManager.Show(TranslateStrings.MEET_PROGRAM_DuplicateText, TranslateStrings.MEET_PROGRAM_DuplicateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    return;
                                }
                            }

                            string idEvent = Program.MeetManager.getEventKeyByDescription(eventSelected);

                            csMeetEvent = new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, idEvent);
                            Program.MeetManager.addEventsSession(int.Parse(selectedDay), int.Parse(selectedSession), csMeetEvent);
                            this.txtNumberEvents.Text = csMeetEvent.eventOrder.ToString();

                            parentNode = csTreeMeetManager.createSingleNode(csMeetEvent.eventOrder.ToString() + ". " + eventSelected, keyNode, idEvent, nodeToFind, sessionDate.ToShortDateString(), sessionDate.ToShortTimeString(), csTreeMeetManager.TREE_IMAGE_EVENT, csMeetEvent.eventIdInternal.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, false, false, string.Empty, csMeetEvent, csMeetEvent);
                        }
                    }
                }

                // The tree is refreshed once after the loop. Only the last added event then has
                // its caption replaced with its order and the name from getEventName.
                this.refreshTreeMeet(false);

                string textToDisplay = csMeetEvent.eventOrder.ToString() + ". " + Program.MeetManager.getEventName(csMeetEvent.eventKey);
                parentNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, textToDisplay);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True when any node in the tree already has this key. If the lookup throws, the event
        /// counts as not repeated.
        /// </summary>
        private bool isEventRepeated(string idEventKey)
        {
            try
            {
                if (treeMeetPreview.FindNodeByFieldValue("SIGLAS", idEventKey) == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void btnRemoveEvent_Click(object sender, EventArgs e)
        {
            try
            {
                // All the work is in removeEvents. The click only starts it.
                this.removeEvents();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Warns when no day or session is chosen. Otherwise every list item that is not checked
        /// has its node removed from the chosen session. So unchecking an event and pressing remove
        /// deletes it, and items without a node are skipped inside removeEventNode.
        /// </summary>
        private void removeEvents()
        {
            try
            {
                if (this.comboDays.SelectedItem == null || this.comboSessions.SelectedItem == null)
                {
                    csAppManager.Show(TranslateStrings.MEET_PROGRAM_SelectdaySession, TranslateStrings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    for (int idx = 0; idx < cbEventsList.Items.Count; idx++)
                    {
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem itemListBox = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)this.cbEventsList.GetItem(idx);
                        // An item with a null Value passes null to getEventKeyByDescription.
                        string eventKey = Program.MeetManager.getEventKeyByDescription(itemListBox.Value?.ToString());
                        string keyNode = "DAY" + this.comboDays.SelectedItem?.ToString() + "treeSESSIONKey" + this.comboSessions.SelectedItem?.ToString() + eventKey;
                        // The state is compared by its enum name, so an Indeterminate item counts
                        // as not checked and is removed too.
                        if (itemListBox.CheckState.ToString().Equals("Checked") == false)
                        {
                            this.removeEventNode(keyNode, eventKey);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The first argument is the full node key and the second the bare event key. When the node
        /// exists, it is deleted from the tree and the event is removed from the model session
        /// chosen in the combos. The removal uses a new event object that carries only that key,
        /// and reOrderMemoryList runs afterwards.
        /// </summary>
        private void removeEventNode(string eventKey, string eventValue)
        {
            try
            {
                TreeListNode nodetoFind = treeMeetPreview.FindNodeByFieldValue("SIGLAS", eventKey);
                if (nodetoFind != null)
                {
                    treeMeetPreview.DeleteNode(nodetoFind);

                    // Day and session are read from the combos again, not taken from the key, so
                    // the combos must still hold the selection that built the key.
                    string day = this.comboDays.SelectedItem.ToString();
                    string session = this.comboSessions.SelectedItem.ToString();
                    Program.MeetManager.removeEventSession(int.Parse(day), int.Parse(session), new csMeetBasicEvent( string.Empty, string.Empty, string.Empty, string.Empty, eventValue));

                    this.reOrderMemoryList();
                }
            }
            catch (Exception)
            {
            }
        }

        private void comboDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The session selection is cleared before the day tree is built.
                // comboSessions_SelectedIndexChanged ignores a null selection, so this does not
                // create a session.
                this.comboSessions.SelectedItem = null;
                this.createDayTree(this.comboDays.SelectedItem.ToString());
            }
            catch (Exception)
            {
            }
        }
        private void comboSessions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without this guard, clearing the session combo from comboDays_SelectedIndexChanged
            // would call addSession with no session.
            if (this.comboSessions.SelectedItem != null)
            {
                this.addSession();
            }
        }
        /// <summary>
        /// Needs a chosen day. A session is built only when every lower-numbered session of that
        /// day already has a node. Choosing session 3 while only session 1 exists does nothing and
        /// shows no message.
        /// </summary>
        private void addSession()
        {
            try
            {
                if (this.comboDays.SelectedItem == null)
                {
                    csAppManager.Show(TranslateStrings.MEET_PROGRAM_SelectDay);
                }
                else if (checkOrderSession(this.comboDays.SelectedItem.ToString(), this.comboSessions.SelectedItem.ToString()) == true)
                {
                    this.createSessionTree(this.comboDays.SelectedItem.ToString(), this.comboSessions.SelectedItem.ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing unless the day node exists. A new session gets three nodes: the session
        /// itself, a time child keyed "*SESSIONDATETIME*" and an events group keyed "*EVENTS*". The
        /// model session is registered with today as both dates. An existing session only has its
        /// events mirrored into the check list. newSession is not passed by ref, so callers never
        /// see the session that addMeetSession returns.
        /// </summary>
        private void createSessionTree(string idDay, string idSession, csMeetSessions newSession = null)
        {
            try
            {
                TreeListNode dayNode = null;
                string dayKeyLvl1 = "DAY" + idDay;
                string sessionKeyLvl2 = dayKeyLvl1 + "treeSESSIONKey" + idSession;

                dayNode = treeMeetPreview.FindNodeByFieldValue("SIGLAS", dayKeyLvl1);
                if (dayNode != null)
                {
                    TreeListNode sessionNode = null;
                    sessionNode = treeMeetPreview.FindNodeByFieldValue("SIGLAS", sessionKeyLvl2);
                    if (sessionNode == null)
                    {
                        // The list is rebuilt before the nodes are made, so it shows the full
                        // filtered set with no event checked for the new session.
                        this.initEventsListBoxs();
                        sessionNode = csTreeMeetManager.createSingleNode(TranslateStrings.MEET_PROGRAM_Sessiontree + idSession, "DAY" + idDay + "treeSESSIONKey" + idSession, string.Empty, dayNode, string.Empty, string.Empty, csTreeMeetManager.TREE_IMAGE_SESSION, string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, string.Empty, null);
                        TreeListNode sessionTimeNode = csTreeMeetManager.createSingleNode(string.Empty, "DAY" + idDay + "treeSESSIONKey" + idSession + "*SESSIONDATETIME*" + string.Empty, string.Empty, sessionNode, string.Empty, string.Empty, csTreeMeetManager.TREE_IMAGE_TIME, string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, string.Empty, null);
                        TreeListNode eventGroupNode = csTreeMeetManager.createSingleNode(TranslateStrings.MEET_PROGRAM_Events, "DAY" + idDay + "treeSESSIONKey" + idSession + "*EVENTS*", string.Empty, sessionNode, string.Empty, string.Empty, csTreeMeetManager.TREE_IMAGE_SWIMMER_2, string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, string.Empty, null);

                        newSession = Program.MeetManager.addMeetSession(int.Parse(idDay), int.Parse(idSession), DateTime.Today, DateTime.Today);

                        // The model session is attached to all three nodes only when
                        // addMeetSession returned one and all three nodes were created. Otherwise
                        // their object data stays as createSingleNode left it.
                        if (newSession != null && (sessionNode != null && sessionTimeNode != null && eventGroupNode != null))
                        {
                            sessionNode.SetValue(csTreeMeetManager.TREE_OBJECTDATA, newSession);
                            sessionTimeNode.SetValue(csTreeMeetManager.TREE_OBJECTDATA, newSession);
                            eventGroupNode.SetValue(csTreeMeetManager.TREE_OBJECTDATA, newSession);
                        }
                    }
                    else
                    {
                        this.checkEventsTreeListBox(idDay, idSession);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Turns off all eight gender and stroke toggles. It does not refilter by itself, because
        /// the list is rebuilt by whatever runs next.
        /// </summary>
        private void disableFilters()
        {
            this.btnCheckFemale.Checked = false;
            this.btncheckMale.Checked = false;
            this.btnCheckMixed.Checked = false;
            this.btnCheckFree.Checked = false;
            this.btnCheckFly.Checked = false;
            this.btnCheckMedley.Checked = false;
            this.btnCheckBack.Checked = false;
            this.btnCheckBreast.Checked = false;
        }
        /// <summary>
        /// Resets the filters and rebuilds the full event list. Then each item whose session key
        /// has a node is checked and every other item is unchecked, so the check marks show exactly
        /// the events of this day and session.
        /// </summary>
        private void checkEventsTreeListBox(string idDay, string idSession)
        {
            try
            {
                string day = "DAY" + idDay;
                string session = "treeSESSIONKey" + idSession;
                string sessionevent = day + session;
                this.disableFilters();
                this.initEventsListBoxs();

                for (int idx = 0; idx < cbEventsList.Items.Count; idx++)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem itemListBox = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)this.cbEventsList.GetItem(idx);
                    string keyNode = sessionevent + Program.MeetManager.getEventKeyByDescription(itemListBox.Value?.ToString());
                    // Day "1", session "2" and event key K give "DAY1treeSESSIONKey2K".
                    if (treeMeetPreview.FindNodeByFieldValue("SIGLAS", keyNode) != null)
                    {
                        if (itemListBox.CheckState.ToString().Equals("Checked") == false)
                        {
                            // InvertCheckState is called only when the state differs from the one
                            // wanted, so it is never toggled twice.
                            itemListBox.InvertCheckState();
                        }
                    }
                    else
                    {
                        if (itemListBox.CheckState.ToString().Equals("Checked") == true)
                        {
                            itemListBox.InvertCheckState();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// True only when nodes exist for every day below this one. Day "3" needs "DAY1" and
        /// "DAY2", day "1" always passes, and text that fails int.Parse gives false.
        /// </summary>
        private bool checkDaySession(string idDay)
        {
            try
            {
                int day = int.Parse(idDay);
                for (int idx = 1; idx < day; idx++)
                {
                    string iDay = "DAY" + idx.ToString();
                    if (treeMeetPreview.FindNodeByFieldValue("SIGLAS", iDay) == null)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule for sessions inside one day. Session "3" of day "2" needs
        /// "DAY2treeSESSIONKey1" and "DAY2treeSESSIONKey2", session "1" always passes, and a parse
        /// failure gives false.
        /// </summary>
        private bool checkOrderSession(string idDay, string idSession)
        {
            try
            {
                string iDay = "DAY" + idDay;
                string iSession = iDay + "treeSESSIONKey" + idSession;
                int session = int.Parse(idSession);
                for (int idx = 1; idx < session; idx++)
                {
                    iSession = iDay + "treeSESSIONKey" + idx.ToString();
                    if (treeMeetPreview.FindNodeByFieldValue("SIGLAS", iSession) == null)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same check-mark sync as checkEventsTreeListBox, but it keeps the filter toggles and the
        /// list as they are. It is used after filterEventsMainList has refilled the list under
        /// active filters.
        /// </summary>
        private void checkEventsTreeListBox_Filter(string idDay, string idSession)
        {
            try
            {
                string day = "DAY" + idDay;
                string session = "treeSESSIONKey" + idSession;
                string sessionevent = day + session;

                for (int idx = 0; idx < cbEventsList.Items.Count; idx++)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem itemListBox = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)this.cbEventsList.GetItem(idx);
                    string keyNode = sessionevent + Program.MeetManager.getEventKeyByDescription(itemListBox.Value?.ToString());
                    if (treeMeetPreview.FindNodeByFieldValue("SIGLAS", keyNode) != null)
                    {
                        if (itemListBox.CheckState.ToString().Equals("Checked") == false)
                        {
                            itemListBox.InvertCheckState();
                        }
                    }
                    else
                    {
                        if (itemListBox.CheckState.ToString().Equals("Checked") == true)
                        {
                            itemListBox.InvertCheckState();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Refuses a day whose earlier days are missing, then rebuilds the event list. If the day
        /// node does not exist, it creates a root node stamped with the current date and time,
        /// registers the day in the model and builds session 1 under it. An existing day returns
        /// true without creating anything.
        /// </summary>
        private bool createDayTree(string idDay)
        {
            try
            {
                if (this.checkDaySession(idDay) == false)
                {
                    return false;
                }
                int idx = int.Parse(idDay);
                string labelDay = TranslateStrings.MEET_PROGRAM_Daytree + idDay;
                string keyDay = "DAY" + idDay;
                initEventsListBoxs();
                if (treeMeetPreview.FindNodeByFieldValue("SIGLAS", keyDay) == null)
                {
                    TreeListNode parentTreeList = null;
                    // A null parent makes the day a root node. getSelectedNode relies on this when
                    // it treats the top level as days.
                    TreeListNode dayNode = csTreeMeetManager.createSingleNode(labelDay, keyDay, string.Empty, parentTreeList, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), csTreeMeetManager.TREE_IMAGE_DAY, string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, string.Empty, null);
                    if (dayNode == null)
                    {
                        return false;
                    }
                    csMeetDays dat = Program.MeetManager.addMeetDay(int.Parse(idDay), DateTime.Now, DateTime.Now);
                    dayNode.SetValue(csTreeMeetManager.TREE_OBJECTDATA, dat);
                    if (dat == null)
                    {
                        return false;
                    }
                    int sessionNumber = 1;
                    csMeetSessions session = new csMeetSessions();
                    // Session 1 is built through the same path as a session chosen in the combo,
                    // so it also gets its time node and events group.
                    createSessionTree(idDay, sessionNumber.ToString(), session);
                    if (session == null)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// With all eight toggles off, the full event list is restored through setSwimEventsList.
        /// Otherwise the toggles are copied into the MeetManager filter flags before
        /// csSwimManager.getFilterEvenList runs. The list is then rebuilt from swimEventsList with
        /// the same 100 medley rule as initEventsListBoxs.
        /// </summary>
        private void filterEventsMainList()
        {
            try
            {
                if (this.btnCheckFemale.Checked == false && this.btncheckMale.Checked == false && this.btnCheckMixed.Checked == false &&
                    this.btnCheckFree.Checked == false && this.btnCheckFly.Checked == false && this.btnCheckMedley.Checked == false &&
                    this.btnCheckBack.Checked == false && this.btnCheckBreast.Checked == false)
                {
                    Program.MeetManager.setSwimEventsList();
                }
                else
                {
                    Program.MeetManager.filterFree = this.btnCheckFree.Checked;
                    Program.MeetManager.filterBack = this.btnCheckBack.Checked;
                    Program.MeetManager.filterFly = this.btnCheckFly.Checked;
                    Program.MeetManager.filterBreast = this.btnCheckBreast.Checked;
                    Program.MeetManager.filterMedley = this.btnCheckMedley.Checked;

                    Program.MeetManager.filterFemale = this.btnCheckFemale.Checked;
                    Program.MeetManager.filterMale = this.btncheckMale.Checked;
                    Program.MeetManager.filterMixed = this.btnCheckMixed.Checked;
                    csSwimManager.getFilterEvenList();
                }

                this.cbEventsList.Items.Clear();
                foreach (csMeetBasicEvent meetEvent in Program.MeetManager.swimEventsList)
                {
                    if (meetEvent.eventDistance.Equals("100") && meetEvent.eventStroke.Equals("MEDLEY"))
                    {
                        if (!Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("50m"))
                        {
                            cbEventsList.Items.Add(meetEvent.EventName);
                        }
                    }
                    else
                    {
                        cbEventsList.Items.Add(meetEvent.EventName);
                    }
                }

                // The check marks are synced only when both a day and a session are chosen.
                // Otherwise the refilled items keep whatever state Items.Add gives them.
                if (this.comboDays.SelectedItem != null && this.comboSessions.SelectedItem != null)
                {
                    this.checkEventsTreeListBox_Filter(this.comboDays.SelectedItem.ToString(), this.comboSessions.SelectedItem.ToString());
                }

                // The count is updated last so it reflects the refilled list.
                this.updateNumberEvents();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unchecks every item that shows as Checked. Indeterminate items are left as they are.
        /// </summary>
        private void uncheckEventSelectedList()
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cbEventsList.Items)
            {
                if (item.CheckState.ToString().Equals("Checked"))
                {
                    item.InvertCheckState();
                }
            }
        }

        /// <summary>
        /// Scans the tree level by level: days, sessions, session children (time node or events
        /// group), events and entries. It reports the day and session numbers taken from the keys,
        /// the selected node and the session key, and sets a flag for the level. It returns true
        /// only when an entry is selected. Each break leaves only the innermost loop, so scanning
        /// of later branches goes on.
        /// </summary>
        private bool getSelectedNode(ref string sDay, ref string sSession, ref bool eventsSelected, ref bool singleEventSelected, ref TreeListNode nodeSelected, ref bool auxSession, ref string key, ref bool auxDay)
        {
            try
            {
                for (int treeCount = 0; treeCount <= treeMeetPreview.Nodes.Count - 1; treeCount++)
                {
                    string KeyPatternDay = treeMeetPreview.Nodes[treeCount].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                    // "DAY2" becomes "2". The day number is the key with every "DAY" removed.
                    string dayText = treeMeetPreview.Nodes[treeCount].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().Replace("DAY", string.Empty);
                    if (treeMeetPreview.Nodes[treeCount].Selected)
                    {
                        sDay = dayText;
                        sSession = "1";
                        nodeSelected = treeMeetPreview.Nodes[treeCount];
                        key = KeyPatternDay;
                        auxDay = true;
                        break;
                    }
                    else
                    {
                        for (int sessionCount = 0; sessionCount <= treeMeetPreview.Nodes[treeCount].Nodes.Count - 1; sessionCount++)
                        {
                            string KeyPatternSession = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                            // "DAY2treeSESSIONKey3" minus "DAY2treeSESSIONKey" leaves "3".
                            string sessionText = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().Replace(KeyPatternDay + "treeSESSIONKey", string.Empty);
                            if (treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Selected)
                            {
                                sDay = dayText;
                                sSession = sessionText;
                                nodeSelected = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount];
                                key = KeyPatternSession;
                                auxSession = true;
                                break;
                            }
                            else
                            {
                                for (int itemCount = 0; itemCount <= treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes.Count - 1; itemCount++)
                                {
                                    string KeyPattern = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                                    // The time child is told apart from the events group by its
                                    // "*SESSIONDATETIME*" marker.
                                    if (KeyPattern.IndexOf("*SESSIONDATETIME*") != -1)
                                    {
                                        if (treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].Selected)
                                        {
                                            sDay = dayText;
                                            sSession = sessionText;
                                            // A selected time node reports its parent session as
                                            // the selected node and sets no flag, so
                                            // setTreeButtonsState leaves every button disabled.
                                            nodeSelected = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount];
                                            key = KeyPatternSession;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].Selected)
                                        {
                                            sDay = dayText;
                                            sSession = sessionText;
                                            eventsSelected = true;
                                            nodeSelected = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount];
                                            // Below the session level, key stays the session key,
                                            // not the key of the selected node.
                                            key = KeyPatternSession;
                                            break;
                                        }
                                        else
                                        {
                                            for (int eventCount = 0; eventCount <= treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].Nodes.Count - 1; eventCount++)
                                            {
                                                if (treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].Nodes[eventCount].Selected)
                                                {
                                                    sDay = dayText;
                                                    sSession = sessionText;
                                                    singleEventSelected = true;
                                                    nodeSelected = treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].Nodes[eventCount];
                                                    key = KeyPatternSession;
                                                    break;
                                                }
                                                else
                                                {
                                                    // Only the children of an event, its entries, are
                                                    // scanned here. Relay member nodes one level deeper
                                                    // are not reached, so selecting one reports nothing.
                                                    foreach (TreeListNode node in treeMeetPreview.Nodes[treeCount].Nodes[sessionCount].Nodes[itemCount].Nodes[eventCount].Nodes)
                                                    {
                                                        if (node.Selected)
                                                        {
                                                            sDay = dayText;
                                                            sSession = sessionText;
                                                            singleEventSelected = false;
                                                            nodeSelected = node;
                                                            key = KeyPatternSession;

                                                            // An entry is the only selection that returns at
                                                            // once and returns true.
                                                            return true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // False when nothing is selected or the selection sits above entry level.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void enableButtonsState(bool adday, bool addession, bool allevents, bool singleevent, bool deleteday, bool deletesession, bool isSwimmer = false)
        {
            // The arguments map in order to add day, add session, all events, single event, delete
            // day, delete session and the swimmer flag.
            csToolbarManager.enableToolbarButtonsMeet(adday, addession, allevents, singleevent, deleteday, deletesession, isSwimmer);
        }

        /// <summary>
        /// Disables every toolbar button, then enables the set that fits the selected level. An
        /// event enables add day, add session and single event. The events group enables add day,
        /// add session and all events. A session enables add day, add session and delete session. A
        /// day enables add day, add session and delete day. An entry selection turns everything off
        /// except the swimmer flag.
        /// </summary>
        private void setTreeButtonsState()
        {
            try
            {
                string sDay = string.Empty;
                string sSession = string.Empty;
                string key = string.Empty;
                TreeListNode nodeSelected = null;

                bool eventsSelected = false;
                bool singleEventSelected = false;
                bool auxSession = false;
                bool auxDay = false;

                this.enableButtonsState(false, false, false, false, false, false, false);

                bool selectedNode = this.getSelectedNode(ref sDay, ref sSession, ref eventsSelected, ref singleEventSelected, ref nodeSelected, ref auxSession, ref key, ref auxDay);

                try
                {
                    // The value read here is discarded. The inner catch keeps a null nodeSelected
                    // from ending the method before the buttons are set.
                    nodeSelected.GetValue(csTreeMeetManager.TREE_SWIMMERDATA);
                }
                catch (Exception)
                {
                }

                if (singleEventSelected == true)
                {
                    this.enableButtonsState(true, true, false, true, false, false, false);
                }
                else if (eventsSelected == true)
                {
                    this.enableButtonsState(true, true, true, false, false, false, false);
                }
                else if (auxSession == true)
                {
                    this.enableButtonsState(true, true, false, false, false, true, false);
                }
                else if (auxDay == true)
                {
                    this.enableButtonsState(true, true, false, false, true, false, false);
                }

                // An entry selection sets none of the flags above, so this call is the only one
                // after the reset that enables anything.
                if (selectedNode == true)
                {
                    this.enableButtonsState(false, false, false, false, false, false, true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In program mode, focus changes set the toolbar buttons and refresh the program tree. In
        /// heats mode, the popup toolbar is rebuilt, and in run mode the focused heat is shown in
        /// the results controls.
        /// </summary>
        private void treeMeetPreview_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (heatsMode == false)
                {
                    this.setTreeButtonsState();
                    updateTreeProgram(false, false, 0, string.Empty);
                }
                else
                {
                    createPopupMenuToolbar();

                    if (runMode == true)
                    {
                        // nodeToSearch is passed by ref starting as null. Whatever
                        // selectHeatToDisplay puts in it is not used here.
                        TreeListNode nodeToSearch = null;
                        csResultsManager.selectHeatToDisplay(this.treeMeetPreview, this.treeHeatResults, this.labelHeat, this.labelEvent, ref nodeToSearch, false, this.heatResultBar, this.labelRanking, this.btnSaveResults, csRaceControlManager.TimingChrono, this);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
