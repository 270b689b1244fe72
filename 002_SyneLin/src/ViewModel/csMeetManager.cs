/*
 * Holds one swim meet (TaltaniaMeet) and a catalogue of standard events, and answers the UI's
 * questions by walking the meet's tree of days, sessions, events, heats and entrants. Lookups by
 * key or name search three lists in order: the standard catalogue, the meet's added individual
 * events, then its added relays. Typed entry times are checked and turned into milliseconds, then
 * corrected for timing method and pool length using per-event values stamped on the catalogue when
 * it is built. In championship meets, later phases (semis, finals, swim-offs, fastest or slower
 * heats) are linked to their earlier phase so that they share an event number. Rankings from one
 * phase mark who advances to the next. Most methods catch every exception and return false, null,
 * 0 or an empty string, so a failure looks the same as "not found".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using SyneLin.AppActions.Import;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using System.Xml.Serialization;

namespace SyneLin.ViewModel
{
    /// <summary>
    /// All members share the one meet object and are not synchronised. Several methods go through
    /// the static Program.MeetManager rather than this, so they act on whatever instance that
    /// points at.
    /// </summary>
    public class csMeetManager
    {

        //view item events
        public bool activateRecentFiles;
        public bool filterFree;
        public bool filterFly;
        public bool filterBreast;
        public bool filterBack;
        public bool filterMedley;
        public bool filterMale;
        public bool filterFemale;
        public bool filterMixed;

        public bool filterIndividual;
        public bool filterRelay;



        /// <summary>
        /// The meet that every other member reads and edits. createMeet sets it, or any caller may
        /// assign it. Almost no method checks it for null, so calling one before it is set either
        /// throws or returns that method's neutral value from its catch.
        /// </summary>
        public csMeetMain TaltaniaMeet;
        public bool initMeet;
        /// <summary>
        /// Public catalogue of standard events, filled by its own call to createEventsList. Every
        /// lookup in this class uses swimEventsList_private instead.
        /// </summary>
        public List<csMeetBasicEvent> swimEventsList = new List<csMeetBasicEvent>();
        /// <summary>
        /// The catalogue this class searches first for names, keys, genders, strokes and distances.
        /// It is also the only list whose events get Conversion25_50 values from
        /// setConversionTimes.
        /// </summary>
        public List<csMeetBasicEvent> swimEventsList_private = new List<csMeetBasicEvent>();
        public csCountryList countryList = new csCountryList();
        public List<string> recentSwimFiles = new List<string>();
        public Reports.csLogosReports LogosReports = new Reports.csLogosReports();
        public TreeListNode freeSwimmerSelected;
        /// <summary>
        /// Rebuilds both catalogues, then stamps conversion values on the private one.
        /// setConversionTimes has to run after the rebuild because it writes into the list just
        /// created. Any exception is swallowed, which can leave the lists cleared or half built.
        /// </summary>
        public void setSwimEventsList()
        {
            try
            {
                // Clear empties the old list objects before the fields are pointed at new ones, so
                // anything still holding the old lists sees them empty.
                swimEventsList.Clear();
                swimEventsList_private.Clear();
                
                // Two separate createEventsList calls fill the two fields, so the lists are
                // distinct objects and only the private one receives conversion values.
                swimEventsList = csSwimManager.createEventsList(false);
                swimEventsList_private = csSwimManager.createEventsList(false);
                setConversionTimes();
            }
            catch (Exception exc)
            {


            }
        }
        /// <summary>
        /// Loads the event catalogues at construction so lookups work before any meet exists;
        /// TaltaniaMeet stays null until createMeet runs.
        /// </summary>
        public csMeetManager()
        {
            setSwimEventsList();
        }
        /// <summary>
        /// Replaces the current meet with an empty one, dropping its days, clubs and entries along
        /// with the old object.
        /// </summary>
        public void createMeet()
        {
            TaltaniaMeet = new csMeetMain();
        }
        /// <summary>
        /// Appends a day without checking whether one with the same nDay already exists. Lookups by
        /// idDay elsewhere stop at the first day carrying that number.
        /// </summary>
        public csMeetDays addMeetDay(int nDay, DateTime pdate, DateTime ptime)
        {
            try
            {
                csMeetDays newDay = new csMeetDays(nDay, pdate, ptime);
                TaltaniaMeet.meetDaysList.Add(newDay);
                return newDay;
            }
            catch(Exception exc)
            {
                // Reached when TaltaniaMeet is null or the day constructor throws; the caller gets
                // null instead of an exception.
                return null;
            }
        }
        /// <summary>
        /// Adds the session to the first day whose idDay equals nDay. It returns null when no day
        /// matches, so no session is created for a missing day.
        /// </summary>
        public csMeetSessions addMeetSession(int nDay, int nSession, DateTime dateStart, DateTime timeStart)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    if (day.idDay == nDay)
                    {
                        csMeetSessions session = new csMeetSessions(nSession, dateStart, timeStart);

                        day.daySessionList.Add(session);
                        return session;
                    }
                }
                // No day with this number: nothing is added.
                return null;
            }
            catch (Exception exc)
            {
                return null;
            }
        }
        /// <summary>
        /// Number of events in the given day and session. A missing day or session gives 0, which
        /// looks the same as an empty session.
        /// </summary>
        public int getNumberEventsSession(int nDay, int nSession)
        {
            int nCount = 0;
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                if (day.idDay == nDay)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        if (session.idSession == nSession)
                        {
                            return session.sessionEventList.Count;
                        }
                    }
                }
            }
            return nCount;
        }
        /// <summary>
        /// Adds a clone of swimEvent, not the catalogue object, so later changes to order, race
        /// type or heats stay on the session's copy. The break leaves only the session loop, so if
        /// several days share nDay, each of them gets its own copy.
        /// </summary>
        public void addEventsSession(int nDay, int nSession, csMeetBasicEvent swimEvent)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                if (day.idDay == nDay)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        if (session.idSession == nSession)
                        {
                            csMeetBasicEvent cloned = csSwimManager.cloneEvent(swimEvent);
                            // The new event's number starts as its internal id;
                            // reOrderEventsNumbers later replaces it with a running program
                            // number.
                            cloned.eventOrder = cloned.eventIdInternal;
                            swimEvent = cloned;

                            session.sessionEventList.Add(cloned);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes the first event in the session whose key matches. Phases of one event share a
        /// key, so if a session holds both a PRELIM and a FINAL of the same key, whichever comes
        /// first in the list is removed.
        /// </summary>
        public void removeEventSession(int nDay, int nSession, csMeetBasicEvent swimEvent)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                if (day.idDay == nDay)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        if (session.idSession == nSession)
                        {
                            foreach (csMeetBasicEvent evt in session.sessionEventList)
                            {
                                if (evt.eventKey.Equals(swimEvent.eventKey))
                                {
                                    // Remove is followed at once by break, which ends the
                                    // enumeration before the changed list is read again; List<T>
                                    // would throw if enumeration went on.
                                    session.sessionEventList.Remove(evt);
                                    break;
                                }
                            }
                            
                        }
                    }
                }
            }
        }
        public void serializeMeet12(string filename)
        {
            //Load Xml Document
            XmlDocument xmlDocumentMain = new XmlDocument();
            xmlDocumentMain.XmlResolver = null;
            xmlDocumentMain.Load(filename);

            //Create Reader
            using (var reader = new StringReader(xmlDocumentMain.OuterXml))
            using (XmlTextReader textReader = new XmlTextReader(reader))
            {
                XmlSerializer xmlSerializer2 = new XmlSerializer(typeof(csMeetMain));
            }
            
        }
        /// <summary>
        /// Returns false only when the meet would drop below the number of day objects already
        /// built. Example: meetnumberDays 4, pDays 3 and four day objects give false. With only two
        /// day objects the result is true, but the early return skips saveMeetDates, so the new
        /// dates and count are not stored. Keeping or raising the count always stores them and
        /// returns true.
        /// </summary>
        public bool checkExistingDays(int pDays,DateTime pstart, DateTime pend)
        {
            if (TaltaniaMeet.meetnumberDays > pDays)
            {
                if (TaltaniaMeet.meetDaysList.Count > pDays)
                {
                    return false;
                }
                return true;
            }
            saveMeetDates(pstart, pend, pDays);
            return true;
        }
        /// <summary>
        /// Writes start date, finish date and day count as given; nothing here checks that the
        /// dates agree with the count.
        /// </summary>
        private void saveMeetDates(DateTime pstart, DateTime pend,int ndays)
        {
            this.TaltaniaMeet.meetStartDate = pstart;
            this.TaltaniaMeet.meetFinishDate = pend;
            this.TaltaniaMeet.meetnumberDays = ndays;
        }
        /// <summary>
        /// Overwrites the meet's name, city and country. An empty meetpath keeps the current path;
        /// any other value replaces it.
        /// </summary>
        public void saveMeetBasicData(string meetname, string meetpath, string meetcity, string meetcountry)
        {
            TaltaniaMeet.meetName = meetname;
            if (!meetpath.Equals(string.Empty)){
                TaltaniaMeet.meetPath = meetpath;
            }
            TaltaniaMeet.meetCity = meetcity;
            TaltaniaMeet.meetCountry = meetcountry;
        }
        /// <summary>
        /// Stores the pool settings and sets the meet type to CHAMPIONSHIP, the value that switches
        /// on phase handling throughout this class. Empty lane text becomes 0. Non-numeric lane
        /// text makes int.Parse throw; the catch swallows it, and the semis and finals counts below
        /// are then left as they were.
        /// </summary>
        public void savePoolData(string poolLength, string timing, string touchpads, string first_lane, string last_lane, string semis, string finals)
        {
            try
            {
                TaltaniaMeet.meetpoolLength = poolLength;
                TaltaniaMeet.meetpoolTiming = timing;
                TaltaniaMeet.meetpoolTouchpads = touchpads;
                TaltaniaMeet.meetType = "CHAMPIONSHIP";
                TaltaniaMeet.meet1stLane = first_lane.Equals(string.Empty) ? 0 : int.Parse(first_lane);
                TaltaniaMeet.meetLastLane = last_lane.Equals(string.Empty) ? 0 : int.Parse(last_lane);
                int nSemisVal;
                // Semis and finals counts that do not parse become 0. getNumerSwimmersToQualify
                // and orderRankingSetQualified fall back to lane-based counts only for
                // int.MinValue, not for 0.
                TaltaniaMeet.QualifiedSemis = int.TryParse(semis, out nSemisVal) ? int.Parse(semis) : 0;
                int nFinalVal;
                TaltaniaMeet.QualifiedFinals = int.TryParse(finals, out nFinalVal) ? int.Parse(finals) : 0;
            }
            catch (Exception exc)
            {


            }
        }
        
        /// <summary>
        /// Display name for an event key. The catalogue, then added individual events, then added
        /// relays are searched; the first match wins. No match, or any exception, gives an empty
        /// string.
        /// </summary>
        public string getEventName(string eventKey)
        {
            try
            {
                foreach (csMeetBasicEvent pool in this.swimEventsList_private)
                {
                    if (pool.eventKey.Equals(eventKey))
                    {
                        return pool.EventName;
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (rev.eventKey.Equals(eventKey))
                    {
                        return rev.EventName;
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (rev.eventKey.Equals(eventKey))
                    {
                        return rev.EventName;
                    }
                }
                return string.Empty;
            }
            catch(Exception exc)
            {
                return string.Empty;
            }

        }
        /// <summary>
        /// Finds the first event in the program with this internal id and reports whether
        /// csSwimManager.isRelay classifies its key as a relay, meaning any result other than -1.
        /// An id that is missing or not numeric gives false.
        /// </summary>
        public bool isRelayEvent(string idInternal)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            // idInternal is parsed on every comparison. Non-numeric text throws at
                            // the first event, and the catch returns false.
                            if (evt.eventIdInternal == int.Parse(idInternal))
                            {
                                if (csSwimManager.isRelay(evt.eventKey, false) != -1)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Reverse of getEventName: the same three lists in the same order, matching the display
        /// name exactly, including case and spacing.
        /// </summary>
        public string getEventKeyByDescription(string eventDescription)
        {
            try
            {
                foreach (csMeetBasicEvent pool in this.swimEventsList_private)
                {
                    if (pool.EventName.Equals(eventDescription))
                    {
                        return pool.eventKey;
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (rev.EventName.Equals(eventDescription))
                    {
                        return rev.eventKey;
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (rev.EventName.Equals(eventDescription))
                    {
                        return rev.eventKey;
                    }
                }
                return string.Empty;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }

        }
        /// <summary>
        /// Runs only when the start date changes; a new finish date on its own is ignored. Days are
        /// re-dated by their list position, not by idDay. Example: a start of day D with three days
        /// gives D, D+1 and D+2, and each session takes its day's date.
        /// </summary>
        public void updateAllDates(DateTime sinitDate, DateTime sfinishDate)
        {
            if (sinitDate != this.TaltaniaMeet.meetStartDate)
            {
                TaltaniaMeet.meetStartDate = sinitDate;
                TaltaniaMeet.meetFinishDate = sfinishDate;


                int n = 0;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    // AddDays keeps the time of day carried by sinitDate. Each day's dateStart
                    // therefore has that time, and the sessions copy it over their own dateStart.
                    day.dateStart = sinitDate.AddDays(n);
                    n++;
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        session.dateStart = day.dateStart;
                    }
                }

            }
            

        }
        /// <summary>
        /// Sets the race type on the event with this key and internal id in the given day and
        /// session. sDay and sSession are parsed on every comparison, and there is no try block, so
        /// non-numeric text throws to the caller.
        /// </summary>
        public void updateRaceModeEvent(string sDay, string sSession, string sEvent, string raceValue, int internalId)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                if (day.idDay == int.Parse(sDay))
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        if (session.idSession == int.Parse(sSession))
                        {
                            foreach (csMeetBasicEvent pool in session.sessionEventList)
                            {
                                if (pool.eventKey.Equals(sEvent) && (pool.eventIdInternal == internalId))
                                {
                                    pool.raceType = raceValue;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finds the session by parsed day and session numbers; non-numeric text throws to the
        /// caller because there is no try block.
        /// </summary>
        public void updateSessionTime(string sDay, string sSession, DateTime sTime)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                if (day.idDay == int.Parse(sDay))
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        if (session.idSession == int.Parse(sSession))
                        {
                            session.timeStart = sTime;
                            // dateStart takes the whole sTime value too, so the session's date is
                            // replaced by the date part of sTime.
                            session.dateStart = sTime;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Unlike getEventName, this matches when an event key appears anywhere inside nodevalue,
        /// so node values carrying extra text still resolve. The first key found in list order
        /// wins, so a key that is contained in a longer key wins when it comes first.
        /// </summary>
        public string getSelectedNodeEventName(string nodevalue)
        {
            try
            {
                foreach (csMeetBasicEvent pool in this.swimEventsList_private)
                {
                    if (nodevalue.IndexOf(pool.eventKey) != -1)
                    {
                        return pool.EventName;
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (nodevalue.IndexOf(rev.eventKey) != -1)
                    {
                        return rev.EventName;
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (nodevalue.IndexOf(rev.eventKey) != -1)
                    {
                        return rev.EventName;
                    }
                }
                return string.Empty;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }

        }
        /// <summary>
        /// Refills the combo box with the two club-type captions from the translated resources,
        /// club first and federation second.
        /// </summary>
        public void loadClubType(ref ComboBoxEdit pList)
        {
            //Reset
            try
            {
                pList.Properties.Items.Clear();

                pList.Properties.Items.Add(SyneLin.TranslateResources.Strings.ENTRIES_ClubType);
                pList.Properties.Items.Add(SyneLin.TranslateResources.Strings.ENTRIES_FedType);
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Builds combo items for every relay event in the program, in program order, leaving out
        /// swim-off phases. Gender "A" makes checkEventGender accept any event found in a
        /// catalogue, so the filter is really relay status, phase and catalogue presence. Items use
        /// the bracketed getDescription form, "order. name [raceType]".
        /// </summary>
        public RepositoryItemComboBox getMeetEventsbyGender()
        {
            try
            {
                RepositoryItemComboBox pList = new RepositoryItemComboBox();
                pList.Items.Clear();
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent ev in session.sessionEventList)
                        {

                            // csSwimManager.isRelayEvent decides by key alone which events are
                            // relays.
                            if (csSwimManager.isRelayEvent(ev.eventKey))
                            {
                                // raceType must not be null here; an exception from it goes to the
                                // catch, which returns null instead of a partial list.
                                if (checkEventGender(ev.eventKey, "A") && !ev.raceType.StartsWith("SWIM OFF"))
                                {
                                    pList.Items.Add(getDescription(ev, true));
                                  
                                }
                            }
                        }
                    }
                }
                
                return pList;
            }
            catch(Exception exc)
            {
                return null;
            }
        }
        /// <summary>
        /// A specific gender matches events with that gender or mixed ("X") events, and "A" matches
        /// any event. The three lists are searched in order, and the result is true at the first
        /// event whose key matches and passes. A matching event that fails lets the search go on in
        /// the next list. Example: "F" against an "X" event is true, against an "M" event false.
        /// </summary>
        private bool checkEventGender(string keyvalue, string gender)
        {
            try
            {
                foreach (csMeetBasicEvent ev in this.swimEventsList_private)
                {
                    if (ev.eventKey.Equals(keyvalue))
                    {
                        // "A" acts as a wildcard for any stored gender.
                        if (ev.eventGender.Equals(gender) || gender.Equals("A"))
                        {
                            return true;
                        }
                        else
                        {
                            // A mixed event is open to either specific gender.
                            if (ev.eventGender.Equals("X") && !gender.Equals("A"))
                            {
                                return true;
                            }
                        }
                    }
                }
                foreach (csMeetBasicEvent prev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (prev.eventKey.Equals(keyvalue))
                    {
                        if (prev.eventGender.Equals(gender) || gender.Equals("A"))
                        {
                            return true;
                        }
                        else
                        {
                            if (prev.eventGender.Equals("X") && !gender.Equals("A"))
                            {
                                return true;
                            }
                        }
                    }
                }
                foreach (csMeetBasicEvent rev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (rev.eventKey.Equals(keyvalue))
                    {
                        if (rev.eventGender.Equals(gender) || gender.Equals("A"))
                        {
                            return true;
                        }
                        else
                        {
                            if (rev.eventGender.Equals("X") && !gender.Equals("A"))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Session count for the first day numbered nDay, or 0 when there is no such day.
        /// </summary>
        public int getNumberSessionsByDay(int nDay)
        {
            int nCount = 0;
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                if (day.idDay == nDay)
                {
                    return day.daySessionList.Count;
                }

            }
            return nCount;
        }
        public int getNumberDaysMeet()
        {
            return TaltaniaMeet.meetDaysList.Count;
        }
        /// <summary>
        /// Renumbers sessions 1, 2, 3 and so on within each day, by list position, and reports
        /// whether any id changed. Example: sessions numbered 1, 3, 4 become 1, 2, 3 and the result
        /// is true.
        /// </summary>
        public bool UpdateNumberSession()
        {
            try
            {
                bool itemOrderModified = false;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    int value = 0;
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        value++;
                        // Only differing ids are written, so the return value tells the caller
                        // whether anything moved.
                        if (value != session.idSession) {
                            session.idSession = value;
                            itemOrderModified = true;
                        }
                            
                    }
                }
                return itemOrderModified;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// The same renumbering for days across the whole meet: ids become 1 to n by list position,
        /// and the result is true when at least one id changed. Sessions keep their own ids.
        /// </summary>
        public bool UpdateNumberDay()
        {
            try
            {
                bool itemOrderModified = false;
                int value = 0;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    value++;
                    if (day.idDay != value) {
                        day.idDay = value;
                        itemOrderModified = true;
                    }
                }
                return itemOrderModified;
            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Gives every event a running program number (eventOrder) in day, session and list order,
        /// and carries each new number into swimmer and relay entries through reorderEntries. In a
        /// championship, a later phase whose earlier phase checkMissingSemisFinals finds gets its
        /// number there rather than a new one, and the counter does not advance for it.
        /// </summary>
        public void reOrderEventsNumbers()
        {
            try
            {
                int internalId = 0;
                // Imported meets keep the numbers they came with.
                if (csImportManager.isMeetImported())
                {
                    return;
                }
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent item in session.sessionEventList)
                        {
                            // Outside championships every event simply gets the next number (the
                            // else branch below).
                            if (TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                            {

                                // Events with no race type take the next number. Example:
                                // A-PRELIM, B-PRELIM, A-FINAL receive 1 and 2, and A-FINAL then
                                // shares 1 when its parent id is still empty.
                                if (string.IsNullOrEmpty(item.raceType))
                                {
                                    // The old number is kept so that reorderEntries can find
                                    // entries still pointing at it.
                                    int previous = item.eventOrder;

                                    item.eventOrder = ++internalId;
                                    reorderEntries(item, previous);
                                }
                                else if (item.raceType.StartsWith("PRELIM") || 
                                         item.raceType.StartsWith("TIMED EVENT") ||
                                         item.raceType.StartsWith("SLOWER HEATS"))
                                {
                                    // First phases (PRELIM, TIMED EVENT, SLOWER HEATS) always open
                                    // a new number.
                                    int previous = item.eventOrder;

                                    item.eventOrder = ++internalId;
                                    reorderEntries(item, previous);
                                }
                                else
                                {
                                    // checkMissingSemisFinals returns true when the earlier phase
                                    // exists and may already have copied that phase's order onto
                                    // this event. Only a later phase with no earlier phase found
                                    // takes a new number.
                                    if (!checkMissingSemisFinals(item.eventKey, item.raceType, item.eventIdInternal.ToString()))
                                    {
                                        int previous = item.eventOrder;
                                        item.eventOrder = ++internalId;
                                        reorderEntries(item, previous);
                                    }       

                                }
                            }
                            else
                            {
                                // Phases are not linked in these meets, so each event is numbered
                                // on its own.
                                int previous = item.eventOrder;
                                item.eventOrder = ++internalId;
                                reorderEntries(item, previous);
                            }

                        }
                    }
                }
            }
            catch(Exception exc)
            {

            }

        }
        /// <summary>
        /// Moves entries from the old number to the new one for this event key. For each swimmer,
        /// the first entry matching key and old order is changed; for relays, every matching relay
        /// entry is changed. Entries holding any other order are left alone, which is why the
        /// caller passes the number before it was overwritten.
        /// </summary>
        private void reorderEntries(csMeetBasicEvent itemEvent, int previous)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        // Matching on both key and old order keeps entries for other phases of the
                        // same key, which carry other orders, untouched.
                        csMeetSwimmerEvent item = swimmer.swimmerEntriesList.Find(x => x.EventKey.Equals(itemEvent.eventKey) && x.EventOrder == previous);
                        if (item != null)
                        {
                            item.EventOrder = itemEvent.eventOrder;
                        }
                    }
                    foreach (csMeetRelay relay in club.relaysEntryList)
                    {
                        if (relay.EventKey.Equals(itemEvent.eventKey) && relay.EventOrder == previous)
                        {
                            relay.EventOrder = itemEvent.eventOrder;
                        }
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Counts the events scheduled across all days and sessions; 0 when there are none or the
        /// meet is missing.
        /// </summary>
        public int getIdInternalEvent()
        {
            try
            {
                int id = 0;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach(csMeetSessions session in day.daySessionList)
                    {
                        id += session.sessionEventList.Count;
                    }
                }
                return id;

            }
            catch(Exception exc)
            {
                return 0;
            }
        }
        /// <summary>
        /// For a later phase, looks for the earlier phase it depends on and links the two. The
        /// earlier event's eventParentID becomes its own internal id. The event with this internal
        /// id takes the earlier event's order and parent, but only if its parent is still empty.
        /// Returns whether the earlier phase exists. PRELIM, TIMED EVENT and non-championship meets
        /// return true, and an empty key returns false.
        /// </summary>
        public bool checkMissingSemisFinals(string eventKey, string phaseEntered, string idInternal)
        {
            try
            {
                bool bExists = false;
                string auxEvent = eventKey;
                // An empty key cannot belong to a phase chain, so it is reported as missing.
                if (auxEvent.Equals(string.Empty))
                {
                    return false;
                }
                if (TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                {
                    // PRELIM and TIMED EVENT have no earlier phase and count as complete (the else
                    // below).
                    if (!phaseEntered.Equals("PRELIM") && !phaseEntered.Equals("TIMED EVENT")) 
                    {
                       
                        string searchPhase = string.Empty;
                        // Phase pairs: finals, SEMIS and SWIM OFF depend on PRELIM, while SLOWER
                        // HEATS and FASTEST HEAT depend on each other. StartsWith("FINAL") lets
                        // FINAL A through FINAL D all map to PRELIM.
                        if ((phaseEntered.StartsWith("FINAL")) || (phaseEntered.Equals("SEMIS")) || (phaseEntered.Equals("SWIM OFF")))
                        {
                            searchPhase = "PRELIM";
                        }
                        if (phaseEntered.Equals("SLOWER HEATS"))
                        {
                            searchPhase = "FASTEST HEAT";
                        }
                        if (phaseEntered.Equals("FASTEST HEAT"))
                        {
                            searchPhase = "SLOWER HEATS";
                        }
                        int previousOrder = 0;
                        string previousParent = string.Empty;
                        // The break leaves only the event loop. When several sessions hold a
                        // matching earlier phase, the last such session supplies previousOrder and
                        // previousParent.
                        foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                        {
                            foreach (csMeetSessions session in day.daySessionList)
                            {
                                foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                                {
                                    if (meetEvent.eventKey.Equals(auxEvent) && meetEvent.raceType.StartsWith(searchPhase))
                                    {
                                        previousOrder = meetEvent.eventOrder;
                                        previousParent = meetEvent.eventIdInternal.ToString();
                                        // The earlier phase records its own internal id as its
                                        // parent, which marks it as the head of the chain.
                                        meetEvent.eventParentID = previousParent;
                                        bExists = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // Linking happens only when the earlier phase was found.
                        if ( bExists)
                        {
                            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                            {
                                foreach (csMeetSessions session in day.daySessionList)
                                {
                                    foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                                    {
                                        // Only an event whose parent is still empty is changed, so
                                        // once linked, later calls leave its order as it is.
                                        if (meetEvent.eventKey.Equals(auxEvent) && (meetEvent.eventIdInternal == int.Parse(idInternal)) && (meetEvent.raceType.StartsWith(phaseEntered)) && (meetEvent.eventParentID.Equals(string.Empty)))
                                        {
                                            meetEvent.eventOrder = previousOrder;
                                            meetEvent.eventParentID = previousParent;
                                        }
                                    }
                                }
                            }
                        }
                        return bExists;
                    }
                    else
                    {
                        return true;
                    }
                }
                return true;

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the 1-based program position of the first event with this key whose race type
        /// starts with phase, or 0 when none. The position is counted from eventKey and phase
        /// alone. Example: the key's PRELIM as the third event of the meet gives 3.
        /// </summary>
        public int getOrderEventPhase(string eventKey, string phase, string idInternal, string idParent, ref string parentHeat)
        {
            try
            {
                int orderNumber = 0;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                        {
                            // The counter goes up before the test, so the first event in the meet
                            // is position 1.
                            orderNumber++;
                            if (meetEvent.eventKey.Equals(eventKey) && (meetEvent.raceType.StartsWith(phase)))
                            {
                                return orderNumber;
                            }
                        }
                    }
                }
                return 0;
            }
            catch (Exception exc)
            {
                return 0;
            }
        }
        /// <summary>
        /// Checks that an event's phases appear in program order: PRELIM before SEMIS before FINAL,
        /// or SLOWER HEATS not after FASTEST HEAT. Positions come from getOrderEventPhase, and a
        /// missing phase is 0 and left out. Example: PRELIM 3, SEMIS 7, FINAL 12 passes; FINAL 2
        /// with PRELIM 3 fails. Non-championship meets, an empty key and a prelim with no later
        /// phase all pass.
        /// </summary>
        public bool checkOrderPrelimsSemisFinals(string eventKey, string idInternal)
        {
            try
            {
                
                string auxEvent = eventKey;
                if (auxEvent.Equals(string.Empty))
                {
                    return true;
                }
                if (TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                {
                    string parentHeat = string.Empty;
                    string parentSemiFinal = string.Empty;
                    // "FINAL" matches any final letter, so the first final in the program is the
                    // one compared.
                    int prelim_Id = getOrderEventPhase(auxEvent, "PRELIM", idInternal, string.Empty, ref parentHeat);

                    int semi_Id = getOrderEventPhase(auxEvent, "SEMIS", idInternal, parentHeat, ref parentSemiFinal);

                    int final_Id = getOrderEventPhase(auxEvent, "FINAL", idInternal, parentHeat, ref parentSemiFinal);

                    // fast_Id holds the SLOWER HEATS position and slow_Id the FASTEST HEAT
                    // position. The check below requires that slower heats do not come after the
                    // fastest heat.
                    int fast_Id = getOrderEventPhase(auxEvent, "SLOWER HEATS", idInternal, string.Empty, ref parentHeat);

                    int slow_Id = getOrderEventPhase(auxEvent, "FASTEST HEAT", idInternal, parentHeat, ref parentSemiFinal);
                    if (prelim_Id != 0)
                    {
                        if (semi_Id != 0)
                        {
                            if (final_Id != 0)
                            {
                                // Ties pass because the comparisons use <=.
                                return ((prelim_Id <= semi_Id) && (prelim_Id <= final_Id) && (semi_Id <= final_Id));
                            }
                            else
                            {
                                return (semi_Id >= prelim_Id);
                            }
                        }
                        else
                        {
                            if (final_Id != 0)
                            {
                                return (final_Id >= prelim_Id);
                            }
                        }
                    }
                    else
                    {
                        // Without a prelim, the heats pair is checked instead; if either phase is
                        // missing there is nothing to order.
                        if (fast_Id != 0 && slow_Id != 0)
                        {
                            return !(fast_Id > slow_Id);
                        }
                        else
                        {
                            return true;
                        }
                    }
                 }
                else
                {
                    return true;
                }
                // Reached when a prelim exists but neither semis nor a final does.
                return true;

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        public bool checkStatusDuplicateEvent(string eventKey)
        {

            return false;
        }

        /// <summary>
        /// Removes every "*CLUB*CL_" occurrence before comparing with clubLicense, so a prefixed id
        /// and a plain license both find the club. Returns null when no club matches.
        /// </summary>
        public csMeetClub getClubData(string idClub)
        {
            try
            {
                string cleanID = idClub.Replace("*CLUB*CL_", string.Empty);
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(cleanID))
                    {
                        return club;
                    }
                }
                return null;
            }
            catch(Exception exc)
            {
                return null;
            }

        }
        /// <summary>
        /// Finds a swimmer by license inside one club only; the same license in another club is not
        /// found here.
        /// </summary>
        public csMeetSwimmer getSwimmerData(string idClub,string idSwimmer)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(idClub))
                    {
                        foreach (csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(idSwimmer))
                            {
                                return swimmer;
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception exc)
            {
                return null;
            }

        }
        /// <summary>
        /// Club of the first swimmer with this license, searching clubs in list order; null when
        /// none.
        /// </summary>
        public csMeetClub getSwimmerClubData(string idSwimmer)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        if (swimmer.swimmerLicense.Equals(idSwimmer))
                        {
                            return club;
                        }
                    }
                }
                return null;
            }
            catch (Exception exc)
            {
                return null;
            }

        }
        /// <summary>
        /// Same search across every club but returns the swimmer. If a license appears in two
        /// clubs, the earlier club's swimmer is returned.
        /// </summary>
        public csMeetSwimmer getSwimmerData(string idSwimmer)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        if (swimmer.swimmerLicense.Equals(idSwimmer))
                        {
                            return swimmer;
                        }
                    }
                }
                return null;
            }
            catch (Exception exc)
            {
                return null;
            }

        }
        /// <summary>
        /// Updates the club's swimmer whose license matches itemEdit field by field, or adds
        /// itemEdit itself to the club when no such swimmer exists. For an existing swimmer the
        /// license and entry list stay as they are; only gender, birth year, names, picture and
        /// country are copied.
        /// </summary>
        public void saveSwimmerData(csMeetSwimmer itemEdit, string idClub, string picFileName)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {

                    if (club.clubLicense.Equals(idClub))
                    {
                        bool bFound = false;
                        foreach (csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(itemEdit.swimmerLicense))
                            {
                                swimmer.swimmerGender = itemEdit.swimmerGender;
                                swimmer.swimmerBirthYear = itemEdit.swimmerBirthYear;
                                swimmer.swimmerFamilyName = itemEdit.swimmerFamilyName;
                                swimmer.swimmerName = itemEdit.swimmerName;
                                // The picture file name comes from the parameter, not from
                                // itemEdit, in both the update path and the add path.
                                swimmer.PictureFileName = picFileName;
                                swimmer.swimmerCountry = itemEdit.swimmerCountry;
                                bFound = true;
                            }
                        }
                        // Nothing matched in this club, so the edited object itself joins the
                        // club's list.
                        if (!bFound)
                        {
                            itemEdit.PictureFileName = picFileName;
                            club.swimmersList.Add(itemEdit);
                        }
                    }

                }
            }
            catch (Exception exc)
            {

            }

        }
        /// <summary>
        /// Turns "SS.hh" into milliseconds by joining digit strings: the seconds, the hundredths
        /// padded right to two digits, and a trailing zero. Example: "12.36" becomes "12"+"36"+"0"
        /// = 12360, and "5.3" becomes "5"+"30"+"0" = 5300. Text with no dot, empty or over-long
        /// parts, or 60 seconds or more is rejected.
        /// </summary>
        private bool processSecondsHundreths(string inTime, ref int outSeconds)
        {
            try
            {
                string inputTime = inTime;
                string partSeconds = string.Empty;
                string partMinutes = string.Empty;
                string partHundreths = string.Empty;
                string inputParsedTime = string.Empty;
                //12.36
                if (inputTime.IndexOf(".") == -1)
                {
                    return false;
                }

                //process . part (12)
                partSeconds = inputTime.Substring(0, inputTime.IndexOf("."));
                partHundreths = inputTime.Substring(inputTime.IndexOf(".") + 1);
                // Seconds and hundredths each need one or two characters, so "123.4" and "12.345"
                // both fail.
                if ((partSeconds.Length == 0) || (partSeconds.Length > 2))
                {
                    return false;
                }
                if ((partHundreths.Length == 0) || (partHundreths.Length > 2))
                {
                    return false;
                }
                int nSeconds = int.Parse(partSeconds);
                int nHundreths = int.Parse(partHundreths);
                // int.Parse above throws on non-digits, and the catch turns that into false. This
                // test keeps 60.00 and above out.
                if (nSeconds >= 60)
                {
                    return false;
                }
                // The value written to outSeconds is milliseconds, because the trailing "0"
                // multiplies the hundredths by ten.
                int.TryParse(partSeconds + partHundreths.PadRight(2, '0') + "0", out outSeconds);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Seconds version of processSecondsHundreths with the same checks. The value is parsed
        /// with the invariant culture, so "12.36" gives 12.36 whatever decimal separator the user's
        /// culture has.
        /// </summary>
        private bool processSecondsHundrethsOLD(string inTime, ref float outSeconds)
        {
            try{
            string inputTime = inTime;
            string partSeconds = string.Empty;
            string partMinutes = string.Empty;
            string partHundreths = string.Empty;
            string inputParsedTime = string.Empty;
            //12.36
                if (inputTime.IndexOf(".") == -1)
                {
                    return false;
                }
                
                //process . part (12)
                partSeconds = inputTime.Substring(0, inputTime.IndexOf("."));
                partHundreths = inputTime.Substring(inputTime.IndexOf(".") + 1);
                if ((partSeconds.Length == 0) || (partSeconds.Length > 2))
                {
                    return false;
                }
                if ((partHundreths.Length == 0) || (partHundreths.Length > 2))
                {
                    return false;
                }
                int nSeconds = int.Parse(partSeconds);
                int nHundreths = int.Parse(partHundreths);
                if (nSeconds >= 60){
                    return false;
                }
                float.TryParse(partSeconds + "." + partHundreths, NumberStyles.Float, CultureInfo.InvariantCulture, out outSeconds);
                return true;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Seconds-as-float counterpart of validateEntryTime, with the same accepted forms and the
        /// same checks; results go to outTimeSeconds in seconds.
        /// </summary>
        public bool validateEntryTimeOLD(string inTime, ref float outTimeSeconds, ref string outTimeParsed)
        {
            try
            {
                string partMinutes = string.Empty;
                string partSeconds = string.Empty;
                string partHundreths = string.Empty;
                string partHours = string.Empty;
                string inputTime = inTime;
                float pSeconds = 0;
                int pHours = 0;
                int pMinutes = 0;
                //empty or already validated
                if (string.IsNullOrEmpty(inputTime))
                {
                    return false;
                }
                if ((inputTime.IndexOf(":") == -1) && (inputTime.IndexOf(".") == -1))
                {
                    try
                    {
                        int nValue = int.Parse(inputTime);

                        if ((inputTime.Length >= 2) && (inputTime.Length != 3) && (inputTime.Length <= 8))
                        {
                            if (inputTime.Length == 2)
                            {
                                if (nValue >= 60)
                                {
                                    return false;
                                }
                                pSeconds = nValue;
                                outTimeParsed = inputTime + ".00";
                                return true;

                            }
                            if (inputTime.Length == 4)
                            {
                                //calculate seconds
                                outTimeParsed = inputTime.Substring(0, 2) + "." + inputTime.Substring(2, 2);
                                // Example: "1236" becomes "12.36" and 12.36 seconds.
                                bool rSecHun = processSecondsHundrethsOLD(outTimeParsed, ref pSeconds);
                                outTimeSeconds = pSeconds;   
                                return rSecHun;
                            }
                            if ((inputTime.Length == 5)||(inputTime.Length == 6))
                            {
                                bool bChange = false;
                                if (inputTime.Length == 5)
                                {
                                    inputTime = "0" + inputTime;
                                    bChange = true;
                                }

                                string part1 = inputTime.Substring(2, 2);
                                string part2 = inputTime.Substring(4, 2);
                                string secHundreds = part1 + "." + part2;
                                outTimeParsed = inputTime.Substring(0, 2) + ":" + secHundreds;
                                if (bChange)
                                {
                                    outTimeParsed = outTimeParsed.Substring(1, (outTimeParsed.Length - 1));
                                }
                                partMinutes = inputTime.Substring(0, 2);
                                pMinutes = int.Parse(partMinutes);
                                if((partMinutes.Length == 0)||(partMinutes.Length > 2)||(pMinutes >= 60)){
                                    return false;
                                }
                                //calculate seconds and minutes

                                bool result = processSecondsHundrethsOLD(secHundreds, ref pSeconds);
                                // Example: "12345" becomes "1:23.45", giving 1 × 60 + 23.45 =
                                // 83.45 seconds.
                                outTimeSeconds = ((pMinutes * 60) + pSeconds);
                                return result;
                            }
                            if ((inputTime.Length == 7) || (inputTime.Length == 8))
                            {
                                if (inputTime.Length == 7)
                                {
                                    inputTime = "0" + inputTime;
                                    
                                }

                                string secHundreds = inputTime.Substring(4, 2) + "." + inputTime.Substring(6, 2);
                                outTimeParsed = inputTime.Substring(0, 2) + ":" + inputTime.Substring(2, 2) + ":" + secHundreds;
                                partMinutes = inputTime.Substring(2, 2);
                                partHours = inputTime.Substring(0, 2);
                                pMinutes = int.Parse(partMinutes);
                                if ((partMinutes.Length == 0) || (partMinutes.Length > 2)||(pMinutes >= 60))
                                {
                                    return false;
                                }
                                pHours = int.Parse(partHours);
                                if ((partHours.Length == 0) || (partHours.Length > 2))
                                {
                                    return false;
                                }

                                //calculate seconds and minutes
                                bool result = processSecondsHundrethsOLD(secHundreds, ref pSeconds);
                                // Example: "1234567" becomes "01:23:45.67", giving 3600 + 1380 +
                                // 45.67 = 5025.67 seconds.
                                outTimeSeconds = ((pHours * 60 * 60) + (pMinutes * 60) + pSeconds);
                                return result;
                            }

                        }
                        return false;
                    }
                    catch (Exception exc)
                    {
                        return false;
                    }
                }
                else
                {
                    if (inputTime.IndexOf(":") != -1)
                    {
                        //if minutes 2 digits
                        if (inputTime.Substring(inputTime.IndexOf(":") + 1).IndexOf(":") != -1)
                        {
                            partHours = inputTime.Substring(0, inputTime.IndexOf(":"));
                            inputTime = inputTime.Substring(inputTime.IndexOf(":") + 1);
                            pHours = int.Parse(partHours);
                            if ((partHours.Length == 0) || (partHours.Length > 2))
                            {
                                return false;
                            }
                        }
                        partMinutes = inputTime.Substring(0, inputTime.IndexOf(":"));
                        inputTime = inputTime.Substring(inputTime.IndexOf(":") + 1);
                        pMinutes = int.Parse(partMinutes);
                        if ((partMinutes.Length == 0) || (partMinutes.Length > 2)||(pMinutes >=60))
                        {
                            return false;
                        }
                        bool result = processSecondsHundrethsOLD(inputTime, ref pSeconds);
                        if (result)
                        {
                            outTimeSeconds = ((pHours *60 *60) + (pMinutes*60) + pSeconds);
                        }
                        return result;
                    }
                    else
                    {
                        bool result = processSecondsHundrethsOLD(inTime, ref pSeconds);
                        outTimeSeconds = pSeconds;
                        return result;
                    }
                }
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Accepts an entry time typed as bare digits or with separators, and returns milliseconds
        /// plus normalised text. For bare digits the length decides the form: 2 digits are whole
        /// seconds, 4 are SS plus hundredths, 5 or 6 add minutes, 7 or 8 add hours, and 1 or 3
        /// digits are refused. Text containing ':' or '.' is split on those characters instead.
        /// Every seconds part goes through processSecondsHundreths, so its 60-second and two-digit
        /// rules apply to all forms.
        /// </summary>
        public bool validateEntryTime(string inTime, ref int outTimeMilliSeconds, ref string outTimeParsed)
        {
            try
            {
                string partMinutes = string.Empty;
                string partSeconds = string.Empty;
                string partHundreths = string.Empty;
                string partHours = string.Empty;
                string inputTime = inTime;
                int pSeconds = 0;
                int pHours = 0;
                int pMinutes = 0;
                //empty or already validated
                if (string.IsNullOrEmpty(inputTime))
                {
                    return false;
                }
                // No separator: the whole text must parse as an int, which also rejects letters
                // through the catch.
                if ((inputTime.IndexOf(":") == -1) && (inputTime.IndexOf(".") == -1))
                {
                    try
                    {
                        int nValue = int.Parse(inputTime);

                        // Lengths 1 and 3 and anything over 8 fall through to false.
                        if ((inputTime.Length >= 2) && (inputTime.Length != 3) && (inputTime.Length <= 8))
                        {
                            // Two digits are whole seconds: "45" gives 45000 and the text "45.00";
                            // 60 and above are refused.
                            if (inputTime.Length == 2)
                            {
                                if (nValue >= 60)
                                {
                                    return false;
                                }
                                pSeconds = nValue;
                                outTimeMilliSeconds = pSeconds * 1000;
                                outTimeParsed = inputTime + ".00";
                                return true;

                            }
                            // Four digits are seconds and hundredths: "1236" gives "12.36" and
                            // 12360. outTimeParsed is written before the check, so "7500" leaves
                            // "75.00" in it and still returns false.
                            if (inputTime.Length == 4)
                            {
                                //calculate seconds
                                outTimeParsed = inputTime.Substring(0, 2) + "." + inputTime.Substring(2, 2);
                                bool rSecHun = processSecondsHundreths(outTimeParsed, ref pSeconds);
                                outTimeMilliSeconds = pSeconds;
                                return rSecHun;
                            }
                            // Five or six digits add minutes. Five digits get a leading zero so
                            // the same slices work, and that zero is dropped from the text again.
                            // Example: "12345" becomes "012345", then "01:23.45", then "1:23.45",
                            // giving 1 × 60000 + 23450 = 83450.
                            if ((inputTime.Length == 5) || (inputTime.Length == 6))
                            {
                                bool bChange = false;
                                if (inputTime.Length == 5)
                                {
                                    inputTime = "0" + inputTime;
                                    bChange = true;
                                }

                                string part1 = inputTime.Substring(2, 2);
                                string part2 = inputTime.Substring(4, 2);
                                string secHundreds = part1 + "." + part2;
                                outTimeParsed = inputTime.Substring(0, 2) + ":" + secHundreds;
                                if (bChange)
                                {
                                    outTimeParsed = outTimeParsed.Substring(1, (outTimeParsed.Length - 1));
                                }
                                // Minutes of 60 or more are refused, e.g. "601234"; outTimeParsed
                                // has already been written by then.
                                partMinutes = inputTime.Substring(0, 2);
                                pMinutes = int.Parse(partMinutes);
                                if ((partMinutes.Length == 0) || (partMinutes.Length > 2) || (pMinutes >= 60))
                                {
                                    return false;
                                }
                                //calculate seconds and minutes

                                bool result = processSecondsHundreths(secHundreds, ref pSeconds);
                                outTimeMilliSeconds = ((pMinutes * 60000) + pSeconds);
                                return result;
                            }
                            // Seven or eight digits add hours. Seven digits get a leading zero,
                            // which stays in the text. Example: "1234567" becomes "01:23:45.67",
                            // giving 3600000 + 1380000 + 45670 = 5025670.
                            if ((inputTime.Length == 7) || (inputTime.Length == 8))
                            {
                                if (inputTime.Length == 7)
                                {
                                    inputTime = "0" + inputTime;

                                }

                                string secHundreds = inputTime.Substring(4, 2) + "." + inputTime.Substring(6, 2);
                                outTimeParsed = inputTime.Substring(0, 2) + ":" + inputTime.Substring(2, 2) + ":" + secHundreds;
                                partMinutes = inputTime.Substring(2, 2);
                                partHours = inputTime.Substring(0, 2);
                                pMinutes = int.Parse(partMinutes);
                                if ((partMinutes.Length == 0) || (partMinutes.Length > 2) || (pMinutes >= 60))
                                {
                                    return false;
                                }
                                pHours = int.Parse(partHours);
                                // Hours have no upper limit beyond two digits, so up to 99 are
                                // accepted.
                                if ((partHours.Length == 0) || (partHours.Length > 2))
                                {
                                    return false;
                                }

                                //calculate seconds and minutes
                                bool result = processSecondsHundreths(secHundreds, ref pSeconds);
                                outTimeMilliSeconds = ((pHours * 60 * 60 * 1000) + (pMinutes * 60 * 1000) + pSeconds);
                                return result;
                            }

                        }
                        return false;
                    }
                    catch (Exception exc)
                    {
                        return false;
                    }
                }
                else
                {
                    // With separators, a second ':' means the first part is hours. Example:
                    // "1:02:03.45" splits into hours 1, minutes 2 and "03.45", giving 3600000 +
                    // 120000 + 3450 = 3723450. These branches never write outTimeParsed, so the
                    // caller's text stays as typed.
                    if (inputTime.IndexOf(":") != -1)
                    {
                        //if minutes 2 digits
                        if (inputTime.Substring(inputTime.IndexOf(":") + 1).IndexOf(":") != -1)
                        {
                            partHours = inputTime.Substring(0, inputTime.IndexOf(":"));
                            inputTime = inputTime.Substring(inputTime.IndexOf(":") + 1);
                            pHours = int.Parse(partHours);
                            if ((partHours.Length == 0) || (partHours.Length > 2))
                            {
                                return false;
                            }
                        }
                        // With a single ':' only minutes and seconds remain. Example: "1:02.50"
                        // gives 60000 + 2500 = 62500. A seconds part without '.', as in "1:02",
                        // fails in processSecondsHundreths.
                        partMinutes = inputTime.Substring(0, inputTime.IndexOf(":"));
                        inputTime = inputTime.Substring(inputTime.IndexOf(":") + 1);
                        pMinutes = int.Parse(partMinutes);
                        if ((partMinutes.Length == 0) || (partMinutes.Length > 2) || (pMinutes >= 60))
                        {
                            return false;
                        }
                        bool result = processSecondsHundreths(inputTime, ref pSeconds);
                        if (result)
                        {
                            // On failure outTimeMilliSeconds keeps whatever value the caller
                            // passed in.
                            outTimeMilliSeconds = ((pHours * 60 * 60 * 1000) + (pMinutes * 60 * 1000) + pSeconds);
                        }
                        return result;
                    }
                    else
                    {
                        // Only a '.' is present, so the whole text is seconds and hundredths:
                        // "59.99" gives 59990, while "75.00" fails the 60-second rule.
                        bool result = processSecondsHundreths(inTime, ref pSeconds);
                        outTimeMilliSeconds = pSeconds;
                        return result;
                    }
                }
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// True when DateTime.Parse accepts the text under the current culture, so the same string
        /// can pass on one machine and fail on another.
        /// </summary>
        public bool validateDate(string inDate)
        {
            try
            {
                DateTime rDate = DateTime.Parse(inDate);
                return true;
            }
            catch(Exception exc)
            {
                return false;
            }

        }
       
        /// <summary>
        /// Marks and reports an individual entry whose seeded heat copy differs from the given
        /// values. The event comes from getIdEventsMeetByKey, which looks at first-phase events in
        /// a championship. The swimmer is found in its heats by license. A different entry time,
        /// timing or pool text, or an EntryChanged flag already set, counts as changed. When
        /// changed, the first entry with this key in the swimmer's club record is flagged as well.
        /// A swimmer who is not seeded gives false.
        /// </summary>
        public bool isEntryChanged(string idClub,string swimmerLicense, string eventkey, string entryTime, string entrypool, string entrytiming)
        {
            try
            {
                //Get EventID
                int orderId = 0;
                int internalId = 0;
                string parentId = string.Empty;
                // Only internalId is used. When several qualifying phases share the key, the last
                // one getIdEventsMeetByKey meets is searched.
                getIdEventsMeetByKey(eventkey, ref orderId, ref internalId, ref parentId);
                bool bInList = false;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventKey.Equals(eventkey) && (event_.eventIdInternal == internalId))
                            {
                                foreach (csMeetHeats heat in event_.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense))
                                        {
                                            // The comparison is on text, not milliseconds, so
                                            // "1:02.50" and "62.50" count as different.
                                            if ((!swimmer.SwimmerEntryTime.Equals(entryTime)) || (!swimmer.SwimmerTiming.Equals(entrytiming)) || (!swimmer.SwimmerEntryPool.Equals(entrypool)))
                                            {
                                                bInList = true;
                                                swimmer.EntryChanged = true;
                                                // The break leaves only this heat's swimmer loop;
                                                // the other heats are still scanned.
                                                break;
                                            }
                                            else
                                            {
                                                // A flag raised earlier keeps the entry reported as
                                                // changed even when the values now match; this
                                                // method never clears it.
                                                if (swimmer.EntryChanged)
                                                {
                                                    bInList = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The club record is flagged only after the heat copy showed a change.
                if (bInList)
                {
                    foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                    {
                        if (club.clubLicense.Equals(idClub))
                        {
                            foreach (csMeetSwimmer swimmer in club.swimmersList)
                            {
                                if (swimmer.swimmerLicense.Equals(swimmerLicense))
                                {
                                    csMeetSwimmerEvent swimmerEntry_temp = new csMeetSwimmerEvent();
                                    foreach (csMeetSwimmerEvent swimmerEntry in swimmer.swimmerEntriesList)
                                    {
                                        if (swimmerEntry.EventKey.Equals(eventkey))
                                        {
                                            swimmerEntry.EntryChanged = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return bInList;
            }
            catch(Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Club-record version: compares the values with the swimmer's first entry for this key,
        /// sets EntryChanged when any differ without ever clearing it, and returns the flag. It
        /// does not look at heats.
        /// </summary>
        public bool isEntryChangedOld(string idClub, string idSwimmer, string eventkey, string entryTime, string entrypool, string entrytiming)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(idClub))
                    {
                        foreach (csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(idSwimmer))
                            {
                                csMeetSwimmerEvent swimmerEntry_temp = new csMeetSwimmerEvent();
                                foreach (csMeetSwimmerEvent swimmerEntry in swimmer.swimmerEntriesList)
                                {
                                    if (swimmerEntry.EventKey.Equals(eventkey))
                                    {
                                        
                                        if ((!entryTime.Equals(swimmerEntry.SwimmerEntryTime)) || (!entrypool.Equals(swimmerEntry.SwimmerEntryPool)) || (!entrytiming.Equals(swimmerEntry.SwimmerTiming)))
                                        {
                                            if (!swimmerEntry.EntryChanged)
                                            {
                                                swimmerEntry.EntryChanged = true;
                                            }
                                        }
                                        return swimmerEntry.EntryChanged;
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch(Exception exc)
            {
                return false;
            }            
        }
        /// <summary>
        /// Relay version of isEntryChanged. In heats, a relay team row is matched by
        /// SwimmerEntered.swimmerLicense holding the team number and swimmerName holding the club
        /// short name. Every phase with this key is scanned, not just one internal id. When a
        /// change is found, the club's relay entry with the same team and key is flagged too.
        /// </summary>
        public bool isRelayChanged(string clubshortname, string teamNumber, string eventkey, string entryTime, string entrypool, string entrytiming)
        {
            try
            {
                bool bInList = false;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventKey.Equals(eventkey))
                            {
                                foreach (csMeetHeats heat in event_.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(teamNumber) && (swimmer.SwimmerEntered.swimmerName.Equals(clubshortname)))
                                        {
                                            if((!swimmer.SwimmerEntryTime.Equals(entryTime))||(!swimmer.SwimmerTiming.Equals(entrytiming))||(!swimmer.SwimmerEntryPool.Equals(entrypool)))
                                            {
                                                bInList = true;
                                                swimmer.EntryChanged = true;
                                                break;
                                            }
                                            else
                                            {
                                                if (swimmer.EntryChanged)
                                                {
                                                    bInList = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (bInList)
                {
                   
                    foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                    {
                        // Clubs are matched by short name here, because that is what the heat row
                        // carries.
                        if (club.ClubShortName.Equals(clubshortname))
                        {
                            foreach (csMeetRelay relay in club.relaysEntryList)
                            {
                                if (relay.RelayNumberTeam.Equals(teamNumber) && relay.EventKey.Equals(eventkey))
                                {
                                    relay.EntryChanged = true;
                                    break;
                                }
                            }
                        }
                        
                    }
                }
                return bInList;
            }
            catch(Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Club-record relay check. It sets EntryChanged from a comparison with the relay's stored
        /// time, pool and timing, and clears it again when all three match, then returns the flag.
        /// </summary>
        public bool isRelayChangedOld(string clubshortname, string teamNumber, string eventkey, string entryTime, string entrypool, string entrytiming)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    if (club.ClubShortName.Equals(clubshortname))
                    {
                        foreach (csMeetRelay relay in club.relaysEntryList)
                        {
                            if (relay.RelayNumberTeam.Equals(teamNumber) && relay.EventKey.Equals(eventkey))
                            {
                                if ((!entryTime.Equals(relay.RelayEntryTime)) || (!entrypool.Equals(relay.RelayPool)) || (!entrytiming.Equals(relay.RelayTiming)))
                                {
                                    relay.EntryChanged = true;
                                    
                                }
                                else
                                {
                                    if ((entryTime.Equals(relay.RelayEntryTime)) && (entrypool.Equals(relay.RelayPool)) && (entrytiming.Equals(relay.RelayTiming)))
                                    {
                                        relay.EntryChanged = false;
                                    }
                                }
                                return relay.EntryChanged;
                            }
                        }
                    }
                }
                return false;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Finds this swimmer's heat row in the event with the entry's internal id and flags it
        /// when milliseconds, timing or pool differ. It then copies all entry fields from
        /// swimmerInList into the heat row either way. The result is true only when a difference
        /// was found; the copy happens even when it returns false.
        /// </summary>
        public bool entryInHeatChanged(csMeetSwimmerEvent swimmerInList, string swimmerLicense)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == swimmerInList.EventIdInternal)
                            {
                                foreach (csMeetHeats heat in event_.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense))
                                        {
                                            bool isChanged = false;
                                            // Time is compared in milliseconds here, so two texts
                                            // for the same time do not count as a change.
                                            if ((swimmer.SwimmerEntryMilliSeconds != swimmerInList.SwimmerEntryMilliSeconds)||(!swimmer.SwimmerTiming.Equals(swimmerInList.SwimmerTiming))|| (!swimmer.SwimmerEntryPool.Equals(swimmerInList.SwimmerEntryPool)))
                                            {
                                                swimmer.EntryChanged = true;
                                                isChanged = true;
                                            }
                                            
                                            swimmer.SwimmerEntryTime = swimmerInList.SwimmerEntryTime;
                                            swimmer.SwimmerEntryMilliSeconds = swimmerInList.SwimmerEntryMilliSeconds;
                                            swimmer.SwimmerTiming = swimmerInList.SwimmerTiming;
                                            swimmer.SwimmerEntryPool = swimmerInList.SwimmerEntryPool;
                                            swimmer.SwimmerEntryPlace = swimmerInList.SwimmerEntryPlace;
                                            swimmer.SwimmerEntryDate = swimmerInList.SwimmerEntryDate;
                                            swimmer.EntryTimeConvertedMilliSeconds = swimmerInList.EntryTimeConvertedMilliSeconds;
                                            swimmer.EntryTimeConvertedParsed = swimmerInList.EntryTimeConvertedParsed;
                                            swimmer.EntryTimeParsedDisplay = swimmerInList.EntryTimeParsedDisplay;
                                            return isChanged;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Relay counterpart of entryInHeatChanged. The heat row is matched by team number in
        /// swimmerLicense and club short name in swimmerName. Fewer fields are copied: converted
        /// and display times are not updated.
        /// </summary>
        private bool entryRelayInHeatChanged(csMeetSwimmerEvent swimmerInList, string relayTeam, string shortNameClub)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == swimmerInList.EventIdInternal)
                            {
                                foreach (csMeetHeats heat in event_.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(relayTeam)&&(swimmer.SwimmerEntered.swimmerName.Equals(shortNameClub)))
                                        {
                                                bool isChanged = false;
                                                if ((swimmer.SwimmerEntryMilliSeconds != swimmerInList.SwimmerEntryMilliSeconds) || (!swimmer.SwimmerTiming.Equals(swimmerInList.SwimmerTiming)) || (!swimmer.SwimmerEntryPool.Equals(swimmerInList.SwimmerEntryPool)))
                                                {
                                                    swimmer.EntryChanged = true;
                                                    isChanged = true;
                                                }

                                                swimmer.SwimmerEntryTime = swimmerInList.SwimmerEntryTime;
                                                swimmer.SwimmerEntryMilliSeconds = swimmerInList.SwimmerEntryMilliSeconds;
                                                swimmer.SwimmerTiming = swimmerInList.SwimmerTiming;
                                                swimmer.SwimmerEntryPool = swimmerInList.SwimmerEntryPool;
                                                swimmer.SwimmerEntryPlace = swimmerInList.SwimmerEntryPlace;
                                                swimmer.SwimmerEntryDate = swimmerInList.SwimmerEntryDate;
                                            swimmer.SwimmerEntryMilliSeconds = swimmerInList.SwimmerEntryMilliSeconds;
                                            return isChanged;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the order, internal id and parent id of the event with this key. In a
        /// championship only PRELIM, TIMED EVENT, SWIM OFF and SLOWER HEATS qualify. There is no
        /// early return, so the last match in program order wins, and with no match the ref values
        /// stay as passed.
        /// </summary>
        public void getIdEventsMeetByKey(string eventKey, ref int orderid, ref int internalid, ref string parentid)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                        {
                            if (TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                            {
                                // raceType must be set on every event of a championship, since a
                                // null value throws and the catch stops the search where it is.
                                if ((meetEvent.raceType.StartsWith("PRELIM") || (meetEvent.raceType.StartsWith("TIMED EVENT")) || (meetEvent.raceType.StartsWith("SWIM OFF")) || (meetEvent.raceType.StartsWith("SLOWER HEATS"))) && eventKey.Equals(meetEvent.eventKey))
                                {
                                    orderid = meetEvent.eventOrder;
                                    internalid = meetEvent.eventIdInternal;
                                    parentid = meetEvent.eventParentID;
                                }
                            }
                            else
                            {
                                if (eventKey.Equals(meetEvent.eventKey))
                                {
                                    orderid = meetEvent.eventOrder;
                                    internalid = meetEvent.eventIdInternal;
                                    parentid = meetEvent.eventParentID;
                                }

                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            { 

            }
        }
        /// <summary>
        /// Parses a bracketed description from getDescription, "order. name [raceType]", back into
        /// its event. Example: "5. N [PRELIM]" gives order "5", name "N" (turned into a key by
        /// getEventKeyByDescription) and race type "PRELIM". The event must match all three
        /// exactly.
        /// </summary>
        public csMeetBasicEvent getIdEventsMeet(string eventDescription)
        {
            try
            {
                int inInitPos = eventDescription.IndexOf(". ");
                int initPos = eventDescription.IndexOf(" [");
                int endPos = eventDescription.IndexOf("]");
                // The name lies between the first ". " and the first " [". When a marker is
                // missing the lengths go negative, Substring throws and the result is null.
                string description = eventDescription.Substring(inInitPos + 2, initPos - (inInitPos + 2));
                string order = eventDescription.Substring(0, inInitPos);
                string keyEvent = getEventKeyByDescription(description);
                // The race type is everything from " [" on, with " [" and "]" removed.
                string racetype = eventDescription.Substring(initPos);
                racetype = racetype.Replace(" [",string.Empty);
                racetype = racetype.Replace("]", string.Empty);
                
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            if (evt.eventOrder.ToString().Equals(order) && evt.eventKey.Equals(keyEvent) && (evt.raceType.Equals(racetype)            ))
                            {
                                return evt;
                            }
                        }
                    }
                }
                return null;
            }
            catch(Exception exc)
            {
                return null;
            }

        }
        /// <summary>
        /// Internal id of the first event in program order with this key whose race type starts
        /// with phase; "FINAL" takes the first final of any letter.
        /// </summary>
        public bool getInternalIDbyPhase(string eventKey, string phase, ref int internalID)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            if (evt.eventKey.Equals(eventKey) && (evt.raceType.StartsWith(phase)))
                            {
                                internalID = evt.eventIdInternal;
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds "order. name" for the event with this key and internal id and returns its race
        /// type separately. When nothing matches it returns false and leaves the outputs untouched.
        /// There is no try block, so a null key throws to the caller.
        /// </summary>
        public bool getDescriptionForEntriesRaceType(string keyEvent, int internalID, ref string description, ref string racetype)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                foreach (csMeetSessions session in day.daySessionList)
                {
                    foreach (csMeetBasicEvent evt in session.sessionEventList)
                    {
                        if (keyEvent.Equals(evt.eventKey)&&(internalID == evt.eventIdInternal))
                        {
                            description = evt.eventOrder.ToString() + ". " + getEventName(keyEvent);
                            racetype = evt.raceType;
                            return true;
                        }
                    }
                }
            }
            return false;

        }
        /// <summary>
        /// Like getDescriptionForEntriesRaceType, but the race type must also start with
        /// raceSearch, and no race type is returned.
        /// </summary>
        public bool getDescriptionForEntriesRaceTypeSwimOFF(string keyEvent, int internalID, ref string description, string raceSearch)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                foreach (csMeetSessions session in day.daySessionList)
                {
                    foreach (csMeetBasicEvent evt in session.sessionEventList)
                    {
                        if (keyEvent.Equals(evt.eventKey) && (internalID == evt.eventIdInternal)&&(evt.raceType.StartsWith(raceSearch)))
                        {
                            description = evt.eventOrder.ToString() + ". " + getEventName(keyEvent);
                            return true;
                        }
                    }
                }
            }
            return false;

        }
        /// <summary>
        /// The event, relay and entry overloads all forward key and internal id to the main
        /// overload; a null argument is caught and gives an empty string.
        /// </summary>
        public string getDescriptionForEntries(csMeetBasicEvent swimEvent)
        {
            try
            {
                return getDescriptionForEntries(swimEvent.eventKey, swimEvent.eventIdInternal);
            }
            catch(Exception exc)
            {
                return string.Empty;
            }
        }
        public string getDescriptionForEntries(csMeetRelay relay)
        {
            try
            {
                return getDescriptionForEntries(relay.EventKey, relay.EventIdInternal);
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        public string getDescriptionForEntries(csMeetSwimmerEvent swimEvent)
        {
            try
            {
                return getDescriptionForEntries(swimEvent.EventKey, swimEvent.EventIdInternal);
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Description of the event with this key and internal id, formatted by getDescription.
        /// When no event has that id, it falls back to the key's first phase through the
        /// single-argument overload, so the text can name a different phase than the one asked for.
        /// </summary>
        public string getDescriptionForEntries(string keyEvent,int eventId, bool clause = true, bool addRaceType = true)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            if (keyEvent.Equals(evt.eventKey)&&(evt.eventIdInternal == eventId))
                            {
                                return getDescription(evt, clause,addRaceType);
                            } 
                        }
                    }
                }
                return getDescriptionForEntries(keyEvent);
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Formats "order. name", followed by the race type when addRaceType is true. Example with
        /// order 5, name N and race type FINAL A: clause true gives "5. N [FINAL A]", clause false
        /// gives "5. N FINAL A", and addRaceType false gives "5. N". getIdEventsMeet parses the
        /// bracketed form back.
        /// </summary>
        private string getDescription(csMeetBasicEvent itemEvent, bool clause, bool addRaceType = true)
        {
            try
            {
                return itemEvent.eventOrder.ToString() + ". " + this.getEventName(itemEvent.eventKey) + (addRaceType ? (clause ? " [" : " ") + itemEvent.raceType + (clause ? "]" : string.Empty) : string.Empty);
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// "order. name" of the key's first event in program order. In a championship only PRELIM,
        /// FASTEST HEAT, SLOWER HEATS, TIMED EVENT and SWIM OFF events count, so a key scheduled
        /// only as a final yields an empty string.
        /// </summary>
        public string getDescriptionForEntries(string keyEvent)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                           
                                if (TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                                {
                                    if ((evt.raceType.StartsWith("PRELIM") || (evt.raceType.StartsWith("FASTEST HEAT")) || (evt.raceType.StartsWith("SLOWER HEATS")) || (evt.raceType.StartsWith("TIMED EVENT")) || (evt.raceType.StartsWith("SWIM OFF"))) && keyEvent.Equals(evt.eventKey))
                                    {
                                        return evt.eventOrder.ToString() + ". " + this.getEventName(keyEvent);
                                }
                                }
                                else
                                {
                                    if (keyEvent.Equals(evt.eventKey))
                                    {
                                        return evt.eventOrder.ToString() + ". " + this.getEventName(keyEvent);
                                }
                            }

                        }
                    }
                }
                return string.Empty;

            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Next free team number for the club: the highest RelayNumberTeam plus one, so teams "1"
        /// and "3" give 4. A club with no relays, a non-numeric team number or an unknown club
        /// gives 0: First throws on an empty sequence, int.Parse throws on text, and the catch
        /// returns 0.
        /// </summary>
        public int getNumberRelayTeamsByClub(string clubID)
        {
            try
            {
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    if (club.clubLicense.Equals(clubID))
                    {
                        var sorted = club.relaysEntryList.OrderByDescending(x => int.Parse(x.RelayNumberTeam));
                        return (int.Parse(sorted.First().RelayNumberTeam) + 1);
                    }
                }
                return 0;
            }
            catch (Exception exc)
            {
                return 0;
            }

        }
        /// <summary>
        /// For "A" or "X" this returns the club's own swimmers list, so changing the result changes
        /// the club. Any other gender gets a new filtered list. An unknown club gives an empty
        /// list.
        /// </summary>
        public List<csMeetSwimmer> getSwimmersByClub(string idClub, string gender)
        {
            List<csMeetSwimmer> list = new List<csMeetSwimmer>();
            foreach (csMeetClub club in TaltaniaMeet.meetClubs)
            {
                if (club.clubLicense.Equals(idClub))
                {
                    if((!gender.Equals("A"))&&(!gender.Equals("X")))
                    { 
                        foreach (csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerGender.Equals(gender))
                            {
                                list.Add(swimmer);
                            }
                        }
                    }
                    else
                    {
                        return club.swimmersList;
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Returns the member list stored on the relay itself. An unmatched club, team or event
        /// gives a new empty list.
        /// </summary>
        public List<csMeetSwimmer> getMembersRelay(string idClub, string team, string keyEvent)
        {
            List<csMeetSwimmer> list = new List<csMeetSwimmer>();
            foreach (csMeetClub club in TaltaniaMeet.meetClubs)
            {
                if (club.clubLicense.Equals(idClub))
                {
                    foreach (csMeetRelay relay in club.relaysEntryList)
                    {
                        if (relay.RelayNumberTeam.Equals(team) && relay.EventKey.Equals(keyEvent))
                        {
                            return relay.swimmersList;
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Gender of the catalogue event whose internal id equals idEvent, searched in the usual
        /// three lists. idEvent is parsed on each comparison, so non-numeric text gives an empty
        /// string through the catch.
        /// </summary>
        public string getGenderByEventInternal(string idEvent)
        {
            try
            {
                foreach (csMeetBasicEvent ev in this.swimEventsList_private)
                {
                   
                    if (ev.eventIdInternal == int.Parse(idEvent))
                    {
                        return ev.eventGender;
                    }
                    
                }
                foreach (csMeetBasicEvent ev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (ev.eventIdInternal == int.Parse(idEvent))
                    {
                        return ev.eventGender;
                    }

                }
                foreach (csMeetBasicEvent ev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (ev.eventIdInternal == int.Parse(idEvent))
                    {
                        return ev.eventGender;
                    }

                }
                return string.Empty;
            }
            catch(Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Stroke text for an event key from the three catalogues in order; empty when not found.
        /// </summary>
        public string getStrokeByEvent (string idEvent)
        {
            try
            {
                foreach (csMeetBasicEvent ev in this.swimEventsList_private)
                {

                    if (ev.eventKey.Equals(idEvent))
                    {
                        return ev.eventStroke;
                    }

                }
                foreach (csMeetBasicEvent ev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (ev.eventKey.Equals(idEvent))
                    {
                        return ev.eventStroke;
                    }

                }
                foreach (csMeetBasicEvent ev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (ev.eventKey.Equals(idEvent))
                    {
                        return ev.eventStroke;
                    }

                }
                return string.Empty;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Stored gender code for an event key from the three catalogues in order; empty when not
        /// found.
        /// </summary>
        public string getGenderByEvent(string idEvent)
        {
            try
            {
                foreach (csMeetBasicEvent ev in this.swimEventsList_private)
                {

                    if (ev.eventKey.Equals(idEvent))
                    {
                        return ev.eventGender;
                    }

                }
                foreach (csMeetBasicEvent ev in TaltaniaMeet.AddedIndividualEvents)
                {
                    if (ev.eventKey.Equals(idEvent))
                    {
                        return ev.eventGender;
                    }

                }
                foreach (csMeetBasicEvent ev in TaltaniaMeet.AddedRelayEvents)
                {
                    if (ev.eventKey.Equals(idEvent))
                    {
                        return ev.eventGender;
                    }

                }
                return string.Empty;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Replaces the members of every relay in the club that has this key and team with the
        /// swimmers in listMembers, in the same order. The relay then holds the same swimmer
        /// objects as listMembers.
        /// </summary>
        public void saveMembersRelay(string idclub, string relayTeam, string keyEvent,  BindingList<csMeetSwimmer> listMembers)
        {
            foreach (csMeetClub club in TaltaniaMeet.meetClubs)
            {
                if (club.clubLicense.Equals(idclub))
                {
                    foreach (csMeetRelay relay in club.relaysEntryList)
                    {
                        if (relay.EventKey.Equals(keyEvent) && relay.RelayNumberTeam.Equals(relayTeam))
                        {
                            // Clearing first makes the roster exactly listMembers, with no earlier
                            // members left over.
                            relay.swimmersList.Clear();
                            foreach (csMeetSwimmer swimmer in listMembers)
                            {
                                relay.swimmersList.Add(swimmer);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Formats seconds as ss.ff, mm:ss.ff or hh:mm:ss.ff, depending on the largest non-zero
        /// part. Examples: 9.3 gives "09.30", 75.5 gives "01:15.50" and 3725 gives "01:02:05.00".
        /// TimeSpan.Hours counts within a day, so the day part of 24 hours or more is not shown.
        /// </summary>
        private string convertToHHMMSShh(float inTime)
        {
            try
            {
                TimeSpan time = TimeSpan.FromSeconds(inTime);

                string returnValue = string.Empty;

                if (time.Hours != 0)
                {
                    returnValue = time.ToString(@"hh\:mm\:ss\.ff");
                }
                else
                {
                    if (time.Minutes != 0)
                    {
                       returnValue = time.ToString(@"mm\:ss\.ff");
                    }
                    else
                    {
                        returnValue = time.ToString(@"ss\.ff");
                    }

                }
                return returnValue;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Catalogue event for a key: the standard list first, then added individual events, then
        /// added relays; null when none.
        /// </summary>
        public csMeetBasicEvent getItemEvent(string eventkey)
        {
            try
            {
                csMeetBasicEvent returnValue = this.swimEventsList_private.Find(x => x.eventKey.Equals(eventkey));
                if (returnValue == null)
                {
                    returnValue = this.TaltaniaMeet.AddedIndividualEvents.Find(x => x.eventKey.Equals(eventkey));
                    if (returnValue == null)
                    {
                        returnValue = this.TaltaniaMeet.AddedRelayEvents.Find(x => x.eventKey.Equals(eventkey));
                    }
                }
                return returnValue;
            }
            catch (Exception exc)
            {
                return null;
            }

        }

        /// <summary>
        /// Distance text for a key through the same three lists; empty when the key is unknown.
        /// </summary>
        public string getDistanceEvent(string eventkey)
        {
            try
            {
                csMeetBasicEvent returnValue = this.swimEventsList_private.Find(x => x.eventKey.Equals(eventkey));
                if (returnValue == null)
                {
                    returnValue = this.TaltaniaMeet.AddedIndividualEvents.Find(x => x.eventKey.Equals(eventkey));
                    if (returnValue == null)
                    {
                        returnValue = this.TaltaniaMeet.AddedRelayEvents.Find(x => x.eventKey.Equals(eventkey));
                        return returnValue == null ? string.Empty : returnValue.eventDistance;
                    }
                }
                return returnValue.eventDistance;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Conversion value that setConversionTimes stored for a standard event. For an event found
        /// only among the meet's added events, or not found at all, Find returns null; the
        /// exception that follows is caught and gives 0, so no pool correction applies.
        /// </summary>
        private int getConversionTime(string eventkey)
        {
            try
            {
                return this.swimEventsList_private.Find(x => x.eventKey.Equals(eventkey)).Conversion25_50;
            }
            catch (Exception exc)
            {
                return 0;
            }
        }
        //EntryConversions

        public void convertTimeStrokePool(ref csMeetSwimmerEvent itemTodAdd)
        {
            // Fills the entry's converted time as entry milliseconds plus a timing correction plus
            // a pool correction. Timing: none when the entry's timing matches the meet's;
            // otherwise +290 (distance "50") or +190 when the meet timing is "E", and -290 or -190
            // for any other meet timing. Pool: none when pools match; otherwise the event's
            // Conversion25_50, negated when the meet pool is "25m". Example: meet E and 25m, entry
            // M and 50m, a 50 event with value 700 and an entry of 30000 give 30000 + 290 - 700 =
            // 29590.
            try
            {
                int constStroke = 0;
                // Read before the timing check; it is replaced below by the signed pool
                // correction.
                int poolValue = this.getConversionTime(itemTodAdd.EventKey);
                //check timing
                if (itemTodAdd.SwimmerTiming.Equals(TaltaniaMeet.meetpoolTiming))
                {
                    constStroke = 0;
                }
                else
                {
                    //electronic
                    if (TaltaniaMeet.meetpoolTiming.Equals("E"))
                    {
                        // Distance is compared as text, so only an exact "50" takes the larger
                        // correction and every other distance takes the smaller one.
                        if (getDistanceEvent(itemTodAdd.EventKey).Equals("50"))
                        {
                            constStroke = 290;
                        }
                        else
                        {
                            constStroke = 190;
                        }
                    }
                    else
                    {
                        //manual
                        if (getDistanceEvent(itemTodAdd.EventKey).Equals("50"))
                        {
                            constStroke = -290;
                        }
                        else
                        {
                            constStroke = -190;
                        }
                    }
                    
                }
                //check pool
                poolValue = itemTodAdd.SwimmerEntryPool.Equals(TaltaniaMeet.meetpoolLength) ? 0 : (TaltaniaMeet.meetpoolLength.Equals("25m") ? poolValue * -1 : poolValue);
                
                // The signed pool correction has just been set above. An entry without a time
                // (int.MinValue), or one whose converted time is already int.MaxValue, gets
                // int.MaxValue and empty text. Once the converted value is int.MaxValue, later
                // calls keep it there.
                if ((itemTodAdd.SwimmerEntryMilliSeconds != int.MinValue)&&(itemTodAdd.EntryTimeConvertedMilliSeconds != int.MaxValue))
                {
                    itemTodAdd.EntryTimeConvertedMilliSeconds = itemTodAdd.SwimmerEntryMilliSeconds + constStroke + poolValue;
                    // An entry whose Validated text is "false" in any case still goes through the
                    // sum but ends at int.MaxValue.
                    if (itemTodAdd.Validated.ToUpper().Equals("FALSE"))
                    {
                        itemTodAdd.EntryTimeConvertedMilliSeconds = int.MaxValue;
                    }
                    // The text form comes from csResultsManager, so it follows that class's
                    // formatting, including for int.MaxValue.
                    itemTodAdd.EntryTimeConvertedParsed = csResultsManager.convertTimeFromMilliseconds(itemTodAdd.EntryTimeConvertedMilliSeconds);
                   
                }
                else
                {
                    itemTodAdd.EntryTimeConvertedMilliSeconds = int.MaxValue;
                    itemTodAdd.EntryTimeConvertedParsed = string.Empty;
                }
            }
            catch(Exception exc)
            {

            }
}
        /// <summary>
        /// Normalises a pool code: "25m" and "25y" pass through unchanged, and anything else,
        /// including empty text, becomes "50m".
        /// </summary>
        public string getpoolLength(string inpool)
        {
            return inpool.Equals("25m") ? "25m" : (inpool.Equals("25y") ? "25y" : "50m");
        }
        /// <summary>
        /// Stamps Conversion25_50 on standard catalogue events from a fixed table keyed by gender,
        /// stroke and distance text. Events with gender "M" use the first table; every other
        /// gender, mixed included, uses the second. Relay distances such as "4X100" have their own
        /// rows. Combinations not listed keep the value they already had. Only
        /// swimEventsList_private is changed, which is the list getConversionTime reads.
        /// </summary>
        private void setConversionTimes()
        {
            try
            {
                foreach (csMeetBasicEvent pool in this.swimEventsList_private)
                {
                    if (pool.eventGender.Equals("M"))
                    {
                        //Stroke Men's times
                        if (pool.eventStroke.Equals("FREESTYLE"))
                        {
                            // Distances are exact text, so at most one of these tests matches for
                            // a given event.
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 700;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 1600;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 3400;
                            }
                            if (pool.eventDistance.Equals("400"))
                            {
                                pool.Conversion25_50 = 7200;
                            }
                            if (pool.eventDistance.Equals("800"))
                            {
                                pool.Conversion25_50 = 15700;
                            }
                            if (pool.eventDistance.Equals("1500"))
                            {
                                pool.Conversion25_50 = 29500;
                            }
                            //relay times
                            if (pool.eventDistance.Equals("4X50"))
                            {
                                pool.Conversion25_50 = 2800;
                            }
                            if (pool.eventDistance.Equals("4X100"))
                            {
                                pool.Conversion25_50 = 6400;
                            }
                            if (pool.eventDistance.Equals("4X200"))
                            {
                                pool.Conversion25_50 = 13600;
                            }

                        }
                        if (pool.eventStroke.Equals("BACKSTROKE"))
                        {
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 1100;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 2500;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 5700;
                            }

                        }
                        if (pool.eventStroke.Equals("BREASTSTROKE"))
                        {
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 800;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 2300;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 6000;
                            }
                        }
                        if (pool.eventStroke.Equals("BUTTERFLY"))
                        {
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 300;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 1300;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 3100;
                            }

                        }
                        if (pool.eventStroke.Equals("MEDLEY"))
                        {
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 4900;
                            }
                            if (pool.eventDistance.Equals("400"))
                            {
                                pool.Conversion25_50 = 10000;
                            }
                            //relay times
                            if (pool.eventDistance.Equals("4X50"))
                            {
                                pool.Conversion25_50 = 2900;
                            }
                            if (pool.eventDistance.Equals("4X100"))
                            {
                                pool.Conversion25_50 = 7700;
                            }

                        }
                    }
                    else
                    {
                        //Stroke Women's times
                        if (pool.eventStroke.Equals("FREESTYLE"))
                        {
                            // Same layout as the men's table with its own values; events with any
                            // gender other than "M" land here.
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 400;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 1000;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 2400;
                            }
                            if (pool.eventDistance.Equals("400"))
                            {
                                pool.Conversion25_50 = 5200;
                            }
                            if (pool.eventDistance.Equals("800"))
                            {
                                pool.Conversion25_50 = 11900;
                            }
                            if (pool.eventDistance.Equals("1500"))
                            {
                                pool.Conversion25_50 = 22300;
                            }

                            //relay times
                            if (pool.eventDistance.Equals("4X50"))
                            {
                                pool.Conversion25_50 = 1600;
                            }
                            if (pool.eventDistance.Equals("4X100"))
                            {
                                pool.Conversion25_50 = 4000;
                            }
                            if (pool.eventDistance.Equals("4X200"))
                            {
                                pool.Conversion25_50 = 9600;
                            }
                        }
                        if (pool.eventStroke.Equals("BACKSTROKE"))
                        {
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 1000;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 2200;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 5700;
                            }

                        }
                        if (pool.eventStroke.Equals("BREASTSTROKE"))
                        {
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 600;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 2000;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 4500;
                            }
                        }
                        if (pool.eventStroke.Equals("BUTTERFLY"))
                        {
                            if (pool.eventDistance.Equals("50"))
                            {
                                pool.Conversion25_50 = 300;
                            }
                            if (pool.eventDistance.Equals("100"))
                            {
                                pool.Conversion25_50 = 800;
                            }
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 2400;
                            }

                        }
                        if (pool.eventStroke.Equals("MEDLEY"))
                        {
                            if (pool.eventDistance.Equals("200"))
                            {
                                pool.Conversion25_50 = 3100;
                            }
                            if (pool.eventDistance.Equals("400"))
                            {
                                pool.Conversion25_50 = 7500;
                            }
                            //relay times
                            if (pool.eventDistance.Equals("4X50"))
                            {
                                pool.Conversion25_50 = 2300;
                            }
                            if (pool.eventDistance.Equals("4X100"))
                            {
                                pool.Conversion25_50 = 6000;
                            }

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                
            }
        }
        /// <summary>
        /// Removes the first club with this license. For an unknown license, Find returns null,
        /// Remove(null) finds nothing, and the list stays unchanged.
        /// </summary>
        public void deleteClub(string idClub)
        {
            TaltaniaMeet.meetClubs.Remove(TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(idClub)));
        }
        /// <summary>
        /// Deletes a swimmer from the club, from every relay roster of that club, and from every
        /// heat row in the meet, including members listed inside relay heat rows. inRelay is only
        /// ever set to true, so the caller has to pass it in as false.
        /// </summary>
        public void deleteSwimmer(string idClub, string idSwimmer, ref bool inRelay)
        {
            foreach (csMeetClub club in TaltaniaMeet.meetClubs)
            {
                if (club.clubLicense.Equals(idClub))
                {
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        if (swimmer.swimmerLicense.Equals(idSwimmer))
                        {
                            // Remove is followed at once by break, so the enumeration never
                            // continues over the changed list.
                            club.swimmersList.Remove(swimmer);
                            break;
                        }
                    }
                    foreach (csMeetRelay relay in club.relaysEntryList)
                    {
                        foreach(csMeetSwimmer swimmer in relay.swimmersList)
                        {
                            if(swimmer.swimmerLicense.Equals(idSwimmer))
                            {
                                relay.swimmersList.Remove(swimmer);
                                // Reports that the swimmer also belonged to a relay of this club.
                                inRelay = true;
                                break;
                            }
                        }
                    }
                }
            }
            //remove entries in Events
            foreach(csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                foreach(csMeetSessions sesion in day.daySessionList)
                {
                    foreach(csMeetBasicEvent evt in sesion.sessionEventList)
                    {
                        foreach(csMeetHeats heat in evt.HeatsList)
                        {
                            // A heat row is either this swimmer's own entry, removed whole, or a
                            // relay row whose member list loses the swimmer. The break after a
                            // removal ends the scan of that list.
                            foreach(csMeetSwimmerEvent swimmerEvt in heat.SwimmersHeatList)
                            {
                                if(swimmerEvt.SwimmerEntered.swimmerLicense.Equals(idSwimmer))
                                {
                                    heat.SwimmersHeatList.Remove(swimmerEvt);
                                    evt.SeedManual = true; //We have deleted a swimmer from the list so system have to be reseeded manually
                                    break;
                                }else
                                {
                                    foreach(csMeetSwimmer swimmerRelay in swimmerEvt.RelayMembersList)
                                    {
                                        if(swimmerRelay.swimmerLicense.Equals(idSwimmer))
                                        {
                                            swimmerEvt.RelayMembersList.Remove(swimmerRelay);
                                            break;
                                        }
                                    }
                                }                               
                            }
                            // Each heat is sorted by lane number after it is scanned, whether or
                            // not anything was removed from it.
                            heat.SwimmersHeatList.Sort(delegate (csMeetSwimmerEvent x, csMeetSwimmerEvent y)
                            {
                                return x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber);
                            });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies edited relay-entry values into the club's relay entry, matched by display name or
        /// relay id, and records the owning club's license on changedEvent. When the entry is
        /// seeded, the matching heat row gets the same values, and both the heat and the event are
        /// flagged as seeded by hand. Returns true once a heat row is updated, otherwise whether a
        /// club relay was found.
        /// </summary>
        public bool updateRelayEntryFromDialog(csMeetSwimmerEvent changedEvent)
        {
            try
            {
                bool bExists = false;
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    // The club is matched by the entered club license or by the relay club id
                    // carried on the event.
                    if (club.clubLicense.Equals(changedEvent.SwimmerEntered.ClubLicense)|| club.clubLicense.Equals(changedEvent.RelayClubId))
                    {
                        foreach (csMeetRelay relay in club.relaysEntryList)
                        {
                            if (relay.DisplayRelayName.Equals(changedEvent.DisplayRelayName)||(relay.RelayID.Equals(changedEvent.RelayID)))
                            {
                                relay.RelayEntryTime = changedEvent.SwimmerEntryTime;
                                relay.RelayEntryTimeMilliSeconds = changedEvent.SwimmerEntryMilliSeconds;
                                relay.RelayTiming = changedEvent.SwimmerTiming;
                                relay.RelayPool = changedEvent.SwimmerEntryPool;
                                relay.RelayEntryDate = changedEvent.SwimmerEntryDate;
                                relay.RelayEntryPlace = changedEvent.SwimmerEntryPlace;
                                relay.RelayID = changedEvent.RelayID;
                                // Stores the owning club so later lookups can use RelayClubId.
                                changedEvent.RelayClubId = club.clubLicense;
                                bExists = true;
                                // The break leaves only the relay loop; the other clubs are still
                                // scanned.
                                break;
                            }
                        }
                    }
                }
                if (changedEvent.IsSeeded)
                {
                    foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                    {
                        foreach (csMeetSessions session in day.daySessionList)
                        {
                            foreach (csMeetBasicEvent event_ in session.sessionEventList)
                            {
                                if (event_.eventKey.Equals(changedEvent.EventKey))
                                {
                                    foreach (csMeetHeats heat in event_.HeatsList)
                                    {
                                        foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                        {
                                            // Heat rows are matched on club license, team number
                                            // and club name all together.
                                            if (swimmer.SwimmerEntered.ClubLicense.Equals(changedEvent.SwimmerEntered.ClubLicense) && (swimmer.SwimmerEntered.swimmerLicense.Equals(changedEvent.SwimmerEntered.swimmerLicense))&&(swimmer.SwimmerEntered.swimmerName.Equals(changedEvent.SwimmerEntered.swimmerName)))
                                            {

                                                heat.SwimmersSeededManual = true;
                                                event_.SeedManual = true;
                                                swimmer.EntryTimeConvertedMilliSeconds = changedEvent.EntryTimeConvertedMilliSeconds;
                                                swimmer.SwimmerEntryTime = changedEvent.SwimmerEntryTime;
                                                swimmer.SwimmerEntryMilliSeconds = changedEvent.SwimmerEntryMilliSeconds;
                                                swimmer.SwimmerTiming = changedEvent.SwimmerTiming;
                                                swimmer.SwimmerEntryPool = changedEvent.SwimmerEntryPool;
                                                swimmer.SwimmerEntryDate = changedEvent.SwimmerEntryDate;
                                                swimmer.SwimmerEntryPlace = changedEvent.SwimmerEntryPlace;
                                                swimmer.EntryTimeConvertedParsed = changedEvent.EntryTimeConvertedParsed;
                                                swimmer.EntryTimeParsedDisplay = changedEvent.EntryTimeParsedDisplay;
                                                swimmer.SwimmerEntered = changedEvent.SwimmerEntered;
                                                swimmer.SwimmerEntrySummary = changedEvent.SwimmerEntrySummary;
                                                swimmer.DisplayRelayName = changedEvent.DisplayRelayName;
                                                swimmer.RelayPicName = changedEvent.RelayPicName;
                                                swimmer.RelayMembersList = changedEvent.RelayMembersList;
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return bExists;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Resolves a swimmer's club to a club license by trying each club's short name, license
        /// and full name against each of the swimmer's three club fields, in every combination. The
        /// first club in list order that matches wins; none gives an empty string.
        /// </summary>
        public string getIDclub(csMeetSwimmer swimmer)
        {
            try
            {
                foreach(csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    if (club.ClubShortName.Equals(swimmer.ClubLicense) || club.ClubShortName.Equals(swimmer.swimmerClub) || club.ClubShortName.Equals(swimmer.ClubShortName) || club.clubLicense.Equals(swimmer.ClubLicense) || club.clubLicense.Equals(swimmer.swimmerClub) || club.clubLicense.Equals(swimmer.ClubShortName) || club.clubName.Equals(swimmer.ClubLicense) || club.clubName.Equals(swimmer.swimmerClub)|| club.clubName.Equals(swimmer.ClubShortName))
                    {
                        return club.clubLicense;
                    }
                }
                return string.Empty;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Writes edited entry values into the swimmer's entry in the club record, matched by key
        /// and internal id, and then into the seeded heat row, flagging the heat and event as
        /// seeded by hand. Returns true once a heat row is updated, otherwise whether the club
        /// entry was found.
        /// </summary>
        public bool updateSwimmerFromEntryDialog(csMeetSwimmerEvent changedEvent)
        {
            try
            {
                bool bExists = false;
                foreach(csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    // getIDclub runs once per club in this loop and resolves the club from
                    // SwimmerEntered's club fields.
                    if (club.clubLicense.Equals(getIDclub(changedEvent.SwimmerEntered)))
                    {
                        foreach(csMeetSwimmer swimmer in club.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(changedEvent.SwimmerEntered.swimmerLicense))
                            {
                                foreach(csMeetSwimmerEvent swimmerEvent in swimmer.swimmerEntriesList)
                                {
                                    if (swimmerEvent.EventKey.Equals(changedEvent.EventKey)&&(swimmerEvent.EventIdInternal == changedEvent.EventIdInternal))
                                    {
                                        swimmerEvent.EntryTimeConvertedMilliSeconds = changedEvent.EntryTimeConvertedMilliSeconds;
                                        swimmerEvent.SwimmerEntryTime = changedEvent.SwimmerEntryTime;
                                        swimmerEvent.SwimmerEntryMilliSeconds = changedEvent.SwimmerEntryMilliSeconds;
                                        swimmerEvent.SwimmerTiming = changedEvent.SwimmerTiming;
                                        swimmerEvent.SwimmerEntryPool = changedEvent.SwimmerEntryPool;
                                        swimmerEvent.SwimmerEntryDate = changedEvent.SwimmerEntryDate;
                                        swimmerEvent.SwimmerEntryPlace = changedEvent.SwimmerEntryPlace;
                                        swimmerEvent.EntryTimeConvertedParsed = changedEvent.EntryTimeConvertedParsed;
                                        swimmerEvent.EntryTimeParsedDisplay = changedEvent.EntryTimeParsedDisplay;
                                        bExists = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The heat row is looked for even when no club entry was found.
                foreach(csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach(csMeetSessions session in day.daySessionList)
                    {
                        foreach(csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventKey.Equals(changedEvent.EventKey) && (event_.eventIdInternal == changedEvent.EventIdInternal))
                            {
                                foreach (csMeetHeats heat in event_.HeatsList) {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        // Heat rows are matched by license alone.
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(changedEvent.SwimmerEntered.swimmerLicense))
                                        {
                                            heat.SwimmersSeededManual = true;
                                            event_.SeedManual = true;
                                            swimmer.EntryTimeConvertedMilliSeconds = changedEvent.EntryTimeConvertedMilliSeconds;
                                            swimmer.SwimmerEntryTime = changedEvent.SwimmerEntryTime;
                                            swimmer.SwimmerEntryMilliSeconds = changedEvent.SwimmerEntryMilliSeconds;
                                            swimmer.SwimmerTiming = changedEvent.SwimmerTiming;
                                            swimmer.SwimmerEntryPool = changedEvent.SwimmerEntryPool;
                                            swimmer.SwimmerEntryDate = changedEvent.SwimmerEntryDate;
                                            swimmer.SwimmerEntryPlace = changedEvent.SwimmerEntryPlace;
                                            swimmer.EntryTimeConvertedParsed = changedEvent.EntryTimeConvertedParsed;
                                            swimmer.EntryTimeParsedDisplay = changedEvent.EntryTimeParsedDisplay;
                                            swimmer.SwimmerEntered = changedEvent.SwimmerEntered;
                                            swimmer.SwimmerEntrySummary = changedEvent.SwimmerEntrySummary;
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return bExists;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Sorts each club's swimmers by family name with string.CompareTo, which uses the current
        /// culture. List.Sort is not stable, so swimmers sharing a family name have no fixed order.
        /// </summary>
        public void sortSwimmers()
        {

            foreach (csMeetClub club in TaltaniaMeet.meetClubs)
            {
                club.swimmersList.Sort(delegate(csMeetSwimmer x, csMeetSwimmer y) {
                    return x.swimmerFamilyName.CompareTo(y.swimmerFamilyName);;
                });
            }

        }
        //Freeswimmer validation
        public bool getFreeSwimmersInEvent(string internalEventID, ref List<csMeetSwimmerEvent> freeSwimmersList,string raceType)
        {
            // Collects entries of the event with internalEventID that are not yet in its heats and
            // appends them to freeSwimmersList; the list is not cleared first. Entry lists are
            // rebuilt by csEntryManager.setEntryListPerEvent before they are read. Other events
            // with the same key count as history, and anyone seeded there is dropped from the
            // result. With a non-empty raceType, getFreeSwimmersForSemisFinalsFast may supply
            // entries of other phases instead.
            try
            {
                csEntryManager.setEntryListPerEvent(false);
                string internalEvent = string.Empty;
                List<csMeetSwimmerEvent> swimOffList = new List<csMeetSwimmerEvent>();
                // The event key is needed to recognise the other phases of the same event.
                getEventByInternalID(internalEventID, ref internalEvent);
                // For relays, the name check is added to the license check, meaning team number
                // and club name.
                bool bStartSwimOffs = csSwimManager.isRelay(internalEvent, false) != -1 ? true : false;
                bool swimInSeed = false;
                bool bFinishedEvent = false;
                //First search in the event for free swimmers
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetSwimmerEvent entry in event_.entryList)
                                {
                                    swimInSeed = false;
                                    foreach (csMeetHeats heat in event_.HeatsList)
                                    {
                                        foreach (csMeetSwimmerEvent seededSwimmer in heat.SwimmersHeatList)
                                        {
                                            if (!bStartSwimOffs)
                                            {
                                                if (entry.SwimmerEntered.swimmerLicense.Equals(seededSwimmer.SwimmerEntered.swimmerLicense))
                                                {
                                                    swimInSeed = true;
                                                }
                                            }
                                            else
                                            {
                                                if ((entry.SwimmerEntered.swimmerLicense.Equals(seededSwimmer.SwimmerEntered.swimmerLicense)) && (entry.SwimmerEntered.swimmerName.Equals(seededSwimmer.SwimmerEntered.swimmerName)))
                                                {
                                                    swimInSeed = true;
                                                }
                                            }
                                            // Whatever the relay setting, a matching license alone
                                            // also marks the entry as seeded.
                                            if (entry.SwimmerEntered.swimmerLicense.Equals(seededSwimmer.SwimmerEntered.swimmerLicense))
                                            {
                                                swimInSeed = true;
                                            }

                                        }
                                    }
                                    // An entry that matched no heat row in this event is free.
                                    if (!swimInSeed)
                                    {
                                        freeSwimmersList.Add(entry);
                                    }
                                }
                            }
                            //History on swims
                            if (internalEvent.Equals(event_.eventKey) && (event_.eventIdInternal != int.Parse(internalEventID)))
                            {
                                // Other phases of the same event (same key, different internal
                                // id): all their seeded rows are gathered, and any such row marks
                                // the event as having history.
                                foreach (csMeetHeats heat in event_.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        swimOffList.Add(swimmer);
                                        bFinishedEvent = true;
                                    }
                                }
                            }
                           
                       
                        }

                    }
                    

                }
                //remain swimmers
                if (!bFinishedEvent)
                {
                    // No other phase has seeded rows. With a race type, the semis/finals helper
                    // decides and the result is whether the list is non-empty. Without one, the
                    // result is swimInSeed as left by the last entry checked, while the free list
                    // built above still reaches the caller.
                    if (!string.IsNullOrEmpty(raceType))
                    {
                        getFreeSwimmersForSemisFinalsFast(internalEventID, ref freeSwimmersList, raceType, internalEvent);
                        if (freeSwimmersList.Count == 0) { return false; } else { return true; }
                    }
                    else
                    {
                        return swimInSeed;
                    }
                    
                }
                // Entries that already swam in another phase are not free for this one; each
                // history row removes at most one matching entry.
                foreach (csMeetSwimmerEvent historySwimmer in swimOffList)
                {
                    foreach (csMeetSwimmerEvent swimmerEntry in freeSwimmersList)
                    {
                        if (!bStartSwimOffs)
                        {
                            if (!swimmerEntry.SwimmerEntered.swimmerLicense.Equals(historySwimmer.SwimmerEntered.swimmerLicense))
                            {
                                continue;
                            }
                          
                            // Remove is followed at once by break, so the enumeration never
                            // continues over the changed list.
                            freeSwimmersList.Remove(swimmerEntry);
                            break;
                        }
                        else
                        {
                            if ((swimmerEntry.SwimmerEntered.swimmerLicense.Equals(historySwimmer.SwimmerEntered.swimmerLicense)) && (swimmerEntry.SwimmerEntered.swimmerName.Equals(historySwimmer.SwimmerEntered.swimmerName)))
                            {
                                freeSwimmersList.Remove(swimmerEntry);
                                break;
                            }
                        }
                    }
                }
                // Everyone was filtered out; with a race type the helper may refill the list from
                // other phases' unseeded entries.
                if (freeSwimmersList.Count == 0)
                {
                    if (!string.IsNullOrEmpty(raceType))
                    {
                        getFreeSwimmersForSemisFinalsFast(internalEventID, ref freeSwimmersList, raceType, internalEvent);
                        if (freeSwimmersList.Count == 0) { return false; } else { return true; }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                return false;
            }

        }
        //Count swimmers on Prelims
        public void getFreeSwimmersForSemisFinalsFast(string internalEventID, ref List<csMeetSwimmerEvent> freeSwimmersList, string raceType, string auxEvent)
        {
            // For each other phase of the event (same key, different internal id) holding between
            // 1 and a lane limit of entries, appends every entry not yet seeded in its own phase.
            // The limit is the lane count, doubled for SEMIS: lanes 1 to 8 allow 8 entries, or 16
            // for semis. Phases with more entries are skipped.
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if ((auxEvent.Equals(event_.eventKey)) && (event_.eventIdInternal != int.Parse(internalEventID)))
                            {
                                int lanes = TaltaniaMeet.meetLastLane - TaltaniaMeet.meet1stLane + 1;
                                if (raceType.StartsWith("SEMIS"))
                                {
                                    lanes = lanes * 2;
                                }
                                if ((event_.entryList.Count <= lanes) && (event_.entryList.Count != 0))
                                {
                                    foreach (csMeetSwimmerEvent entry in event_.entryList)
                                    {
                                        string heatout = string.Empty;
                                        string laneOut = string.Empty;
                                        bool bChanged = false;
                                        // Seeding is checked through the shared
                                        // Program.MeetManager instance, and relay entries match by
                                        // team number and club name. The lane and heat outputs are
                                        // discarded.
                                        if (!Program.MeetManager.isSwimmerEventSeeded(entry.EventKey, entry.EventIdInternal, string.Empty, entry.SwimmerEntered.swimmerLicense, ref laneOut, ref heatout, ref bChanged, csSwimManager.isRelay(entry.EventKey, false) != -1 ? true : false, entry.SwimmerEntered.swimmerName))
                                        {
                                            freeSwimmersList.Add(entry);
                                        }

                                        
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// True when the event, or any of its heats, is flagged as seeded by hand; several edit
        /// methods in this class set those flags.
        /// </summary>
        public bool isEventReseededManually(string internalEventID)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == int.Parse(internalEventID))
                            {
                                if (event_.SeedManual)
                                {
                                    return true;
                                } else
                                {
                                    foreach(csMeetHeats heat in event_.HeatsList)
                                    {
                                        if (heat.SwimmersSeededManual)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch(Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Hands back the event whose internal id equals internalEventID; false when it is absent
        /// or the id is not numeric.
        /// </summary>
        public bool getPreviousEvent(string internalEventID, ref csMeetBasicEvent eventKey)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == int.Parse(internalEventID))
                            {
                                eventKey = event_;
                                return true;
                            }
                        }
                    }
                }
                return false;

            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Key of the event with this internal id; eventKey is left unchanged when there is none.
        /// </summary>
        public bool getEventByInternalID(string internalEventID, ref string eventKey)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == int.Parse(internalEventID))
                            {
                                eventKey = event_.eventKey;
                                return true;
                            }
                        }
                    }
                }
                return false;

            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Event object by internal id, or null; the string id is parsed for each comparison.
        /// </summary>
        public csMeetBasicEvent getEventInternalId(string internalEventID)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventIdInternal == int.Parse(internalEventID))
                            {
                                return event_;
                            }
                        }
                    }
                }
                return null;

            }
            catch (Exception exc)
            {
                return null;
            }

        }
        /// <summary>
        /// Finds an entrant in the heats of the event with this key and internal id and returns its
        /// heat and lane numbers as text along with its EntryChanged flag. Individuals match by
        /// license. Relays match by relayID, or by team number in swimmerLicense together with any
        /// of club name, club license or splashID.
        /// </summary>
        public bool isSwimmerEventSeeded(string eventKey, int internalId, string relayID, string swimmerLicense, ref string heatOut, ref string LaneOut, ref bool entryStatus, bool isRelay = false, string club = "", string splashID = "")
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            if (event_.eventKey.Equals(eventKey) && (event_.eventIdInternal == internalId))
                            {
                                foreach (csMeetHeats heat in event_.HeatsList)
                                {
                                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                    {
                                        if (!isRelay)
                                        {
                                            if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense))
                                            {
                                                heatOut = heat.HeatNumber.ToString();
                                                LaneOut = swimmer.SwimmerLaneNumber.ToString();
                                                entryStatus = swimmer.EntryChanged;
                                                return true;
                                            }
                                            continue;
                                        }
                                        else
                                        {
                                            // Relay rows carry the team number in swimmerLicense
                                            // and the club name in swimmerName, so either an id
                                            // match or a team-plus-club match identifies the team.
                                            if ((swimmer.RelayID.Equals(relayID))||((swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense)) && ((swimmer.SwimmerEntered.swimmerName.Equals(club)) || (swimmer.SwimmerEntered.ClubLicense.Equals(club)) || (swimmer.SwimmerEntered.ClubLicense.Equals(splashID)))))
                                            {
                                                heatOut = heat.HeatNumber.ToString();
                                                LaneOut = swimmer.SwimmerLaneNumber.ToString();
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
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// True when the swimmer appears in any heat of the meet: as an individual by license, as a
        /// relay row by team number and club name, or as a member listed inside any heat row, which
        /// is checked in both modes.
        /// </summary>
        public bool isSwimmerSeeded(string swimmerLicense, string club, bool isRelay)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            foreach (csMeetHeats heat in event_.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                {
                                    if (!isRelay)
                                    {
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense))
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerLicense) && (swimmer.SwimmerEntered.swimmerName.Equals(club)))
                                        {
                                            return true;
                                        }
                                    }

                                    // Members inside relay rows are checked for every row, so an
                                    // individual search also finds swimmers who only swim in
                                    // relays.
                                    foreach (csMeetSwimmer relayMember in swimmer.RelayMembersList)
                                    {
                                        if (relayMember.swimmerLicense.Equals(swimmerLicense))
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// True when the club holds this swimmer with at least one individual entry, or lists the
        /// license in any of its relay rosters. A swimmer with no entries and no relay place gives
        /// false.
        /// </summary>
        public bool isSwimmerEntered(string swimmerLicense, string club,bool isRelay)
        {
            try
            {
                foreach (csMeetClub swimclub in TaltaniaMeet.meetClubs)
                {
                    if (swimclub.clubLicense.Equals(club))
                    {
                        foreach (csMeetSwimmer swimmer in swimclub.swimmersList)
                        {
                            if (swimmer.swimmerLicense.Equals(swimmerLicense)&&(swimmer.swimmerEntriesList.Count > 0))
                            {
                                return true;
                            }
                        }
                        foreach (csMeetRelay relay in swimclub.relaysEntryList)
                        {
                            foreach (csMeetSwimmer relayMember in relay.swimmersList)
                            {
                                if (relayMember.swimmerLicense.Equals(swimmerLicense))
                                {
                                    return true;
                                }
                            }

                        }
                    }
                    
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }

        }

        /// <summary>
        /// Fills meet statistics from scratch, resetting every counter first. It counts events;
        /// heats, and official heats among them; entries from each event's entry list; seeded rows,
        /// split into relays or swimmers by event key; results with a real time; clubs; and
        /// registered swimmers by gender.
        /// </summary>
        public void getMeetStats(ref int nHeats, ref int nEvents, ref int nSwimmers, ref int nRelays, ref int men, ref int women, ref int clubs, ref int nHeatsOfficial, ref int entries, ref int results)
        {
            try
            {
                nHeats = 0;
                nEvents = 0;
                nSwimmers = 0;
                nRelays = 0;
                men = 0;
                women = 0;
                clubs = 0;
                nHeatsOfficial = 0;
                entries = 0;
                results = 0;
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            nEvents++;
                            // Entries are read from entryList as it stands; unlike
                            // getMeetStatsProgram, the lists are not rebuilt first.
                            entries += (event_.entryList.Count);
                            foreach (csMeetHeats heat in event_.HeatsList)
                            {
                                nHeats++;
                                if (heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                                {
                                    nHeatsOfficial++;
                                }
                                foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                                {
                                    if (csSwimManager.isRelay(event_.eventKey,false) != -1)
                                    {
                                        nRelays++;
                                    }
                                    else
                                    {
                                        nSwimmers++;
                                    }
                                    // Result times of 0, int.MinValue and int.MaxValue are not
                                    // counted as results.
                                    if ((swimmer.SwimmerResultTimeMilliSeconds != 0) && (swimmer.SwimmerResultTimeMilliSeconds != int.MinValue) && (swimmer.SwimmerResultTimeMilliSeconds != int.MaxValue))
                                    {
                                        results ++;
                                    }
                                    
                                }
                            }
                            
                        }
                    }
                }
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    clubs++;
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        // Any gender other than "M" is counted as women.
                        if (swimmer.swimmerGender.Equals("M"))
                        {
                            men++;
                        }
                        else
                        {
                            women++;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Program statistics taken from entry lists rather than heats, after
        /// csEntryManager.setEntryListPerEvent rebuilds them. The counters are added to, not reset,
        /// so callers must pass zeros in.
        /// </summary>
        public void getMeetStatsProgram(ref int nEvents, ref int nSwimmers, ref int nRelays, ref int ndays, ref int nsessions, ref int men, ref int women, ref int clubs)
        {
            try
            {
                csEntryManager.setEntryListPerEvent(false);
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    ndays++;
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        nsessions++;
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            nEvents++;
                            foreach (csMeetSwimmerEvent swimmer in event_.entryList)
                            {
                                if (csSwimManager.isRelay(event_.eventKey,false) != -1)
                                {
                                    nRelays++;
                                }
                                else
                                {
                                    nSwimmers++;
                                }
                            }

                        }
                    }
                }
                foreach (csMeetClub club in TaltaniaMeet.meetClubs)
                {
                    clubs++;
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        if (swimmer.swimmerGender.Equals("M"))
                        {
                            men++;
                        }
                        else
                        {
                            women++;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Replaces entryList with a new list of every entry of this swimmer across the program, or
        /// of this relay team by team number and club name. Every entry visited, matching or not,
        /// has IsSeeded refreshed through Program.MeetManager, so the call also updates seeded
        /// flags across the whole meet.
        /// </summary>
        public bool getListEventsPerSwimmer(csMeetSwimmerEvent inSwimmer, bool isRelay, ref List<csMeetSwimmerEvent> entryList)
        {
            try
            {
                entryList = new List<csMeetSwimmerEvent>();
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent event_ in session.sessionEventList)
                        {
                            foreach (csMeetSwimmerEvent swimEvent in event_.entryList)
                            {
                                string swimmerlane = string.Empty;
                                string swimmerHeat = string.Empty;
                                bool bChanged = false;
                                swimEvent.IsSeeded = Program.MeetManager.isSwimmerEventSeeded(swimEvent.EventKey, swimEvent.EventIdInternal, string.Empty, swimEvent.SwimmerEntered.swimmerLicense, ref swimmerHeat, ref swimmerlane, ref bChanged, isRelay, swimEvent.SwimmerEntered.swimmerName);
                                if (!isRelay)
                                {
                                    if (swimEvent.SwimmerEntered.swimmerLicense.Equals(inSwimmer.SwimmerEntered.swimmerLicense))
                                    {
                                        entryList.Add(swimEvent);
                                    }
                                }
                                else
                                {
                                    if (swimEvent.SwimmerEntered.swimmerLicense.Equals(inSwimmer.SwimmerEntered.swimmerLicense) && (swimEvent.SwimmerEntered.swimmerName.Equals(inSwimmer.SwimmerEntered.swimmerName)))
                                    {
                                        entryList.Add(swimEvent);
                                    }
                                }
                            }

                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }

        }
        /// <summary>
        /// Copies date and start time from the given session to the meet's session with the same
        /// day and session ids. Matching is by id, so the objects passed in need not be the stored
        /// ones.
        /// </summary>
        public void updateDateTimeSession(csMeetDays day, csMeetSessions session)
        {
            try
            {
                foreach (csMeetDays swimday in TaltaniaMeet.meetDaysList)
                {
                    if (swimday.idDay == day.idDay)
                    {
                        foreach (csMeetSessions swimsession in swimday.daySessionList)
                        {
                            if (swimsession.idSession == session.idSession)
                            {
                                swimsession.dateStart = session.dateStart;
                                swimsession.timeStart = session.timeStart;
                                return;
                            }
                        }
                    }

                }
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Lap length used for split lists: 100 in a "50m" pool with ONE_SIDE touchpads, for either
        /// M or E timing, and 50 in every other case.
        /// </summary>
        public int getLapDistanceMeet()
        {
            //Recover lap distance for relays
            if ((TaltaniaMeet.meetpoolLength.Equals("50m")) && (TaltaniaMeet.meetpoolTiming.Equals("M")) && (TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE")))
            {
                return 100;
            }
            if((TaltaniaMeet.meetpoolLength.Equals("50m")) && (TaltaniaMeet.meetpoolTiming.Equals("E")) && (TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE")))
            {
                return 100;
            }
            return 50;
        }
        /// <summary>
        /// Split distances for an event as text, one per lap of getLapDistanceMeet. Example: 200
        /// with a lap of 50 gives 50, 100, 150, 200, and 400 with a lap of 100 gives 100, 200, 300,
        /// 400. A distance that is not a plain number makes int.Parse throw, and the result is
        /// null.
        /// </summary>
        public List<string> getLapsEvent(string eventKey)
        {
            try
            {
                string distance = getDistanceEvent(eventKey);
                int metrosDistance = int.Parse(distance);

                // Integer division: with 100 m laps, 150 would give one lap and 50 none, which is
                // why those two get their own lists below.
                int lapNumber = metrosDistance / getLapDistanceMeet();

                List<string> lapsEvent = new List<string>();
                // With 100 m laps, 150 gets the list 50 then 150, and 50 gets just 50.
                if (metrosDistance == (int.Parse("150")) && (getLapDistanceMeet() == int.Parse("100")))
                {
                    lapsEvent.Add("50");
                    lapsEvent.Add("150");
                }else if((metrosDistance == (int.Parse("50")) && (getLapDistanceMeet() == int.Parse("100"))))
                {
                    lapsEvent.Add("50");
                }
                else
                {
                    for (int n = 1; n <= lapNumber; n++)
                    {
                        int currentLapMeters = getLapDistanceMeet() * n;
                        lapsEvent.Add(currentLapMeters.ToString());

                    }
                }
                return lapsEvent;

            }
            catch (Exception exc)
            {
                return null;
            }
        }
        /// <summary>
        /// Maps a status to its code. Translated captions are checked first, then the bare codes
        /// VALID, WDR, DSQ, DNS, DNF and OTL; anything else gives an empty string.
        /// </summary>
        public string getStatusValue(string statusDescription)
        {
            if (statusDescription.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_VALID))
            {
                return "VALID";
            }
            if (statusDescription.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_WDR))
            {
                return "WDR";
            }
            if (statusDescription.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_DSQ))
            {
                return "DSQ";
            }
            if (statusDescription.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_DNS))
            {
                return "DNS";
            }
            if (statusDescription.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_DNF))
            {
                return "DNF";
            }
            if (statusDescription.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_OTL))
            {
                return "OTL";
            }
            // Bare codes map to themselves, so the method accepts either a caption or an already
            // stored value.
            if (statusDescription.Equals("VALID"))
            {
                return "VALID";
            }
            if (statusDescription.Equals("WDR"))
            {
                return "WDR";
            }
            if (statusDescription.Equals("DSQ"))
            {
                return "DSQ";
            }
            if (statusDescription.Equals("DNS"))
            {
                return "DNS";
            }
            if (statusDescription.Equals("DNF"))
            {
                return "DNF";
            }
            if (statusDescription.Equals("OTL"))
            {
                return "OTL";
            }
            return string.Empty;
        }
        /// <summary>
        /// The other direction, for heats: maps a status key to its translated caption; unknown
        /// keys give an empty string.
        /// </summary>
        public string getStatusHeat(string keyStatus)
        {
            if (keyStatus.Equals("HEAT_NOT_STARTED"))
            {
                return SyneLin.TranslateResources.Strings.RUN_MEET_HeatNS;
            }
            if (keyStatus.Equals("HEAT_STARTED"))
            {
                return SyneLin.TranslateResources.Strings.RUN_MEET_HeatS;
            }
            if (keyStatus.Equals("HEAT_FINISHED"))
            {
                return SyneLin.TranslateResources.Strings.RUN_MEET_HeatF;
            }
            if (keyStatus.Equals("HEAT_OFFICIAL"))
            {
                return SyneLin.TranslateResources.Strings.RUN_MEET_HeatOfficial;
            }
            return string.Empty; 
        }
        /// <summary>
        /// Works on the meet passed in, not on TaltaniaMeet. Entry lists are cleared in every event
        /// except SWIM OFF, SEMIS and FINAL phases.
        /// </summary>
        public void cleanMeet(csMeetMain meet)
        {
            try
            {
                foreach (csMeetDays day in meet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                        {
                            //If entries are coming from a Championship no clean data
                            if ((!meetEvent.raceType.StartsWith("SWIM OFF")) && (!meetEvent.raceType.StartsWith("SEMIS")) && (!meetEvent.raceType.StartsWith("FINAL")))
                            {
                                meetEvent.entryList.Clear();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// First event in program order with the same key as prelims whose race type starts with
        /// phaseToSearch. It can be prelims itself when its own type matches.
        /// </summary>
        public bool searchForFastEvent(csMeetBasicEvent prelims, string phaseToSearch, ref csMeetBasicEvent nextPhaseEvent)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                foreach (csMeetSessions session in day.daySessionList)
                {
                    foreach (csMeetBasicEvent meetPhaseEvent in session.sessionEventList)
                    {
                        if (meetPhaseEvent.eventKey.Equals(prelims.eventKey) && (meetPhaseEvent.raceType.StartsWith(phaseToSearch)))
                        {
                            nextPhaseEvent = meetPhaseEvent;
                            return true;
                        }
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// Same search, also returning the event's 1-based program position; when nothing matches,
        /// numberEvent holds the total event count.
        /// </summary>
        public bool searchForFastEventSwimOFF(csMeetBasicEvent prelims, string phaseToSearch, ref csMeetBasicEvent nextPhaseEvent, ref int numberEvent)
        {
            numberEvent = 0;
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                foreach (csMeetSessions session in day.daySessionList)
                {
                    foreach (csMeetBasicEvent meetPhaseEvent in session.sessionEventList)
                    {
                        numberEvent++;
                        if (meetPhaseEvent.eventKey.Equals(prelims.eventKey) && (meetPhaseEvent.raceType.StartsWith(phaseToSearch)))
                        {
                            nextPhaseEvent = meetPhaseEvent;
                            return true;
                        }
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// Swimmers advancing from a phase: QualifiedFinals, or QualifiedSemis when forSemis is
        /// true. Only int.MinValue falls back to the lane count for finals, or twice the lanes for
        /// semis: lanes 1 to 8 give 8 and 16.
        /// </summary>
        public int getNumerSwimmersToQualify(bool forSemis)
        {
            int lanes = TaltaniaMeet.meetLastLane - TaltaniaMeet.meet1stLane + 1;
            int finalValue = TaltaniaMeet.QualifiedFinals;
            int semiValue = TaltaniaMeet.QualifiedSemis;
            if (finalValue == int.MinValue)
            {
                finalValue = lanes;
            }
            if (semiValue == int.MinValue)
            {
                semiValue = lanes * 2;
            }
            if (!forSemis)
            {
                return finalValue;
            }
            else
            {
                return semiValue;
            }
        }
        /// <summary>
        /// Sets the flag for each final, race type exactly "FINAL A" to "FINAL D", that exists for
        /// this key. Flags are only ever set to true, so callers start them as false.
        /// </summary>
        public bool getTypeFinalsEvent(csMeetBasicEvent findEvent,ref bool FinalA, ref bool FinalB, ref bool FinalC, ref bool FinalD)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                        {
                            if (meetEvent.eventKey.Equals(findEvent.eventKey))
                            {
                                // Exact matching means any other race-type spelling sets no flag.
                                switch (meetEvent.raceType)
                                {
                                    case "FINAL A":
                                        FinalA = true;
                                        break;
                                    case "FINAL B":
                                        FinalB = true;
                                        break;
                                    case "FINAL C":
                                        FinalC = true;
                                        break;
                                    case "FINAL D":
                                        FinalD = true;
                                        break;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// How many of finals A to D exist for the event, 0 when none; an exception gives 1.
        /// </summary>
        public int getNumberFinalsByEvent(csMeetBasicEvent itemEvent)
        {
            try
            {
                bool FinalA = false;
                bool FinalB = false;
                bool FinalC = false;
                bool FinalD = false;
                getTypeFinalsEvent(itemEvent, ref FinalA, ref FinalB, ref FinalC, ref FinalD);

                int counter = 0;
                if (FinalA)
                {
                    counter++;
                }
                if (FinalB)
                {
                    counter++;
                }
                if (FinalC)
                {
                    counter++;
                }
                if (FinalD)
                {
                    counter++;
                }
                return counter;
            }
            catch(Exception exc)
            {
                return 1;
            }
        }
        /// <summary>
        /// Assigns ranks and qualification marks down one phase's ranking. A PRELIM ranking
        /// qualifies for SEMIS when that phase exists, otherwise for FINAL; a SEMIS ranking
        /// qualifies for FINAL. With finals, the qualifier count is multiplied by the number of
        /// finals, and positions are split into A to D in bands of QualifiedFinals. Equal times
        /// share a rank, and a tie across the cut turns the tied swimmers into pending "?". Returns
        /// false when a later phase was expected but not found.
        /// </summary>
        public bool orderRankingSetQualified(ref List<csMeetSwimmerEvent> rankingList, csMeetBasicEvent eventSelected)
        {
            try
            {
                //order from faster time along all the races
                int order = 1;
                int secondsCompare = int.MinValue;
                string sameOrderValue = string.Empty;
                csMeetBasicEvent searchEventForFinal = new csMeetBasicEvent();
                bool bFound = false;
                int totalNumberSwimmersQualify = 0;
                bool hasFinal = false;
                bool hasSemis = false;
                bool tiedSwimmerMoveBack = false;
                // Lane count used when a qualifier setting holds int.MinValue: lanes 1 to 8 give
                // 8.
                int lanes = TaltaniaMeet.meetLastLane - TaltaniaMeet.meet1stLane + 1;
                // Rankings of other phases leave hasFinal false, so only ranks are assigned.
                if (eventSelected.raceType.StartsWith("PRELIM"))
                {
                    hasFinal = true;
                    bFound = searchForFastEvent(eventSelected, "SEMIS", ref searchEventForFinal);
                    if (!bFound)
                    {
                        bFound = searchForFastEvent(eventSelected, "FINAL", ref searchEventForFinal);
                        totalNumberSwimmersQualify = TaltaniaMeet.QualifiedFinals;
                        if (totalNumberSwimmersQualify == int.MinValue)
                        {
                            totalNumberSwimmersQualify = lanes;
                        }
                    }
                    else
                    {
                        hasSemis = true;
                        // With semis the semis count applies, falling back to twice the lanes.
                        totalNumberSwimmersQualify = TaltaniaMeet.QualifiedSemis;
                        if (totalNumberSwimmersQualify == int.MinValue)
                        {
                            totalNumberSwimmersQualify = lanes * 2;
                        }
                    }

                }
                // A SEMIS ranking always feeds the final.
                if (eventSelected.raceType.StartsWith("SEMIS"))
                {
                    hasFinal = true;
                    bFound = searchForFastEvent(eventSelected, "FINAL", ref searchEventForFinal);
                    totalNumberSwimmersQualify = TaltaniaMeet.QualifiedFinals;
                    if (totalNumberSwimmersQualify == int.MinValue)
                    {
                        totalNumberSwimmersQualify = lanes;
                    }
                }
                //check number of finals in event
                bool FinalA = false;
                bool FinalB = false;
                bool FinalC = false;
                bool FinalD = false;
                int totalFinals = 0;
                // Multiplied only when the next phase is a final. Example: QualifiedFinals 8 with
                // finals A and B gives 16 places.
                if (bFound && searchEventForFinal.raceType.StartsWith("FINAL"))
                {
                    getTypeFinalsEvent(eventSelected, ref FinalA, ref FinalB, ref FinalC, ref FinalD);
                    totalFinals = getNumberFinalsByEvent(eventSelected);
                    totalNumberSwimmersQualify = totalNumberSwimmersQualify * totalFinals;
                }
                //check for not calculated Q in ranking
                int nLastNotQualified = -1;
                // Rows already holding a pending "?" keep their marks and do not advance order.
                // After one is met, nLastNotQualified sits below every later index, so the third
                // test fails for all following rows: their marks and ranks stay as they are and
                // order stops advancing.
                for (int i = 0; i < rankingList.Count; i++)
                {
                    csMeetSwimmerEvent swimmer = rankingList[i];
                    if (swimmer.QSemis.Equals("?"))
                    {
                        nLastNotQualified = i;
                    }
                    else if (swimmer.QFinals.FinalA.Equals("?") ||
                             swimmer.QFinals.FinalB.Equals("?") ||
                             swimmer.QFinals.FinalC.Equals("?") ||
                             swimmer.QFinals.FinalD.Equals("?"))
                    {
                        nLastNotQualified = i;
                    }
                    else if ((nLastNotQualified == -1) || (i <= nLastNotQualified))
                    {
                        // Only rows with no final assigned yet are recalculated. A row already
                        // placed in a final keeps its rank and marks, and counts in the order.
                        if (string.IsNullOrEmpty(swimmer.QFinals.getFinalType()))
                        {
                            // Marks are reset before they are worked out again.
                            swimmer.QSemis = string.Empty;
                            swimmer.QFinals = new csQualyFinal();
                            // The first row whose status is not VALID ends the loop with its marks
                            // cleared; rows after it keep whatever they had.
                            if (!swimmer.ResultStatus.Equals("VALID"))
                            {
                                if (hasSemis)
                                {
                                    swimmer.QSemis = string.Empty;
                                    break;
                                }
                                swimmer.QFinals = new csQualyFinal();
                                break;
                            }
                            // Without a later phase only the ranking part below runs.
                            if (hasFinal)
                            {
                                // The first processed row (order 1) takes the else branch below
                                // and always qualifies.
                                if (order > 1)
                                {
                                    //if is qualified
                                    if (order <= totalNumberSwimmersQualify)
                                    {
                                        if (hasSemis)
                                        {
                                            swimmer.QSemis = "Q";
                                        }
                                        else
                                        {
                                            // Several finals, or a count taken from the lanes,
                                            // split positions into bands of QualifiedFinals.
                                            // Example: QualifiedFinals 8 with two finals sends
                                            // orders 1 to 8 to FINAL A and 9 to 16 to FINAL B.
                                            if (totalNumberSwimmersQualify != TaltaniaMeet.QualifiedFinals)
                                            {
                                                //get total number of finals in meet
                                                for (int fi = 1; fi <= totalFinals; fi++)
                                                {
                                                    int intMoveBox = fi - 1;
                                                    if ((order > (TaltaniaMeet.QualifiedFinals * intMoveBox)) && (order <= (TaltaniaMeet.QualifiedFinals * fi)))
                                                    {
                                                        switch (fi)
                                                        {
                                                            case 1:
                                                                swimmer.QFinals.FinalA = "Q";
                                                                break;
                                                            case 2:
                                                                swimmer.QFinals.FinalB = "Q";
                                                                break;
                                                            case 3:
                                                                swimmer.QFinals.FinalC = "Q";
                                                                break;
                                                            case 4:
                                                                swimmer.QFinals.FinalD = "Q";
                                                                break;
                                                        }

                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // One final with the configured count: every
                                                // qualifier goes to final A.
                                                swimmer.QFinals.FinalA = "Q";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The first swimmer past the cut who ties the time just
                                        // above it turns that qualifier and every earlier swimmer
                                        // with the same time into "?". tiedSwimmerMoveBack makes
                                        // sure this only happens once per ranking; later swimmers
                                        // with the same time take the "?" of the one above.
                                        if ((secondsCompare == swimmer.SwimmerResultTimeMilliSeconds) && !tiedSwimmerMoveBack)
                                        {
                                            // Tied rows above i-1 are walked back toward the top;
                                            // i-1 itself is handled after this loop.
                                            int nTiedStartPosition = i - 2;
                                            if (nTiedStartPosition >= 0)
                                            {
                                                for (int z = nTiedStartPosition; z >= 0; z--)
                                                {
                                                    if (secondsCompare == rankingList[z].SwimmerResultTimeMilliSeconds)
                                                    {
                                                        if (hasSemis)
                                                        {
                                                            swimmer.QSemis = "?";
                                                            if (rankingList[z].ResultStatus.Equals("VALID"))
                                                            {
                                                                rankingList[z].QSemis = "?";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            string sfinalType = string.Empty;
                                                            // setPendingFinal turns the tied row's "Q" into "?"
                                                            // and reports which final it was, so the row is
                                                            // marked pending for that same final.
                                                            setPendingFinal(rankingList[z], ref sfinalType);
                                                            if (rankingList[z].ResultStatus.Equals("VALID"))
                                                            {
                                                                rankingList[z].QFinals = new csQualyFinal(sfinalType, "?");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // The row just above the cut and this row both become
                                            // pending for the semis.
                                            if (hasSemis)
                                            {
                                                swimmer.QSemis = "?";
                                                if (rankingList[i - 1].ResultStatus.Equals("VALID"))
                                                {
                                                    rankingList[i - 1].QSemis = "?";
                                                }
                                            }
                                            else
                                            {
                                                // The row above the cut turns pending for its final,
                                                // and this row joins it as pending for the same
                                                // final.
                                                string sfinalType = string.Empty;
                                                setPendingFinal(rankingList[i - 1], ref sfinalType);
                                                swimmer.QFinals = new csQualyFinal(sfinalType, "?");
                                                if (rankingList[i - 1].ResultStatus.Equals("VALID"))
                                                {
                                                    rankingList[i - 1].QFinals = new csQualyFinal(sfinalType, "?");
                                                }
                                            }
                                        }
                                        else if (secondsCompare == swimmer.SwimmerResultTimeMilliSeconds)
                                        {
                                            // A later swimmer with the same time is pending as the one above.
                                            swimmer.QSemis = rankingList[i - 1].QSemis;
                                            swimmer.QFinals = (csQualyFinal)rankingList[i - 1].QFinals.Clone();
                                        }
                                        // Set for every row past the cut, so the backward tie
                                        // check runs only for the first such row.
                                        tiedSwimmerMoveBack = true;
                                    }
                                }
                                else
                                {
                                    //move if all race qualified
                                    if (hasSemis)
                                    {
                                        // The fastest row always qualifies: for the semis, or for
                                        // final A.
                                        swimmer.QSemis = "Q";
                                    }
                                    else
                                    {
                                        swimmer.QFinals.FinalA = "Q";
                                    }
                                }


                            }
                            //Position closed to same value
                            if (secondsCompare == int.MinValue)
                            {
                                // Ranking: the first processed row opens the sequence. A row with
                                // the same time as the previous ranked row copies its rank; others
                                // take order. Example: times 50000, 50100, 50100, 50300 give ranks
                                // 1, 2, 2, 4.
                                swimmer.Rank = order.ToString();
                                sameOrderValue = swimmer.Rank;
                                secondsCompare = swimmer.SwimmerResultTimeMilliSeconds;
                            }
                            else
                            {
                                if (secondsCompare == swimmer.SwimmerResultTimeMilliSeconds)
                                {
                                    swimmer.Rank = sameOrderValue;
                                }
                                else
                                {
                                    swimmer.Rank = order.ToString();
                                    sameOrderValue = swimmer.Rank;
                                    secondsCompare = swimmer.SwimmerResultTimeMilliSeconds;
                                }
                            }
                        }
                        // order advances for every processed row, tied or not, which produces the
                        // gap after a tie.
                        order++;
                    }
                }
                // With no later phase there is nothing to find, so ranking alone counts as
                // success.
                if (!hasFinal)
                {
                    return true;
                }
                else
                {
                    return bFound;
                }
               
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Tree image index for a swimmer's final mark, checking finals A to D in order. "Q" gives
        /// that final's image, "?" the pending image and "R" the reserve image. The first final
        /// holding a recognised mark wins; none gives -1.
        /// </summary>
        public int getIndexImageQualy(csMeetSwimmerEvent swimmer)
        {
            try
            {
                if (!string.IsNullOrEmpty(swimmer.QFinals.FinalA))
                {
                    switch (swimmer.QFinals.FinalA)
                    {
                        case "Q":
                            return csTreeMeetManager.TREE_IMAGE_FINAL_A;
                        case "?":
                            return csTreeMeetManager.TREE_IMAGE_PENDING;
                        case "R":
                            return csTreeMeetManager.TREE_IMAGE_RESERVE;

                    }
                }
                if (!string.IsNullOrEmpty(swimmer.QFinals.FinalB))
                {
                    switch (swimmer.QFinals.FinalB)
                    {
                        case "Q":
                            return csTreeMeetManager.TREE_IMAGE_FINAL_B;
                        case "?":
                            return csTreeMeetManager.TREE_IMAGE_PENDING;
                        case "R":
                            return csTreeMeetManager.TREE_IMAGE_RESERVE;

                    }
                }
                if (!string.IsNullOrEmpty(swimmer.QFinals.FinalC))
                {
                    switch (swimmer.QFinals.FinalC)
                    {
                        case "Q":
                            return csTreeMeetManager.TREE_IMAGE_FINAL_C;
                        case "?":
                            return csTreeMeetManager.TREE_IMAGE_PENDING;
                        case "R":
                            return csTreeMeetManager.TREE_IMAGE_RESERVE;

                    }
                }
                if (!string.IsNullOrEmpty(swimmer.QFinals.FinalD))
                {
                    switch (swimmer.QFinals.FinalD)
                    {
                        case "Q":
                            return csTreeMeetManager.TREE_IMAGE_FINAL_D;
                        case "?":
                            return csTreeMeetManager.TREE_IMAGE_PENDING;
                        case "R":
                            return csTreeMeetManager.TREE_IMAGE_RESERVE;

                    }
                }
                return -1;
            }
            catch (Exception exc)
            {
                return -1;
            }
        }
        //Filled in all the finals from the last to the first
        private void setPendingFinal(csMeetSwimmerEvent swimmer, ref string finalType)
        {
            // Turns every "Q" on the swimmer into "?" and reports which final it belonged to. When
            // several were "Q", the latest letter checked wins, so D beats C, B and A.
            try
            {
                if (swimmer.QFinals.FinalA.Equals("Q"))
                {
                    finalType = "FINAL A";
                    swimmer.QFinals.FinalA = "?";
                }
                if (swimmer.QFinals.FinalB.Equals("Q"))
                {
                    finalType = "FINAL B";
                    swimmer.QFinals.FinalB = "?";
                }
                if (swimmer.QFinals.FinalC.Equals("Q"))
                {
                    finalType = "FINAL C";
                    swimmer.QFinals.FinalC = "?";
                }
                if (swimmer.QFinals.FinalD.Equals("Q"))
                {
                    finalType = "FINAL D";
                    swimmer.QFinals.FinalD = "?";
                }
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Reports which later phases exist for a PRELIM event (SEMIS, or FINAL when there are no
        /// semis) or a SEMIS event (FINAL). Returns whether the event is one of those two phases;
        /// outputs that were not searched stay as passed.
        /// </summary>
        public bool getPostPhases(csMeetBasicEvent eventSelected,ref bool Semis, ref bool Finals)
        {
            try
            {
                csMeetBasicEvent searchEventForFinal = new csMeetBasicEvent();
                bool hasFinal = false;
                int lanes = TaltaniaMeet.meetLastLane - TaltaniaMeet.meet1stLane + 1;
                if (eventSelected.raceType.StartsWith("PRELIM"))
                {
                   
                    hasFinal = true;
                    Semis = searchForFastEvent(eventSelected, "SEMIS", ref searchEventForFinal);
                    if (!Semis)
                    {
                        Finals = searchForFastEvent(eventSelected, "FINAL", ref searchEventForFinal);
                    }
                }
                if (eventSelected.raceType.StartsWith("SEMIS"))
                {
                    hasFinal = true;
                    Finals = searchForFastEvent(eventSelected, "FINAL", ref searchEventForFinal);
                }
                // A prelim with no later phase still returns true; the outputs tell the caller
                // what follows.
                return hasFinal;
                

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies qualification marks from a ranking row to the matching heat row of the event with
        /// the same key, race type prefix and internal id.
        /// </summary>
        public void updateQualiStatus(csMeetBasicEvent eventSelected, csMeetSwimmerEvent swimmer)
        {
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                foreach (csMeetSessions session in day.daySessionList)
                {
                    foreach (csMeetBasicEvent meetEvent in session.sessionEventList)
                    {
                        if (meetEvent.eventKey.Equals(eventSelected.eventKey) && (meetEvent.raceType.StartsWith(eventSelected.raceType)) && (meetEvent.eventIdInternal == eventSelected.eventIdInternal))
                        {
                            foreach (csMeetHeats heat in meetEvent.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent swimmerEvent in heat.SwimmersHeatList)
                                {
                                    // A heat row matches only when license, club, heat number,
                                    // lane and side lane are all equal.
                                    if (swimmer.SwimmerEntered.swimmerLicense.Equals(swimmerEvent.SwimmerEntered.swimmerLicense) && (swimmer.SwimmerEntered.swimmerClub.Equals(swimmerEvent.SwimmerEntered.swimmerClub)) && (swimmer.SwimmerHeatNumber == swimmerEvent.SwimmerHeatNumber) && (swimmer.SwimmerLaneNumber == swimmerEvent.SwimmerLaneNumber) && (swimmer.SwimmerSideLaneNumber.Equals(swimmerEvent.SwimmerSideLaneNumber)))
                                    {

                                        swimmerEvent.QFinals = swimmer.QFinals;
                                        swimmerEvent.QSemis = swimmer.QSemis;

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Switches the meet into running mode as soon as any heat anywhere is finished or
        /// official. It only ever sets the flag and never turns it off.
        /// </summary>
        public void setRunningMode()
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            foreach (csMeetHeats heat in evt.HeatsList)
                            {
                                if (heat.HeatStatus.Equals("HEAT_FINISHED") || heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                                {
                                    TaltaniaMeet.Status.RunningMode = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Status of an event worked out from its heats. Any not-started heat, or no started,
        /// finished or official heat at all, gives HEAT_NOT_STARTED. All official gives
        /// HEAT_OFFICIAL. Otherwise any started heat gives HEAT_STARTED, then any finished heat
        /// gives HEAT_FINISHED. Example: two official heats and one finished heat give
        /// HEAT_FINISHED. An event with no heats is HEAT_NOT_STARTED.
        /// </summary>
        public string getHeatStatus(csMeetBasicEvent eventMeet)
        {
            try
            {
                // Returned when no event matches, or when a matching event's heats pass none of
                // the tests below.
                string returnValue = "HEAT_OFFICIAL";
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            if (evt.eventKey.Equals(eventMeet.eventKey) && (evt.eventIdInternal == eventMeet.eventIdInternal) && (evt.raceType.StartsWith(eventMeet.raceType)))
                            {
                                int official = 0;
                                int started = 0;
                                int finished = 0;
                                int notstarted = 0;
                                foreach (csMeetHeats heat in evt.HeatsList)
                                {
                                    switch (heat.HeatStatus)
                                    {
                                        case "HEAT_OFFICIAL":
                                            official++;
                                            break;
                                        case "HEAT_STARTED":
                                            started++;
                                            break;
                                        case "HEAT_FINISHED":
                                            finished++;
                                            break;
                                        case "HEAT_NOT_STARTED":
                                            notstarted++;
                                            break;
                                    }
                                }
                                // An empty heat list lands here too, since all three counts are 0.
                                if ((official == 0 && started == 0 && finished == 0)||(notstarted  != 0))
                                {
                                    return "HEAT_NOT_STARTED";
                                }
                                else
                                {
                                    // Every heat must be official for the event to be official.
                                    if (official == evt.HeatsList.Count)
                                    {
                                        return "HEAT_OFFICIAL";
                                    }
                                    else
                                    {
                                        if (started != 0)
                                        {
                                            return "HEAT_STARTED";
                                        }
                                        else
                                        {
                                            if (finished != 0)
                                            {
                                                return "HEAT_FINISHED";
                                            }
                                        }
                                    }
                                }                              
                            }
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// True when the event has heats and at least one of them has left HEAT_NOT_STARTED. An
        /// event without heats counts as not running.
        /// </summary>
        public bool isSemisOrFinalsRunning(csMeetBasicEvent eventToSeed)
        {
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            if (evt.eventKey.Equals(eventToSeed.eventKey) && (evt.eventIdInternal == eventToSeed.eventIdInternal) && (evt.raceType.StartsWith(eventToSeed.raceType)))
                            {
                                if (evt.HeatsList.Count == 0)
                                {
                                    return false;
                                }
                                foreach (csMeetHeats heat in evt.HeatsList)
                                {
                                    if (!heat.HeatStatus.Equals("HEAT_NOT_STARTED"))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Chooses where a swim-off sits in the program. If the event is not the last in its
        /// session, lastEvent is that session's last event and before is false. If it is the last,
        /// lastEvent is the first event of the next session, or of the next day's first session,
        /// and before is true. Returns false when the event is the last of the meet or is not
        /// found.
        /// </summary>
        public bool getDefaultSessionSwimOFF(csMeetBasicEvent eventSwimOFF, ref csMeetBasicEvent lastEvent,ref bool before)
        {
            int counterDay = 0;
            int counterSession = 0;
            int counterEvent = 0;
            
            bool exactMatch = false;
            bool exit = false;
            foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
            {
                counterDay++;
                counterSession = 0;
                foreach (csMeetSessions session in day.daySessionList)
                {
                    counterSession++;
                    counterEvent = 0;
                    foreach (csMeetBasicEvent evt in session.sessionEventList)
                    {
                        counterEvent++;
                        if (evt.eventKey.Equals(eventSwimOFF.eventKey) && (evt.eventIdInternal == eventSwimOFF.eventIdInternal))
                        {
                            //Set before off the top of the session, findout if is the exact match as is the top element
                            if (counterEvent == session.sessionEventList.Count)
                            {
                                // The event closes its session, so the swim-off goes before the
                                // following session's first event.
                                exactMatch = true;
                                exit = true;
                                break;
                            }
                            else
                            {
                                // counterEvent becomes the index of the session's last event: a
                                // session of five events gives index 4.
                                counterEvent = session.sessionEventList.Count - 1;
                                exit = true;
                                break;
                            }
                        }
                    }
                    if (exit)
                    {
                        break;
                    }
                }
                if (exit)
                {
                    break;
                }
            }

            if (exit)
            {
                if (!exactMatch)
                {
                    // counterDay and counterSession are 1-based counts, so one is taken off for
                    // indexing; counterEvent is already an index.
                    lastEvent = TaltaniaMeet.meetDaysList[counterDay - 1].daySessionList[counterSession - 1].sessionEventList[counterEvent];
                    before = false;
                }
                else
                {
                    // The event closes its day's last session, so the next day's first session is
                    // used.
                    if (TaltaniaMeet.meetDaysList[counterDay - 1].daySessionList.Count == counterSession)
                    {
                        //swim off selected is after the last event of the program
                        if (TaltaniaMeet.meetDaysList.Count == counterDay)
                        {
                            return false;
                        }
                        else
                        {
                            lastEvent = TaltaniaMeet.meetDaysList[counterDay].daySessionList[0].sessionEventList[0];
                            before = true;
                        }

                    }
                    else
                    {
                        // A later session on the same day exists; its first event is used.
                        lastEvent = TaltaniaMeet.meetDaysList[counterDay - 1].daySessionList[counterSession].sessionEventList[0];
                        before = true;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Laps per relay leg: the event's lap count divided by the leg count read from the digits
        /// before the first "X" in the key. Example: 8 laps with a key starting "4X" give 2. Any
        /// failure, including a key without "X" or a null lap list, gives 0.
        /// </summary>
        public int getGapBetweenLeg(string eventKey)
        {
            try
            {
                List<string> lapsEvent = getLapsEvent(eventKey);

                int i = eventKey.IndexOf("X");
                int legLaps = int.Parse(eventKey.Substring(0, i));

                return  lapsEvent.Count / legLaps;
            }
            catch(Exception exc)
            {
                return 0;
            }
        }
        /// <summary>
        /// True only for "TWO_SIDES" touchpads; it reads the shared Program.MeetManager instance,
        /// not this one.
        /// </summary>
        public bool isMeetTwoSides()
        {
            if (!Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES"))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Split distances for a relay. With one lap per leg the lap list is returned unchanged.
        /// Otherwise it is rebuilt to hold only the leg changes before the finish. Example: 8 laps
        /// of 50 over 4 legs give gap 2 and the distances 100, 200, 300.
        /// </summary>
        public List<string> getRelayLapList(string eventKey)
        {
            try
            {
                List<string> lapsEvent = getLapsEvent(eventKey);

                int i = eventKey.IndexOf("X");
                int legLaps = int.Parse(eventKey.Substring(0, i));

                // Laps per leg, as in getGapBetweenLeg.
                int gap = lapsEvent.Count / legLaps;
                //check for quick event 
                if (gap != 1)
                {
                    int mtrs = int.Parse(getDistanceEvent(eventKey));
                    // Leg changes before the finish: 8 / 2 - 1 = 3.
                    int distance = (lapsEvent.Count) / gap - 1;
                    lapsEvent = new List<string>();
                    for (int n = 1; n <= distance; n++)
                    {
                        // Each leg change lies gap laps after the previous one.
                        int currentLapMeters = getLapDistanceMeet() * n * gap;
                        lapsEvent.Add(currentLapMeters.ToString());

                    }
                }
                return lapsEvent;
            }
            catch (Exception exc)
            {
                return null;
            }
        }
        /// <summary>
        /// Copies a swimmer's personal fields into every seeded copy: the SwimmerEntered object of
        /// individual heat rows, and the matching member inside relay heat rows. Entries outside
        /// heats are not touched here. Always returns false.
        /// </summary>
        public bool updateSwimmerDataInHeats(csMeetSwimmer swimmerData)
        {
            //update swimmer data in events and relays
            try
            {
                foreach (csMeetDays day in TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            foreach (csMeetHeats heat in evt.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent swimmerHeat in heat.SwimmersHeatList)
                                {
                                    // The event type decides whether the heat row is the swimmer
                                    // or a relay team holding members.
                                    if(csSwimManager.isRelay(evt.eventKey,false) == -1)
                                    {
                                        if (swimmerHeat.SwimmerEntered.swimmerLicense.Equals(swimmerData.swimmerLicense))
                                        {
                                            swimmerHeat.SwimmerEntered.swimmerName = swimmerData.swimmerName;
                                            swimmerHeat.SwimmerEntered.swimmerFamilyName = swimmerData.swimmerFamilyName;
                                            swimmerHeat.SwimmerEntered.swimmerBirthYear = swimmerData.swimmerBirthYear;
                                            swimmerHeat.SwimmerEntered.swimmerGender = swimmerData.swimmerGender;
                                            swimmerHeat.SwimmerEntered.swimmerLicense = swimmerData.swimmerLicense;
                                            swimmerHeat.SwimmerEntered.swimmerCountry = swimmerData.swimmerCountry;
                                            swimmerHeat.SwimmerEntered.swimmerClub = swimmerData.swimmerClub;
                                            swimmerHeat.SwimmerEntered.SplashOmegaID = swimmerData.SplashOmegaID;
                                            swimmerHeat.SwimmerEntered.PictureFileName = swimmerData.PictureFileName;
                                        }
                                    }
                                    else
                                    {
                                        // Relay members are matched by license inside each relay
                                        // row.
                                        csMeetSwimmer relayMember = swimmerHeat.RelayMembersList.Find(x=>x.swimmerLicense.Equals(swimmerData.swimmerLicense));
                                        if(relayMember != null)
                                        {
                                            relayMember.swimmerName = swimmerData.swimmerName;
                                            relayMember.swimmerFamilyName = swimmerData.swimmerFamilyName;
                                            relayMember.swimmerBirthYear = swimmerData.swimmerBirthYear;
                                            relayMember.swimmerGender = swimmerData.swimmerGender;
                                            relayMember.swimmerLicense = swimmerData.swimmerLicense;
                                            relayMember.swimmerCountry = swimmerData.swimmerCountry;
                                            relayMember.swimmerClub = swimmerData.swimmerClub;
                                            relayMember.SplashOmegaID = swimmerData.SplashOmegaID;
                                            relayMember.PictureFileName = swimmerData.PictureFileName;
                                        }
  
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
    }
}
