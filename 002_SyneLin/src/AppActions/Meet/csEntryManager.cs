/*
 * Keeps the meet's clubs, swimmers and entries in Program.MeetManager.TaltaniaMeet in step with
 * the DevExpress entry trees. Club and swimmer checks guard against duplicate values.
 * validateEntryNode and validateSelectedEvent mark a tree row valid or invalid; the first also
 * writes the row back through addEventSwimmerNode and saveSwimmerEvents, which find the club and
 * swimmer from the keys of the row's ancestor nodes. setEntryListPerEvent rebuilds and sorts each
 * event's entry list from every club's swimmers and relays. showEventsForm sets the static
 * sourceNode, sourceSwimmer and modeForm fields, which loadEvents and selectEvent later read, so
 * it has to run first for the current node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SyneLin.ViewModel;
using SyneLin.DataModel;
using SyneLin.TranslateResources;

namespace SyneLin.AppActions.Meet
{
    /// <summary>
    /// Manage methods for entry Fuction
    /// </summary>
    public static class csEntryManager
    {
        // Phase passed to csStartListManager.findEventNode for new entries: empty, so the event is
        // matched by key and internal id.
        public const string ROOT_NEW_ENTRIES = "";

        #region enums
        /// <summary>
        /// Constatnts for modes
        /// </summary>
        public enum MODE_FORM
        {
            /// <summary>
            /// In entry mode, loadEvents and selectEvent read the entry from sourceNode's
            /// TREE_ENTRIES_OBJECT cell and the swimmer or club from its parent node. In both
            /// swimmer modes they read TREE_SWIMMERDATA and use sourceSwimmer instead.
            /// </summary>
            entry = 0,
            swimmerNew = 1,
            swimmerUpdate = 2
        }

        /// <summary>
        /// CLUB MODES
        /// </summary>
        public enum CLUB_MODE
        {
            /// <summary>
            /// Chooses the field that checkClubData compares. The mode reaches it as an int, so
            /// these values are matched through (int) casts.
            /// </summary>
            name = 0,
            short_name = 1,
            license = 2
        }
        /// <summary>
        /// Column indexes of an entry row when the tree is grouped by swimmer.
        /// validateSelectedEvent uses racetype (15) from this enum when swimmerMode is true.
        /// </summary>
        public enum COLS_ENTRIES_SWIMMER_MODE
        {
            caption = 0,
            entry_time = 1,
            course = 2,
            timing = 3,
            date = 4,
            place = 5,
            main_key = 6,
            heat = 7,
            lane = 8,
            node9 = 9,
            node10 = 10,
            node11 = 11,
            node12 = 12,
            node13 = 13,
            result = 14,
            racetype = 15
        }
        /// <summary>
        /// The same columns when the tree is grouped by event. The three extra node columns shift
        /// result and racetype up by three, so racetype is 18 here and 15 in swimmer mode.
        /// </summary>
        public enum COLS_ENTRIES_EVENT_MODE
        {
            caption = 0,
            entry_time = 1,
            course = 2,
            timing = 3,
            date = 4,
            place = 5,
            main_key = 6,
            heat = 7,
            lane = 8,
            node9 = 9,
            node10 = 10,
            node11 = 11,
            node12 = 12,
            node13 = 13,
            node14 = 14,
            node15 = 15,
            node16 = 16,
            result = 17,
            racetype = 18
        }
        /// <summary>
        /// State image indexes for rows of the event picker. createSingleNode uses mixed for events
        /// whose gender code is "X" and gender for all others.
        /// </summary>
        public enum IMAGES_EVENTS
        {
            gender = 0,
            mixed = 1,
            selected = 2
        }
        /// <summary>
        /// These are widths, not indexes. createColumnsGrid passes them to
        /// csAppManager.addTreeColumn for the first four columns, in the same order as COLS_EVENTS.
        /// </summary>
        public enum COLS_WIDTH
        {
            number = 78,
            name = 185,
            round = 125,
            entries = 78
        }
        /// <summary>
        /// Column order of the event picker tree, as created by createColumnsGrid and filled by
        /// createSingleNode. swimobject (4) is the hidden zero-width column that holds the
        /// csMeetBasicEvent itself, and selectEvent reads it with GetValue(4).
        /// </summary>
        public enum COLS_EVENTS
        {
            number = 0,
            name = 1,
            round = 2,
            entries = 3,
            swimobject = 4
        }
        #endregion
        /// <summary>
        /// Treenode for events
        /// </summary>
        static TreeListNode sourceNode;

        /// <summary>
        /// Swinmer for events from form
        /// </summary>
        static csMeetSwimmer sourceSwimmer;

        /// <summary>
        /// FORM MODE
        /// </summary>
        public static int modeForm = 0;
        /// <summary>
        /// check clubs duplicated
        /// </summary>
        /// <param name="text"></param>
        /// <param name="mode"></param>
        /// <param name="newClub"></param>
        /// <returns></returns>
        internal static bool checkClubData(string text, int mode, bool newClub, csMeetClub clubInserted)
        {
            try
            {
                // A new club clashes with any existing club that has the same value. An edited
                // club only clashes with clubs whose license differs from clubInserted's license,
                // so the club being edited is not compared with itself. Every comparison
                // upper-cases both sides, so case is ignored.
                if (newClub)
                {
                    switch (mode)
                    {
                        // Returns true (no duplicate) when Find returns null. For example, the
                        // text "Delfines" against an existing club named "DELFINES" finds that
                        // club, and the method returns false.
                        case (int)CLUB_MODE.name:
                            return Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubName.ToUpper().Equals(text.ToUpper())) == null;
                        case (int)CLUB_MODE.short_name:
                            return Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.ToUpper().Equals(text.ToUpper())) == null;
                        case (int)CLUB_MODE.license:
                            return Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.ToUpper().Equals(text.ToUpper())) == null;
                    }
                }
                else
                {
                    // Edit mode dereferences clubInserted.clubLicense inside each lambda. A null
                    // clubInserted, or a club with a null field, throws, and the catch below then
                    // reports no duplicate.
                    switch (mode)
                    {
                        case (int)CLUB_MODE.name:
                            return (Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => (x.clubName.ToUpper().Equals(text.ToUpper()) && !x.clubLicense.ToUpper().Equals(clubInserted.clubLicense.ToUpper()))) == null);
                        case (int)CLUB_MODE.short_name:
                            return Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => (x.ClubShortName.ToUpper().Equals(text.ToUpper()) && !x.clubLicense.ToUpper().Equals(clubInserted.clubLicense.ToUpper()))) == null;
                        case (int)CLUB_MODE.license:
                            return Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => (x.clubLicense.ToUpper().Equals(text.ToUpper()) && !x.clubLicense.ToUpper().Equals(clubInserted.clubLicense.ToUpper()))) == null;
                    }
                }
                // Reached only when mode is not one of the three CLUB_MODE values. It counts as no
                // duplicate.
                return true;
            }
            catch (Exception)
            {
                // Any exception, such as a null field in a stored club, also returns true, so a
                // failed check never blocks the caller.
                return true;
            }
        }
        /// <summary>
        /// Add new club to meet
        /// </summary>
        public static bool addMeetClub(string name, string city, string country, string license, string type, string email, string phone, string web, bool relays, string shortname, ref csMeetClub clubAdded)
        {
            try
            {
                // The new club is handed back through the ref parameter before it is added. If the
                // Add below throws, clubAdded already holds an object that is not in the list.
                clubAdded = new csMeetClub(name, city, country, license, type, email, phone, web, relays, shortname);
                // Appends without any duplicate test. checkClubData is the separate check for
                // that.
                Program.MeetManager.TaltaniaMeet.meetClubs.Add(clubAdded);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static void saveClubData(csMeetClub itemEdit, string idClub)
        {
            // The club is found by idClub, its license before the edit, ignoring case. Its license
            // can then be overwritten from itemEdit, so the key used here may differ from the one
            // stored afterwards.
            csMeetClub clubAux = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.ToUpper().Equals(idClub.ToUpper()));
            // If no club has that license, nothing changes and the caller gets no sign of it.
            // There is no try block, so a club with a null license makes the lambda throw to the
            // caller.
            if (clubAux != null)
            {
                // Only these nine fields are copied. The club's swimmer and relay lists and its
                // other members stay as they were.
                clubAux.clubName = itemEdit.clubName;
                clubAux.clubCity = itemEdit.clubCity;
                clubAux.clubCountry = itemEdit.clubCountry;
                clubAux.clubLicense = itemEdit.clubLicense;
                clubAux.clubType = itemEdit.clubType;
                clubAux.clubEmail = itemEdit.clubEmail;
                clubAux.clubPhone = itemEdit.clubPhone;
                clubAux.clubWeb = itemEdit.clubWeb;
                clubAux.ClubShortName = itemEdit.ClubShortName;
            }
        }
        /// <summary>
        /// Check is swimmer is seeded in new entry
        /// </summary>
        /// <param name="eventKey"></param>
        /// <param name="swimmerLicense"></param>
        /// <param name="heatOut"></param>
        /// <param name="LaneOut"></param>
        /// <param name="entryStatus"></param>
        /// <returns></returns>
        public static bool isSwimmerEventSeeded(string eventKey, string swimmerLicense, ref string heatOut, ref string LaneOut, ref bool entryStatus, ref string result, bool isRelay = false, string club = "", string splashID="")
        {
            // Walks days, then sessions, then events, then heats, then heat swimmers, and stops at
            // the first seeded swimmer that matches. It returns false, with the ref values
            // untouched, when nothing matches or anything throws.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evento in session.sessionEventList)
                        {
                            // Events match on key alone, so every event with this key is searched,
                            // whatever its internal id, in day and session order.
                            if (evento.eventKey.Equals(eventKey))
                            {
                                foreach (csMeetHeats heat in evento.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        if (!isRelay)
                                        {
                                            // An individual entry matches on the swimmer license
                                            // only.
                                            if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense))
                                            {
                                                heatOut = heat.HeatNumber.ToString();
                                                LaneOut = swimmer.SwimmerLaneNumber.ToString();
                                                // result is empty when there is no status, the
                                                // result time when the status is "VALID", and the
                                                // status text itself for any other status.
                                                result = !string.IsNullOrEmpty(swimmer.ResultStatus) ? (swimmer.ResultStatus.Equals("VALID") ? swimmer.SwimmerResultTime : swimmer.ResultStatus) : string.Empty;
                                                entryStatus = swimmer.EntryChanged;
                                                return true;
                                            }
                                        }
                                        else
                                        {
                                            // A relay entry must match on license and also on
                                            // club. The club matches if the seeded name or club
                                            // license equals club, or if the club license equals
                                            // splashID.
                                            if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense))
                                            {
                                                if (swimmer.SwimmerEntered.swimmerName.Equals(club) || swimmer.SwimmerEntered.ClubLicense.Equals(club) || swimmer.SwimmerEntered.ClubLicense.Equals(splashID))
                                                {
                                                    heatOut = heat.HeatNumber.ToString();
                                                    LaneOut = swimmer.SwimmerLaneNumber.ToString();
                                                    result = !string.IsNullOrEmpty(swimmer.ResultStatus) ? (swimmer.ResultStatus.Equals("VALID") ? swimmer.SwimmerResultTime : swimmer.ResultStatus) : string.Empty;
                                                    entryStatus = swimmer.EntryChanged;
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
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Validate node entry
        /// </summary>
        /// <param name="nodetoCheck"></param>
        /// <param name="treeMeetPreview"></param>
        /// <param name="modeLoad"></param>
        /// <returns></returns>
        public static bool validateEntryNode(TreeListNode nodetoCheck, TreeList treeMeetPreview, bool modeLoad)
        {
            try
            {               
                // Returns true only for a row that passes every check, and for swimmer and club
                // rows, which are accepted without checks. The outcome is also stored in the
                // node's TREE_ENTRIES_EVENT_VALIDATED cell, and the row's state image is updated.
                TreeListNode focusedNode = nodetoCheck;
                //Avoid validation if RELAY_MEMBERS
                if (focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().IndexOf("*RELAY_MEMBERS*") != -1)
                {
                    // Relay member rows are never validated: they are marked "false" and the
                    // method returns false.
                    focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, "false");
                    return false;
                }            
                string nodePath = focusedNode[csTreeMeetManager.TREE_ENTRIES_NODE_KEY].ToString();
                int isEvent = nodePath.IndexOf("*EVENT_*");
                int isRelay = nodePath.IndexOf("*RELAY_EVENT_*");
                // Only nodes whose key contains "*EVENT_*" or "*RELAY_EVENT_*" are entry rows that
                // need validation.
                bool needValidate = isEvent != -1 || isRelay != -1 ? true : false;
                try
                {
                    object itemselected = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT);
                    csMeetSwimmerEvent innerSelected = itemselected as csMeetSwimmerEvent;
                    csMeetSwimmer swimmerInner = itemselected as csMeetSwimmer;
                    csMeetClub clubInner = itemselected as csMeetClub;
                    // A swimmer or club node is not an entry. It counts as valid and returns
                    // before any cell of the node is changed.
                    if (innerSelected == null && (swimmerInner != null || clubInner != null))
                        return true;
                }
                catch (Exception)
                {
                    // If reading the object cell throws, validation is turned off. The node can
                    // still enter the block below through the nodetoCheck test.
                    needValidate = false;
                }

                // The || binds last. A non-null nodetoCheck is therefore enough to enter the
                // block, whatever the editable, selected and needValidate states are.
                if ((treeMeetPreview.OptionsBehavior.Editable && (focusedNode.Selected)) && needValidate || nodetoCheck!=null)
                {
                    try
                    {
                        //get entry object
                        csMeetSwimmerEvent nodeEntrySelected = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmerEvent;
                        // ToString on an empty cell throws. The catch further down then marks the
                        // row "false".
                        string entryTime = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME).ToString();
                        string entryTiming = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING).ToString();
                        string entryCourse = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE).ToString();
                        string entryDate = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE).ToString();
                        string entryPlace = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE).ToString();
                        bool existsEvent = false;
                        bool eventTime = false;
                        bool eventCourse = false;
                        bool eventTiming = false;
                        // eventHeat and eventLane start true and are not changed later, so they
                        // never fail a row.
                        bool eventDate = true;
                        bool eventHeat = true;
                        bool eventLane = true;
                        try
                        {
                            if (nodeEntrySelected != null)
                            {
                                // An individual entry is valid only when csSwimManager.getEvent
                                // finds a matching event in the programme.
                                existsEvent = csSwimManager.getEvent(nodeEntrySelected) != null ;
                            }
                            else
                            {
                                //for relay
                                csMeetRelay nodeEntryRelay = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetRelay;
                                // A relay row holds a csMeetRelay in the same cell and is checked
                                // the same way.
                                if (nodeEntryRelay != null)
                                    existsEvent = csSwimManager.getEvent(nodeEntryRelay) != null;
                            }

                            //ENTRY TIME
                            if (!string.IsNullOrEmpty(entryTime))
                            {
                                int converted = 0;
                                string display = string.Empty;
                                if (Program.MeetManager.validateEntryTime(entryTime, ref converted, ref display))
                                {

                                    // A valid time also stores the converted number in the hidden
                                    // seconds cell. addEventSwimmerNode later reads that cell.
                                    focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_SECONDS, converted);
                                    eventTime = true;
                                }
                                else
                                    eventTime = false;
                            }
                            else
                                eventTime = true; //No tiene tiempo.
                            //Validate Swimming pool
                            eventCourse = entryCourse.Equals("25m") || entryCourse.Equals("50m") || entryCourse.Equals("25y") ||
                                (string.IsNullOrEmpty(entryCourse) && string.IsNullOrEmpty(entryTime) && string.IsNullOrEmpty(entryTiming));
                            //Validate timing
                            eventTiming = entryTiming.Equals("E") || entryTiming.Equals("M") ||
                                (string.IsNullOrEmpty(entryCourse) && string.IsNullOrEmpty(entryTime) && string.IsNullOrEmpty(entryTiming));
                            //Validate Date
                            eventDate = string.IsNullOrEmpty(entryDate) ? true : (Program.MeetManager.validateDate(entryDate) ? true : false);
                            bool finalRow = false;
                            if (existsEvent && eventTime && eventCourse && eventTiming && eventDate && eventHeat && eventLane)
                            {
                                //Set OK Row
                                focusedNode.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_OK_FLAG;
                                // The club and swimmer ids come from the ancestor keys. For
                                // example, a grandparent key "*SWIMMERS*A" and a parent key
                                // "*SWIMMERS*A*SWIMMER*SW_B" give the club part "A" and the
                                // swimmer "B".
                                string partialKey = focusedNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                                string entryKey = focusedNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                                string idSwimmerPart = partialKey.Replace("*SWIMMERS*", string.Empty);
                                string idSwimmer = entryKey.Replace("*SWIMMERS*" + idSwimmerPart + "*SWIMMER*SW_", string.Empty);
                                string eventkey = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString();
                                string heatInner = string.Empty;
                                string laneInner = string.Empty;
                                bool resultEntryChanged = false;
                                int imageFlag = csTreeMeetManager.TREE_ENTRIES_OK_FLAG;
                                // An isRelay result of -1 is handled as an individual event here.
                                // Any other result takes the relay path.
                                int tipoevento = csSwimManager.isRelay(eventkey, false);
                                if (tipoevento == -1)
                                {
                                    // A seeded entry gets the info image, and its heat and lane
                                    // are copied into the node. The change check after this can
                                    // still replace the image with the warning.
                                    if (Program.MeetManager.isSwimmerEventSeeded(nodeEntrySelected.EventKey, nodeEntrySelected.EventIdInternal, string.Empty, idSwimmer, ref heatInner, ref laneInner, ref resultEntryChanged))
                                    {
                                        imageFlag = csTreeMeetManager.TREE_IMAGE_INFO;
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED, true);
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_HEAT, heatInner);
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_LANE, laneInner);
                                    }
                                    else
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED, false);
                                    // The change check runs after the seeding check, so a changed
                                    // entry shows the warning image even when it is seeded.
                                    if (Program.MeetManager.isEntryChanged(idSwimmerPart, idSwimmer, eventkey, entryTime, entryCourse, entryTiming))
                                    {
                                        imageFlag = csTreeMeetManager.TREE_IMAGE_WARNING;
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED, "TRUE");
                                    }
                                    else
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED, "FALSE");
                                }
                                else
                                {
                                    // A relay is identified by the club short name and relay team
                                    // cells instead of a license.
                                    string idClubRelay = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CLUB_SHORT_NAME).ToString();
                                    string display_relay_name = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_RELAY_TEAM).ToString();
                                    csMeetRelay itemEventRelay = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetRelay;
                                    string splashID = string.Empty;
                                    if (itemEventRelay != null)
                                    {
                                        csMeetClub club = focusedNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub;
                                        // The parent club's SplashID is passed as text, or as
                                        // empty when it is int.MinValue, which is used as "no id".
                                        splashID = club != null ? (club.SplashID == int.MinValue ? string.Empty : club.SplashID.ToString()) : string.Empty;
                                    }
                                    if (Program.MeetManager.isSwimmerEventSeeded(eventkey, itemEventRelay.EventIdInternal, itemEventRelay.RelayID, display_relay_name, ref heatInner, ref laneInner, ref resultEntryChanged, true, idClubRelay, splashID))
                                    {
                                        imageFlag = csTreeMeetManager.TREE_IMAGE_INFO;
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED, true);
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_HEAT, heatInner);
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_LANE, laneInner);
                                    }
                                    else
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED, false);
                                    if (Program.MeetManager.isRelayChanged(idClubRelay, display_relay_name, eventkey, entryTime, entryCourse, entryTiming))
                                    {
                                        imageFlag = csTreeMeetManager.TREE_IMAGE_WARNING;
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED, "TRUE");
                                    }
                                    else
                                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED, "FALSE");
                                }
                                // The image is chosen in this order: OK, then info if seeded, then
                                // warning if changed.
                                focusedNode.StateImageIndex = imageFlag;
                                finalRow = true;

                            }
                            else
                            {
                                focusedNode.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_NO_FLAG;
                                finalRow = false;
                            }
                            // bool.ToString writes "True" or "False", while the failure paths
                            // write "false". Readers of this cell see both casings.
                            focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, finalRow.ToString());
                            //Add childs
                            if (existsEvent && nodetoCheck != null && !modeLoad)
                                addEventSwimmerNode(focusedNode);

                            return finalRow;
                        }
                        
                        catch (Exception)
                        {
                            // Any failure during the checks or the write-back marks the row
                            // "false".
                            focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, "false");
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, "false");
                        return false;
                    }
                }
                else
                {
                    // Reached only when the test above fails.
                    focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, "false");
                    return false;
                }
            }
            catch (Exception)
            {
                // This outer catch returns false without touching the node.
                return false;
            }
        }

        /// <summary>
        /// Check if is redundant
        /// </summary>
        /// <param name="repoEvents"></param>
        /// <param name="entryEvent"></param>
        /// <returns></returns>
        private static bool checkRepoEvents(RepositoryItemComboBox repoEvents, string entryEvent)
        {
            try
            {
                // Compares each combo item's text with entryEvent and stops at the first equal
                // one. An empty item list returns false.
                for (int i = 0; i <= repoEvents.Items.Count - 1; i++)
                {
                    if (repoEvents.Items[i].ToString().Equals(entryEvent))
                        return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Validation for selected Event
        /// </summary>
        /// <param name="treeMeetPreview"></param>
        /// <param name="eventMode"></param>
        /// <param name="swimmerData"></param>
        /// <param name="swimmerMode"></param>
        /// <param name="cellChanged"></param>
        /// <returns></returns>
        public static bool validateSelectedEvent(TreeList treeMeetPreview, bool eventMode, csMeetSwimmer swimmerData, bool swimmerMode, CellValueChangedEventArgs cellChanged)
        {
            try
            {
                // The node and column come from the CellValueChanged event, so this runs after a
                // single cell has been edited.
                TreeListNode focusedNode = cellChanged.Node;
                // In this tree the entry sits in TREE_SWIMMERDATA, not TREE_ENTRIES_OBJECT as in
                // validateEntryNode.
                csMeetSwimmerEvent swimmerEventItem = focusedNode.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                // Editing the number column outside event mode only copies the matched event's
                // race type into the racetype column. It returns true without validating. If no
                // event matches, the raceType access throws and the outer catch returns false.
                if (cellChanged.Column.AbsoluteIndex == (int)COLS_EVENTS.number && !eventMode)
                {
                    csMeetBasicEvent eventover = csSwimManager.getEvent(swimmerEventItem);
                    focusedNode.SetValue(swimmerMode ? (int)COLS_ENTRIES_SWIMMER_MODE.racetype : (int)COLS_ENTRIES_EVENT_MODE.racetype, eventover.raceType);
                    return true;
                }
                // As in validateEntryNode, a non-null node alone is enough to pass this test.
                if ((treeMeetPreview.OptionsBehavior.Editable && (focusedNode.Selected)) || focusedNode != null)
                {
                    try
                    {
                        string nodeKey = focusedNode.GetValue(csTreeMeetManager.TREE_NEW).ToString();
                        bool isRelayEvent = csSwimManager.isRelayEvent(swimmerEventItem.EventKey);
                        //get entry object
                        string entryTime = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME).ToString();
                        string entryTiming = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING).ToString();
                        string entryCourse = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE).ToString();
                        string entryDate = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE).ToString();
                        string entryPlace = focusedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE).ToString();
                        string entryRelayTeam = string.Empty;
                        try
                        {
                            // Read in its own try so that a missing racetype cell is ignored.
                            // eventRelayTeam stays true either way.
                            entryRelayTeam = focusedNode.GetValue(swimmerMode ? (int)COLS_ENTRIES_SWIMMER_MODE.racetype : (int)COLS_ENTRIES_EVENT_MODE.racetype).ToString();
                        }
                        catch (Exception)
                        {
                        }

                        bool existsEvent = false;
                        bool eventTime = false;
                        bool eventCourse = false;
                        bool eventTiming = false;
                        bool eventDate = true;
                        bool eventRelayTeam = true;
                        //If is Existing node, must exists Event into data object. If is new Node, check if event already exists.
                        if (swimmerEventItem != null)
                        {
                            existsEvent = csSwimManager.getEvent(swimmerEventItem) != null;
                        }
                        //ENTRY TIME
                        if (!string.IsNullOrEmpty(entryTime))
                        {
                            int secs = 0;
                            string outsecs = string.Empty;
                            // A valid time replaces the cell with the formatted text from
                            // validateEntryTime, when it is not empty. validateEntryNode stores
                            // the number instead.
                            if (Program.MeetManager.validateEntryTime(entryTime, ref secs, ref outsecs))
                            {
                                if (!outsecs.Equals(string.Empty))
                                    focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME, outsecs);
                                eventTime = true;
                            }
                            else
                                eventTime = false;
                        }
                        else
                            eventTime = true; //No tiene tiempo.
                        // Stricter than validateEntryNode: an empty course or timing fails here
                        // even when the row has no time.
                        eventCourse = entryCourse.Equals("25m") || entryCourse.Equals("50m") || entryCourse.Equals("25y");
                        //Validate timing
                        eventTiming = entryTiming.Equals("E") || entryTiming.Equals("M");
                        //Validate Date
                        eventDate = string.IsNullOrEmpty(entryDate) ? true : Program.MeetManager.validateDate(entryDate) ? true : false;
                        bool finalRow = false;
                        if (existsEvent && eventTime && eventCourse && eventTiming && eventDate && eventRelayTeam)
                        {
                            // Uses the TREE_IMAGE_OK and TREE_IMAGE_NO images, not the
                            // entries-tree flags.
                            focusedNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                            finalRow = true;
                        }
                        else
                        {
                            focusedNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NO;
                            finalRow = false;
                        }
                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, finalRow.ToString());
                        return finalRow;
                    }
                    catch (Exception)
                    {
                        // "FALSE".ToLower() is "false", the same text the other failure paths
                        // store.
                        focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, "FALSE".ToLower());
                        return false;
                    }
                }
                else
                {
                    focusedNode.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED, "FALSE".ToLower());
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception before a node is known returns false and leaves every cell
                // unchanged.
                return false;
            }
        }
        /// <summary>
        /// Check if events are competitive in programm for swimmer
        /// </summary>
        /// <param name="eventEntryObject"></param>
        /// <param name="raceType"></param>
        /// <returns></returns>
        private static bool checkEventsRepeated(csMeetSwimmerEvent eventEntryObject, string raceType)
        {
            try
            {
                // Returns true for any input, so it never reports a repeated event.
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }
        #region Events
#pragma warning disable
        internal static bool checkEventRound(csMeetBasicEvent eventSelected, int count)
        {
            try
            {
                // Final rounds are capped at QualifiedFinals entries and semi-final rounds at
                // QualifiedSemis, matched by the race type prefix. With QualifiedFinals set to 8,
                // a count of 7 passes and 8 is refused. Other race types always pass.
                if (((eventSelected.raceType.StartsWith("FINAL")) && count >= Program.MeetManager.TaltaniaMeet.QualifiedFinals)
                    || (((eventSelected.raceType.StartsWith("SEMIS")) && count >= Program.MeetManager.TaltaniaMeet.QualifiedSemis)))
                {
                    csAppManager.Show(Strings.ENTRIES_EntriesNumberExceeded, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                // An exception allows the entry, as if the limit had not been reached.
                return true;
            }
        }
#pragma warning restore
        /// <summary>
        /// Add events to swimmer data
        /// </summary>
        /// <param name="idClub"></param>
        /// <param name="swimmerData"></param>
        public static void addEventsToSwimmer(string idClub, csMeetSwimmerEvent swimmerData)
        {
            try
            {
                // Any isRelay result other than -1 sends the entry to the club's relay list
                // instead of a swimmer's entry list.
                bool isRelay = (csSwimManager.isRelay(swimmerData.EventKey, false) == -1) ? false : true;
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    // The club is matched on its exact license, case included.
                    if (club.clubLicense.Equals(idClub))
                    {
                        if (!isRelay)
                        {
                            foreach (csMeetSwimmer swimmer in club.swimmersList)
                            {
                                if (swimmer.swimmerLicense.Equals(swimmerData.SwimmerEntered.swimmerLicense))
                                {
                                    // The new object is replaced at once. The list receives
                                    // swimmerData itself, so later changes to that object show in
                                    // the swimmer's entries.
                                    csMeetSwimmerEvent swimmerEventAdd = new csMeetSwimmerEvent();
                                    swimmerEventAdd = swimmerData;
                                    swimmer.swimmerEntriesList.Add(swimmerEventAdd);
                                    // Individual entries are appended without checking for an
                                    // existing entry in the same event.
                                    return;
                                }
                            }
                        }
                        else
                        {
                            //Check if already exists
                            csMeetRelay inner = club.relaysEntryList.Find(x => x.DisplayRelayName.Equals(swimmerData.DisplayRelayName) && x.RelayID.Equals(swimmerData.RelayID));
                            if (inner == null)
                            {
                                inner = new csMeetRelay();
                                inner.ClubName = club.ClubShortName;
                                // Team numbers follow the list size. A club that already has two
                                // relays gets team "3".
                                int relayNumber = club.relaysEntryList.Count + 1;
                                inner.RelayNumberTeam = relayNumber.ToString();
                                inner.RelayEntryTime = swimmerData.SwimmerEntryTime;
                                inner.RelayEntryTimeMilliSeconds = swimmerData.SwimmerEntryMilliSeconds;
                                inner.SwimmerEntrySummary = swimmerData.SwimmerEntrySummary;
                                inner.RelayPool = swimmerData.SwimmerEntryPool;
                                inner.RelayEntryPlace = swimmerData.SwimmerEntryPlace;
                                inner.RelayEntryDate = swimmerData.SwimmerEntryDate;
                                inner.RelayID = swimmerData.RelayID;
                                inner.DisplayRelayName = swimmerData.DisplayRelayName;
                                inner.EventIdInternal = swimmerData.EventIdInternal;
                                inner.EventKey = swimmerData.EventKey;
                                inner.EventOrder = swimmerData.EventOrder;
                                inner.EventParentID = swimmerData.EventParentID;
                                // The new relay shares the entry's member list rather than a copy.
                                inner.swimmersList = swimmerData.RelayMembersList;
                                club.relaysEntryList.Add(inner);
                            }
                            // Returns after the first club with that license, whether or not a
                            // relay was added.
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors are swallowed, and the caller cannot tell whether anything was added.
                return;
            }
        }
        /// <summary>
        /// Create new Swimmer ID
        /// </summary>
        internal static string getSwimmerID()
        {
            try
            {
                int swimmerCountTotal = 0;
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    swimmerCountTotal += club.swimmersList.Count;
                }
                // The ID starts at the total swimmer count plus one, padded to five digits, and
                // moves up past IDs already in use. With 42 swimmers in all clubs it starts at "00043".
                swimmerCountTotal++;
                // Each step calls getSwimmerByID, which scans every club, so the search costs one
                // full scan per ID already in use.
                while (getSwimmerByID(swimmerCountTotal.ToString().PadLeft(5, '0')) != null)
                    swimmerCountTotal++;
                return swimmerCountTotal.ToString().PadLeft(5, '0');
            }
            catch (Exception)
            {
                // An empty string signals failure, for example a club whose swimmer list is null.
                return string.Empty;
            }
        }
        /// <summary>
        /// Set entries ordenades by Event
        /// </summary>
        /// <param name="applySemisFinals"></param>
        public static void setEntryListPerEvent(bool applySemisFinals)
        {
            // No try block here, so an exception from a null entry list reaches the caller.
            foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
            {
                foreach (csMeetSessions session in day.daySessionList)
                {
                    foreach (csMeetBasicEvent singleEvent in session.sessionEventList)
                    {
                        // Swim-off events keep their current entry list; only other events are
                        // rebuilt. Both kinds are sorted below.
                        if (!singleEvent.raceType.StartsWith("SWIM OFF"))
                        {
                            //Obtiene los swimmers entries de los event   
                            List<csMeetSwimmerEvent> entriesInner = getEntriesbyEvent(singleEvent);
                            // getEntriesbyEvent returns null on failure, and the event then keeps
                            // its previous list.
                            if (entriesInner != null)
                                singleEvent.entryList = entriesInner;
                        }
                        //Ordena los entries segun su tiempo
                        singleEvent.entryList.Sort(delegate (csMeetSwimmerEvent x, csMeetSwimmerEvent y)
                        {
                            // Sorts ascending by converted milliseconds, fastest first. List.Sort
                            // is not stable, so entries with equal times may change order.
                            return x.EntryTimeConvertedMilliSeconds.CompareTo(y.EntryTimeConvertedMilliSeconds);
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Get all entries by event
        /// </summary>
        /// <param name="swimEvent"></param>
        /// <returns></returns>
        private static List<csMeetSwimmerEvent> getEntriesbyEvent(csMeetBasicEvent swimEvent)
        {
            try
            {
                // Builds a new list of copies: each club's swimmers first, then that club's
                // relays, club by club. The caller sorts it afterwards.
                List<csMeetSwimmerEvent> result = new List<csMeetSwimmerEvent>();
                //Get the events of each swimmer
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        // Side effect: every scanned swimmer, matching or not, has swimmerClub
                        // overwritten with the club's short name.
                        swimmer.swimmerClub = club.ClubShortName;
                        foreach (csMeetSwimmerEvent swimmerEvent in swimmer.swimmerEntriesList)
                        {
                            // An entry belongs to the event only when both the event key and the
                            // internal id match.
                            if (swimmerEvent.EventKey.Equals(swimEvent.eventKey) && (swimmerEvent.EventIdInternal == swimEvent.eventIdInternal))
                            {
                                // The copy gets a new csMeetSwimmer, so the event list holds no
                                // reference to the stored swimmer. Order and parent id come from
                                // the event, not from the stored entry.
                                csMeetSwimmerEvent newswimmerevent = new csMeetSwimmerEvent()
                                {
                                    EventKey = swimmerEvent.EventKey,
                                    SwimmerEntryDate = swimmerEvent.SwimmerEntryDate,
                                    SwimmerEntryPlace = swimmerEvent.SwimmerEntryPlace,
                                    SwimmerEntryPool = swimmerEvent.SwimmerEntryPool,
                                    SwimmerEntryTime = swimmerEvent.SwimmerEntryTime,
                                    SwimmerEntryMilliSeconds = swimmerEvent.SwimmerEntryMilliSeconds,
                                    SwimmerTiming = swimmerEvent.SwimmerTiming,
                                    Validated = swimmerEvent.Validated,
                                    EventIdInternal = swimEvent.eventIdInternal,
                                    EventOrder = swimEvent.eventOrder,
                                    EventParentID = swimEvent.eventParentID,
                                    SwimmerEntered = new csMeetSwimmer()
                                    {
                                        swimmerName = swimmer.swimmerName,
                                        swimmerFamilyName = swimmer.swimmerFamilyName,
                                        swimmerBirthYear = swimmer.swimmerBirthYear,
                                        swimmerGender = swimmer.swimmerGender,
                                        swimmerLicense = swimmer.swimmerLicense,
                                        swimmerCountry = swimmer.swimmerCountry,
                                        swimmerClub = swimmer.swimmerClub,
                                        SplashOmegaID = swimmer.SplashOmegaID,
                                        PictureFileName = swimmer.PictureFileName,
                                        ClubLicense= club.clubLicense
                                    }
                                };
                                newswimmerevent.EventIdInternal = swimEvent.eventIdInternal;
                                // Builds "FAMILY, GIVEN" in upper case. The family name is cut to
                                // 15 characters and the given name to 10; an 18-character family
                                // name keeps its first 15.
                                string swimmerName = (swimmer.swimmerFamilyName.Length <= 15 ? swimmer.swimmerFamilyName.ToUpper() : swimmer.swimmerFamilyName.Substring(0, 15).ToUpper()) + ", " + (swimmer.swimmerName.Length <= 10 ? swimmer.swimmerName.ToUpper() : swimmer.swimmerName.Substring(0, 10).ToUpper());
                                // The club is padded on the right to at least five characters.
                                string clubName = swimmer.swimmerClub.ToUpper().PadRight(5);
                                // int.MinValue means no birth year and gives an empty year. Any
                                // other year is padded on the left to four characters.
                                string swimmerYear = (swimmer.swimmerBirthYear == int.MinValue) ? string.Empty : swimmer.swimmerBirthYear.ToString().PadLeft(4);
                                // Times of up to eight characters are padded to eight, longer ones
                                // to eleven. For example, "1:02.50" (seven characters) gets one
                                // leading space.
                                string eventTime = newswimmerevent.SwimmerEntryTime.Length > 8 ? newswimmerevent.SwimmerEntryTime.PadLeft(11) : newswimmerevent.SwimmerEntryTime.PadLeft(8);
                                string timingPool = Program.MeetManager.getpoolLength(newswimmerevent.SwimmerEntryPool) + newswimmerevent.SwimmerTiming;
                                // Pool length text plus timing letter, padded on the left to four
                                // characters.
                                timingPool = timingPool.PadLeft(4);
                                //parse times
                                Program.MeetManager.convertTimeStrokePool(ref newswimmerevent);
                                //Show converted timing
                                string timingParsed = " [" + newswimmerevent.EntryTimeConvertedParsed + " " + Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                                // The bracketed part shows the time next to the meet's own pool
                                // length and timing, padded on the left to 20 characters.
                                timingParsed = timingParsed.PadLeft(20);
                                newswimmerevent.EntryTimeParsedDisplay = eventTime + " " + timingPool + timingParsed;
                                // An entry without a time shows no display text at all.
                                newswimmerevent.EntryTimeParsedDisplay = string.IsNullOrEmpty(newswimmerevent.SwimmerEntryTime) ? string.Empty : newswimmerevent.EntryTimeParsedDisplay;
                                // The summary reads "NAME - YEAR - CLUB" with the padded parts
                                // built above.
                                newswimmerevent.SwimmerEntrySummary = swimmerName + " - " + swimmerYear + " - " + clubName;
                                result.Add(newswimmerevent);
                            }
                        }
                    }
                    //Relays
                    foreach (csMeetRelay relays in club.relaysEntryList)
                    {
                        // Side effect on the stored relay: for a club without a SplashID
                        // (int.MinValue), the relay's club name is reset to the club's short name.
                        if (club.SplashID == int.MinValue)
                            relays.ClubName = club.ClubShortName;

                        // Every relay of the club gets its ID passed through
                        // csRelayManager.getRelayID and stored back, whether or not it belongs to
                        // this event.
                        relays.RelayID = csRelayManager.getRelayID(relays.RelayID);
                        if (relays.EventKey.Equals(swimEvent.eventKey) && (relays.EventIdInternal == swimEvent.eventIdInternal))
                        {
                            string gender = Program.MeetManager.getGenderByEvent(relays.EventKey);
                            // A relay is presented as a pseudo-swimmer: the club name as name, the
                            // team number as license, birth year 0 and the event's gender.
                            // isSwimmerEventSeeded's relay branch compares against these fields.
                            csMeetSwimmerEvent newswimmerevent = new csMeetSwimmerEvent()
                            {
                                EventKey = relays.EventKey,
                                SwimmerEntryDate = relays.RelayEntryDate,
                                SwimmerEntryPlace = relays.RelayEntryPlace,
                                SwimmerEntryPool = relays.RelayPool,
                                SwimmerEntryTime = relays.RelayEntryTime,
                                SwimmerEntryMilliSeconds = relays.RelayEntryTimeMilliSeconds,
                                SwimmerTiming = relays.RelayTiming,
                                DisplayRelayName = relays.DisplayRelayName,
                                Validated = relays.Validated,
                                RelayPicName = relays.PictureFileName,
                                OmegaImport=relays.OmegaImport,                               
                                RelayID = relays.RelayID,
                                RelayClubId = club.clubLicense,
                                EventIdInternal = swimEvent.eventIdInternal,
                                EventOrder = swimEvent.eventOrder,
                                EventParentID = swimEvent.eventParentID,
                                SwimmerEntered = new csMeetSwimmer()
                                {
                                    swimmerName = relays.ClubName,
                                    swimmerFamilyName = string.Empty,
                                    swimmerBirthYear = 0,
                                    swimmerGender = gender,
                                    swimmerLicense = relays.RelayNumberTeam,
                                    swimmerClub = relays.ClubName,
                                    SplashOmegaID = relays.SplashOmegaID,
                                    ClubLicense=club.clubLicense
                                }
                            };

                            string clubName = relays.ClubName.ToUpper().PadRight(5);
                            // The team number is padded on the right to two characters.
                            string teamNumber = relays.RelayNumberTeam.PadRight(2);
                            string eventTime = newswimmerevent.SwimmerEntryTime.Length > 8 ? newswimmerevent.SwimmerEntryTime.PadLeft(11) : newswimmerevent.SwimmerEntryTime.PadLeft(8);
                            string timingPool = Program.MeetManager.getpoolLength(relays.RelayPool) + relays.RelayTiming;
                            timingPool = timingPool.PadLeft(4);
                            newswimmerevent.RelayMembersList = relays.swimmersList;
                            // A null member list is replaced by an empty list on the copy only.
                            // The stored relay keeps null.
                            if (newswimmerevent.RelayMembersList == null)
                                newswimmerevent.RelayMembersList = new List<csMeetSwimmer>();

                            //parse times
                            Program.MeetManager.convertTimeStrokePool(ref newswimmerevent);
                            //Show converted timing
                            string timingParsed = " [" + newswimmerevent.EntryTimeConvertedParsed + " " + Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                            timingParsed = timingParsed.PadLeft(20);
                            newswimmerevent.EntryTimeParsedDisplay = eventTime + " " + timingPool + timingParsed;
                            newswimmerevent.EntryTimeParsedDisplay = string.IsNullOrEmpty(newswimmerevent.SwimmerEntryTime) ? string.Empty : newswimmerevent.EntryTimeParsedDisplay;
                            // Without a SplashID the summary joins the padded club and team; club
                            // "ABC" with team "1" gives "ABC  1 ". With a SplashID it is the raw
                            // club name, a hyphen and the team number.
                            if (club.SplashID == int.MinValue)
                                newswimmerevent.SwimmerEntrySummary = clubName + teamNumber;
                            else
                                newswimmerevent.SwimmerEntrySummary = relays.ClubName + "-" + relays.RelayNumberTeam;
                            result.Add(newswimmerevent);
                        }
                    }                    
                }
                // An event with no entries gets an empty list, not null.
                return result;
            }
            catch (Exception)
            {
                // null tells setEntryListPerEvent to keep the event's current list.
                return null;
            }
        }

        /// <summary>
        /// Obtain clubname by swimmer license or relay number team
        /// </summary>
        /// <param name="swimmerLicense"></param>
        /// <returns></returns>
        internal static string getClubName(string swimmerClub)
        {
            try
            {
                int result = 0;
                // Only numeric text is looked up, and it is matched against club short names. The
                // club's full name is returned for a hit; for example "12" gives the name of the
                // club whose short name is "12".
                if (int.TryParse(swimmerClub, out result))
                {
                    //its a club number
                    csMeetClub clubname = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(swimmerClub));
                    if (clubname != null)
                        return clubname.clubName;
                    //not found, return same id
                    return swimmerClub;
                }
                // Non-numeric text, including null, comes back unchanged.
                return swimmerClub;
            }
            catch (Exception)
            {
                return swimmerClub;
            }
        }

        /// <summary>
        /// Get the description for vw
        /// </summary>
        /// <param name="swimmerLicense"></param>
        /// <returns></returns>
        internal static string getAdditionalDescription(string swimmerLicense, string eventKey = null, bool brackets = false)
        {
            try
            {                
                // Relay events never get a description.
                if (!string.IsNullOrEmpty(eventKey) && csSwimManager.isRelayEvent(eventKey))
                    return string.Empty;
                // With brackets, a handicap is returned as " [value]"; without them it is returned
                // as is.
                string firstbrackets = brackets? " [" : string.Empty;
                string lastbrackets = brackets? "]" : string.Empty;
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    // The first club that has a swimmer with this license decides. Other clubs are
                    // searched only when it has none.
                    csMeetSwimmer swimmer = club.swimmersList.Find(x => x.swimmerLicense.Equals(swimmerLicense));
                    if (swimmer!=null)
                    {
                        if (!string.IsNullOrEmpty(eventKey))
                        {

                            // The event key chooses the handicap: BK, FR and BU use HandicapS, BR
                            // uses HandicapSB and ME uses HandicapSM, tested in that order. An
                            // empty handicap falls back to a space plus AdditionalDescription,
                            // which is only a space when that description is empty too.
                            if (eventKey.Contains("BK") || eventKey.Contains("FR") || eventKey.Contains("BU"))
                            {
                                return (!string.IsNullOrEmpty(swimmer.HandicapS))? firstbrackets + swimmer.HandicapS + lastbrackets : " " + swimmer.AdditionalDescription;
                            }
                            if (eventKey.Contains("BR"))
                            {
                                return (!string.IsNullOrEmpty(swimmer.HandicapSB)) ? firstbrackets + swimmer.HandicapSB + lastbrackets : " " + swimmer.AdditionalDescription;
                            }
                            if (eventKey.Contains("ME"))
                            {
                                return (!string.IsNullOrEmpty(swimmer.HandicapSM)) ? firstbrackets + swimmer.HandicapSM + lastbrackets : " " + swimmer.AdditionalDescription;
                            }
                        }
                        else
                            return (string.IsNullOrEmpty(swimmer.AdditionalDescription))? string.Empty: " " + swimmer.AdditionalDescription;
                    }
                }
                // Also reached when the swimmer is found but the key contains none of the stroke
                // codes.
                return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Show dibilities dialog
        /// </summary>
        /// <param name="swimmerData"></param>
        internal static void handleDisability(csMeetSwimmer swimmerData)
        {
            try
            {
                // The dialog is modal. Errors opening it are swallowed.
                Forms.frmDisability f = new Forms.frmDisability();
                f.loadForm(swimmerData);
                f.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Check if there is at least one swimmer with description and show column
        /// </summary>
        /// <returns></returns>
        internal static bool viewVWAdditionalColumn()
        {
            try
            {
                // Returns true as soon as any swimmer in any club has a description or any of the
                // three handicaps. Finding none in every club returns false.
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    if (club.swimmersList.FindAll(x => (!string.IsNullOrEmpty(x.AdditionalDescription))).Count > 0)
                        return true;
                    if (club.swimmersList.FindAll(x => (!string.IsNullOrEmpty(x.HandicapS))).Count > 0)
                        return true;
                    if (club.swimmersList.FindAll(x => (!string.IsNullOrEmpty(x.HandicapSB))).Count > 0)
                        return true;
                    if (club.swimmersList.FindAll(x => (!string.IsNullOrEmpty(x.HandicapSM))).Count > 0)
                        return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Check swimmer license exists already
        /// </summary>
        /// <param name="txtSwimmerLicense"></param>
        /// <returns></returns>
        internal static bool checkSwimmerLicense(TextEdit txtSwimmerLicense, bool isNewSwimmer)
        {
            try
            {
                // An empty license is marked and then rejected at the final return.
                txtSwimmerLicense.BackColor = string.IsNullOrEmpty(txtSwimmerLicense.Text) ? Color.LightSalmon : Color.White;
                if (!string.IsNullOrEmpty(txtSwimmerLicense.Text))
                {
                    foreach (csMeetClub selClub in Program.MeetManager.TaltaniaMeet.meetClubs)
                    {
                        // Duplicates are rejected only for a new swimmer, compared exactly across
                        // all clubs. An existing swimmer passes with any non-empty license.
                        if (selClub.swimmersList.Find(x => x.swimmerLicense.Equals(txtSwimmerLicense.Text))!=null && isNewSwimmer)
                        {
                            txtSwimmerLicense.BackColor = Color.LightSalmon;
                            return false;
                        }
                    }
                    txtSwimmerLicense.BackColor = Color.White;
                    return true;
                }
                // Only an empty license reaches this return.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Check valid year
        /// </summary>
        /// <param name="txtSwimmerYear"></param>
        /// <returns></returns>
        internal static bool checkValidYear(TextEdit txtSwimmerYear, ref bool isLogicYear)
        {
            try
            {
                // Empty text leaves the back colour untouched, so the result depends on the colour
                // left by the previous check.
                if (!string.IsNullOrEmpty(txtSwimmerYear.Text))
                {
                    // Fewer than four characters fails. More than four keeps the white set here
                    // and passes without further checks.
                    txtSwimmerYear.BackColor = txtSwimmerYear.Text.Length < 4 ? Color.LightSalmon : Color.White;
                    if (txtSwimmerYear.Text.Length == 4)
                    {
                        // int.Parse throws on non-digits, and the catch returns false.
                        int year_selected = int.Parse(txtSwimmerYear.Text);
                        // The year must be from 1900 up to, but not including, the current year.
                        txtSwimmerYear.BackColor = ((year_selected >= 1900) && (year_selected < DateTime.Now.Year)) ? Color.White : Color.LightSalmon;
                        if (txtSwimmerYear.BackColor == Color.White)
                        {
                            int range = DateTime.Now.Year - year_selected;
                            // isLogicYear is false when the swimmer would be 0–4 or 105 and older,
                            // otherwise true. A year 30 years back gives true. It is left
                            // unchanged when the year fails.
                            isLogicYear = (range >= 0 && range <= 4) || (range >= 105) ? false : true;
                        }
                    }
                }
                return txtSwimmerYear.BackColor == Color.White;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Select Event from form
        /// </summary>
        /// <param name="selectedNode"></param>
        internal static void selectEvent(TreeListNode selectedNode)
        {
            try
            {
                //event selected
                csMeetSwimmerEvent swimmerEvent = sourceNode.GetValue(modeForm == (int)MODE_FORM.entry ? csTreeMeetManager.TREE_ENTRIES_OBJECT : csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                csMeetClub club = modeForm == (int)MODE_FORM.entry ? sourceNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub : null;
                csMeetSwimmer swimmer = modeForm == (int)MODE_FORM.entry ? null : sourceSwimmer;
                // Column 4 is COLS_EVENTS.swimobject, which holds the event picked in the picker
                // row.
                csMeetBasicEvent meetevent = selectedNode.GetValue(4) as csMeetBasicEvent;
                //current node event
                string descriptionInner = Program.MeetManager.getDescriptionForEntries(meetevent);
                // A row without an entry object gets a new one.
                if (swimmerEvent == null)
                    swimmerEvent = new csMeetSwimmerEvent();
                // Only the event identity is replaced, so times, course and other entry data stay
                // when an entry is moved to another event.
                swimmerEvent.EventKey = meetevent.eventKey;
                swimmerEvent.EventIdInternal = meetevent.eventIdInternal;
                swimmerEvent.EventOrder = meetevent.eventOrder;
                swimmerEvent.EventParentID = meetevent.eventParentID;
                // Writes the entry back to the same cell it was read from, and updates the
                // caption.
                sourceNode.SetValue(modeForm == (int)MODE_FORM.entry ? csTreeMeetManager.TREE_ENTRIES_OBJECT : csTreeMeetManager.TREE_SWIMMERDATA, swimmerEvent);
                sourceNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, descriptionInner);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Open form with list of events
        /// </summary>
        /// <param name="focusedNode"></param>
        /// <param name="isEvent"></param>
        internal static void showEventsForm(TreeListNode focusedNode)
        {
            try
            {
                // Entry mode makes loadEvents and selectEvent read from sourceNode and its parent.
                // This overload leaves sourceSwimmer as it was, which entry mode ignores.
                modeForm = (int)MODE_FORM.entry;
                Forms.frmEventsList frm = new Forms.frmEventsList();
                // sourceNode has to be set before loadForm and the dialog run, because they work
                // on the node stored here.
                sourceNode = focusedNode;
                frm.loadForm();
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Show list of events for new swimmer or update event swimmer
        /// </summary>
        /// <param name="focusedNode"></param>
        /// <param name="isEvent"></param>
        internal static void showEventsForm(TreeListNode focusedNode, csMeetSwimmer swimmerData, int pMode)
        {
            try
            {
                // The mode and swimmer are stored first for the same reason.
                modeForm = pMode;
                sourceSwimmer = swimmerData;
                Forms.frmEventsList frm = new Forms.frmEventsList();
                sourceNode = focusedNode;
                frm.loadForm();
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Create grid columns for entries
        /// </summary>
        /// <param name="treeEntries"></param>
        public static void createColumnsGrid(TreeList treeEntries)
        {
            try
            {
                treeEntries.BeginUpdate();
                // i runs from 0 to 4, so the columns match the COLS_EVENTS indexes.
                int i = 0;
                treeEntries.OptionsBehavior.Editable = false;
                treeEntries.OptionsView.AutoWidth = false;
                csAppManager.addTreeColumn(treeEntries, i++, Strings.VIDEO_WALL_Number, true, true, null, (int)COLS_WIDTH.number);
                csAppManager.addTreeColumn(treeEntries, i++, Strings.SOLRIVAN_Event, true, true, null, (int)COLS_WIDTH.name);
                csAppManager.addTreeColumn(treeEntries, i++, Strings.APPLICATION_Round, true, true, null, (int)COLS_WIDTH.round);
                csAppManager.addTreeColumn(treeEntries, i++, Strings.HELP_ENTRIES, true, true, null, (int)COLS_WIDTH.entries);
                // The fifth column is hidden and zero-width; it carries the event object for
                // selectEvent.
                csAppManager.addTreeColumn(treeEntries, i++, string.Empty, false, false, null, 0);
                treeEntries.EndUpdate();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Get swimmer by License
        /// </summary>
        /// <param name="swimmerID"></param>
        /// <returns></returns>
        internal static csMeetSwimmer getSwimmerByID(string swimmerID)
        {
            try
            {
                // The first club with an exact license match wins. null means no swimmer has that
                // license.
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    csMeetSwimmer swimmerSearch = club.swimmersList.Find(x => x.swimmerLicense.Equals(swimmerID));
                    if (swimmerSearch != null)
                        return swimmerSearch;
                }
                return null;
            }
            catch (Exception)
            {
                // An exception also returns null, which getSwimmerID treats as a free ID.
                return null;
            }
        }
        /// <summary>
        /// Load List of Events
        /// </summary>
        /// <param name="treeEntries"></param>
        /// <param name="isEvent"></param>
        public static void loadEvents(TreeList treeEntries)
        {
            try
            {
                csMeetSwimmerEvent swimmerEventSelected = sourceNode.GetValue(modeForm == (int)MODE_FORM.entry ? csTreeMeetManager.TREE_ENTRIES_OBJECT : csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                // In entry mode the swimmer is the object in the parent of sourceNode; otherwise
                // it is sourceSwimmer.
                csMeetSwimmer swimmer = modeForm == (int)MODE_FORM.entry ? sourceNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmer : sourceSwimmer;
                //Get Events
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        // Only individual events are offered, and only those whose gender code is
                        // "X" or equals the swimmer's gender.
                        foreach (csMeetBasicEvent meetEvent in session.sessionEventList.FindAll(x => (!csSwimManager.isRelayEvent(x.eventKey)) && (Program.MeetManager.getGenderByEvent(x.eventKey).Equals("X") || Program.MeetManager.getGenderByEvent(x.eventKey).Equals(swimmer.swimmerGender))))
                        {
                            // Events the swimmer is already entered in (same internal id and key)
                            // are left out. The count shown is the event's current entry list
                            // size.
                            if (swimmer.swimmerEntriesList.Find(x => x.EventIdInternal == meetEvent.eventIdInternal && x.EventKey.Equals(meetEvent.eventKey)) == null)
                                createSingleNode(treeEntries, meetEvent, meetEvent.entryList.Count, swimmerEventSelected);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Create single Node into EVent
        /// </summary>
        /// <param name="treeEntries"></param>
        /// <param name="swimEvent"></param>
        /// <param name="count"></param>
        /// <param name="pMode"></param>
        public static void createSingleNode(TreeList treeEntries, csMeetBasicEvent swimEvent, int count, csMeetSwimmerEvent swimmerEventSelected)
        {
            try
            {
                // Each call wraps one append in its own unbound load and expands and refreshes the
                // tree.
                treeEntries.BeginUnboundLoad();
                // The values follow COLS_EVENTS: order, name, round, entry count and the event
                // object.
                TreeListNode nodeEventInner = treeEntries.AppendNode(new object[] { swimEvent.eventOrder, Program.MeetManager.getEventName(swimEvent.eventKey), swimEvent.raceType, count, swimEvent }, null);
                nodeEventInner.StateImageIndex = Program.MeetManager.getGenderByEvent(swimEvent.eventKey).Equals("X") ? (int)IMAGES_EVENTS.mixed : (int)IMAGES_EVENTS.gender;
                treeEntries.ExpandAll();
                treeEntries.EndUnboundLoad();
                treeEntries.Refresh();

                // The row for the event of the entry being edited, matched on internal id, gets
                // the focus.
                if (swimmerEventSelected != null && (swimmerEventSelected.EventIdInternal == swimEvent.eventIdInternal))
                    treeEntries.SetFocusedNode(nodeEventInner);
            }
            catch (Exception)
            {
                // Any failure shows a critical error message instead of being swallowed.
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Actualizacion del nodo de event
        /// </summary>
        /// <param name="nodeselected"></param>
        public static void addEventSwimmerNode(TreeListNode nodeselected)
        {
            try
            {
                string inicialPath = string.Empty;
                // The ids come from ancestor keys. For example, a great-grandparent key
                // "*CLUB*CL_A" and a parent key "*SWIMMERS*A*SWIMMER*SW_B" give club "A" and
                // swimmer "B".
                inicialPath = nodeselected.ParentNode.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                string partialPath = nodeselected.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                string validationAux = inicialPath.Replace("*CLUB*CL_", string.Empty);
                string swiimerAux = partialPath.Replace("*SWIMMERS*" + validationAux + "*SWIMMER*SW_", string.Empty);
                string caption = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                string entryTime = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME).ToString();
                int secs = 0;
                string outsecs = string.Empty;
                // A valid time is replaced by its formatted text when there is one. Invalid text
                // is saved as typed.
                if (Program.MeetManager.validateEntryTime(entryTime, ref secs, ref outsecs))
                {
                    if (!string.IsNullOrEmpty(outsecs))
                        entryTime = outsecs;
                }
                string entryTiming = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING).ToString();
                string entryCourse = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE).ToString();
                string entryDate = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE).ToString();
                string entryPlace = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE).ToString();
                string isValidated = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_VALIDATED).ToString();
                int.TryParse(nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_SECONDS).ToString().Replace(",", "."), out int ENTRYSECONDS);
                csMeetSwimmerEvent itemEvent = nodeselected.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmerEvent;
                // The event key cell is refreshed from the entry, because validateEntryNode reads
                // this cell.
                nodeselected.SetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY, itemEvent.EventKey);
                // Starts true, and saveSwimmerEvents only changes it when an existing entry is
                // updated. A new entry therefore marks the row as changed.
                bool entryChanged = true;
                saveSwimmerEvents(validationAux, swiimerAux, itemEvent, entryTime, entryCourse, entryTiming, entryDate, entryPlace, secs, isValidated, ref entryChanged);
                // The changed flag is only ever set to "TRUE" here, never reset.
                if (entryChanged)
                    nodeselected.SetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED, "TRUE");
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Save swimmer events from entries
        /// Save events from entry_object. 
        /// </summary>
        /// <param name="idClub"></param>
        /// <param name="idSwimmer"></param>
        /// <param name="itemEvent"></param>
        /// <param name="entryTime"></param>
        /// <param name="course"></param>
        /// <param name="timing"></param>
        /// <param name="entryDate"></param>
        /// <param name="place"></param>
        /// <param name="entrySeconds"></param>
        /// <param name="validated"></param>
        public static void saveSwimmerEvents(string idClub, string idSwimmer, csMeetSwimmerEvent itemEvent, string entryTime, string course, string timing, string entryDate, string place, int entrySeconds, string validated, ref bool seededChanged)
        {
            try
            {
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    // The club and swimmer are matched on their exact licenses. If either is
                    // missing, nothing is saved.
                    if (club.clubLicense.Equals(idClub))
                    {
                        foreach (csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(idSwimmer))
                            {
                                // The passed entry is updated in every case. It is the object
                                // appended below when no entry matches.
                                itemEvent.SwimmerEntryTime = entryTime;
                                itemEvent.SwimmerEntryDate = entryDate;
                                itemEvent.SwimmerEntryPlace = place;
                                itemEvent.SwimmerTiming = timing;
                                itemEvent.SwimmerEntryPool = course;
                                itemEvent.Validated = validated;
                                itemEvent.SwimmerEntryMilliSeconds = entrySeconds;
                                //Check if swimmer already exists
                                bool encontrado = false;
                                foreach (csMeetSwimmerEvent eventInner in swimmer.swimmerEntriesList)
                                {
                                    //Si es el mismo evento, se actualizan los tiempos
                                    if (eventInner.EventKey.Equals(itemEvent.EventKey) && (eventInner.EventIdInternal == itemEvent.EventIdInternal))
                                    {
                                        eventInner.SwimmerEntryDate = entryDate;
                                        eventInner.SwimmerEntryTime = entryTime;
                                        eventInner.SwimmerEntryPool = course;
                                        eventInner.SwimmerEntryPlace = place;
                                        eventInner.SwimmerEntryMilliSeconds = entrySeconds;
                                        eventInner.SwimmerTiming = timing;
                                        eventInner.Validated = validated;
                                        eventInner.EventOrder = itemEvent.EventOrder;
                                        eventInner.EventIdInternal = itemEvent.EventIdInternal;
                                        eventInner.EventParentID = itemEvent.EventParentID;
                                        // Same object as eventInner. The ref call may replace
                                        // newswimmerevent, so the converted values are copied back
                                        // to eventInner below.
                                        csMeetSwimmerEvent newswimmerevent = eventInner;
                                        Program.MeetManager.convertTimeStrokePool(ref newswimmerevent);
                                        //Show converted timing
                                        string timingParsed = " [" + newswimmerevent.EntryTimeConvertedParsed + " " + Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                                        timingParsed = timingParsed.PadLeft(20);
                                        string timingPool = Program.MeetManager.getpoolLength(eventInner.SwimmerEntryPool) + newswimmerevent.SwimmerTiming;
                                        timingPool = timingPool.PadLeft(4);
                                        // The display is padded the same way as in
                                        // getEntriesbyEvent.
                                        string eventTime = newswimmerevent.SwimmerEntryTime.Length > 8 ? newswimmerevent.SwimmerEntryTime.PadLeft(11) : newswimmerevent.SwimmerEntryTime.PadLeft(8);
                                        newswimmerevent.EntryTimeParsedDisplay = eventTime + " " + timingPool + timingParsed;
                                        eventInner.EntryTimeConvertedMilliSeconds = newswimmerevent.EntryTimeConvertedMilliSeconds;
                                        eventInner.EntryTimeConvertedParsed = newswimmerevent.EntryTimeConvertedParsed;
                                        eventInner.EntryTimeParsedDisplay = newswimmerevent.EntryTimeParsedDisplay;
                                        encontrado = true;
                                        encontrado = true;
                                        // Reports whether the update changed an entry already
                                        // placed in a heat.
                                        seededChanged = Program.MeetManager.entryInHeatChanged(eventInner, idSwimmer);
                                    }
                                }
                                if (!encontrado)
                                {
                                    // The caller's object is stored, not a copy.
                                    swimmer.swimmerEntriesList.Add(itemEvent);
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
        /// Set editors for entries
        /// </summary>
        /// <param name="editable"></param>
        /// <param name="treeMeetPreview"></param>
        internal static void setColumnsEntries(bool editable, TreeList treeMeetPreview)
        {
            try
            {
                // The caption column is never editable, whatever the mode.
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].ColumnEdit = null;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = false;
                if (editable)
                {
                    RepositoryItemComboBox coursesEvent = new RepositoryItemComboBox();
                    // The choices offered match the course and timing values the validators
                    // accept.
                    coursesEvent.Items.AddRange(new object[] { "25m", "50m", "25y" });
                    RepositoryItemComboBox timingEvent = new RepositoryItemComboBox();
                    timingEvent.Items.AddRange(new object[] { "E", "M" });
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = coursesEvent;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = timingEvent;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;

                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE].OptionsColumn.AllowEdit = true;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // The time column's AllowEdit is switched off here but never switched on in
                    // editable mode.
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME].OptionsColumn.AllowEdit = false;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = false;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = false;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE].OptionsColumn.AllowEdit = false;
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE].OptionsColumn.AllowEdit = false;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Applies validateSelectedEvent's rules to an entry object rather than a tree row. An
        /// empty course or timing fails, an empty time or date passes. A null entry makes the time
        /// check throw, and the catch returns false.
        /// </summary>
        public static bool validateEventData(csMeetSwimmerEvent swimmerEvent)
        {
            try
            {
                bool existsEvent = false;
                bool eventTime = false;
                bool eventCourse = false;
                bool eventTiming = false;
                bool eventDate = true;
                bool eventTeam = true;
                //Get Event pass to validation
                if (swimmerEvent != null)
                {
                    existsEvent = csSwimManager.getEvent(swimmerEvent) != null;
                }
                //ENTRY TIME
                if (!string.IsNullOrEmpty(swimmerEvent.SwimmerEntryTime))
                {
                    int secs = 0;
                    string outsecs = string.Empty;
                    eventTime = Program.MeetManager.validateEntryTime(swimmerEvent.SwimmerEntryTime, ref secs, ref outsecs);
                }
                else
                    eventTime = true; //No tiene tiempo.
                eventCourse = swimmerEvent.SwimmerEntryPool.Equals("25m") || swimmerEvent.SwimmerEntryPool.Equals("50m") || swimmerEvent.SwimmerEntryPool.Equals("25y");
                //Validate timing
                eventTiming = swimmerEvent.SwimmerTiming.Equals("E") || swimmerEvent.SwimmerTiming.Equals("M");
                //Validate Date
                eventDate = string.IsNullOrEmpty(swimmerEvent.SwimmerEntryDate) ? true : Program.MeetManager.validateDate(swimmerEvent.SwimmerEntryDate) ? true : false;
                return (existsEvent && eventTime && eventCourse && eventTiming && eventDate && eventTeam);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Delete Entry From Swimmer List
        /// </summary>
        /// <param name="idClub"></param>
        /// <param name="idSwimmer"></param>
        /// <param name="keyEvent"></param>
        /// <param name="seeded"></param>
        /// <returns></returns>
        public static bool deleteSwimmerEvent(string idClub, string idSwimmer, string keyEvent, int internalID, bool seeded = false)
        {
            try
            {
                // found is true only when the entry was removed from the swimmer's own list.
                bool found = false;
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(idClub))
                    {
                        foreach (csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(idSwimmer))
                            {
                                foreach (csMeetSwimmerEvent swimmerEvent in swimmer.swimmerEntriesList)
                                {
                                    if (swimmerEvent.EventKey.Equals(keyEvent) && swimmerEvent.EventIdInternal == internalID)
                                    {
                                        swimmer.swimmerEntriesList.Remove(swimmerEvent);
                                        found = true;
                                        // The break right after Remove is required: continuing a
                                        // foreach over a List after removing from it throws
                                        // InvalidOperationException.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // For a seeded entry the swimmer is also removed from its heat, matched on license
                // within the event that has the same key and internal id.
                if (seeded)
                {
                    foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                    {
                        foreach (csMeetSessions session in day.daySessionList)
                        {
                            foreach (csMeetBasicEvent evento in session.sessionEventList)
                            {
                                if (evento.eventKey.Equals(keyEvent) && (evento.eventIdInternal == internalID))
                                {
                                    foreach (csMeetHeats heat in evento.HeatsList)
                                    {
                                        foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                        {
                                            if (swimmer.SwimmerEntered.swimmerLicense.Equals(idSwimmer))
                                            {
                                                heat.SwimmersHeatList.Remove(swimmer);
                                                //MEET IS NOT SEEDED AUTOMATIC. CHANGE VALUE FOR EVENT AND HEAT
                                                heat.SwimmersSeededManual = true;
                                                // Once a swimmer is removed by hand, both the heat
                                                // and the event are flagged as manually seeded.
                                                evento.SeedManual = true;
                                                // Returns true after a heat removal even when no
                                                // entry was found in the swimmer's list.
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return found;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Add additional description
        /// </summary>
        /// <param name="nodeSelected"></param>
        internal static void addDescription(TreeListNode nodeSelected, bool fromMeet)
        {
            try
            {
                csMeetSwimmer swimmer = null;
                // From the meet programme the row holds a copy, so the stored swimmer is looked up
                // by license and the description is set on it, not on the copy.
                if (fromMeet)
                {
                    //Search swimmer into MeetProgramm
                    csMeetSwimmerEvent evento = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;
                    if (evento != null)
                        swimmer = getSwimmerByID(evento.SwimmerEntered.swimmerLicense);
                }
                else
                {
                    //Get swimmer
                    swimmer = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmer;
                }

                if (swimmer != null)
                {
                    string message = string.IsNullOrEmpty(swimmer.AdditionalDescription) ? Strings.MEET_PROGRAM_AddDescription : Strings.MEET_PROGRAM_UpdateDescription;
                    // The current description is the default text, and whatever the input box
                    // returns replaces it.
                    swimmer.AdditionalDescription = DevExpress.XtraEditors.XtraInputBox.Show(message, Strings.APPLICATION_TaltaniaMeet, swimmer.AdditionalDescription);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
