/*
 * Imports a Lenex XML meet file into the shared Program.MeetManager.TaltaniaMeet object and saves
 * it as a meet file. loadProject opens the import form. importLenexProject loads the XML, drives a
 * progress bar, calls startImport, reorders heats and lanes, posts counts to the import tree and
 * saves. startImport runs getMeetBasicData, getSessionData and getClubData in that order, because
 * pool data comes from the meet step and entries and results look up events and heats built in the
 * session step. The static importProgress and totalRelays fields carry state between these calls,
 * and helper exceptions are caught locally so they only stop the element being read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using static SyneLin.TranslateResources.Strings;

namespace SyneLin.AppActions.Import
{
    /// <summary>
    /// Reads a Lenex XML file into Program.MeetManager.TaltaniaMeet in a fixed order: meet, then
    /// sessions and events, then clubs. Later steps look up objects created by earlier ones.
    /// </summary>
    public static class csLenexManager
    {
        #region Variables

        //UI
        public static ProgressBarControl importProgress;

        //Stats
        private static int totalRelays;

        #endregion Variables

        #region Main Methods

        /// <summary>
        /// Load Lenex Project.
        /// </summary>
        /// <returns>True if all data is correct</returns>
        public static bool loadProject()
        {
            // The form does the import itself. The result is its imported flag once the modal
            // dialog closes, and any exception while creating or showing the form gives false.
            try
            {
                frmLenexImport frmLenexImport = new frmLenexImport();
                frmLenexImport.loadForm();
                frmLenexImport.ShowDialog();
                return frmLenexImport.imported;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Import Lenex Project to a TaltaniaMeet Project
        /// </summary>
        /// <param name="lenexFile">From (Lenex file)</param>
        /// <param name="taltaniaFile">To (RUF file)</param>
        /// <param name="progress">Progress Bar to control import status</param>
        /// <returns>True if all data is correct</returns>
        public static bool importLenexProject(string lenexFile, string taltaniaFile, ProgressBarControl progress)
        {
            // meetPath is set first because the save at the end reads it back. Any exception in
            // loading, importing, counting or saving returns false, and nothing here removes
            // objects already added to TaltaniaMeet, so a failed import leaves partly filled meet
            // data behind.
            try
            {
                //Init BACKUP FILE + RUF EXTENSION
                Program.MeetManager.TaltaniaMeet.meetPath = taltaniaFile;

                //Init Progress Bar
                importProgress = progress;
                // The bar runs from 0 to 10 and moves forward at fixed points: 1 after the XML
                // loads, 3 to 6 across the steps in startImport, 7 after parsing and 10 after
                // saving.
                importProgress.Properties.Minimum = 0;
                importProgress.Properties.Maximum = 10;
                importProgress.BackColor = Color.LightGreen;
                importProgress.Reset();

                XmlDocument xmlFile = new XmlDocument();
                // A null resolver stops XmlDocument from fetching any external DTD or entity that
                // the Lenex file references, so only the file's own content is parsed.
                xmlFile.XmlResolver = null;
                // Load throws on malformed XML. The catch below turns that into false before the
                // tree is cleared or any meet data other than meetPath is written.
                xmlFile.Load(lenexFile);
                importProgress.Position = 1;
                importProgress.Update();

                //Clean Treelist
                csImportManager.treeImport.Nodes.Clear();
                csImportManager.setStatusImport(1, 0);

                //Open file and start import
                
                csImportManager.setStatusImport(1, 1);

                // totalRelays is a static counter that getResultsRelay increments and getClubData
                // reports. Resetting it here keeps a second import from adding to the count of the
                // first.
                totalRelays = 0;
                // startImport returns false only when one of its three steps fails as a whole.
                // Errors inside the per-element helpers are caught there and never reach this
                // check.
                if (!startImport(xmlFile)) { return false; }

                // Position 7 marks the end of parsing. The heat and lane reorder that follows runs
                // on the fully built meet, after every entry and result has been placed in its
                // heat.
                importProgress.Position = 7;
                importProgress.Update();

                //Re Order Heats and Lanes Numbers
                csMeetLoadManager.reOrderHeatsLaneNumbers();

                //Stats
                int heatCount = 0;
                int eventCount = 0;
                int sessionCount = 0;
                int relayCount = 0;
                int maleCount = 0;
                int femaleCount = 0;
                int clubCount = 0;
                int eventEntriesCountMale = 0;
                int eventEntriesCountFemale = 0;
                int eventEntriesCountMix = 0;
                // getMeetStats fills all ten counters by reference from the finished meet. Only
                // five reach the tree, and the swimmer figure is males plus females, so swimmers
                // counted in neither group are left out of it.
                Program.MeetManager.getMeetStats(ref heatCount, ref eventCount , ref sessionCount,
                                                    ref relayCount , ref maleCount, ref femaleCount , 
                                                    ref clubCount, ref eventEntriesCountMale, ref eventEntriesCountFemale ,ref eventEntriesCountMix);
                // The keys match those passed to createNodeImportStats during parsing, so these
                // calls target the nodes created there.
                csImportManager.updateNodeStats("EVENTS", eventCount);
                csImportManager.updateNodeStats("CLUBS" , clubCount);
                csImportManager.updateNodeStats("SWIMMERS" , maleCount + femaleCount);
                csImportManager.updateNodeStats("HEATS", heatCount);
                csImportManager.updateNodeStats("RELAYS", relayCount);

                //Save .RUF File
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    // After a failed save the user sees an error and the method returns false,
                    // with the progress bar left at 7.
                    csAppManager.Show(APPLICATION_SaveError, APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                importProgress.Position = 10;
                importProgress.Update();

                //Set Status
                csImportManager.setStatusImport(6, 0);
                csImportManager.setStatusImport(6, 2);
                
                return true;
            }
            catch (Exception) { return false; }
        }

        #endregion Main Methods

        #region Main XML Native Algorithm

        /// <summary>
        /// Function to start lenex file import.
        /// </summary>
        /// <param name="xmlFile">XML Lenex File</param>
        /// <returns>True if no exceptions</returns>
        private static bool startImport(XmlDocument xmlFile)
        {
            // The steps run in a chain. A step that fails returns false at once, so later steps
            // never run against an earlier stage that was only half read.
            try
            {
                //Author and basicmeet data
                importProgress.Position = 3;
                importProgress.Update();
                csImportManager.setStatusImport(2, 1);
                // The meet step comes first because getEntries later reads the meetpoolLength and
                // meetpoolTiming set here to convert and label entry times.
                if (!getMeetBasicData(xmlFile)) { return false; }

                //Sessions
                csImportManager.setStatusImport(3, 1);
                importProgress.Position = 4;
                importProgress.Update();
                csImportManager.setStatusImport(4, 1);
                // Sessions, with their events and heats, must exist before clubs are read. Entries
                // and results find their event through getEventInternalId and their heat in that
                // event's HeatsList.
                if (!getSessionData(xmlFile)) { return false; };

                //Clubs , Swimmers and Entries
                importProgress.Position = 5;
                importProgress.Update();
                csImportManager.setStatusImport(5, 1);
                // Clubs come last. Their swimmers' entries and results, and their relay results,
                // attach to the events and heats just built.
                if (!getClubData(xmlFile)) { return false; };

                //End
                importProgress.Position = 6;
                importProgress.Update();

                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Get the Club Data
        /// </summary>
        /// <param name="xmlFile">Meet clubs</param>
        /// <returns>True if is Ok</returns>
        private static bool getClubData(XmlDocument xmlFile)
        {
            try
            {
                //Read the Club Nodes
                XmlNodeList clubsFileCollection = xmlFile.GetElementsByTagName("CLUB");
                // GetElementsByTagName returns every CLUB element anywhere in the document, in
                // document order. It is not limited to the direct children of one CLUBS element.
                int numberOfSwimmers = 0;
                int numberOfEntries = 0;
                int numberOfResults = 0;
                int numberOfRelayResults = 0;
                int numberOfClubs = 0;
                // A club with no inner content is skipped completely. It is neither added nor
                // counted, so the fallback values below use the count of non-empty clubs only.
                foreach (XmlNode xmlClubItem in clubsFileCollection)
                {
                    if (!string.IsNullOrEmpty(xmlClubItem.InnerXml))
                    {
                        //Get the File Club
                        csMeetClub clubItem = new csMeetClub();
                        numberOfClubs++;
                        // The club is added before its fields are filled. The list holds the same
                        // object, so the assignments that follow still show up in the meet.
                        Program.MeetManager.TaltaniaMeet.meetClubs.Add(clubItem);

                        //Get the Attributes of the Club
                        clubItem.clubLicense = xmlClubItem.Attributes["code"] != null ? xmlClubItem.Attributes["code"].Value : numberOfClubs.ToString();
                        // A missing code, short name or name falls back to the running club count
                        // as text, so the third non-empty club with none of them gets "3" for all
                        // three. A missing nation becomes empty instead.
                        clubItem.ClubShortName = xmlClubItem.Attributes["shortname"] != null ? xmlClubItem.Attributes["shortname"].Value : numberOfClubs.ToString();
                        clubItem.clubName = xmlClubItem.Attributes["name"] != null ? xmlClubItem.Attributes["name"].Value : numberOfClubs.ToString();
                        clubItem.clubCountry = xmlClubItem.Attributes["nation"] != null ? xmlClubItem.Attributes["nation"].Value : string.Empty;

                        //Get the Swimmers of the Club
                        foreach (XmlNode xmlSwimmerItem in xmlClubItem.ChildNodes)
                        {
                            // Only ATHLETES and RELAYS children are handled, and in document
                            // order. Relay members can therefore be found among this club's
                            // athletes only if ATHLETES comes before RELAYS.
                            switch (xmlSwimmerItem.Name)
                            {
                                case "ATHLETES":
                                    {
                                        // numberOfRelayResults is bound to the totalRelays
                                        // parameter of getSwimmers. That parameter is a local
                                        // counter, separate from the static totalRelays field
                                        // reported below.
                                        getSwimmers(xmlSwimmerItem, clubItem, ref numberOfSwimmers, ref numberOfEntries, ref numberOfResults, ref numberOfRelayResults);
                                        break;
                                    }
                                case "RELAYS":
                                    {
                                        // Relay results increment numberOfResults here and the
                                        // static totalRelays inside getResultsRelay.
                                        getRelays(xmlSwimmerItem, clubItem, ref numberOfResults);
                                        break;
                                    }
                            }
                        }
                    }
                }

                //Update Total Resuls
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, SPLASH_Teams, numberOfClubs, "CLUBS");
                // The RELAYS figure comes from the static field, so it counts the relay results
                // that getResultsRelay accepted across all clubs.
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, SPLASH_Swimmers, numberOfSwimmers, "SWIMMERS");
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, OMEGA_TotalRelays, totalRelays, "RELAYS");

                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Get the Sessions Data
        /// </summary>
        /// <param name="xmlFile">Meet sessions</param>
        /// <returns>True if is ok</returns>
        private static bool getSessionData(XmlDocument xmlFile)
        {
            // The event and heat counters are local to this step and are reported only through
            // createNodeImportStats at its end.
            try
            {
                //Create idDay 1 in UI to avoid empty sessions
                int numberOfEvents = 0;
                int numberOfHeats = 0;
                //Read the Session Nodes
                XmlNodeList sessionsFileCollection = xmlFile.GetElementsByTagName("SESSION");
                // All sessions are placed under this one day, whatever their date attribute says,
                // so the day exists even when the file has no SESSION elements.
                csMeetDays day = new csMeetDays() { idDay = 1 };
                Program.MeetManager.TaltaniaMeet.meetDaysList.Add(day);
                // SESSION elements are collected from the whole document, and empty ones are
                // skipped.
                foreach (XmlNode xmlListItem in sessionsFileCollection)
                {
                    if (!string.IsNullOrEmpty(xmlListItem.InnerXml))
                    {
                        //Get the File Session and Attributes
                        csMeetSessions sessionItem = new csMeetSessions();
                        sessionItem.IdDay = day.idDay;
                        // The session joins the day before its attributes are parsed. If a parse
                        // below throws, it stays in the list with only some fields set, and the
                        // catch then fails the whole session step.
                        day.daySessionList.Add(sessionItem);

                        string sessionDate = xmlListItem.Attributes["date"] != null ? xmlListItem.Attributes["date"].Value : string.Empty;
                        // A missing date or daytime passes an empty string to parseDateTime, and
                        // that method decides what value results.
                        sessionItem.dateStart = csAppManager.parseDateTime("yyyy-MM-dd", sessionDate);

                        string sessionTime = xmlListItem.Attributes["daytime"] != null ? xmlListItem.Attributes["daytime"].Value : string.Empty;
                        sessionItem.timeStart = csAppManager.parseDateTime("HH:mm", sessionTime);

                        // A number attribute that is not an integer makes int.Parse throw, which
                        // fails the session step. Without the attribute, the id is the day's
                        // session count from getNumberSessionsByDay plus one.
                        sessionItem.idSession = xmlListItem.Attributes["number"] != null ? int.Parse(xmlListItem.Attributes["number"].Value) : Program.MeetManager.getNumberSessionsByDay(day.idDay) + 1;

                        //Get the Events of the Sessions
                        foreach (XmlNode xmlEventsItem in xmlListItem.ChildNodes)
                        {
                            switch (xmlEventsItem.Name)
                            {
                                case "POOL":
                                    {
                                        string om1 = xmlEventsItem.Attributes["lanemin"] != null ? xmlEventsItem.Attributes["lanemin"].Value : string.Empty;
                                        string om2 = xmlEventsItem.Attributes["lanemax"] != null ? xmlEventsItem.Attributes["lanemax"].Value : string.Empty;
                                        break;
                                    }
                                case "EVENTS":
                                    {
                                        // The seed is read from getIdInternalEvent once for each
                                        // EVENTS element. getEvents counts up from it for events
                                        // that have no number attribute.
                                        getEvents(xmlEventsItem, sessionItem, Program.MeetManager.getIdInternalEvent(), ref numberOfEvents, ref numberOfHeats);
                                        break;
                                    }
                            }
                        }
                    }
                }

                //Update Total Resuls
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, SPLASH_Events, numberOfEvents,"EVENTS");
                // These calls create the EVENTS and HEATS nodes under the same keys that
                // importLenexProject later passes to updateNodeStats.
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, SPLASH_Heats, numberOfHeats,"HEATS");

                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Get the Swimmers Data.
        /// </summary>
        /// <param name="childNode">Swimmers Node</param>
        /// <param name="club">Club owner</param>
        /// <param name="totalSwimmers">Total Swimmes in day</param>
        /// <param name="totalEntries">Total Entries in day</param>
        /// <param name="totalResults">Total Relays in day</param>
        /// <param name="totalRelays">Total Relays in day</param>
        private static void getSwimmers(XmlNode childNode, csMeetClub club,ref int totalSwimmers, ref int totalEntries, ref int totalResults, ref int totalRelays)
        {
            // Any exception ends this club's athlete loop without notice. Swimmers already added
            // stay in the club, and getClubData goes on with the next child.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                // The ATHLETES content is wrapped in a new root and parsed as a separate document.
                // GetElementsByTagName then searches only this club's athletes, not the whole
                // file; the other helpers use the same pattern.
                dataSource.LoadXml("<ATHLETES>" + childNode.InnerXml + "</ATHLETES>");
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("ATHLETE");
                foreach (XmlNode item in dataTableFileXML)
                {
                    //Get the swimmer File
                    csMeetSwimmer swimmerItem = new csMeetSwimmer();
                    // totalSwimmers counts across all clubs and also serves as the fallback id and
                    // names. For example, the 12th athlete read without an athleteid gets license
                    // "12".
                    totalSwimmers++;
                    club.swimmersList.Add(swimmerItem);

                    //Get Attributes of the Swimmer
                    swimmerItem.ClubLicense = club.clubLicense;
                    swimmerItem.swimmerClub = club.clubName;
                    swimmerItem.ClubShortName = club.ClubShortName;
                    // The club's nation is copied only when it equals the club short name.
                    // Otherwise swimmerCountry keeps the value the new csMeetSwimmer started with.
                    swimmerItem.swimmerCountry = club.clubCountry.Equals(club.ClubShortName) ? club.clubCountry : swimmerItem.swimmerCountry;
                    swimmerItem.swimmerLicense = item.Attributes["athleteid"] != null ? item.Attributes["athleteid"].Value : totalSwimmers.ToString();
                    swimmerItem.swimmerName = item.Attributes["firstname"] != null ? item.Attributes["firstname"].Value : totalSwimmers.ToString();
                    swimmerItem.swimmerFamilyName = item.Attributes["lastname"] != null ? item.Attributes["lastname"].Value : totalSwimmers.ToString();
                    // A missing gender becomes "X".
                    swimmerItem.swimmerGender = item.Attributes["gender"] != null ? item.Attributes["gender"].Value : "X";
                    string swimmerBirthday = item.Attributes["birthdate"] != null ? item.Attributes["birthdate"].Value : string.Empty;
                    swimmerItem.SplashBirthday = csAppManager.parseDateTime("yyyy-MM-dd" , swimmerBirthday);
                    // A birthday whose year equals the current year is treated as having no birth
                    // year and is stored as int.MinValue. getResults and getRelayPositions print
                    // an empty year for that value.
                    swimmerItem.swimmerBirthYear = (swimmerItem.SplashBirthday.Year == DateTime.Now.Year) ? int.MinValue : swimmerItem.SplashBirthday.Year;


                    //Get the entrys of the swimmer
                    if (!string.IsNullOrEmpty(item.InnerXml))
                    {
                        // Only the athlete's direct children are checked. Each ENTRIES or RESULTS
                        // child triggers one call below, and each call is given the whole ATHLETE
                        // node.
                        foreach (XmlNode childItem in item.ChildNodes)
                        {
                            switch (childItem.Name)
                            {
                                case "ENTRIES":
                                    {
                                        //Entries
                                        getEntries(swimmerItem, item , club);

                                        //Stats
                                        totalEntries += swimmerItem.swimmerEntriesList.Count;
                                        // For each swimmer's ENTRIES element, this adds the size
                                        // of the club's entire relay entry list to the caller's
                                        // local counter.
                                        totalRelays += club.relaysEntryList.Count; 

                                        break;
                                    }
                                case "RESULTS":
                                    {
                                        // getResults can create entries for later rounds, which is
                                        // why it also receives totalEntries.
                                        getResults(swimmerItem, item , ref totalResults , ref totalEntries);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Relays Data.
        /// </summary>
        /// <param name="childNode">Relays Node</param>
        /// <param name="club">Club owner</param>
        /// <param name="totalResults">Total Relays results in day</param>
        private static void getRelays(XmlNode childNode, csMeetClub club, ref int totalResults)
        {
            // An exception ends the loop over this club's relays. Relays already processed keep
            // the results attached to them.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                dataSource.LoadXml("<RELAYS>" + childNode.InnerXml + "</RELAYS>");
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("RELAY");
                foreach (XmlNode item in dataTableFileXML)
                {
                    string relayNumber;
                    if (item.Attributes["number"] == null)
                    { relayNumber = string.Empty; }
                    else
                    { relayNumber = item.Attributes["number"].Value; }
                    string relayName = item.Attributes["name"] != null ? item.Attributes["name"].Value : string.Empty;

                    //Get the entrys of the swimmer
                    csMeetRelay relay = new csMeetRelay();
                    if (relay != null)
                    {
                        if (!string.IsNullOrEmpty(item.InnerXml))
                        {
                            foreach (XmlNode childItem in item.ChildNodes)
                            {
                                // A relay without a RESULTS child gets no id, is never added to
                                // the club and adds nothing to any count.
                                if (childItem.Name == "RESULTS")
                                {
                                    // The id and display name are set for each RESULTS child, so
                                    // one relay object gets a fresh id every time. The name passed
                                    // to setRelayName is the relay name, an underscore and the id,
                                    // for example "A_7". getResultsRelay then receives the whole
                                    // RELAY node, not the RESULTS child.
                                    relay.RelayID = csRelayManager.getRelayID(string.Empty);
                                    relay.DisplayRelayName = csRelayManager.setRelayName(relay, relayName + "_" + relay.RelayID);
                                    //Get the Results
                                    getResultsRelay(relay, item, club , ref totalResults);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Session Events Data.
        /// </summary>
        /// <param name="childNode">Events Node</param>
        /// <param name="session">Session container</param>
        /// <param name="eventOrder">Current Event Order</param>
        /// <param name="totalEvents">Total Events in day</param>
        /// <param name="totalHeats">Total Heats in day</param>
        private static void getEvents(XmlNode childNode , csMeetSessions session, int eventOrder , ref int totalEvents , ref int totalHeats)
        {
            // An error such as a non-integer number or eventid stops the remaining events of this
            // EVENTS element. It does not fail the session step.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                // Wrapping the content in a new root limits the EVENT search to this session's
                // events.
                dataSource.LoadXml("<EVENTS>" + childNode.InnerXml + "</EVENTS>");
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("EVENT");
                foreach (XmlNode item in dataTableFileXML)
                {
                    //Get the event File
                    csMeetBasicEvent eventItem = new csMeetBasicEvent();

                    //Get Attributes of the event
                    eventOrder++;
                    // eventOrder goes up for every EVENT, including those with their own number. A
                    // numberless event therefore gets the seed plus its position: with seed 10, a
                    // third event without a number gets 13.
                    eventItem.eventOrder = item.Attributes["number"] != null ? int.Parse(item.Attributes["number"].Value) : eventOrder;
                    // Without an eventid, the internal id becomes getIdInternalEvent() + 1.
                    // Entries and results later find the event by this id, passed as text.
                    eventItem.eventIdInternal = item.Attributes["eventid"] != null ? int.Parse(item.Attributes["eventid"].Value) : (Program.MeetManager.getIdInternalEvent() + 1);
                    eventItem.eventGender = item.Attributes["gender"] != null ? item.Attributes["gender"].Value : "X";
                    eventItem.eventParentID = item.Attributes["preveventid"] != null ? item.Attributes["preveventid"].Value : string.Empty;
                    // A preveventid of "-1" means there is no previous round and is turned into
                    // empty, which the race-type check below relies on.
                    eventItem.eventParentID = eventItem.eventParentID.Equals("-1") ? string.Empty : eventItem.eventParentID;

                    string raceLenex = item.Attributes["round"] != null ? item.Attributes["round"].Value : string.Empty;
                    // Lenex round codes map to this program's race types. PRE and QUA both become
                    // PRELIM, and an unknown or missing round becomes TIMED EVENT.
                    switch (raceLenex)
                    {
                        case "PRE":
                            {
                                eventItem.raceType = "PRELIM";
                                break;
                            }
                        case "QUA":
                            {
                                eventItem.raceType = "PRELIM";
                                break;
                            }
                        case "SOS":
                            {
                                eventItem.raceType = "SWIM OFF";
                                // continue skips to the next EVENT. A swim-off event therefore
                                // never reaches the SWIMSTYLE branch, so it is never added to the
                                // session, never counted and gets no heats.
                                continue;
                            }
                        case "SEM":
                            {
                                eventItem.raceType = "SEMIS";
                                break;
                            }
                        case "FIN":
                            {
                                eventItem.raceType = "FINAL A";
                                break;
                            }
                        case "FHT":
                            {
                                eventItem.raceType = "FASTEST HEAT";
                                break;
                            }
                        case "TIM":
                            {
                                eventItem.raceType = "TIMED EVENT";
                                break;
                            }
                        default:
                            {
                                eventItem.raceType = "TIMED EVENT";
                                break;
                            }
                    }

                    // A SEMIS or FINAL A event with no parent becomes a TIMED EVENT. For example,
                    // round FIN with preveventid -1 ends up as TIMED EVENT, which also changes how
                    // getResults treats results without entries.
                    if (string.IsNullOrEmpty(eventItem.eventParentID))
                    { 
                        if (eventItem.raceType.Equals("SEMIS") || eventItem.raceType.Equals("FINAL A"))
                        { eventItem.raceType = "TIMED EVENT"; }
                    }
                    
                    string startTime = item.Attributes["daytime"] != null ? item.Attributes["daytime"].Value : string.Empty;
                    eventItem.EventStartTime = csAppManager.parseDateTime("HH:mm", startTime);

                    //Get the Heats of the Session
                    if (!string.IsNullOrEmpty(item.InnerXml))
                    {
                        // Child order matters only in part. The event is added to the session and
                        // counted in the SWIMSTYLE branch alone, so an EVENT without SWIMSTYLE is
                        // dropped. HEATS can come before or after SWIMSTYLE because both act on
                        // the same eventItem.
                        foreach (XmlNode childItem in item.ChildNodes)
                        {
                            switch (childItem.Name)
                            {
                                case "SWIMSTYLE":
                                    {
                                        eventItem.eventDistance = childItem.Attributes["distance"] != null ? childItem.Attributes["distance"].Value : string.Empty;
                                        string stroke = childItem.Attributes["stroke"] != null ? childItem.Attributes["stroke"].Value : string.Empty;
                                        // relaycount defaults to 1, which means an individual
                                        // event. A non-integer value throws and ends this EVENTS
                                        // element.
                                        int relayCount = childItem.Attributes["relaycount"] != null ? int.Parse(childItem.Attributes["relaycount"].Value) : 1;
                                        string strokeKey = string.Empty;
                                        // An unknown stroke leaves eventStroke unset and strokeKey
                                        // empty, so the key has no stroke letters.
                                        switch (stroke)
                                        {
                                            case "FREE":
                                                {
                                                    eventItem.eventStroke = "FREESTYLE";
                                                    strokeKey = "FR";
                                                    break;
                                                }
                                            case "FLY":
                                                {
                                                    eventItem.eventStroke = "BUTTERFLY";
                                                    strokeKey = "BU";
                                                    break;
                                                }
                                            case "BACK":
                                                {
                                                    eventItem.eventStroke = "BACKSTROKE";
                                                    strokeKey = "BK";
                                                    break;
                                                }
                                            case "BREAST":
                                                {
                                                    eventItem.eventStroke = "BREASTSTROKE";
                                                    strokeKey = "BR";
                                                    break;
                                                }
                                            case "MEDLEY":
                                                {
                                                    eventItem.eventStroke = "MEDLEY";
                                                    strokeKey = "ME";
                                                    break;
                                                }
                                        }
                                        // For example, distance 100, FLY, gender F and relaycount
                                        // 1 give "100BUF", while distance 100, FREE, gender M and
                                        // relaycount 4 give "4X100RFRM". getEntries checks this
                                        // key with isRelayEvent to skip relay events.
                                        eventItem.eventKey = (relayCount == 1) ?
                                                                eventItem.eventDistance + strokeKey + eventItem.eventGender :
                                                                relayCount.ToString() + "X" + eventItem.eventDistance + "R" + strokeKey + eventItem.eventGender;

                                        totalEvents++;

                                        // If an EVENT has more than one SWIMSTYLE child, the same
                                        // event object is added and counted once for each child.
                                        session.sessionEventList.Add(eventItem);
                                        break;
                                    }

                                case "HEATS":
                                    {
                                        // getHeats is given the EVENT node, not the HEATS child,
                                        // and it collects every HEAT element beneath that node.
                                        getHeats(eventItem , item);
                                        // The event's whole heat count after the call is added to
                                        // the running total.
                                        totalHeats += eventItem.HeatsList.Count;
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Entries Data.
        /// </summary>
        /// <param name="swimmer">Swimmer</param>
        /// <param name="item">Swimmer Xml Node</param>
        /// <param name="club">Club owner</param>
        private static void getEntries(csMeetSwimmer swimmer, XmlNode item , csMeetClub club)
        {
            // Entries attach to the events and heats built by getSessionData. Any exception, such
            // as a non-integer heat or lane, ends this swimmer's remaining entries.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                // item is the ATHLETE node, so this one pass reads every ENTRY anywhere beneath
                // the athlete.
                dataSource.LoadXml("<ENTRIES>" + item.InnerXml + "</ENTRIES>");
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("ENTRY");
                int entryCount = 0;
                foreach (XmlNode xmlChildItem in dataTableFileXML)
                {
                    entryCount++;
                    csMeetSwimmerEvent entryItem = new csMeetSwimmerEvent();
                    // A missing eventid becomes 0, and a missing heat or lane becomes -1. A -1 in
                    // either one keeps the entry out of every heat below.
                    int eventInternalId = xmlChildItem.Attributes["eventid"] != null ? int.Parse(xmlChildItem.Attributes["eventid"].Value) : 0;
                    int heatNumberXml = xmlChildItem.Attributes["heat"] != null ? int.Parse(xmlChildItem.Attributes["heat"].Value) : -1;
                    int laneNumber = xmlChildItem.Attributes["lane"] != null ? int.Parse(xmlChildItem.Attributes["lane"].Value) : -1;
                    string entryTime = xmlChildItem.Attributes["entrytime"] != null ? xmlChildItem.Attributes["entrytime"].Value : string.Empty;
                    // "NT" (no time) becomes an empty string before validation.
                    entryTime = entryTime.Equals("NT") ? string.Empty : entryTime;

                    // The event is looked up by its eventid as text. Unknown ids and relay events
                    // are passed over without error.
                    csMeetBasicEvent basicEvent = Program.MeetManager.getEventInternalId(eventInternalId.ToString());
                    if (basicEvent != null)
                    {
                        if (!csSwimManager.isRelayEvent(basicEvent.eventKey))
                        {
                            entryItem.EventKey = basicEvent.eventKey;
                            entryItem.EventOrder = basicEvent.eventOrder;
                            entryItem.EventIdInternal = basicEvent.eventIdInternal;
                            entryItem.EventParentID = basicEvent.eventParentID;
                            entryItem.EventGender = basicEvent.eventGender;
                            entryItem.EventDistance = basicEvent.eventDistance;
                            entryItem.EventName = basicEvent.EventName;

                            //Swimmer entry
                            csMeetSwimmer swimmerEntry = csSwimManager.cloneSwimmer(swimmer);
                            // The clone's entry list is cleared so the swimmer attached to this
                            // entry carries no entries of its own.
                            swimmerEntry.swimmerEntriesList.Clear();
                            entryItem.SwimmerEntered = swimmerEntry;

                            //Entry time
                            int entryTimeMillisenconds = 0;
                            string entryTimeParsedDisplay = string.Empty;
                            // validateEntryTime turns the text into milliseconds and a display
                            // string, and the formats it accepts are decided there. When it fails,
                            // the entry keeps no entry time and only the stroke/pool conversion
                            // runs.
                            if (Program.MeetManager.validateEntryTime(entryTime, ref entryTimeMillisenconds, ref entryTimeParsedDisplay))
                            {
                                entryItem.SwimmerEntryMilliSeconds = entryTimeMillisenconds;
                                entryItem.SwimmerEntryTime = csResultsManager.convertTimeFromMilliseconds(entryTimeMillisenconds);

                                //Convert
                                Program.MeetManager.convertTimeStrokePool(ref entryItem);

                                //Final Display
                                string poolConverted = " [" + entryItem.EntryTimeConvertedParsed + " " +
                                    Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                                // Left padding to 20 characters right-aligns the bracketed
                                // converted time within a fixed field. Longer text is kept in
                                // full.
                                poolConverted = poolConverted.PadLeft(20);
                                // poolEntered reads SwimmerEntryPool and SwimmerTiming before the
                                // two assignments after this block replace them with the meet's
                                // pool and timing.
                                string poolEntered = Program.MeetManager.getpoolLength(entryItem.SwimmerEntryPool) + entryItem.SwimmerTiming;
                                entryItem.EntryTimeParsedDisplay = entryTimeParsedDisplay + " " + poolEntered + poolConverted;
                            }
                            else
                            { Program.MeetManager.convertTimeStrokePool(ref entryItem); }

                            // Every entry ends up recorded as entered in the meet's own pool and
                            // timing, whether or not its time was valid.
                            entryItem.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                            entryItem.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;

                            //Get the Entry Number , Heat and the Lane
                            if (heatNumberXml != -1 && laneNumber != -1)
                            {
                                // Lane and heat are stored on the entry even when the event has no
                                // heat with that number. In that case the entry reaches only the
                                // swimmer's list.
                                entryItem.SwimmerLaneNumber = laneNumber;
                                entryItem.SwimmerHeatNumber = heatNumberXml;

                                // Heats are matched here by HeatNumber, the number attribute,
                                // whereas getResults matches them by SplashID.
                                csMeetHeats heatFind = basicEvent.HeatsList.Find(x => x.HeatNumber == heatNumberXml);
                                if (heatFind != null)
                                {
                                    heatFind.SwimmersHeatList.Add(entryItem);
                                }
                            }

                            //Set the total
                            swimmer.swimmerEntriesList.Add(entryItem);
                        }
                    }

                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Results Data.
        /// </summary>
        /// <param name="swimmer">Swimmer</param>
        /// <param name="item">Swimmer Xml Node</param>
        private static void getResults(csMeetSwimmer swimmer, XmlNode item, ref int totalResults, ref int totalEntries)
        {
            // Results are matched against entries that getEntries already placed in heats. An
            // exception stops this swimmer's remaining results.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                dataSource.LoadXml("<RESULTS>" + item.InnerXml + "</RESULTS>");
                // The search covers every RESULT beneath the ATHLETE node.
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("RESULT");
                foreach (XmlNode xmlChildItem in dataTableFileXML)
                {
                    int eventInternalId = xmlChildItem.Attributes["eventid"] != null ? int.Parse(xmlChildItem.Attributes["eventid"].Value) : 0;
                    int heatNumber = xmlChildItem.Attributes["heat"] != null ? int.Parse(xmlChildItem.Attributes["heat"].Value) : -1;
                    int laneNumber = xmlChildItem.Attributes["lane"] != null ? int.Parse(xmlChildItem.Attributes["lane"].Value) : -1;
                    string resultTime = xmlChildItem.Attributes["swimtime"] != null ? xmlChildItem.Attributes["swimtime"].Value : string.Empty;
                    string resultReactionTime = xmlChildItem.Attributes["reactiontime"] != null ? xmlChildItem.Attributes["reactiontime"].Value : string.Empty;
                    string resultStatus = xmlChildItem.Attributes["status"] != null ? xmlChildItem.Attributes["status"].Value : string.Empty;
                    // heatid selects the heat by SplashID, and place becomes the heat rank. A
                    // value of -1 marks either one as absent.
                    int resultHeatId = xmlChildItem.Attributes["heatid"] != null ? int.Parse(xmlChildItem.Attributes["heatid"].Value) : -1;
                    int resultRank = xmlChildItem.Attributes["place"] != null ? int.Parse(xmlChildItem.Attributes["place"].Value) : -1;
                    csMeetBasicEvent basicEvent = Program.MeetManager.getEventInternalId(eventInternalId.ToString());
                    // Results for unknown events, and for events typed SWIM OFF, are skipped.
                    if (basicEvent != null && !basicEvent.raceType.Equals("SWIM OFF"))
                    {
                        csMeetHeats heatFind = basicEvent.HeatsList.Find(x => x.SplashID == resultHeatId);
                        csMeetSwimmerEvent SwimmerHeat = null;
                        if (heatFind != null)
                        {
                            // An existing entry is found by lane together with swimmerLicense,
                            // which comes from the athleteid attribute, or from the athlete
                            // counter when that attribute is missing.
                            SwimmerHeat = heatFind.SwimmersHeatList.Find(x => x.SwimmerLaneNumber == laneNumber &&
                                                                                        x.SwimmerEntered.swimmerLicense.Equals(swimmer.swimmerLicense));
                        }

                        //Just get non entry events
                        if(SwimmerHeat == null && !basicEvent.raceType.Equals("TIMED EVENT") &&
                                                    !basicEvent.raceType.Equals("PRELIM") &&
                                                    !basicEvent.raceType.Equals("SLOWER HEATS"))
                        {
                            // In any race type other than timed, prelim or slower heats, a result
                            // with no matching entry creates a new heat entry here. In those three
                            // types, results only fill entries that already exist.
                            SwimmerHeat = new csMeetSwimmerEvent();
                            csMeetSwimmer swimmerEntry = csSwimManager.cloneSwimmer(swimmer);
                            swimmerEntry.swimmerEntriesList.Clear();
                            SwimmerHeat.SwimmerEntered = swimmerEntry;
                            SwimmerHeat.SwimmerLaneNumber = laneNumber;
                            SwimmerHeat.SwimmerHeatNumber = heatNumber;
                            SwimmerHeat.EventKey = basicEvent.eventKey;
                            SwimmerHeat.EventOrder = basicEvent.eventOrder;
                            SwimmerHeat.EventIdInternal = basicEvent.eventIdInternal;
                            SwimmerHeat.EventParentID = basicEvent.eventParentID;
                            SwimmerHeat.EventGender = basicEvent.eventGender;
                            SwimmerHeat.EventDistance = basicEvent.eventDistance;
                            SwimmerHeat.EventName = basicEvent.EventName;
                            SwimmerHeat.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                            SwimmerHeat.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;

                            // Names are cut and upper-cased. A 20-letter family name keeps its
                            // first 15 letters, and a 12-letter first name keeps its first 10,
                            // giving "FAMILY, FIRST".
                            string swimmerDisplayName = (swimmer.swimmerFamilyName.Length <= 15) ? swimmer.swimmerFamilyName.ToUpper() : swimmer.swimmerFamilyName.Substring(0, 15).ToUpper();
                            swimmerDisplayName = swimmerDisplayName + ", " + ((swimmer.swimmerName.Length <= 10) ? swimmer.swimmerName.ToUpper() : swimmer.swimmerName.Substring(0, 10).ToUpper());
                            // A birth year of int.MinValue prints as empty, and a real year is
                            // left-padded to four characters. The club name is upper-cased and
                            // padded to at least five characters.
                            string birthdayDisplay = (swimmer.swimmerBirthYear == int.MinValue) ? string.Empty : swimmer.swimmerBirthYear.ToString().PadLeft(4);
                            string teamDisplay = swimmer.swimmerClub.ToUpper().PadRight(5);

                            SwimmerHeat.SwimmerEntrySummary = swimmerDisplayName + " - " + birthdayDisplay + " - " + teamDisplay;

                            // The created entry counts toward totalEntries and is added both to
                            // the heat and to the event's entryList.
                            totalEntries++;
                            heatFind.SwimmersHeatList.Add(SwimmerHeat);
                            basicEvent.entryList.Add(SwimmerHeat);
                        }

                        if (SwimmerHeat != null && heatFind != null)
                        {
                            // Once any matched result lands in a heat, the heat is marked as
                            // having results and as official, and the result counts even if it has
                            // no swimtime.
                            heatFind.ResultsStatus = true;
                            heatFind.HeatStatus = "HEAT_OFFICIAL";
                            totalResults++;

                            //Do the stuffs
                            if (!string.IsNullOrEmpty(resultTime))
                            {
                                // Time, status, rank, reaction time and the OK icon are set only
                                // when a swimtime is present. A result without one still gets its
                                // splits below.
                                int resultTimeMilliseconds = 0;
                                string resultTimeVoid = string.Empty;
                                if (Program.MeetManager.validateEntryTime(resultTime, ref resultTimeMilliseconds, ref resultTimeVoid))
                                {
                                    SwimmerHeat.SwimmerResultTimeMilliSeconds = resultTimeMilliseconds;
                                    SwimmerHeat.SwimmerResultTime = csResultsManager.convertTimeFromMilliseconds(resultTimeMilliseconds);
                                    SwimmerHeat.ResultStatus = "VALID";
                                }

                                // A status attribute overrides the VALID set above. With no status
                                // and an invalid time, ResultStatus keeps its earlier value.
                                SwimmerHeat.ResultStatus = (!string.IsNullOrEmpty(resultStatus)) ? resultStatus : SwimmerHeat.ResultStatus;
                                SwimmerHeat.RankHeat = (resultRank != -1) ? resultRank.ToString() : string.Empty;

                                if (!string.IsNullOrEmpty(resultReactionTime))
                                {
                                    resultReactionTime = resultReactionTime.Replace("+", string.Empty);
                                    if (int.TryParse(resultReactionTime, out int outII))
                                    {
                                        // Reaction times are read as hundredths after the plus
                                        // sign is removed. "+72" becomes 72 and then 720 ms, "-3"
                                        // becomes -30 ms, and text that is not an integer is
                                        // ignored.
                                        SwimmerHeat.ReactionTimeMilliSeconds = (outII * 10);
                                        SwimmerHeat.ReactionTime = csResultsManager.convertTimeFromMilliseconds(SwimmerHeat.ReactionTimeMilliSeconds);
                                    }
                                }
                                
                                // Splits are read after this block whether or not a swimtime was
                                // present.
                                SwimmerHeat.ResultsIcon = csTreeMeetManager.TREE_IMAGE_OK;
                            }

                            //Get Laps
                            getSplits(xmlChildItem, SwimmerHeat);
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Results Data.
        /// </summary>
        /// <param name="relay">Relay</param>
        /// <param name="item">RelayResult</param>
        private static void getResultsRelay(csMeetRelay relay, XmlNode item , csMeetClub club , ref int totalResults)
        {
            // Relay results are matched into heats by HeatNumber, unlike individual results, which
            // use heatid.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                // The RELAY node's whole content is wrapped, so every RESULT beneath the relay is
                // read.
                dataSource.LoadXml("<RESULTS>" + item.InnerXml + "</RESULTS>");
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("RESULT");
                foreach (XmlNode xmlChildItem in dataTableFileXML)
                {
                    //Get Info
                    int eventInternalId = xmlChildItem.Attributes["eventid"] != null ? int.Parse(xmlChildItem.Attributes["eventid"].Value) : 0;
                    int heatNumber = xmlChildItem.Attributes["heat"] != null ? int.Parse(xmlChildItem.Attributes["heat"].Value) : -1;
                    int laneNumber = xmlChildItem.Attributes["lane"] != null ? int.Parse(xmlChildItem.Attributes["lane"].Value) : -1;
                    string resultRank = xmlChildItem.Attributes["place"] != null ? xmlChildItem.Attributes["place"].Value : string.Empty;
                    string resultTime = xmlChildItem.Attributes["swimtime"] != null ? xmlChildItem.Attributes["swimtime"].Value : string.Empty;
                    string resultReactionTime = xmlChildItem.Attributes["reactiontime"] != null ? xmlChildItem.Attributes["reactiontime"].Value : string.Empty;
                    string resultStatus = xmlChildItem.Attributes["status"] != null ? xmlChildItem.Attributes["status"].Value : string.Empty;

                    csMeetBasicEvent basicEvent = Program.MeetManager.getEventInternalId(eventInternalId.ToString());
                    if (basicEvent != null)
                    {
                        //Get Heat
                        csMeetHeats heatFind = basicEvent.HeatsList.Find(x => x.HeatNumber == heatNumber);
                        csMeetSwimmerEvent SwimmerHeat = null;
                        // An existing relay entry is looked up by lane and by swimmerLicense equal
                        // to the relay's RelayNumberTeam. If the heat number is not in the event,
                        // a new heat object is made that never joins the event's HeatsList, so the
                        // result stays out of the event's heats but is still copied onto the relay
                        // and counted.
                        if (heatFind != null)
                        { SwimmerHeat = heatFind.SwimmersHeatList.Find(x => x.SwimmerLaneNumber == laneNumber && x.SwimmerEntered.swimmerLicense.Equals(relay.RelayNumberTeam)); }
                        else
                        { heatFind = new csMeetHeats(); }

                        //If not , create new
                        if (SwimmerHeat == null)
                        { SwimmerHeat = new csMeetSwimmerEvent(); }

                        // Both values are set by this point, so the block runs for every result of
                        // a known event. The heat is made official, the entry is added to the
                        // heat's list, and the relay and club data are copied onto it.
                        if (SwimmerHeat != null && heatFind != null)
                        {
                            heatFind.ResultsStatus = true;
                            heatFind.HeatStatus = "HEAT_OFFICIAL";
                            heatFind.SwimmersHeatList.Add(SwimmerHeat);
                            SwimmerHeat.SwimmerHeatNumber = heatNumber;
                            SwimmerHeat.SwimmerLaneNumber = laneNumber;
                            SwimmerHeat.RankHeat = resultRank;
                            SwimmerHeat.EventKey = basicEvent.eventKey;
                            SwimmerHeat.EventIdInternal = basicEvent.eventIdInternal;
                            SwimmerHeat.EventParentID = basicEvent.eventParentID;
                            SwimmerHeat.EventOrder = basicEvent.eventOrder;
                            SwimmerHeat.RelayID = relay.RelayID;
                            SwimmerHeat.DisplayRelayName = relay.DisplayRelayName;
                            SwimmerHeat.RelayClubId = club.clubLicense;
                            SwimmerHeat.SwimmerEntered.ClubLicense = club.clubLicense;
                            SwimmerHeat.SwimmerEntered.ClubShortName = club.ClubShortName;
                            // swimmerClub receives the club license here, whereas getSwimmers
                            // stores the club name in that field.
                            SwimmerHeat.SwimmerEntered.swimmerClub = club.clubLicense;
                            relay.ClubName = club.clubName;
                            relay.EventKey = basicEvent.eventKey;
                            relay.EventIdInternal = basicEvent.eventIdInternal;
                            relay.EventParentID = basicEvent.eventParentID;
                            relay.EventOrder = basicEvent.eventOrder;
                            // totalResults counts relay results, and the static totalRelays
                            // incremented below counts the same results for the RELAYS node.
                            totalResults++;

                            //Do the stuffs
                            if (!string.IsNullOrEmpty(resultTime))
                            {
                                int resultTimeMilliseconds = 0;
                                string resultTimeVoid = string.Empty;
                                if (Program.MeetManager.validateEntryTime(resultTime, ref resultTimeMilliseconds, ref resultTimeVoid))
                                {
                                    SwimmerHeat.SwimmerResultTimeMilliSeconds = resultTimeMilliseconds;
                                    SwimmerHeat.SwimmerResultTime = csResultsManager.convertTimeFromMilliseconds(resultTimeMilliseconds);
                                    SwimmerHeat.ResultStatus = "VALID";
                                }

                                SwimmerHeat.ResultStatus = (!string.IsNullOrEmpty(resultStatus)) ? resultStatus : SwimmerHeat.ResultStatus;

                                if (!string.IsNullOrEmpty(resultReactionTime))
                                {
                                    resultReactionTime = resultReactionTime.Replace("+", string.Empty);
                                    if (int.TryParse(resultReactionTime, out int outII))
                                    {
                                        // The same hundredths-to-milliseconds rule as for
                                        // individual results applies. getRelayPositions, called
                                        // next, can replace this value with the first leg's
                                        // reaction time.
                                        SwimmerHeat.ReactionTimeMilliSeconds = (outII * 10);
                                        SwimmerHeat.ReactionTime = csResultsManager.convertTimeFromMilliseconds(SwimmerHeat.ReactionTimeMilliSeconds);
                                    }
                                }

                                SwimmerHeat.ResultsIcon = csTreeMeetManager.TREE_IMAGE_OK;
                            }

                            //Get Laps
                            getSplits(xmlChildItem, SwimmerHeat);

                            //Get Positions of the Relay
                            getRelayPositions(xmlChildItem, SwimmerHeat, relay);
                            // The relay is added to the club once for each result, after
                            // getRelayPositions has appended its members.
                            club.relaysEntryList.Add(relay);

                            totalRelays++;
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Result Splits.
        /// </summary>
        /// <param name="resultNode">Result Node</param>
        /// <param name="swimmerEvent">Event sample</param>
        private static void getSplits(XmlNode resultNode , csMeetSwimmerEvent swimmerEvent)
        {
            // Splits come only from SPLITS children of the RESULT node. Without them, LapTimesList
            // is left unchanged.
            try
            {
                if (!string.IsNullOrEmpty(resultNode.InnerXml))
                {
                    foreach (XmlNode resultItem in resultNode.ChildNodes)
                    {
                        if (resultItem.Name.Equals("SPLITS"))
                        {
                            XmlDocument dataSource = new XmlDocument();
                            dataSource.LoadXml("<SPLITS>" + resultItem.InnerXml + "</SPLITS>");
                            XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("SPLIT");
                            foreach (XmlNode xmlChildItem in dataTableFileXML)
                            {
                                //Get information
                                string resultTime = xmlChildItem.Attributes["swimtime"] != null ? xmlChildItem.Attributes["swimtime"].Value : string.Empty;
                                string resultDistance = xmlChildItem.Attributes["distance"] != null ? xmlChildItem.Attributes["distance"].Value : string.Empty;
                                // Only splits with both swimtime and distance are kept. Lap stores
                                // the distance text exactly as given.
                                if (!string.IsNullOrEmpty(resultTime) && !string.IsNullOrEmpty(resultDistance))
                                {
                                    int resultTimeMilliseconds = 0;
                                    string resultTimeVoid = string.Empty;
                                    // The validation result is not checked. The split is added
                                    // with whatever value validateEntryTime leaves in the
                                    // millisecond variable, which starts at 0.
                                    Program.MeetManager.validateEntryTime(resultTime, ref resultTimeMilliseconds, ref resultTimeVoid);
                                    swimmerEvent.LapTimesList.Add(new csLaps() { Lap = resultDistance, TimeMilliSeconds = resultTimeMilliseconds,
                                                                TimeDisplay = csResultsManager.convertTimeFromMilliseconds(resultTimeMilliseconds) });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Result Relay Positions.
        /// </summary>
        /// <param name="resultNode">Result Node</param>
        /// <param name="swimmerEvent">Event sample</param>
        private static void getRelayPositions(XmlNode resultNode, csMeetSwimmerEvent swimmerEvent , csMeetRelay relay)
        {
            // The relay's members and the result's member list are filled from RELAYPOSITION
            // elements. An exception stops the remaining positions of this result.
            try
            {
                if (!string.IsNullOrEmpty(resultNode.InnerXml))
                {
                    foreach (XmlNode resultItem in resultNode.ChildNodes)
                    {
                        if (resultItem.Name.Equals("RELAYPOSITIONS"))
                        {
                            XmlDocument dataSource = new XmlDocument();
                            dataSource.LoadXml("<RELAYPOSITIONS>" + resultItem.InnerXml + "</RELAYPOSITIONS>");
                            XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("RELAYPOSITION");
                            foreach (XmlNode xmlChildItem in dataTableFileXML)
                            {
                                //Get Info
                                string relayPosition;
                                if (xmlChildItem.Attributes["number"] == null)
                                { relayPosition = string.Empty; }
                                else
                                { relayPosition = xmlChildItem.Attributes["number"].Value; }
                                string relayAthlete = xmlChildItem.Attributes["athleteid"] != null ? xmlChildItem.Attributes["athleteid"].Value : string.Empty;
                                string relayReactionTime = xmlChildItem.Attributes["reactiontime"] != null ? xmlChildItem.Attributes["reactiontime"].Value : string.Empty;

                                //Reaction TIME
                                relayReactionTime = relayReactionTime.Replace("+", string.Empty);
                                // The team's reaction is the first leg's, in hundredths as for
                                // individual results. Later legs carry their takeover, and a
                                // missing value keeps the result's own reaction time.
                                if (relayPosition.Equals("1") && int.TryParse(relayReactionTime, out int reactionParsed))
                                {
                                    swimmerEvent.ReactionTimeMilliSeconds = (reactionParsed * 10);
                                    swimmerEvent.ReactionTime = csResultsManager.convertTimeFromMilliseconds(swimmerEvent.ReactionTimeMilliSeconds);
                                }

                                //Get Athlete
                                csMeetSwimmer athlete = csEntryManager.getSwimmerByID(relayAthlete);
                                // The lookup runs partway through the import, when swimmers of
                                // later clubs, and of this club if its RELAYS element comes before
                                // ATHLETES, do not exist yet. A position whose athleteid finds no
                                // swimmer is left out of both member lists.
                                if (athlete != null)
                                {
                                    // Name and Value are written on the swimmer that was found,
                                    // before it is cloned. Name reads "Family, First - Year", with
                                    // an empty year for int.MinValue.
                                    athlete.Name = athlete.swimmerFamilyName + ", " + athlete.swimmerName + " - " + (athlete.swimmerBirthYear == int.MinValue ? string.Empty : athlete.swimmerBirthYear.ToString());
                                    athlete.Value = athlete.swimmerLicense;
                                    csMeetSwimmer relayAth = csSwimManager.cloneSwimmer(athlete);
                                    // The same clone goes into both lists, so relay.swimmersList
                                    // and RelayMembersList share these member objects.
                                    relay.swimmersList.Add(relayAth);
                                    swimmerEvent.RelayMembersList.Add(relayAth);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get the Heats Data.
        /// </summary>
        /// <param name="itemEvent">Event</param>
        /// <param name="item">Heats</param>
        private static void getHeats(csMeetBasicEvent itemEvent, XmlNode item)
        {
            // An error such as a non-integer heatid or number stops the remaining heats of this
            // event without failing the session step.
            try
            {
                XmlDocument dataSource = new XmlDocument();
                dataSource.LoadXml("<HEATS>" + item.InnerXml + "</HEATS>");
                XmlNodeList dataTableFileXML = dataSource.GetElementsByTagName("HEAT");
                // heatCount is the 1-based position of the HEAT and is the fallback for both ids.
                // Three HEAT elements without attributes get SplashID and HeatNumber 1, 2 and 3.
                int heatCount = 0;
                foreach (XmlNode xmlChildItem in dataTableFileXML)
                {
                    heatCount++;

                    //We need to clone the event to manage fastest heats
                    csMeetBasicEvent eventTemp = csSwimManager.cloneEvent(itemEvent);

                    csMeetHeats heat = new csMeetHeats();
                    heat.HeatEvent = eventTemp;
                    string heatTimeStart = xmlChildItem.Attributes["daytime"] != null ? xmlChildItem.Attributes["daytime"].Value : string.Empty;
                    heat.StartHeatTime = csAppManager.parseDateTime("HH:mm", heatTimeStart);
                    // ToShortTimeString formats the time according to the current culture.
                    heat.StartTimeDisplay = heat.StartHeatTime.ToShortTimeString();
                    heat.SplashID = xmlChildItem.Attributes["heatid"] != null ? int.Parse(xmlChildItem.Attributes["heatid"].Value) : heatCount;
                    heat.HeatNumber = xmlChildItem.Attributes["number"] != null ? int.Parse(xmlChildItem.Attributes["number"].Value) : heatCount;

                    // The heat is added to the original event, not to the clone, so getEntries and
                    // getResults find it through that event's HeatsList.
                    itemEvent.HeatsList.Add(heat);
                }
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Get Meet info and author
        /// </summary>
        /// <param name="xmlFile">Meet</param>
        /// <returns>Ok</returns>
        private static bool getMeetBasicData(XmlDocument xmlFile)
        {
            // Reads the MEET attributes into TaltaniaMeet. An exception, such as non-integer lane
            // values, returns false and stops the whole import.
            try
            {
                // Each non-empty MEET element overwrites the meet fields in turn, until one that
                // has a POOL child returns.
                foreach (XmlNode meetNode in xmlFile.GetElementsByTagName("MEET"))
                {
                    if (!string.IsNullOrEmpty(meetNode.InnerXml))
                    {
                        //MEET BASIC INFO
                        //DataSet
                        Program.MeetManager.TaltaniaMeet.meetName = meetNode.Attributes["name"] != null ? meetNode.Attributes["name"].Value : string.Empty;
                        Program.MeetManager.TaltaniaMeet.meetCity = meetNode.Attributes["city"] != null ? meetNode.Attributes["city"].Value : string.Empty;
                        Program.MeetManager.TaltaniaMeet.meetCountry = meetNode.Attributes["nation"] != null ? meetNode.Attributes["nation"].Value : string.Empty;
                        // SCM maps to 25m, LCM to 50m and SCY to 25y. A missing course or any
                        // other value becomes 50m.
                        if (meetNode.Attributes["course"] == null)
                        { Program.MeetManager.TaltaniaMeet.meetpoolLength = "50m"; }
                        else
                        {
                            switch (meetNode.Attributes["course"].Value)
                            {
                                case "SCM": { Program.MeetManager.TaltaniaMeet.meetpoolLength = "25m"; break; }
                                case "LCM": { Program.MeetManager.TaltaniaMeet.meetpoolLength = "50m"; break; }
                                case "SCY": { Program.MeetManager.TaltaniaMeet.meetpoolLength = "25y"; break; }
                                default: { Program.MeetManager.TaltaniaMeet.meetpoolLength = "50m"; break; }
                            }
                        }

                        //4. POOL
                        if (meetNode.Attributes["timing"] == null)
                        { Program.MeetManager.TaltaniaMeet.meetpoolTiming = "E"; }
                        else
                        { Program.MeetManager.TaltaniaMeet.meetpoolTiming = (meetNode.Attributes["timing"].Value == "AUTOMATIC") ? "E" : "M"; }
                        // Timing becomes E when it is AUTOMATIC or missing, and M for every other
                        // value. Touchpads are always set to ONE_SIDE, and ImportedLenex is set to
                        // true.
                        Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
                        Program.MeetManager.TaltaniaMeet.ImportedLenex = true;
                        //Get Lanes
                        foreach (XmlNode childNode in meetNode.ChildNodes)
                        {
                            switch (childNode.Name)
                            {
                                case "POOL":
                                    {
                                        // The defaults are lanes 0 to 9. A lanemax above 9 is
                                        // capped, so lanemax 10 becomes 9, while lanemin is taken
                                        // as given.
                                        Program.MeetManager.TaltaniaMeet.meetLastLane = childNode.Attributes["lanemax"] != null ? int.Parse(childNode.Attributes["lanemax"].Value) : 9;
                                        Program.MeetManager.TaltaniaMeet.meet1stLane = childNode.Attributes["lanemin"] != null ? int.Parse(childNode.Attributes["lanemin"].Value) : 0;
                                        Program.MeetManager.TaltaniaMeet.meetLastLane = (Program.MeetManager.TaltaniaMeet.meetLastLane > 9) ? 9 : Program.MeetManager.TaltaniaMeet.meetLastLane;
                                        // Returning here stops at the first POOL, so later
                                        // children and any later MEET elements are not read.
                                        return true;
                                    }
                            }
                        }
                    }
                }

                // Also reached when there is no MEET or no POOL. In that case the lane fields keep
                // whatever values they held before.
                return true;
            }
            catch (Exception) { return false; }
        }

        #endregion Main XML Native Algorithm
    }
}
