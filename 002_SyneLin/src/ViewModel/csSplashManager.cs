/*
 * Imports a swim meet from an Access .mdb file through the Jet OLE DB 4.0 provider into the
 * current in-memory meet, and later writes heat, lane, result, split, relay and swimmer changes
 * back into the same file. importSplashProject runs the import in a fixed order: meet days,
 * sessions with their events, clubs with swimmers, individual and relay entries, heats with
 * optional results, then it saves the meet. Each later step finds objects built by an earlier step
 * through the source IDs kept on them, so the order cannot be changed freely. All state is static
 * and shared: the splashProject connection, the importFeatures flags, and the fast-heat and
 * swim-off bookkeeping.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using System.Data;
using SyneLin.Forms;
using SyneLin.AppActions.Import;
using SyneLin.AppActions.Meet;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using SyneLin.AppActions.Export;
using SyneLin.Properties;

namespace SyneLin.ViewModel
{
    /// <summary>
    /// Static holder for the import and write-back routines; there is no instance, so only one
    /// import can be in progress at a time and every method reads the same static fields.
    /// </summary>
    public static class csSplashManager
    {
        /// <summary>
        /// Connection to the source database. Most readers do not open it; they copy its
        /// ConnectionString into a fresh OleDbConnection of their own. getNumberDays,
        /// getMeetBasicData and getSampleData open it directly. The write-back methods rebuild it
        /// from the meet's SplashMDBFile before each use, so it follows the file stored on the meet
        /// rather than the one picked at import time.
        /// </summary>
        public static OleDbConnection splashProject;

        private static List<csMeetDays> splashDayList = new List<csMeetDays>();
        /// <summary>
        /// Parent event IDs of fast-heat pairs, collected by getSessionEvents while events are
        /// read. importSplashProject resets it before reading sessions, and updateFastSlowEvents
        /// uses it afterwards to relabel those parent events.
        /// </summary>
        private static List<int> fastHeatIDList = new List<int>();
        /// <summary>
        /// Flags chosen in the import dialog (TeamsSwimmers, Entries, Heats, Results). They decide
        /// which import steps run, which count queries getSplashStats issues, whether swim-off
        /// events are kept, and whether heat times and statuses are read.
        /// </summary>
        private static csSplashImport importFeatures = new csSplashImport();
        /// <summary>
        /// Dialog handed in at import time. The export methods reuse it to ask for the database
        /// path when the meet has no SplashMDBFile stored.
        /// </summary>
        public static XtraOpenFileDialog openMeetDialog;
        /// <summary>
        /// Set by getEventKey when an event key is not yet in the meet's event list.
        /// importSplashProject then calls setSwimEventsList before reading entries.
        /// </summary>
        private static bool newEventsAdded = false;
        /// <summary>
        /// Progress bar supplied by the caller. Its range is set to 0..10, and importSplashProject
        /// moves it one position per finished stage.
        /// </summary>
        public static ProgressBarControl importProgress;
        /// <summary>
        /// Set when a swim-off event is dropped because none of Entries, Heats or Results is being
        /// imported. It makes importSplashProject show the swim-off notice once the meet has been
        /// saved.
        /// </summary>
        static bool swimOff = false;
        /// <summary>
        /// Shows the import form modally and returns that form's imported flag once it closes. Any
        /// exception while building or showing the form yields false.
        /// </summary>
        public  static bool loadProject()
        {
            try
            {
                frmSplashImport openFormDlg = new frmSplashImport();
                openFormDlg.loadForm();
                openFormDlg.ShowDialog();
                return openFormDlg.imported;
            } catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Runs the whole import for one database file and saves the result to fileTaltania. It
        /// returns false at the first failing step after showing that step's error message. The
        /// meet object is replaced at the start, so steps finished before a failure stay in
        /// Program.MeetManager.TaltaniaMeet. On success it returns true after the save and the
        /// notices.
        /// </summary>
        public static bool importSplashProject(string fileName, string City, string Country, string MeetName,
            XtraOpenFileDialog fileDialog, csSplashImport objectFeatures, DevExpress.XtraEditors.ProgressBarControl progress, string fileTaltania)
        {
            try
            {
                // The caller's choices and progress bar are stored in static fields because the
                // helper methods below read them, not their parameters.
                importFeatures = objectFeatures;
                importProgress = progress;
                importProgress.Properties.Minimum = 0;
                // The maximum of 10 matches the ten Position values set as the stages finish;
                // skipped stages leave gaps in the bar.
                importProgress.Properties.Maximum = 10;
                importProgress.BackColor = Color.LightGreen;
                // Both flags keep values from an earlier import, so they are cleared before any
                // event is read.
                newEventsAdded = false;
                importProgress.Reset();
                // Only the connection string is built here. Each reader opens either this object
                // or a copy of its string.
                splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + fileName);
                swimOff = false;

                // create new meet and set some basic fields
                Program.MeetManager.TaltaniaMeet = new csMeetMain();
                // The meet path is later passed to saveTaltaniaMeet.
                Program.MeetManager.TaltaniaMeet.meetPath = fileTaltania;
                // Imported meets are always given the CHAMPIONSHIP type, whatever the source file
                // holds.
                Program.MeetManager.TaltaniaMeet.meetType = "CHAMPIONSHIP";
                // The source path is kept on the meet so that the write-back methods can reopen
                // the same file in later sessions.
                Program.MeetManager.TaltaniaMeet.SplashMDBFile = fileName;
                Program.MeetManager.saveMeetBasicData(MeetName, Program.MeetManager.TaltaniaMeet.meetPath,
                    City, Country);
                importProgress.Position = 1; importProgress.Update();
                openMeetDialog = fileDialog;
                // Each stage below is marked with setStatusImport(step, 0) and (step, 1) before
                // its work and (step, 2) after it. The tree is cleared first so nodes from an
                // earlier import do not remain.
                csImportManager.treeImport.Nodes.Clear();
                //set the first import step
                csImportManager.setStatusImport(1, 0);
                csImportManager.setStatusImport(1, 1);
                // Creates the count nodes that updateNodeStats fills in later. Its boolean result
                // is ignored, so a failing count query does not stop the import.
                getSplashStats();
                importProgress.Position = 2; importProgress.Update();
                //finish first step import
                csImportManager.setStatusImport(1, 2);
                //start second step
                csImportManager.setStatusImport(2, 0);
                //Days is a MUST
                if (!getNumberDays())
                {
                    // Sessions are later attached to days by matching their start date, so without
                    // days no session could be placed and the import stops here.
                    csAppManager.Show(Strings.SPLASH_ErrorImportDays,
                    Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return false;
                }
                importProgress.Position = 3; importProgress.Update();
                //Same for Events:
                fastHeatIDList = new List<int>();
                csImportManager.setStatusImport(2, 1);
                // getMeetBasicData sets this flag by reference, but the relabelling below is
                // decided by the ID list count instead.
                bool fastHeatFound = false;
                if (!getMeetBasicData(ref fastHeatFound))
                {
                    csAppManager.Show(Strings.SPLASH_ErrorImportEvents,
                    Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return false;
                }
                importProgress.Position = 4; importProgress.Update();
                // Runs only when getSessionEvents met at least one fast-heat child. It must come
                // after all sessions are read, because a parent event may belong to any session.
                if (fastHeatIDList.Count != 0)
                {
                    updateFastSlowEvents();
                }
                csImportManager.setStatusImport(2, 2);
                // The ten counters start at zero and getMeetStats overwrites them by reference. It
                // is called again after each stage, so every node shows the totals as they stand
                // at that moment.
                int swimEventsCount, individualEventsCount, relayEventsCount, sessionsCount, relayTeamsCount, swimmersCount, clubsCount, splitCount, entriesCount, resultCount;
                swimEventsCount = individualEventsCount = relayEventsCount = sessionsCount = relayTeamsCount = swimmersCount = clubsCount = splitCount = entriesCount = resultCount = 0;
                Program.MeetManager.getMeetStats(ref swimEventsCount, ref individualEventsCount, ref relayEventsCount, ref sessionsCount, ref relayTeamsCount,
                    ref swimmersCount, ref clubsCount, ref splitCount, ref entriesCount, ref resultCount);
                csImportManager.updateNodeStats(
                    "EVENTS", individualEventsCount);
                // Clubs and swimmers have to exist before entries. findSplashAthlete and the relay
                // club lookup search meetClubs, so with this flag off every entry row finds no
                // owner and is skipped without an error.
                if (importFeatures.TeamsSwimmers)
                {
                    //import teams and swimmers:
                    csImportManager.setStatusImport(3, 0);
                    csImportManager.setStatusImport(3, 1);
                    if (!getClubs())
                    {
                        csAppManager.Show(Strings.SPLASH_ErrorImportTeams,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return false;
                    }
                    importProgress.Position = 5; importProgress.Update();
                    csImportManager.setStatusImport(3, 2);
                    Program.MeetManager.getMeetStats(ref swimEventsCount, ref individualEventsCount, ref relayEventsCount, ref sessionsCount, ref relayTeamsCount,
                    ref swimmersCount, ref clubsCount, ref splitCount, ref entriesCount, ref resultCount);
                    csImportManager.updateNodeStats("CLUBS", clubsCount);
                    // The swimmers node counts individual swimmers and relay teams together.
                    csImportManager.updateNodeStats("SWIMMERS", swimmersCount + relayTeamsCount);
                }
                if (importFeatures.Entries)
                {
                    //import Entries:
                    csImportManager.setStatusImport(4, 0);
                    csImportManager.setStatusImport(4, 1);
                    // The event list is rebuilt only when getEventKey found keys that were not
                    // already known, so that entries can refer to the newly added events.
                    if (newEventsAdded)
                    {
                        Program.MeetManager.setSwimEventsList();
                    }
                    // Individual entries come first; relay entries follow with the same error
                    // text.
                    if (!getSwimmersEntries())
                    {
                        csAppManager.Show(Strings.SPLASH_ErrorImportEntries,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return false;
                    }
                    importProgress.Position = 6; importProgress.Update();
                    if (!getRelayEntries())
                    {
                        csAppManager.Show(Strings.SPLASH_ErrorImportEntries,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return false;
                    }
                    // Runs before the heat stage, which matches each lane against the event's
                    // entryList.
                    csEntryManager.setEntryListPerEvent(false);
                    importProgress.Position = 7; importProgress.Update();
                    csImportManager.setStatusImport(4, 2);
                    Program.MeetManager.getMeetStats(ref swimEventsCount, ref individualEventsCount, ref relayEventsCount, ref sessionsCount, ref relayTeamsCount,
                    ref swimmersCount, ref clubsCount, ref splitCount, ref entriesCount, ref resultCount);
                    csImportManager.updateNodeStats("ENTRIES", entriesCount);
                }
                // Heats need the entries: getSwimmersOrTeamsHeatList drops any heat holding a
                // competitor who is not in the event's entryList.
                if (importFeatures.Heats)
                {
                    //import Heats:
                    csImportManager.setStatusImport(5, 0);
                    csImportManager.setStatusImport(5, 1);
                    // When the Results flag is set, times, statuses, splits and ranks are read
                    // here too; the Results block below only refreshes its count.
                    if (!getHeatsandResults())
                    {
                        csAppManager.Show(Strings.SPLASH_ErrorImportHeats,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return false;
                    }
                    importProgress.Position = 8; importProgress.Update();
                    //qualification to finals could not be updated here, as heats are not yet saved!!!
                    csImportManager.setStatusImport(5, 2);
                    Program.MeetManager.getMeetStats(ref swimEventsCount, ref individualEventsCount, ref relayEventsCount, ref sessionsCount, ref relayTeamsCount,
                    ref swimmersCount, ref clubsCount, ref splitCount, ref entriesCount, ref resultCount);
                    // The heats node shows swimEventsCount as returned by getMeetStats.
                    csImportManager.updateNodeStats("HEATS", swimEventsCount);
                }
                // Nothing is read in this block. Results come from the heat stage, so with Heats
                // off and Results on, no result reaches the meet.
                if (importFeatures.Results)
                {
                    Program.MeetManager.getMeetStats(ref swimEventsCount, ref individualEventsCount, ref relayEventsCount, ref sessionsCount, ref relayTeamsCount,
                    ref swimmersCount, ref clubsCount, ref splitCount, ref entriesCount, ref resultCount);
                    csImportManager.updateNodeStats("RESULTS", resultCount);
                    importProgress.Position = 9; importProgress.Update();
                }
                // Step 6 is marked finished without being started, because the save that follows
                // has no tree node of its own.
                csImportManager.setStatusImport(6, 2);
                // The flag is set before saving so that the saved meet carries it; the export
                // methods refuse to write without it.
                Program.MeetManager.TaltaniaMeet.ImportedFromSplash = true;
                //save Rufusfile
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    // A failed save returns false with progress left at 9. The imported data stays
                    // in memory.
                    csAppManager.Show(Strings.APPLICATION_SaveError,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                // The notices below are shown only after the meet has been saved successfully.
                importProgress.Position = 10; importProgress.Update();
                //Show important warnings: heats, swimoff
                if (importFeatures.Heats)
                {
                    // The heat notice joins three resource strings with blank lines between them.
                    csAppManager.Show(Strings.SPLASH_Warning3 + "\n\n" + Strings.SPLASH_Warning4 + "\n\n" + Strings.SPLASH_Warning5 + "\n",
                       Strings.APPLICATION_TaltaniaMeet,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information);
                }

                // Tells the user that swim-off events were left out of this import.
                if (swimOff)
                {
                    csAppManager.Show(Strings.SPLASH_Swimoff,
                       Strings.APPLICATION_TaltaniaMeet,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information);
                }
                return true;

            } catch (Exception exc)
            {
                // Any exception not caught by a step ends the import with false and no message;
                // whatever was built so far stays in the meet.
                return false;
            }
        }
        /// <summary>
        /// Relabels every event whose SplashID appears in fastHeatIDList as SLOWER HEATS. For
        /// example, a child event read with round 8 and PREVEVENTID 120 adds 120 to the list, so
        /// the event with SplashID 120 becomes SLOWER HEATS while the child keeps FASTEST HEAT.
        /// Every event is compared with every ID, and errors are swallowed.
        /// </summary>
        private static void updateFastSlowEvents()
        {
            try
            {
                foreach (csMeetDays itemDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            foreach (int fastID in fastHeatIDList)
                            {
                                if (itemEvent.SplashID == fastID)
                                {
                                    itemEvent.raceType = "SLOWER HEATS";
                                }
                            }
                        }
                    }
                }
            } catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Linear search through days, sessions and events for the first event whose SplashID
        /// matches. It returns null when nothing matches or when the walk throws.
        /// </summary>
        private static csMeetBasicEvent findSplashEvent(int splashID)
        {
            try
            {
                foreach (csMeetDays itemDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            if (itemEvent.SplashID == splashID)
                            {
                                return itemEvent;
                            }
                        }
                    }
                }
                return null;
            } catch (Exception exc)
            {
                return null;
            }
        }
        /// <summary>
        /// Finds a swimmer by comparing swimmerLicense with the source athlete ID written as text.
        /// This works because getSwimmers and getSwimmersUnattached store ATHLETEID in
        /// swimmerLicense. It returns the first match from the clubs in list order, or null.
        /// </summary>
        private static csMeetSwimmer findSplashAthlete(int splashID)
        {
            try
            {
                foreach (csMeetClub itemClub in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    foreach (csMeetSwimmer itemSwimmer in itemClub.swimmersList)
                    {
                        if (itemSwimmer.swimmerLicense.Equals(splashID.ToString()))
                        {
                            return itemSwimmer;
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
        /// Reads the events of one session, joined with their style row, in event-number order, and
        /// appends them to the session's sessionEventList. A row that throws while it is converted
        /// is skipped without notice. The method returns false only when the query itself fails.
        /// </summary>
        public static bool getSessionEvents(csMeetSessions itemSession, ref bool fastHeatDetected)
        {
            try
            {
                // getMeetBasicData holds splashProject open with its session reader still active
                // while it calls this method, so the events are read over a separate connection
                // built from the same string.
                OleDbConnection sqlConnectionEvent = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandEvent = new OleDbCommand("SELECT A.EVENTNUMBER, A.GENDER, B.DISTANCE, B.STROKE, A.DAYTIME, B.RELAYCOUNT, " +
                    "A.ROUND, A.PREVEVENTID, A.SWIMEVENTID, A.SORTCODE " +
                    " FROM SWIMEVENT A, SWIMSTYLE B WHERE A.SWIMSTYLEID = B.SWIMSTYLEID AND A.SWIMSESSIONID = ? " +
                    " ORDER BY A.SWIMSESSIONID, A.EVENTNUMBER", sqlConnectionEvent);
                OleDbParameter parameter;
                // OleDb binds ? placeholders by position, so the name SESSION is only a label; the
                // single parameter fills SWIMSESSIONID.
                parameter = new OleDbParameter("SESSION", itemSession.SplashId);
                sqlCommandEvent.Parameters.Add(parameter);
                sqlConnectionEvent.Open();
                OleDbDataReader sqlReaderEvents = sqlCommandEvent.ExecuteReader();
                while (sqlReaderEvents.Read())
                {
                    try
                    {
                        //create Event and save basic info
                        csMeetBasicEvent newEvent = new csMeetBasicEvent();
                        // Column indexes follow the SELECT list: 0 EVENTNUMBER, 1 GENDER, 2
                        // DISTANCE, 3 STROKE, 5 RELAYCOUNT, 6 ROUND, 7 PREVEVENTID, 8 SWIMEVENTID.
                        // DAYTIME (4) and SORTCODE (9) are selected but not read.
                        newEvent.eventIdInternal = sqlReaderEvents.GetInt32(8);
                        // GetInt16 does no conversion, so these columns must be 16-bit integers. A
                        // null or wider value throws, and the row is dropped by the catch below.
                        newEvent.eventOrder = sqlReaderEvents.GetInt16(0);
                        newEvent.eventDistance = sqlReaderEvents.GetInt16(2).ToString();
                        newEvent.eventStroke = sqlReaderEvents.GetInt16(3).ToString();
                        newEvent.eventGender = sqlReaderEvents.GetInt16(1).ToString();
                        newEvent.raceType = "TIMED EVENT";
                        // SWIMEVENTID is kept both as the internal id and as SplashID.
                        // findSplashEvent, the heat query and every export use SplashID.
                        newEvent.SplashID = sqlReaderEvents.GetInt32(8); //for validation

                        // RELAYCOUNT is the number of swimmers per team; 1 marks an individual
                        // event, as used in the getEventKey call below.
                        int raceGroup = sqlReaderEvents.GetInt16(5);
                        string round = sqlReaderEvents.GetInt16(6).ToString();
                        int parentID = sqlReaderEvents.GetInt32(7);
                        // A PREVEVENTID of -1 leaves eventParentID unset.
                        if (parentID != -1)
                        {
                            newEvent.eventParentID = parentID.ToString();
                        }
                        if (round.StartsWith("8"))  //this is how fastheat parents are defined in swimULTRA
                        {
                            fastHeatDetected = true;
                            csMeetBasicEvent item = new csMeetBasicEvent();  //just for searching and matching Slower and Fastest
                            item.eventParentID = parentID.ToString();
                            // The parent, not this child, is recorded; updateFastSlowEvents later
                            // relabels that parent.
                            fastHeatIDList.Add(parentID);
                        }
                        // The round code picks the race type. Codes with no case keep the TIMED
                        // EVENT set above; for example round 2 becomes PRELIM, and both 3 and 7
                        // become SWIM OFF.
                        switch (round)
                        {
                            case "9":
                                newEvent.raceType = "FINAL A";
                                break;
                            case "6":
                                newEvent.raceType = "SEMIS";
                                break;
                            case "1":
                                newEvent.raceType = "TIMED EVENT";
                                break;
                            case "2":
                                newEvent.raceType = "PRELIM"; //this child will be identified, parent will be replaced by fast/slow
                                break;
                            case "8":
                                newEvent.raceType = "FASTEST HEAT"; //just in case we need it
                                break;
                            case "7":
                                newEvent.raceType = "SWIM OFF";
                                break;
                            case "3":
                                newEvent.raceType = "SWIM OFF";
                                break;
                        }
                        // Relay events get a key that carries their member count. For example
                        // RELAYCOUNT 4, distance 100, stroke 1 and gender 2 give the key
                        // 4X100RFRF.
                        getEventKey(newEvent, raceGroup, raceGroup == 1 ? false : true);
                        // Swim-off events are added only when entries, heats or results are
                        // imported. Otherwise the event is left out and swimOff records it for the
                        // closing notice.
                        if (round.Equals("7") || round.Equals("3"))  //a swimoff Parent
                        {
                            if (importFeatures.Entries || importFeatures.Results || importFeatures.Heats)
                            {
                                itemSession.sessionEventList.Add(newEvent);
                            } else
                            {
                                swimOff = true;
                            }
                        } else
                        {
                            itemSession.sessionEventList.Add(newEvent);
                        }
                    } catch (Exception exc)
                    {
                        
                    }
                }
                // Reader and connection are closed only on this path; when an exception leaves the
                // method, both are left to the garbage collector.
                sqlReaderEvents.Close();
                sqlConnectionEvent.Close();
                return true;
            } catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Gathers athletes with no club into one pseudo-club named UNATTACHED SWIMMERS with
        /// license XXXX. newTeam is replaced only when at least one swimmer was read, and the
        /// return value says whether that happened. An empty result therefore returns false without
        /// it being an error.
        /// </summary>
        public static bool getSwimmersUnattached(ref csMeetClub newTeam)
        {
            try
            {
                OleDbConnection sqlConnectionAthlete = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandAthlete = new OleDbCommand("SELECT A.ATHLETEID, A.BIRTHDATE, A.CLUBID, A.FIRSTNAME, A.LASTNAME, A.NATION, A.GENDER, " +
                    "A.LICENSE " +
                    "FROM ATHLETE A WHERE CLUBID IS NULL " +
                    " ORDER BY A.LASTNAME ", sqlConnectionAthlete);
                sqlConnectionAthlete.Open();
                OleDbDataReader sqlReaderEvents = sqlCommandAthlete.ExecuteReader();
                // The variable is named relay but holds the pseudo-club; each swimmer copies its
                // license and short name.
                csMeetClub relay = new csMeetClub();
                relay.clubLicense = "XXXX";
                relay.clubName = "UNATTACHED SWIMMERS";
                relay.ClubShortName = "----";
                relay.clubCountry = "----";
                bool swimmersadded = false;
                while (sqlReaderEvents.Read())
                {
                    try
                    {
                        //create swimmer and save basic info
                        csMeetSwimmer newSwimmer = new csMeetSwimmer();
                        // The source ATHLETEID is stored as text in swimmerLicense, which
                        // findSplashAthlete relies on, and as an integer in SplashOmegaID, which
                        // the write-back methods send as ATHLETEID.
                        newSwimmer.swimmerLicense = sqlReaderEvents.GetInt32(0).ToString();
                        newSwimmer.SplashOmegaID = sqlReaderEvents.GetInt32(0);
                        newSwimmer.ClubLicense = relay.clubLicense;
                        newSwimmer.ClubShortName = relay.ClubShortName;
                        // Each optional column is read in its own try, because GetString and
                        // GetDateTime throw on a null column. A null therefore leaves only that
                        // field at its default and keeps the swimmer.
                        try
                        {
                            newSwimmer.swimmerName = sqlReaderEvents.GetString(3);
                        }
                        catch (Exception exc)
                        { //will be typically not defined
                        }
                        try
                        {
                            newSwimmer.swimmerFamilyName = sqlReaderEvents.GetString(4);
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        try
                        {
                            newSwimmer.swimmerCountry = sqlReaderEvents.GetString(5);

                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        try
                        {
                            newSwimmer.SplashBirthday = sqlReaderEvents.GetDateTime(1);
                            // Only the year of the birth date is kept for display and matching;
                            // the full date stays in SplashBirthday.
                            newSwimmer.swimmerBirthYear = newSwimmer.SplashBirthday.Year;
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        try
                        {
                            // Gender code 1 gives M and 2 gives F. Any other value leaves the
                            // field unchanged, while a null column throws and falls back to M.
                            switch (sqlReaderEvents.GetInt16(6).ToString())
                            {
                                case "1":
                                    newSwimmer.swimmerGender = "M";
                                    break;
                                case "2":
                                    newSwimmer.swimmerGender = "F";
                                    break;
                            }

                        }
                        catch (Exception exc)
                        {
                            newSwimmer.swimmerGender = "M";
                        }
                        try
                        {
                            newSwimmer.SplashLicense = sqlReaderEvents.GetString(7);
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }

                        // Every swimmer whose mandatory ID column could be read is added; a row
                        // that fails on ATHLETEID is skipped by the outer catch.
                        relay.swimmersList.Add(newSwimmer);
                        swimmersadded = true;

                    }
                    catch (Exception exc)
                    {

                    }
                }
                sqlReaderEvents.Close();
                sqlConnectionAthlete.Close();
                if (swimmersadded)
                {
                    newTeam = relay;
                }

                return swimmersadded;
            } catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the athletes of one club, in last-name order, into newTeam.swimmersList. It reads
        /// the same fields as getSwimmersUnattached plus the handicap columns, HANDICAPEX and
        /// SDMSID. It returns false only when the query fails, which makes getClubs abort the clubs
        /// stage.
        /// </summary>
        public static bool getSwimmers(csMeetClub newTeam)
        {
            try
            {
                OleDbConnection sqlConnectionAthlete = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandAthlete = new OleDbCommand("SELECT A.ATHLETEID, A.BIRTHDATE, A.CLUBID, A.FIRSTNAME, A.LASTNAME, A.NATION, A.GENDER, " +
                    "A.LICENSE, A.HANDICAPS, A.HANDICAPSB, A.HANDICAPSM, A.HANDICAPEX, A.SDMSID " +
                    " FROM ATHLETE A, CLUB B WHERE A.CLUBID = B.CLUBID AND B.CLUBID = ? " +
                    " ORDER BY A.LASTNAME ", sqlConnectionAthlete);
                OleDbParameter parameter;
                // clubLicense holds the numeric CLUBID that getClubs wrote, so int.Parse succeeds
                // for those clubs. A non-numeric value throws into the outer catch and returns
                // false.
                parameter = new OleDbParameter("CLUBID", int.Parse(newTeam.clubLicense));
                sqlCommandAthlete.Parameters.Add(parameter);
                sqlConnectionAthlete.Open();
                OleDbDataReader sqlReaderEvents = sqlCommandAthlete.ExecuteReader();
                while (sqlReaderEvents.Read())
                {
                    try
                    {
                        //create swimmer and save basic info
                        csMeetSwimmer newSwimmer = new csMeetSwimmer();
                        newSwimmer.swimmerLicense = sqlReaderEvents.GetInt32(0).ToString();
                        newSwimmer.SplashOmegaID = sqlReaderEvents.GetInt32(0);
                        newSwimmer.ClubLicense = newTeam.clubLicense;
                        newSwimmer.ClubShortName = newTeam.ClubShortName;
                        try
                        {
                            newSwimmer.swimmerName = sqlReaderEvents.GetString(3);
                        }
                        catch (Exception exc)
                        { //will be typically not defined
                        }
                        try
                        {
                            newSwimmer.swimmerFamilyName = sqlReaderEvents.GetString(4);
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        try
                        {
                            newSwimmer.swimmerCountry = sqlReaderEvents.GetString(5);

                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        try
                        {
                            newSwimmer.SplashBirthday = sqlReaderEvents.GetDateTime(1);
                            newSwimmer.swimmerBirthYear = newSwimmer.SplashBirthday.Year;
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        try
                        {
                            switch (sqlReaderEvents.GetInt16(6).ToString())
                            {
                                case "1":
                                    newSwimmer.swimmerGender = "M";
                                    break;
                                case "2":
                                    newSwimmer.swimmerGender = "F";
                                    break;
                            }

                        }
                        catch (Exception exc)
                        {
                            newSwimmer.swimmerGender = "M";
                        }
                        try
                        {
                            newSwimmer.SplashLicense = sqlReaderEvents.GetString(7);
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                        }
                        // Columns 8 to 10 become labels such as S5 or SB4 through getHandicap; a
                        // zero or null column gives an empty string.
                        newSwimmer.HandicapS = getHandicap(sqlReaderEvents, 8);
                        newSwimmer.HandicapSB = getHandicap(sqlReaderEvents, 9);
                        newSwimmer.HandicapSM = getHandicap(sqlReaderEvents, 10);
                        try
                        {
                            // Missing values get explicit defaults, empty text and int.MinValue.
                            // getSwimmersSQL later checks SDMSID against int.MinValue to decide
                            // whether the SDMSID column is written back.
                            newSwimmer.HandicapEX = sqlReaderEvents.GetString(11);
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                            newSwimmer.HandicapEX = string.Empty;
                        }
                        try
                        {
                            newSwimmer.SDMSID = sqlReaderEvents.GetInt32(12);
                        }
                        catch (Exception exc)
                        {
                            //will be typically not defined
                            newSwimmer.SDMSID = int.MinValue;
                        }

                        newTeam.swimmersList.Add(newSwimmer);
                    }
                    catch (Exception exc)
                    {

                    }
                }
                sqlReaderEvents.Close();
                sqlConnectionAthlete.Close();

                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds a handicap label from one column. Index 8 gives the prefix S, 9 gives SB, and any
        /// other index gives SM, so only 8 to 10 are meaningful. A value of 0 gives an empty
        /// string; for example 5 in column 9 gives SB5. A null column throws and also yields empty.
        /// </summary>
        private static string getHandicap(OleDbDataReader sqlReader, int index)
        {
            try
            {
                string handicapIndicator = index == 8 ? "S" : index == 9 ? "SB" : "SM";
                handicapIndicator = sqlReader.GetInt16(index) != 0 ? handicapIndicator + sqlReader.GetInt16(index).ToString() : string.Empty;
                return handicapIndicator;
            } catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads every club in name order, fills its defaults, loads its swimmers and appends it to
        /// meetClubs. After the reader closes, athletes without a club are added as one last
        /// pseudo-club. The first club whose swimmers fail to load makes the whole stage return
        /// false.
        /// </summary>
        public static bool getClubs()
        {
            try
            {
                OleDbConnection sqlConnectionClubs = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandClubs = new OleDbCommand("SELECT CLUBID, CLUBTYPE, CODE, NAME, NATION" +
                    " FROM CLUB ORDER BY NAME", sqlConnectionClubs);

                sqlConnectionClubs.Open();
                OleDbDataReader sqlReaderClubs = sqlCommandClubs.ExecuteReader();
                while (sqlReaderClubs.Read())
                {
                    //create Club and save basic info
                    csMeetClub newTeam = new csMeetClub();
                    // CLUBID is stored both as text in clubLicense and as an integer in SplashID;
                    // getSwimmers parses the text back into its query parameter.
                    newTeam.clubLicense = sqlReaderClubs.GetInt32(0).ToString();
                    newTeam.SplashID = sqlReaderClubs.GetInt32(0);
                    try
                    {
                        newTeam.clubName = sqlReaderClubs.GetString(3);
                    } catch (Exception exc)
                    {
                        newTeam.clubName = string.Empty;
                    }
                    try
                    {
                        newTeam.ClubShortName = sqlReaderClubs.GetString(2);
                        // SplashClubLicense is set only when CODE is not null; in that case
                        // ClubShortName falls back to empty here and checkClubNames fills it in.
                        newTeam.SplashClubLicense = sqlReaderClubs.GetString(2);
                    }
                    catch (Exception exc)
                    {
                        newTeam.ClubShortName = string.Empty;
                    }
                    try
                    {
                        newTeam.clubCountry = sqlReaderClubs.GetString(4);
                    }
                    catch (Exception exc)
                    {
                        newTeam.clubCountry = string.Empty;
                    }
                    try
                    {
                        newTeam.clubType = sqlReaderClubs.GetInt16(1).ToString(); //1 is TEAM, 2 is RELAY TEAM
                    }
                    catch (Exception exc)
                    {
                        newTeam.clubType = string.Empty;
                    }
                    // Defaults are filled before getSwimmers, because each swimmer copies the
                    // club's short name and license.
                    checkClubNames(newTeam);
                    if (!getSwimmers(newTeam))
                    {
                        return false;
                    }
                    Program.MeetManager.TaltaniaMeet.meetClubs.Add(newTeam);
                }
                sqlReaderClubs.Close();
                sqlConnectionClubs.Close();
                // Clubless athletes are read after all real clubs, so the pseudo-club is always
                // the last entry in meetClubs.
                csMeetClub relay = new csMeetClub();
                if (getSwimmersUnattached(ref relay))
                {
                    Program.MeetManager.TaltaniaMeet.meetClubs.Add(relay);
                }
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Replaces an empty short name or license with the club's SplashID as text. For example,
        /// club 37 with no CODE gets the short name 37.
        /// </summary>
        private static void checkClubNames(csMeetClub newTeam)
        {
            try
            {
                newTeam.ClubShortName = string.IsNullOrEmpty(newTeam.ClubShortName) ? newTeam.SplashID.ToString() : newTeam.ClubShortName;
                newTeam.clubLicense = string.IsNullOrEmpty(newTeam.clubLicense) ? newTeam.SplashID.ToString() : newTeam.clubLicense;

            } catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Reads every SWIMRESULT row, one per athlete entry, and attaches each entry to its
        /// swimmer's swimmerEntriesList. Rows whose athlete is not in meetClubs, or whose event ID
        /// is null or not found, are skipped. The method returns false only when the query fails.
        /// </summary>
        public static bool getSwimmersEntries()
        {
            try
            {
                OleDbConnection sqlConnectionResults = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandResults = new OleDbCommand("SELECT A.SWIMRESULTID, A.ATHLETEID, A.ENTRYTIME, A.ENTRYCOURSE, A.QTDATE, A.QTCITY, " +
                    "A.SWIMEVENTID " +
                    " FROM SWIMRESULT A ", sqlConnectionResults);

                sqlConnectionResults.Open();
                OleDbDataReader sqlReaderResults = sqlCommandResults.ExecuteReader();
                while (sqlReaderResults.Read())
                {
                    csMeetSwimmerEvent entryDetails = new csMeetSwimmerEvent();
                    // The athlete lookup needs the clubs stage to have run; without it every row
                    // is ignored.
                    csMeetSwimmer newSwimmer = findSplashAthlete(sqlReaderResults.GetInt32(1));
                    csMeetBasicEvent newEvent = new csMeetBasicEvent();
                    if (newSwimmer != null)
                    {
                        try
                        {
                            int splashEventID = sqlReaderResults.GetInt32(6);
                            // An event ID of int.MaxValue skips the lookup. The entry then keeps
                            // the empty csMeetBasicEvent created above and takes its default key,
                            // id and order.
                            if (splashEventID != int.MaxValue)
                            {
                                newEvent = findSplashEvent(splashEventID);
                                if (newEvent == null)
                                {
                                    continue;
                                }
                            }
                        }
                        catch
                        {
                            continue;
                        }
                        try
                        {
                            int entrytime = sqlReaderResults.GetInt32(2);
                            // int.MaxValue stands for no entry time: the milliseconds become
                            // int.MinValue and the text empty. For example 62350 is kept as
                            // milliseconds and also converted to display text. A null column
                            // throws and leaves both fields unset.
                            if (entrytime != int.MaxValue)
                            {
                                entryDetails.SwimmerEntryMilliSeconds = entrytime;
                                entryDetails.SwimmerEntryTime = csResultsManager.convertTimeFromMilliseconds(entrytime);
                            }
                            else
                            {
                                entryDetails.SwimmerEntryMilliSeconds = int.MinValue;
                                entryDetails.SwimmerEntryTime = string.Empty;
                            }
                        }
                        catch (Exception exc)
                        { }
                        try
                        {
                            // The course code sets the pool and timing of the entry time: 2 and
                            // 258 are 25m with E and M, 1 and 257 are 50m with E and M, 3 is 25y
                            // with E. Code 0 or a null column takes the meet's own pool and
                            // timing; any other code leaves both fields unset.
                            switch (sqlReaderResults.GetInt16(3))
                            {
                                case 2:
                                    entryDetails.SwimmerEntryPool = "25m";
                                    entryDetails.SwimmerTiming = "E";
                                    break;
                                case 258:
                                    entryDetails.SwimmerEntryPool = "25m";
                                    entryDetails.SwimmerTiming = "M";
                                    break;
                                case 1:
                                    entryDetails.SwimmerEntryPool = "50m";
                                    entryDetails.SwimmerTiming = "E";
                                    break;
                                case 257:
                                    entryDetails.SwimmerEntryPool = "50m";
                                    entryDetails.SwimmerTiming = "M";
                                    break;
                                case 3:
                                    entryDetails.SwimmerEntryPool = "25y";
                                    entryDetails.SwimmerTiming = "E";
                                    break;
                                case 0:
                                    entryDetails.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                                    entryDetails.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;
                                    break;
                            }
                        }
                        catch (Exception exc)
                        {
                            entryDetails.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                            entryDetails.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;
                        }
                        try
                        {
                            entryDetails.SwimmerEntryPlace = sqlReaderResults.GetString(5);
                        }
                        catch (Exception exc)
                        {
                            entryDetails.SwimmerEntryPlace = string.Empty;
                        }
                        try
                        {
                            // A date whose short text contains 1800 is stored as empty, so a
                            // QTDATE in the year 1800 leaves the entry without a date.
                            entryDetails.SwimmerEntryDate = sqlReaderResults.GetDateTime(4).ToShortDateString().Contains("1800") ? string.Empty : sqlReaderResults.GetDateTime(4).ToShortDateString();
                        }
                        catch (Exception exc)
                        {
                            entryDetails.SwimmerEntryDate = string.Empty;
                        }
                        // The entry keeps the event's key, id and order, which is how it is tied
                        // to its event once it sits in the swimmer's list.
                        entryDetails.EventKey = newEvent.eventKey;
                        entryDetails.EventIdInternal = newEvent.eventIdInternal;
                        entryDetails.EventOrder = newEvent.eventOrder;
                        // convertTimeStrokePool runs first because the display string below reads
                        // its EntryTimeConvertedParsed.
                        Program.MeetManager.convertTimeStrokePool(ref entryDetails);
                        // The bracket holds the converted time with the meet's pool label and is
                        // left-padded to 20 characters, keeping the columns of the display text
                        // aligned.
                        string parsedEntryPool = " [" + entryDetails.EntryTimeConvertedParsed + " " +
                            Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                        parsedEntryPool = parsedEntryPool.PadLeft(20);

                        string entryPoolLabel = Program.MeetManager.getpoolLength(entryDetails.SwimmerEntryPool) + entryDetails.SwimmerTiming;
                        entryPoolLabel = entryPoolLabel.PadLeft(4);

                        // Times longer than 8 characters are padded to 11 and the others to 8, so
                        // that short and long times line up in the display text.
                        string displayEntryTime = entryDetails.SwimmerEntryTime.Length > 8 ?
                            entryDetails.SwimmerEntryTime.PadLeft(11) :
                            entryDetails.SwimmerEntryTime.PadLeft(8);
                        entryDetails.EntryTimeParsedDisplay = displayEntryTime + " " + entryPoolLabel + parsedEntryPool;

                        newSwimmer.swimmerEntriesList.Add(entryDetails);
                    }

                }
                sqlReaderResults.Close();
                sqlConnectionResults.Close();

                return true;

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Loads the members of one relay, ordered by RELAYNUMBER, so that swimmersList holds the
        /// legs in swim order. The lookup returns the club's own csMeetSwimmer object, so the Name
        /// and Value set here also change that swimmer as seen from its club. Errors for one row,
        /// or for the whole query, are swallowed.
        /// </summary>
        public static void getRelayMembers(csMeetRelay relay)
        {
            try
            {
                OleDbConnection sqlConnectionMembers = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandMembers = new OleDbCommand("SELECT A.ATHLETEID, B.CLUBID, A.RELAYNUMBER FROM RELAYPOSITION A, ATHLETE B" +
                    " WHERE A.ATHLETEID = B.ATHLETEID AND A.RELAYID = ? " +
                    " ORDER BY A.RELAYNUMBER",
                    sqlConnectionMembers);
                OleDbParameter parameter;
                // The relay's SplashOmegaID holds the source RELAYID, set by getRelayEntries
                // before it calls this method.
                parameter = new OleDbParameter("relayid", relay.SplashOmegaID);
                sqlCommandMembers.Parameters.Add(parameter);
                sqlConnectionMembers.Open();
                OleDbDataReader sqlReaderMembers = sqlCommandMembers.ExecuteReader();
                while (sqlReaderMembers.Read())
                {
                    try
                    {
                        int splashID = sqlReaderMembers.GetInt32(0);
                        int splashIDClub = sqlReaderMembers.GetInt32(0);
                        csMeetSwimmer swimmerSelected = findSplashAthlete(splashID);
                        // The display name is written as Family, First - Year; the year is left
                        // out when the birth year is int.MinValue.
                        swimmerSelected.Name = swimmerSelected.swimmerFamilyName + ", " + swimmerSelected.swimmerName + " - " +
                            (swimmerSelected.swimmerBirthYear == int.MinValue ? string.Empty : swimmerSelected.swimmerBirthYear.ToString());
                        swimmerSelected.Value = swimmerSelected.swimmerLicense;
                        if (swimmerSelected != null)
                        {
                            relay.swimmersList.Add(swimmerSelected);
                        }

                    }
                    catch (Exception exc)
                    { }
                }
                sqlReaderMembers.Close();
                sqlConnectionMembers.Close();

            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Reads every relay row ordered by club, builds a csMeetRelay with entry details and
        /// members, and appends it to its club's relaysEntryList. Relays with a null club, an
        /// unknown club, or a null or unknown event are skipped. The method returns false only when
        /// the query fails.
        /// </summary>
        public static bool getRelayEntries()
        {
            try
            {
                OleDbConnection sqlConnectionResults = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandResults = new OleDbCommand("SELECT A.RELAYID, A.CLUBID, A.GENDER, A.NAME, A.RELAYCODE, A.TEAMNUMBER, A.ENTRYTIME, " +
                    "A.QTCITY, A.QTDATE, A.SWIMEVENTID, A.ENTRYCOURSE " +
                    " FROM RELAY A ORDER BY A.CLUBID ", sqlConnectionResults);
                sqlConnectionResults.Open();
                OleDbDataReader sqlReaderResults = sqlCommandResults.ExecuteReader();
                while (sqlReaderResults.Read())
                {
                    csMeetRelay relay = new csMeetRelay();
                    // RELAYID is stored first, because getRelayMembers and the heat matching in
                    // getSwimmersOrTeamsHeatList both find the relay through this value.
                    relay.SplashOmegaID = sqlReaderResults.GetInt32(0);
                    int clubID = int.MinValue;
                    try
                    {
                        clubID = sqlReaderResults.GetInt32(1);
                    }
                    catch(Exception exc)
                    {
                        clubID = int.MinValue;
                        continue;  //skip this relay team until club will be identified
                    }
                    if (clubID != int.MinValue)
                    {
                        // The club is found by SplashID, so relays need the clubs stage to have
                        // run.
                        csMeetClub selectedClub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.SplashID == clubID);
                        if (selectedClub != null)
                        {
                            // Get entry details:

                            csMeetBasicEvent newEvent = new csMeetBasicEvent();
                            // ID AND EVENT KEY
                            try
                            {
                                // The event lookup follows the same rules as individual entries:
                                // int.MaxValue keeps an empty event, while an unknown ID or a null
                                // column skips the relay.
                                int splashEventID = sqlReaderResults.GetInt32(9);
                                if (splashEventID != int.MaxValue)
                                {
                                    newEvent = findSplashEvent(splashEventID);
                                    if (newEvent == null)
                                    {
                                        continue;
                                    }
                                }
                            }
                            catch
                            {
                                continue;
                            }
                            try
                            {
                                int entrytime = sqlReaderResults.GetInt32(6);
                                // int.MaxValue means no entry time, stored as int.MinValue
                                // milliseconds with empty text, as for individual entries.
                                if (entrytime != int.MaxValue)
                                {
                                    relay.RelayEntryTimeMilliSeconds = entrytime;
                                    relay.RelayEntryTime = csResultsManager.convertTimeFromMilliseconds(entrytime);
                                }
                                else
                                {
                                    relay.RelayEntryTimeMilliSeconds = int.MinValue;
                                    relay.RelayEntryTime = string.Empty;
                                }
                            }
                            catch (Exception exc)
                            { }
                            short entryCourse;
                            try
                            {
                                entryCourse = sqlReaderResults.GetInt16(10);
                                // The course codes map to pool and timing exactly as in
                                // getSwimmersEntries; 0 or a null column takes the meet's values.
                                switch (entryCourse)
                                {
                                    case 2:
                                        relay.RelayPool = "25m";
                                        relay.RelayTiming = "E";
                                        break;
                                    case 258:
                                        relay.RelayPool = "25m";
                                        relay.RelayTiming = "M";
                                        break;
                                    case 1:
                                        relay.RelayPool = "50m";
                                        relay.RelayTiming = "E";
                                        break;
                                    case 257:
                                        relay.RelayPool = "50m";
                                        relay.RelayTiming = "M";
                                        break;
                                    case 3:
                                        relay.RelayPool = "25y";
                                        relay.RelayTiming = "E";
                                        break;
                                    case 0:
                                        relay.RelayPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                                        relay.RelayTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;
                                        break;
                                }
                            }
                            catch (Exception exc)
                            {
                                relay.RelayPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                                relay.RelayTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;
                            }
                            try
                            {
                                relay.RelayEntryPlace = sqlReaderResults.GetString(7);
                            }
                            catch (Exception exc)
                            {
                                relay.RelayEntryPlace = string.Empty;
                            }
                            try
                            {
                                // Unlike individual entries, the date is not checked for the year
                                // 1800 here.
                                relay.RelayEntryDate = sqlReaderResults.GetDateTime(8).ToShortDateString();
                            }
                            catch (Exception exc)
                            {
                                relay.RelayEntryDate = string.Empty;
                            }
                            relay.EventKey = newEvent.eventKey;
                            relay.EventIdInternal = newEvent.eventIdInternal;
                            relay.EventOrder = newEvent.eventOrder;
                            // The relay also copies the event gender, which the individual entries
                            // do not carry.
                            relay.EventGender = newEvent.eventGender;

                            relay.RelayID = csRelayManager.getRelayID(relay.RelayID);
                            try
                            {
                                // NAME falls back to the club's name when it is null.
                                relay.ClubName = sqlReaderResults.GetString(3);
                            }
                            catch (Exception exc)
                            {
                                relay.ClubName = selectedClub.clubName;
                            }
                            try
                            {
                                // TEAMNUMBER falls back to the RelayID assigned just above when it
                                // is null.
                                relay.RelayNumberTeam = sqlReaderResults.GetInt16(5).ToString();
                            }
                            catch (Exception exc)
                            {
                                relay.RelayNumberTeam = relay.RelayID;
                            }
                            // The name and team number are joined with no separator; for example
                            // name Sharks and team 2 give Sharks2.
                            relay.DisplayRelayName = relay.ClubName + relay.RelayNumberTeam;
                            csMeetSwimmerEvent fakeEventEntry = new csMeetSwimmerEvent();
                            fakeEventEntry.EventKey = relay.EventKey;
                            fakeEventEntry.SwimmerEntryDate = relay.RelayEntryDate;
                            fakeEventEntry.SwimmerEntryPlace = relay.RelayEntryPlace;
                            fakeEventEntry.SwimmerEntryPool = relay.RelayPool;
                            fakeEventEntry.SwimmerEntryTime = relay.RelayEntryTime;
                            fakeEventEntry.SwimmerEntryMilliSeconds = relay.RelayEntryTimeMilliSeconds;
                            fakeEventEntry.SwimmerTiming = relay.RelayTiming;
                            fakeEventEntry.Validated = relay.Validated;
                            fakeEventEntry.RelayID = relay.RelayID;
                            fakeEventEntry.RelayClubId = selectedClub.clubLicense;
                            fakeEventEntry.SwimmerEntered = new csMeetSwimmer();
                            fakeEventEntry.SwimmerEntered.swimmerName = relay.ClubName;
                            fakeEventEntry.SwimmerEntered.swimmerFamilyName = string.Empty;
                            fakeEventEntry.SwimmerEntered.swimmerBirthYear = 0;
                            fakeEventEntry.SwimmerEntered.swimmerGender = newEvent.eventGender;
                            fakeEventEntry.SwimmerEntered.swimmerLicense = relay.RelayNumberTeam;
                            fakeEventEntry.SwimmerEntered.swimmerClub = relay.ClubName;
                            fakeEventEntry.SwimmerEntered.SplashOmegaID = relay.SplashOmegaID;
                            fakeEventEntry.SwimmerEntered.ClubLicense = selectedClub.clubLicense;
                            Program.MeetManager.convertTimeStrokePool(ref fakeEventEntry);

                            string parsedEntryPool = " [" + fakeEventEntry.EntryTimeConvertedParsed + " " +
                                Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                            parsedEntryPool = parsedEntryPool.PadLeft(20);

                            string entryPoolLabel = Program.MeetManager.getpoolLength(fakeEventEntry.SwimmerEntryPool) + fakeEventEntry.SwimmerTiming;
                            entryPoolLabel = entryPoolLabel.PadLeft(4);

                            string displayEntryTime = fakeEventEntry.SwimmerEntryTime.Length > 8 ?
                                fakeEventEntry.SwimmerEntryTime.PadLeft(11) :
                                fakeEventEntry.SwimmerEntryTime.PadLeft(8);
                            fakeEventEntry.EntryTimeParsedDisplay = displayEntryTime + " " + entryPoolLabel + parsedEntryPool;
                            // Members are read after SplashOmegaID is set, because their query
                            // filters on it.
                            getRelayMembers(relay);
                            selectedClub.relaysEntryList.Add(relay);
                        }

                    }

                }
                sqlReaderResults.Close();
                sqlConnectionResults.Close();

                return true;

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        private static void getEventKeyRelay(csMeetBasicEvent itemEvent, int memberNumber)
        {
            try
            {
                itemEvent.eventKey = memberNumber.ToString() + "X" + itemEvent.eventDistance + "R";
                switch (itemEvent.eventStroke)
                {
                    case "1":
                        itemEvent.eventKey = itemEvent.eventKey + "FR";
                        break;
                    case "2":
                        itemEvent.eventKey = itemEvent.eventKey + "BK";
                        break;
                    case "4":
                        itemEvent.eventKey = itemEvent.eventKey + "BU";
                        break;
                    case "3":
                        itemEvent.eventKey = itemEvent.eventKey + "BR";
                        break;
                    case "5":
                        itemEvent.eventKey = itemEvent.eventKey + "ME";
                        break;
                }
                switch (itemEvent.eventGender)
                {
                    case "1":
                        itemEvent.eventKey = itemEvent.eventKey + "M";
                        break;
                    case "2":
                        itemEvent.eventKey = itemEvent.eventKey + "F";
                        break;
                    default:
                        itemEvent.eventKey = itemEvent.eventKey + "X";
                        break;
                }
            }
            catch(Exception exc)
            { }
        }
        /// <summary>
        /// Builds the event key from distance, stroke and gender, and records events the meet does
        /// not yet know. A relay key begins with members X distance R, an individual key with the
        /// distance alone. Stroke 1, 2, 4, 3 and 5 add FR, BK, BU, BR and ME, and an unknown stroke
        /// adds nothing. Gender 1 adds M, 2 adds F, and any other value adds X. For example 200
        /// breaststroke men gives 200BRM. Errors are swallowed, which can leave a partly built key.
        /// </summary>
        public static void getEventKey(csMeetBasicEvent itemEvent, int memberNumber, bool isRelay)
        {
            try
            {
                if (isRelay)
                {
                    itemEvent.eventKey = memberNumber.ToString() + "X" + itemEvent.eventDistance + "R";
                }
                else
                {
                    itemEvent.eventKey = itemEvent.eventDistance;
                }
                string strokeName = string.Empty;
                string genderName = string.Empty;
                switch (itemEvent.eventStroke)
                {
                    case "1":
                        itemEvent.eventKey = itemEvent.eventKey + "FR";
                        strokeName = Strings.APPLICATION_Freestyle;
                        break;
                    case "2":
                        itemEvent.eventKey = itemEvent.eventKey + "BK";
                        strokeName = Strings.APPLICATION_Backstroke;
                        break;
                    case "4":
                        itemEvent.eventKey = itemEvent.eventKey + "BU";
                        strokeName = Strings.APPLICATION_Butterfly;
                        break;
                    case "3":
                        itemEvent.eventKey = itemEvent.eventKey + "BR";
                        strokeName = Strings.APPLICATION_Breaststroke;
                        break;
                    case "5":
                        itemEvent.eventKey = itemEvent.eventKey + "ME";
                        strokeName = Strings.APPLICATION_Medley;
                        break;
                }
                switch (itemEvent.eventGender)
                {
                    case "1":
                        itemEvent.eventKey = itemEvent.eventKey + "M";
                        genderName = Strings.APPLICATION_Male;
                        break;
                    case "2":
                        itemEvent.eventKey = itemEvent.eventKey + "F";
                        genderName = Strings.APPLICATION_Female;
                        break;
                    default:
                        itemEvent.eventKey = itemEvent.eventKey + "X";
                        genderName = Strings.APPLICATION_Mixed;
                        break;
                }
                //search for existing
                csMeetBasicEvent searchExisting = Program.MeetManager.swimEventsList_private.Find(x => x.eventKey.Equals(itemEvent.eventKey));
                // An event with an unknown key gets a display name and is queued in the meet's
                // added-event lists, and newEventsAdded makes the importer rebuild its event list
                // before entries.
                if (searchExisting == null)
                {
                    newEventsAdded = true;
                    if (isRelay)
                    {
                        itemEvent.EventName = memberNumber.ToString() + "X" + itemEvent.eventDistance + " " + strokeName + " " + genderName;
                        // For new relay events eventDistance becomes the total distance after the
                        // key has been built. For example 4 members of 100 give the key 4X100RFRX,
                        // the name 4X100 followed by the stroke and gender names, and the distance
                        // 400. Relay events whose key already exists keep the leg distance.
                        int relayDistance = int.Parse(itemEvent.eventDistance) * memberNumber;
                        itemEvent.eventDistance = relayDistance.ToString();
                        Program.MeetManager.TaltaniaMeet.AddedRelayEvents.Add(itemEvent);
                    }
                    else
                    {
                        itemEvent.EventName = itemEvent.eventDistance + " " + strokeName + " " + genderName;
                        Program.MeetManager.TaltaniaMeet.AddedIndividualEvents.Add(itemEvent);
                    }
                }
            }
            catch (Exception exc)
            { }
        }
        /// <summary>
        /// Reads every session in SWIMSESSIONID order, stores pool, lane and timing settings on the
        /// meet, numbers the session within its day, loads its events and adds it to that day. The
        /// meet-wide settings are overwritten by each session, so the last session read decides
        /// them. The method returns false at the first session whose events fail to load, or on any
        /// exception.
        /// </summary>
        public static bool getMeetBasicData(ref bool fastHeatDetected)
        {
            try
            {
                //get overall info
                OleDbCommand sqlCommandSession = new OleDbCommand("SELECT SWIMSESSIONID, COURSE, LANEMIN, LANEMAX, TIMING, TOUCHPADMODE," +
                    " STARTDATE, DAYTIME " +
                    "FROM SWIMSESSION ORDER BY SWIMSESSIONID", splashProject);
                // splashProject stays open with this reader active until all sessions are read,
                // which is why getSessionEvents opens its own connection.
                splashProject.Open();
                OleDbDataReader sqlReaderSession = sqlCommandSession.ExecuteReader();
                int controlSessionID = 0;
                csMeetDays controlSessionDay = null;
                while (sqlReaderSession.Read())
                {
                    controlSessionID++;
                    try
                    {
                        // Course 1 is 50m, 2 is 25m and 3 is 25y. A null column sets 25m, and any
                        // other code keeps the value from the previous session.
                        switch (sqlReaderSession.GetInt16(1))  //some meets does not save the pool length
                        {
                            case 1:
                                Program.MeetManager.TaltaniaMeet.meetpoolLength = "50m";
                                break;
                            case 2:
                                Program.MeetManager.TaltaniaMeet.meetpoolLength = "25m";
                                break;
                            case 3:
                                Program.MeetManager.TaltaniaMeet.meetpoolLength = "25y";
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        Program.MeetManager.TaltaniaMeet.meetpoolLength = "25m";
                    }
                    // The lane numbers are read outside any try, so a null LANEMIN or LANEMAX ends
                    // the whole method with false.
                    Program.MeetManager.TaltaniaMeet.meet1stLane = sqlReaderSession.GetInt16(2);
                    Program.MeetManager.TaltaniaMeet.meetLastLane = sqlReaderSession.GetInt16(3);
                    //create and save session data into the corresponding day
                    csMeetSessions newSessionSplash = new csMeetSessions();
                    try
                    {
                        // Timing 1 gives E, and both 2 and 3 give M. A null column gives E.
                        switch (sqlReaderSession.GetInt16(4))
                        {
                            case 1:
                                Program.MeetManager.TaltaniaMeet.meetpoolTiming = "E";
                                break;
                            case 2:
                                Program.MeetManager.TaltaniaMeet.meetpoolTiming = "M";
                                break;
                            case 3:
                                Program.MeetManager.TaltaniaMeet.meetpoolTiming = "M";
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        Program.MeetManager.TaltaniaMeet.meetpoolTiming = "E";
                    }

                    try
                    {
                        // Touchpad mode 1 is ONE_SIDE and 2 is TWO_SIDES; a null column gives
                        // ONE_SIDE.
                        switch (sqlReaderSession.GetInt16(5))
                        {
                            case 1:
                                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
                                break;
                            case 2:
                                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "TWO_SIDES";
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
                    }
                    // When STARTDATE is null this stays empty, no day matches in the Find below,
                    // and the later itemDay access throws, so the method returns false.
                    string sShortStart = string.Empty;
                    try
                    {
                        DateTime dateStart = sqlReaderSession.GetDateTime(6);
                        sShortStart = dateStart.ToShortDateString();
                        newSessionSplash.dateStart = dateStart;
                    }
                    catch (Exception exc)
                    {
                    }
                    try
                    {
                        DateTime dayTime = sqlReaderSession.GetDateTime(7);
                        //Time is not precisely defined in Splash: 2018-10-07T20:15:00 for session 10 but starting time is 10 hours later
                        newSessionSplash.timeStart = dayTime;
                    }
                    catch (Exception exc)
                    { }
                    //now search for the day corresponding to the session:
                    csMeetDays itemDay = Program.MeetManager.TaltaniaMeet.meetDaysList.Find(c => c.dateStart.ToShortDateString().Equals(sShortStart));
                    // Sessions are numbered within their day by comparing each one with the day of
                    // the previous session. For example, sessions on days 1, 1, 2 get the numbers
                    // 1, 2 and 1. The count works because each session joins its day's
                    // daySessionList before the next session is read.
                    if (controlSessionID == 1)
                    {
                        controlSessionDay = itemDay;
                        newSessionSplash.idSession = 1;
                    }
                    else if(itemDay.idDay == controlSessionDay.idDay)
                    {
                        newSessionSplash.idSession = itemDay.daySessionList.Count + 1;
                    } else{
                        newSessionSplash.idSession = 1;
                        controlSessionDay = itemDay;
                    }

                    newSessionSplash.IdDay = itemDay.idDay;
                    // SplashId must be set before getSessionEvents, which filters on it.
                    newSessionSplash.SplashId = sqlReaderSession.GetInt32(0);
                    //read events into corresponding session
                    if (!getSessionEvents(newSessionSplash, ref fastHeatDetected))
                    {
                        return false;
                    }
                    // The session joins its day only after its events are loaded, so a failure
                    // above leaves it out of the meet.
                    itemDay.daySessionList.Add(newSessionSplash);
                }
                sqlReaderSession.Close();
                splashProject.Close();
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Creates one day per distinct session start date and numbers them 1, 2, and so on in the
        /// order the reader returns them. The query has no ORDER BY, so the numbering is not tied
        /// to calendar order. The first date read becomes the meet start date. A null STARTDATE
        /// throws and returns false.
        /// </summary>
        public static bool getNumberDays()
        {
            try
            {
                //get number of days in meet
                OleDbCommand sqlCommandDays = new OleDbCommand("SELECT DISTINCT STARTDATE FROM SWIMSESSION", splashProject);
                splashProject.Open();
                // This static list is reset, but the days themselves go into the new meet's
                // meetDaysList.
                splashDayList = new List<csMeetDays>();
                OleDbDataReader sqlReaderDays = sqlCommandDays.ExecuteReader();
                int countDays = 0;
                while (sqlReaderDays.Read())
                {
                    countDays++;
                    csMeetDays objDay = new csMeetDays();
                    objDay.idDay = countDays;
                    objDay.dateStart = sqlReaderDays.GetDateTime(0);
                    if (countDays == 1)
                    {
                        Program.MeetManager.TaltaniaMeet.meetStartDate = objDay.dateStart;
                    }
                    Program.MeetManager.TaltaniaMeet.meetDaysList.Add(objDay);
                }
                sqlReaderDays.Close();
                splashProject.Close();

                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads every athlete's last name and discards it, so its only effect is opening and
        /// querying the database; any error is swallowed.
        /// </summary>
        public static void getSampleData()
        {
            try
            {
                OleDbCommand sqlCommandDays = new OleDbCommand("select lastname from athlete ", splashProject);
                splashProject.Open();
                OleDbDataReader sqlReaderDays = sqlCommandDays.ExecuteReader();
                while (sqlReaderDays.Read())
                {
                    String test = sqlReaderDays.GetString(0);
                }
                splashProject.Close();

            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Loads heats for every event in day, session and event order, and ranks each event right
        /// after its heats when Results is set. setEventResults for a fast or slow event merges its
        /// counterpart's heats, which hold only what this loop has already loaded at that point.
        /// The return values of getHeatData are ignored.
        /// </summary>
        private static bool getHeatsandResults() //fill swim event list created before with heats, created full results in later instance
        {
            try
            {
                foreach (csMeetDays itemDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            getHeatData(itemEvent);
                            if (importFeatures.Results)
                            {
                                setEventResults(itemEvent);
                            }
                        }
                    }
                }
                return true;
            } catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the heats of one event in SORTCODE order. Each heat is kept only when every lane
        /// row matches an entry; in that case its competitors are ordered and, for finished or
        /// official heats, ranked within the heat. It returns false when the query fails, including
        /// a null RACESTATUS read when Results is set.
        /// </summary>
        public static bool getHeatData(csMeetBasicEvent itemEvent)
        {
            try
            {
                OleDbConnection sqlConnectionEvent = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandEvent = new OleDbCommand("SELECT A.HEATID, A.HEATNUMBER, A.SWIMEVENTID, A.RACESTATUS, A.SORTCODE, A.DAYTIME " +
                    "FROM HEAT A WHERE A.SWIMEVENTID = ? ORDER BY A.SORTCODE", sqlConnectionEvent);
                OleDbParameter parameter;
                // The single positional parameter fills SWIMEVENTID; its name SESSION is only a
                // label.
                parameter = new OleDbParameter("SESSION", itemEvent.SplashID);
                sqlCommandEvent.Parameters.Add(parameter);
                sqlConnectionEvent.Open();
                OleDbDataReader sqlReaderEvents = sqlCommandEvent.ExecuteReader();
                while (sqlReaderEvents.Read())
                {
                    csMeetHeats objHeat = new csMeetHeats();
                    objHeat.SplashID = sqlReaderEvents.GetInt32(0);
                    objHeat.HeatNumber = sqlReaderEvents.GetInt16(1);
                    // The heat keeps its own copy of the event's key, race type and ids, so the
                    // heat can be traced back to its event.
                    objHeat.HeatEvent.eventKey = itemEvent.eventKey;
                    objHeat.HeatEvent.raceType = itemEvent.raceType;
                    objHeat.HeatEvent.SplashID = itemEvent.SplashID;
                    objHeat.HeatEvent.eventIdInternal = itemEvent.eventIdInternal;
                    objHeat.HeatEvent.eventOrder = itemEvent.eventOrder;
                    try
                    {
                        objHeat.StartHeatTime = sqlReaderEvents.GetDateTime(5);
                    }
                    catch (Exception exc) { }
                    if (importFeatures.Results)
                    {
                        // Race status 1 to 4 maps to NOT_STARTED, STARTED, FINISHED and OFFICIAL.
                        // Any other code leaves HeatStatus at the value the heat starts with.
                        // Without Results every heat is treated as not started.
                        switch (sqlReaderEvents.GetInt16(3))
                        {
                            case 1:
                                objHeat.HeatStatus = "HEAT_NOT_STARTED";
                                break;
                            case 2:
                                objHeat.HeatStatus = "HEAT_STARTED";
                                break;
                            case 3:
                                objHeat.HeatStatus = "HEAT_FINISHED";
                                break;
                            case 4:
                                objHeat.HeatStatus = "HEAT_OFFICIAL";
                                break;
                        }
                    }
                    else
                    {
                        //empty heat
                        objHeat.HeatStatus = "HEAT_NOT_STARTED";
                    }
                    // A heat is added only when every lane row matched an entry; a single
                    // unmatched competitor drops the whole heat without a message.
                    if (getSwimmersOrTeamsHeatList(objHeat, itemEvent))
                    {
                        // Competitors are first ordered by lane, then by side lane.
                        objHeat.SwimmersHeatList = objHeat.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                        if (objHeat.HeatStatus.Equals("HEAT_FINISHED") ||
                            objHeat.HeatStatus.Equals("HEAT_OFFICIAL"))
                        {
                            // Finished and official heats are re-sorted by time. Missing times are
                            // stored as int.MaxValue, so they sort last and still receive a rank.
                            objHeat.SwimmersHeatList = objHeat.SwimmersHeatList.OrderBy(c => c.SwimmerResultTimeMilliSeconds).ToList();
                            int ctHeat = 1;
                            int controlResultMilli = int.MinValue;
                            string controlRankResult = string.Empty;
                            foreach (csMeetSwimmerEvent item in objHeat.SwimmersHeatList)
                            {
                                // Equal times share a rank, and the next different time takes its
                                // position in the list. For example 60000, 60000 and 61000 ms give
                                // ranks 1, 1 and 3.
                                if (controlResultMilli == int.MinValue)
                                {
                                    item.RankHeat = ctHeat.ToString();
                                    controlRankResult = item.RankHeat;
                                    controlResultMilli = item.SwimmerResultTimeMilliSeconds;
                                }
                                else if (controlResultMilli == item.SwimmerResultTimeMilliSeconds)
                                {
                                    // The shared rank is copied from the first competitor of the
                                    // tie.
                                    item.RankHeat = controlRankResult;
                                }
                                else
                                {
                                    item.RankHeat = ctHeat.ToString();
                                    controlRankResult = item.RankHeat;
                                    controlResultMilli = item.SwimmerResultTimeMilliSeconds;
                                }
                            
                            ctHeat++;
                        }
                        }
                        itemEvent.HeatsList.Add(objHeat);
                        // The meet is marked as imported from the source database each time a heat
                        // is stored, as well as at the end of the import.
                        Program.MeetManager.TaltaniaMeet.ImportedFromSplash = true;
                    }
                }
                sqlReaderEvents.Close();
                sqlConnectionEvent.Close();
                return true;
            } catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the lane rows of one heat from RELAY or SWIMRESULT and adds each matching entry of
        /// the event to the heat's SwimmersHeatList. When Results is set it also reads time, status
        /// and splits. It returns false on the first lane row with no matching entry, or on any
        /// error. Find returns the entry object itself, so lane, time and status are written onto
        /// the event's entries too.
        /// </summary>
        public static bool getSwimmersOrTeamsHeatList(csMeetHeats newHeat, csMeetBasicEvent itemEvent)
        {
            try
            {
                string sqlCommandHeat = string.Empty;
                // The source table depends on the event key: relays keep their heat rows in RELAY,
                // individuals in SWIMRESULT. In both queries column 3 holds the competitor ID.
                bool isRelay = csSwimManager.isRelayEvent(itemEvent.eventKey);
                if (isRelay)
                {
                    sqlCommandHeat = "SELECT A.LANE, A.SWIMTIME, A.RESULTSTATUS, A.RELAYID " +
                    "FROM RELAY A WHERE A.HEATID = ?  ORDER BY A.LANE";
                    //events heatID is in relay table
                }
                else
                {
                    sqlCommandHeat = "SELECT A.LANE, A.SWIMTIME, A.RESULTSTATUS, A.ATHLETEID, A.SWIMRESULTID " +
                    "FROM SWIMRESULT A WHERE A.HEATID = ?  ORDER BY A.LANE";
                    //heatID is in SwimResult table
                }
                OleDbConnection sqlConnectionHeat = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandSwimmersHeat = new OleDbCommand(sqlCommandHeat, sqlConnectionHeat);
                OleDbParameter parameter;
                parameter = new OleDbParameter("HEATID", newHeat.SplashID);
                sqlCommandSwimmersHeat.Parameters.Add(parameter);
                sqlConnectionHeat.Open();
                OleDbDataReader sqlReaderSwimmers = sqlCommandSwimmersHeat.ExecuteReader();
                while (sqlReaderSwimmers.Read())
                {
                    csMeetSwimmerEvent newSwimmerEvent = new csMeetSwimmerEvent();
                    int splashID = sqlReaderSwimmers.GetInt32(3);
                    // Relay entries are matched by SplashOmegaID, which holds RELAYID. Individual
                    // entries are matched by swimmerLicense, which holds ATHLETEID as text.
                    newSwimmerEvent = isRelay ?
                        //search entry with splash ID returned from heat
                        itemEvent.entryList.Find(x => x.SwimmerEntered.SplashOmegaID == splashID) :
                        itemEvent.entryList.Find(x => x.SwimmerEntered.swimmerLicense.Equals(splashID.ToString()));
                    if(newSwimmerEvent == null)
                    {
                        return false;
                    }
                    newSwimmerEvent.SwimmerLaneNumber = sqlReaderSwimmers.GetInt16(0);
                    // The time is kept as a double only to pass it to convertTimeFromMilliseconds;
                    // the entry stores the integer value.
                    double finalTimeMilli = 0;
                    if (importFeatures.Results)
                    {
                        try
                        {
                            finalTimeMilli = sqlReaderSwimmers.GetInt32(1);
                            newSwimmerEvent.SwimmerResultTimeMilliSeconds = sqlReaderSwimmers.GetInt32(1);
                            newSwimmerEvent.SwimmerResultTime = csResultsManager.convertTimeFromMilliseconds(finalTimeMilli);
                            // A time of 0 means no swim recorded: it is stored as int.MaxValue
                            // with empty text, so it sorts after every real time, and no splits
                            // are read.
                            if (finalTimeMilli == 0)
                            {
                                newSwimmerEvent.SwimmerResultTimeMilliSeconds = int.MaxValue;
                                newSwimmerEvent.SwimmerResultTime = string.Empty;
                            }
                            else
                            {
                                // Splits are keyed by RELAYID for relays and by SWIMRESULTID for
                                // individuals, which sit in different columns of the two queries.
                                int SwimResultID = isRelay ? sqlReaderSwimmers.GetInt32(3) : sqlReaderSwimmers.GetInt32(4);
                                newSwimmerEvent.SplashSwimResultID = SwimResultID;
                                getSplits(newSwimmerEvent, SwimResultID, isRelay);
                            }
                            
                        }
                        catch (Exception exc)
                        {
                            newSwimmerEvent.SwimmerResultTimeMilliSeconds = int.MaxValue;
                            newSwimmerEvent.SwimmerResultTime = string.Empty;
                        }
                        // Result status codes: 0 VALID, 2 and 5 DSQ, 3 DNS, 4 DNF, 6 WDR, 13 OTL.
                        // Any other code is treated as VALID.
                        switch (sqlReaderSwimmers.GetInt16(2))
                        {
                            case 0:
                                newSwimmerEvent.ResultStatus = "VALID";
                                break;
                            case 2:
                                newSwimmerEvent.ResultStatus = "DSQ";
                                break;
                            case 5:
                                newSwimmerEvent.ResultStatus = "DSQ";
                                break;
                            case 4://NotFinished:
                                newSwimmerEvent.ResultStatus = "DNF";
                                break;
                            case 6:
                                newSwimmerEvent.ResultStatus = "WDR";
                                break;
                            case 3:
                                newSwimmerEvent.ResultStatus = "DNS";
                                break;
                            case 13:
                                newSwimmerEvent.ResultStatus = "OTL";
                                break;
                            default:
                                newSwimmerEvent.ResultStatus = "VALID";
                                break;
                        }
                        newSwimmerEvent.ResultsIcon = csTreeMeetManager.TREE_IMAGE_OK;
                        // A VALID row with a time of 0 has not been swum yet, so its status is
                        // cleared instead of reporting a valid result.
                        if (finalTimeMilli == 0 && newSwimmerEvent.ResultStatus.Equals("VALID")) //not resulted
                        {
                            newSwimmerEvent.ResultStatus = string.Empty;
                        }
                        // The result ID is stored on every path, because moveSwimmerHeat, the
                        // exports and the split writes address rows by it.
                        newSwimmerEvent.SplashSwimResultID = isRelay ? sqlReaderSwimmers.GetInt32(3) : sqlReaderSwimmers.GetInt32(4);
                    }
                    else
                    {
                        // Without Results only the row ID is kept, so that later exports and moves
                        // can still find the row.
                        int SwimResultID = isRelay ? sqlReaderSwimmers.GetInt32(3) : sqlReaderSwimmers.GetInt32(4);
                        newSwimmerEvent.SplashSwimResultID = SwimResultID;
                        //for now no swim results.
                    }
                    newSwimmerEvent.SwimmerHeatNumber = newHeat.HeatNumber;
                    newHeat.SwimmersHeatList.Add(newSwimmerEvent);
                } 
                sqlReaderSwimmers.Close();
                sqlConnectionHeat.Close();
                return true;
            } catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Ranks an event from its official heats and copies each rank back onto the matching
        /// entry. Competitors are cloned, with QFinals and QSemis reset, so that the ranking step
        /// works on copies. For fast and slow heat events the counterpart event's official heats
        /// are merged in, so both groups are ranked as one field. Errors are swallowed, leaving any
        /// ranks not yet copied unset.
        /// </summary>
        public static void setEventResults(csMeetBasicEvent itemEvent)
        {
            try
            { //search for swimmer type
                //decide type of event and qualification rules.
                List<csMeetSwimmerEvent> splashMergedResults = new List<csMeetSwimmerEvent>();
                splashMergedResults.Clear();
                foreach (csMeetHeats heat in itemEvent.HeatsList)
                {
                    if (heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                    {
                        foreach (csMeetSwimmerEvent item in heat.SwimmersHeatList)
                        {
                            csMeetSwimmerEvent mergedEvents = (csMeetSwimmerEvent)item.Clone();
                            mergedEvents.QFinals = new csQualyFinal();
                            mergedEvents.QSemis = string.Empty;
                            mergedEvents.ResultStatus = item.ResultStatus;
                            splashMergedResults.Add(mergedEvents);
                        }
                    }
                }
                // A SLOWER HEATS event looks for its FASTEST HEAT counterpart and the other way
                // round; searchForFastEvent fills fastOrSlowEvent by reference when it finds one.
                if (itemEvent.raceType.StartsWith("SLOWER HEATS") || itemEvent.raceType.StartsWith("FASTEST HEAT"))
                {
                    string competitionMode = string.Empty;
                    if (itemEvent.raceType.StartsWith("SLOWER HEATS"))
                    {
                        competitionMode = "FASTEST HEAT";
                    }
                    else
                    {
                        competitionMode = "SLOWER HEATS";
                    }
                    csMeetBasicEvent fastOrSlowEvent = new csMeetBasicEvent();
                    if (Program.MeetManager.searchForFastEvent(itemEvent, competitionMode, ref fastOrSlowEvent))
                    {
                        foreach (csMeetHeats heat in fastOrSlowEvent.HeatsList)
                        {
                            if (heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                            {
                                foreach (csMeetSwimmerEvent item in heat.SwimmersHeatList)
                                {
                                    csMeetSwimmerEvent mergedEvents = (csMeetSwimmerEvent)item.Clone();
                                    mergedEvents.QFinals = new csQualyFinal();
                                    mergedEvents.QSemis = string.Empty;
                                    mergedEvents.ResultStatus = item.ResultStatus;
                                    splashMergedResults.Add(mergedEvents);
                                }
                            }
                        }
                    }
                }
                // Sorting by milliseconds puts int.MaxValue no-times last before
                // orderRankingSetQualified assigns the ranks. For example 59500 from the fastest
                // heat ranks ahead of 59800 from a slower heat.
                splashMergedResults.Sort((x, y) => x.SwimmerResultTimeMilliSeconds.CompareTo(y.SwimmerResultTimeMilliSeconds));
                Program.MeetManager.orderRankingSetQualified(ref splashMergedResults, itemEvent);
                bool isRelay = csSwimManager.isRelayEvent(itemEvent.eventKey);
                // The ranks live on the clones, so each one is copied to the original entry, found
                // the same way as in the heat matching.
                foreach (csMeetSwimmerEvent swimmerRanked in splashMergedResults)
                {
                    //none of this stuff will be empty, because it has been treated previously:
                    csMeetSwimmerEvent swimmersEntryItem = isRelay ?
                        itemEvent.entryList.Find(x => x.SwimmerEntered.SplashOmegaID == swimmerRanked.SwimmerEntered.SplashOmegaID) :
                        itemEvent.entryList.Find(x => x.SwimmerEntered.swimmerLicense.Equals(swimmerRanked.SwimmerEntered.swimmerLicense));
                    swimmersEntryItem.Rank = swimmerRanked.Rank;
                }
            } catch (Exception exc)
            {   }
        }
        
        /// <summary>
        /// Reads the split times of one result in distance order into the competitor's
        /// LapTimesList; Lap holds the distance as text. Relay splits are keyed by RELAYID and
        /// individual splits by SWIMRESULTID. A zero or null time is stored as int.MinValue with
        /// empty text, and the lap is still added.
        /// </summary>
        public static bool getSplits(csMeetSwimmerEvent swimmer, int resultID, bool isRelay)
        {
            try
            {
                OleDbConnection sqlConnectionEvent = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandEvent = new OleDbCommand(isRelay ?
                    "SELECT DISTANCE, SWIMTIME FROM RELAYSPLIT WHERE RELAYID = ? ORDER BY DISTANCE" : 
                    "SELECT DISTANCE, SWIMTIME FROM SPLIT WHERE SWIMRESULTID = ? ORDER BY DISTANCE", sqlConnectionEvent);
                OleDbParameter parameter;
                parameter = new OleDbParameter("RESULTID", resultID);
                sqlCommandEvent.Parameters.Add(parameter);
                sqlConnectionEvent.Open();
                OleDbDataReader sqlReaderEvents = sqlCommandEvent.ExecuteReader();
                while (sqlReaderEvents.Read())
                {
                    csLaps splits = new csLaps();
                    splits.Lap = sqlReaderEvents.GetInt16(0).ToString();
                    try
                    {
                        splits.TimeMilliSeconds = sqlReaderEvents.GetInt32(1);
                        if(splits.TimeMilliSeconds == 0 || splits == null)
                        {
                            splits.TimeMilliSeconds = int.MinValue;
                            splits.TimeDisplay = string.Empty;
                        }
                        else
                        {
                            splits.TimeMilliSeconds = sqlReaderEvents.GetInt32(1);
                            splits.TimeDisplay = csResultsManager.convertTimeFromMilliseconds(sqlReaderEvents.GetInt32(1));
                        }
                    } catch (Exception exc)
                    {
                        splits.TimeMilliSeconds = int.MinValue;
                        splits.TimeDisplay = string.Empty;
                    }
                    swimmer.LapTimesList.Add(splits);
                }
                sqlReaderEvents.Close();
                sqlConnectionEvent.Close();
                return true;
            } catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates one import-tree node per count query chosen by the importFeatures flags, all run
        /// over one connection. SWIMRESULT counts are not shown by themselves: they are held and
        /// added to the RELAY count that follows. For example 300 individual and 40 relay entries
        /// give an ENTRIES node of 340. It returns false on any error.
        /// </summary>
        public static bool getSplashStats()
        {
            try
            {
                List<string> sqlCommandsString = new List<string>();
                sqlCommandsString.Add("SELECT COUNT(1) FROM SWIMEVENT ");
                if (importFeatures.TeamsSwimmers)
                {
                    sqlCommandsString.Add("SELECT COUNT(1) FROM CLUB ");
                    sqlCommandsString.Add("SELECT COUNT(1) FROM ATHLETE ");
                }
                if (importFeatures.Entries)
                {
                    sqlCommandsString.Add("SELECT COUNT(1) FROM SWIMRESULT ");
                    sqlCommandsString.Add("SELECT COUNT(1) FROM RELAY ");
                }
                if (importFeatures.Heats)
                {
                    sqlCommandsString.Add("SELECT COUNT(1) FROM HEAT ");
                }
                if (importFeatures.Results)
                {
                    sqlCommandsString.Add("SELECT COUNT(1) FROM SWIMRESULT WHERE SWIMTIME > 0 ");
                    sqlCommandsString.Add("SELECT COUNT(1) FROM RELAY WHERE SWIMTIME > 0 ");
                }
                OleDbConnection sqlConnectionStats = new OleDbConnection(splashProject.ConnectionString);
                sqlConnectionStats.Open();
                int individualEventCount = 0;
                foreach (string sqlString in sqlCommandsString)
                {
                    OleDbCommand sqlCommandSplashStats = new OleDbCommand(sqlString, sqlConnectionStats);
                    OleDbDataReader sqlReaderSplashStats = sqlCommandSplashStats.ExecuteReader();
                    string statName = string.Empty;
                    string statLabel = string.Empty;
                    // The labels are chosen by the exact query text, trailing space included, so a
                    // query added above needs a matching case here.
                    switch (sqlString)
                    {
                        case "SELECT COUNT(1) FROM SWIMEVENT ":
                            statName = Strings.SPLASH_Events;
                            statLabel = "EVENTS";
                            break;
                        case "SELECT COUNT(1) FROM CLUB ":
                            statName = Strings.SPLASH_Teams;
                            statLabel = "CLUBS";
                            break;
                        case "SELECT COUNT(1) FROM ATHLETE ":
                            statName = Strings.SPLASH_Swimmers;
                            statLabel = "SWIMMERS";
                            break;
                        case "SELECT COUNT(1) FROM SWIMRESULT ":
                            statName = Strings.SPLASH_Entries;
                            statLabel = "ENTRIES";
                            break;
                        case "SELECT COUNT(1) FROM RELAY ":
                            statName = Strings.SPLASH_Entries;
                            statLabel = "ENTRIES";
                            break;
                        case "SELECT COUNT(1) FROM HEAT ":
                            statName = Strings.SPLASH_Heats;
                            statLabel = "HEATS";
                            break;
                        case "SELECT COUNT(1) FROM SWIMRESULT WHERE SWIMTIME > 0 ":
                            statName = Strings.SPLASH_Results;
                            statLabel = "RESULTS";
                            break;
                        case "SELECT COUNT(1) FROM RELAY WHERE SWIMTIME > 0 ":
                            statName = Strings.SPLASH_Results;
                            statLabel = "RESULTS";
                            break;
                    }
                    while (sqlReaderSplashStats.Read())
                    {
                        int statsCount = sqlReaderSplashStats.GetInt32(0);
                        //add child to import node
                        if (sqlString.Equals("SELECT COUNT(1) FROM SWIMRESULT ") ||
                            sqlString.Equals("SELECT COUNT(1) FROM SWIMRESULT WHERE SWIMTIME > 0 "))
                        {
                            //results saved in swimresult: only individual events
                            individualEventCount = statsCount;
                        } else
                        {
                            if (sqlString.Equals("SELECT COUNT(1) FROM RELAY ") ||
                                sqlString.Equals("SELECT COUNT(1) FROM RELAY WHERE SWIMTIME > 0 "))
                            {
                                statsCount = statsCount + individualEventCount; //add individual events to relay events
                            }
                            // The nodes are created with the wait image; updateNodeStats later
                            // fills in the counts actually imported.
                            csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, statName, statsCount, statLabel);
                        }
                        
                    }
                    sqlReaderSplashStats.Close();
                }
                sqlConnectionStats.Close();
                return true;
            } catch (Exception exc)
            {
                return false;
            }
        }
        //SEND RESULTS BACK TO SPLASHDB
        public static bool exportAllHeatResults(csMeetBasicEvent itemEvent)
        {
            // Writes every heat of one event back to the database in list order and stops at the
            // first heat that fails; heats written before that stay written.
            try
            {
                foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                {
                    if (!exportSingleHeatSplash(itemHeat, itemEvent))
                    {
                        return false; 
                    }
                }
                return true;
            }
            catch(Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes one heat's status and every competitor's result, lane and splits to the database,
        /// opening its own connection from the path stored on the meet. It refuses to run for meets
        /// not marked as imported. When no path is stored it asks for one with openMeetDialog. It
        /// returns false on refusal, on cancel or on any error.
        /// </summary>
        public static bool exportSingleHeatSplash(csMeetHeats heat, csMeetBasicEvent itemEvent)  //send heat results
        {
            try
            {
                if (!Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                {
                    csAppManager.Show(Strings.SPLASH_SendError1,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                if (string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.SplashMDBFile))
                {
                    csAppManager.Show(Strings.SPLASH_SendError2,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    openMeetDialog.Filter = Settings.Default.SPLASH_FILTER;
                    openMeetDialog.DefaultExt = Settings.Default.SPLASH_FILES;
                    if (openMeetDialog.ShowDialog() == DialogResult.OK)
                    {
                        Program.MeetManager.TaltaniaMeet.SplashMDBFile = openMeetDialog.FileName;
                    } else
                    {
                        return false;
                    }
                }
                //update status heat
                splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandExport = new OleDbCommand("UPDATE HEAT SET RACESTATUS = ? WHERE HEATID = ?", sqlConnection);
                OleDbParameter parameter = null;
                // Heat status is written as 1 for not started, 2 for started and 3 for finished;
                // an official heat is also written as 3.
                switch (heat.HeatStatus)
                {
                    case "HEAT_NOT_STARTED":
                        parameter = new OleDbParameter("RACESTATUS", 1);
                        break;
                    case "HEAT_STARTED":
                        parameter = new OleDbParameter("RACESTATUS", 2);
                        break;
                    case "HEAT_FINISHED":
                        parameter = new OleDbParameter("RACESTATUS", 3);
                        break;
                    case "HEAT_OFFICIAL":
                        parameter = new OleDbParameter("RACESTATUS", 3);
                        break;
                }
                sqlCommandExport.Parameters.Add(parameter);
                parameter = new OleDbParameter("HEATID", heat.SplashID);
                sqlCommandExport.Parameters.Add(parameter);
                sqlConnection.Open();
                sqlCommandExport.ExecuteNonQuery();

                foreach (csMeetSwimmerEvent item in heat.SwimmersHeatList)
                {
                    // The UPDATE text holds placeholders that are replaced with literal values
                    // below, while the three ? placeholders stay positional parameters in the
                    // order competitor ID, heat ID, event ID.
                    string sqlCommand = csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                       "UPDATE RELAY SET RESULTSTATUS = PARAMRS , SWIMTIME = PARAMST, RTIME " +
                       " , LANE = PARAMLANE " +
                       " WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  " :
                       "UPDATE SWIMRESULT SET RESULTSTATUS = PARAMRS , SWIMTIME = PARAMST, RTIME " +
                       ", LANE = PARAMLANE " +
                       " WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";
                    // The time is written in milliseconds as stored, so a missing time kept as
                    // int.MaxValue is written as that value.
                    sqlCommand = sqlCommand.Replace("PARAMST", item.SwimmerResultTimeMilliSeconds.ToString());
                    // A reaction time is written only when present and not 0, int.MinValue or
                    // int.MaxValue. It is divided by 10, so 650 ms is written as 65; otherwise the
                    // placeholder and its comma are removed. A complete result reads: UPDATE
                    // SWIMRESULT SET RESULTSTATUS = 0 , SWIMTIME = 61230, REACTIONTIME = 65 , LANE
                    // = 4 WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?.
                    if (!string.IsNullOrEmpty(item.ReactionTime) && item.ReactionTimeMilliSeconds != 0
                        && item.ReactionTimeMilliSeconds!=int.MinValue && item.ReactionTimeMilliSeconds!=int.MaxValue)
                    {
                        int rtime = item.ReactionTimeMilliSeconds / 10;
                        string reactionReplace = ", REACTIONTIME = RTIME ".Replace("RTIME", rtime.ToString());
                        sqlCommand = sqlCommand.Replace(", RTIME", reactionReplace);
                    }
                    else
                    {
                        sqlCommand = sqlCommand.Replace(", RTIME", string.Empty);
                    }
                    sqlCommand = sqlCommand.Replace("PARAMLANE", item.SwimmerLaneNumber.ToString());
                    // Status text is turned back into the numeric codes read at import: VALID 0,
                    // DSQ 2, DNS 3, DNF 4, WDR 6, OTL 13.
                    switch (item.ResultStatus)
                    {
                        case "VALID":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 0.ToString());
                            break;
                        case "DSQ":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 2.ToString());
                            break;
                        case "OTL": //DO NOT APPEAR IN SPLASH_XX
                            sqlCommand = sqlCommand.Replace("PARAMRS", 13.ToString());
                            break;
                        case "DNF":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 4.ToString());
                            break;
                        case "WDR":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 6.ToString());
                            break;
                        case "DNS":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 3.ToString());
                            break;

                    }
                    sqlCommandExport = new OleDbCommand(sqlCommand, sqlConnection);
                    // Relays with no source ID are matched on the result ID stored for them
                    // instead; every other competitor is matched on SplashOmegaID.
                    if (csSwimManager.isRelayEvent(itemEvent.eventKey) && item.SwimmerEntered.SplashOmegaID == int.MinValue)
                    {
                        parameter = new OleDbParameter("RELAYID", item.SplashSwimResultID); //temporary relay created
                        sqlCommandExport.Parameters.Add(parameter);
                    }
                    else
                    {
                        parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "ATHLETEID",
                        item.SwimmerEntered.SplashOmegaID);
                        sqlCommandExport.Parameters.Add(parameter);
                    }
                    parameter = new OleDbParameter("HEATID", heat.SplashID);
                    sqlCommandExport.Parameters.Add(parameter);
                    parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                    sqlCommandExport.Parameters.Add(parameter);
                    // The splits are written on the same open connection straight after each
                    // competitor's result row.
                    sqlCommandExport.ExecuteNonQuery();
                    //export splits
                    updateSplits(item, item.SplashSwimResultID, csSwimManager.isRelayEvent(itemEvent.eventKey), sqlConnection);
                }
                sqlConnection.Close();
                return true;

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes every official heat of the meet over a single shared connection while a loading
        /// screen is shown, then reports the totals. A failing heat is counted and the loop goes
        /// on. For example 12 official heats with one failure report 11 exported and 1 error with a
        /// warning icon. Any exception hides the screen and shows an error.
        /// </summary>
        internal static void exportAllSplash()
        {
            try
            {
                if (csExportManager.checkExistingFolders())
                {
                    int totalErrors = 0;
                    int totalCount = 0;
                    int exportedCount = 0;
                    OleDbConnection splashConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    splashConnection.Open();
                    csScreenLoadManager.loadSplashScreen(6);
                    foreach (csMeetDays itemDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                    {
                        foreach (csMeetSessions itemSession in itemDay.daySessionList)
                        {
                            foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                            {
                                foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                                {
                                    // Heats that are not official are neither written nor counted.
                                    if (itemHeat.HeatStatus.Equals("HEAT_OFFICIAL"))
                                    {
                                        bool heatExportedCorrectly = exportSingleHeatSplashConnection(itemHeat, itemEvent, splashConnection);
                                        totalErrors = heatExportedCorrectly ? totalErrors + 0 : totalErrors + 1;
                                        exportedCount = heatExportedCorrectly ? exportedCount + 1 : exportedCount + 0;
                                        totalCount++;
                                    }
                                }
                            }
                        }
                    }
                    splashConnection.Close();

                    string message = totalErrors == 0 ? Strings.SPLASH_AllResultsexported + totalCount.ToString() :
                    Strings.SPLASH_AllResultsexportedErr1 + "\n" +
                    Strings.SPLASH_AllResultsexportedErr2 + exportedCount.ToString() + "\n" +
                    Strings.SPLASH_AllResultsexportedErr3 + totalErrors.ToString();
                    csScreenLoadManager.Hide();

                    csAppManager.Show(message,
                    Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK,
                    totalErrors == 0 ?
                    MessageBoxIcon.Asterisk :
                    MessageBoxIcon.Warning);
                }
            }
            catch (Exception exc)
            {
                csScreenLoadManager.Hide();
                csAppManager.Show(Strings.EXPORT_SplashErr,
                 Strings.APPLICATION_TaltaniaMeet,
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does the same work as exportSingleHeatSplash on a connection the caller has already
        /// opened and keeps open, so many heats share it. Competitors with no source ID are
        /// resolved through the entry and relay managers before being written. It returns false on
        /// refusal, on cancel or on any error.
        /// </summary>
        public static bool exportSingleHeatSplashConnection(csMeetHeats heat, csMeetBasicEvent itemEvent, OleDbConnection subConnection)  //send heat results
        {
            try
            {
                if (!Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                {
                    csAppManager.Show(Strings.SPLASH_SendError1,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                if (string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.SplashMDBFile))
                {
                    csAppManager.Show(Strings.SPLASH_SendError2,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    openMeetDialog.Filter = Settings.Default.SPLASH_FILTER;
                    openMeetDialog.DefaultExt = Settings.Default.SPLASH_FILES;
                    if (openMeetDialog.ShowDialog() == DialogResult.OK)
                    {
                        Program.MeetManager.TaltaniaMeet.SplashMDBFile = openMeetDialog.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
                //update status heat
                OleDbCommand sqlCommandExport = new OleDbCommand("UPDATE HEAT SET RACESTATUS = ? WHERE HEATID = ?", subConnection);
                OleDbParameter parameter = null;
                switch (heat.HeatStatus)
                {
                    case "HEAT_NOT_STARTED":
                        parameter = new OleDbParameter("RACESTATUS", 1);
                        break;
                    case "HEAT_STARTED":
                        parameter = new OleDbParameter("RACESTATUS", 2);
                        break;
                    case "HEAT_FINISHED":
                        parameter = new OleDbParameter("RACESTATUS", 3);
                        break;
                    case "HEAT_OFFICIAL":
                        parameter = new OleDbParameter("RACESTATUS", 3);
                        break;
                }
                sqlCommandExport.Parameters.Add(parameter);
                parameter = new OleDbParameter("HEATID", heat.SplashID);
                sqlCommandExport.Parameters.Add(parameter);
                // The status update runs on the caller's connection, which is why there is no Open
                // here.
                sqlCommandExport.ExecuteNonQuery();

                foreach (csMeetSwimmerEvent item in heat.SwimmersHeatList)
                {
                    string sqlCommand = csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                       "UPDATE RELAY SET RESULTSTATUS = PARAMRS , SWIMTIME = PARAMST, RTIME " +
                       " , LANE = PARAMLANE " +
                       " WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  " :
                       "UPDATE SWIMRESULT SET RESULTSTATUS = PARAMRS , SWIMTIME = PARAMST, RTIME " +
                       ", LANE = PARAMLANE " +
                       " WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";
                    sqlCommand = sqlCommand.Replace("PARAMST", item.SwimmerResultTimeMilliSeconds.ToString());
                    if (!string.IsNullOrEmpty(item.ReactionTime) && item.ReactionTimeMilliSeconds != 0
                        && item.ReactionTimeMilliSeconds != int.MinValue && item.ReactionTimeMilliSeconds != int.MaxValue)
                    {
                        int rtime = item.ReactionTimeMilliSeconds / 10;
                        string reactionReplace = ", REACTIONTIME = RTIME ".Replace("RTIME", rtime.ToString());
                        sqlCommand = sqlCommand.Replace(", RTIME", reactionReplace);
                    }
                    else
                    {
                        sqlCommand = sqlCommand.Replace(", RTIME", string.Empty);
                    }
                    sqlCommand = sqlCommand.Replace("PARAMLANE", item.SwimmerLaneNumber.ToString());
                    switch (item.ResultStatus)
                    {
                        case "VALID":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 0.ToString());
                            break;
                        case "DSQ":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 2.ToString());
                            break;
                        case "OTL": //DO NOT APPEAR IN SPLASH_XX
                            sqlCommand = sqlCommand.Replace("PARAMRS", 13.ToString());
                            break;
                        case "DNF":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 4.ToString());
                            break;
                        case "WDR":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 6.ToString());
                            break;
                        case "DNS":
                            sqlCommand = sqlCommand.Replace("PARAMRS", 3.ToString());
                            break;

                    }
                    sqlCommandExport = new OleDbCommand(sqlCommand, subConnection);
                    if (csSwimManager.isRelayEvent(itemEvent.eventKey) && item.SwimmerEntered.SplashOmegaID == int.MinValue)
                    {
                        parameter = new OleDbParameter("RELAYID", item.SplashSwimResultID); //temporary relay created
                        sqlCommandExport.Parameters.Add(parameter);
                    }
                    else
                    {
                        // An individual whose SplashOmegaID is int.MinValue is looked up by
                        // license through csEntryManager.getSwimmerByID, and that swimmer's
                        // SplashOmegaID is sent instead.
                        parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "ATHLETEID",
                        item.SwimmerEntered.SplashOmegaID == int.MinValue ?
                        (csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                        csRelayManager.getRelayById(item.RelayID).SplashOmegaID
                        : csEntryManager.getSwimmerByID(item.SwimmerEntered.swimmerLicense).SplashOmegaID)
                        : item.SwimmerEntered.SplashOmegaID);
                        sqlCommandExport.Parameters.Add(parameter);
                    }
                    parameter = new OleDbParameter("HEATID", heat.SplashID);
                    sqlCommandExport.Parameters.Add(parameter);
                    parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                    sqlCommandExport.Parameters.Add(parameter);
                    sqlCommandExport.ExecuteNonQuery();
                    //export splits
                    updateSplits(item, item.SplashSwimResultID, csSwimManager.isRelayEvent(itemEvent.eventKey), subConnection);
                }
                return true;

            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Replaces the stored splits of one result. It drops the split table's primary key,
        /// deletes the result's rows, then inserts each lap that has display text, falling back to
        /// an UPDATE when an insert fails. The last lap is written first, then the others in list
        /// order; for laps 50, 100, 150 and 200 the writes go 200, 50, 100, 150. An empty
        /// LapTimesList makes the index below throw, and the method returns false.
        /// </summary>
        public static bool updateSplits(csMeetSwimmerEvent swimmer, int resultID, bool isRelay, OleDbConnection subConnection)
        {
            try
            {
                //delete all splits from swimmer result
                OleDbCommand sqlCommandEventDelete;
               
                // Remove first the primary keys of the split tables:
                try
                {
                    // Dropping the constraint changes the database schema, not only data; a
                    // failure here is ignored and the method goes on.
                    sqlCommandEventDelete = new OleDbCommand(isRelay ? "ALTER TABLE RELAYSPLIT DROP CONSTRAINT PK_RELAYSPLIT" : "ALTER TABLE SPLIT DROP CONSTRAINT PK_SPLIT", subConnection);
                    sqlCommandEventDelete.ExecuteNonQuery();
                } catch (Exception exc)
                {
                    // Does not exist: do nothing.
                }
                try
                {
                    // The result ID is put into the DELETE as literal text instead of a parameter.
                    // A failed delete is ignored, and the inserts below still run.
                    sqlCommandEventDelete = new OleDbCommand(((isRelay ? "DELETE FROM RELAYSPLIT WHERE RELAYID = ?" : 
                    "DELETE FROM SPLIT WHERE SWIMRESULTID = ?")).Replace("?", resultID.ToString()), subConnection);
                    sqlCommandEventDelete.ExecuteNonQuery();
                } catch (Exception exc)
                {
                    // Does not exist: do nothing.
                }
                
                // The finishing lap is the last item in the list and is written before the loop
                // handles the others.
                csLaps lapFinish = swimmer.LapTimesList[swimmer.LapTimesList.Count - 1];
            if(!string.IsNullOrEmpty(lapFinish.TimeDisplay))
            {
                    string sqlCommand = isRelay ? "INSERT INTO RELAYSPLIT (RELAYID, DISTANCE, SWIMTIME) VALUES " :
                         "INSERT INTO SPLIT (SWIMRESULTID, DISTANCE, SWIMTIME) VALUES ";
                    sqlCommand = sqlCommand + "(?, ?, ?)";
                    try
                    {
                        OleDbCommand sqlCommandInsert = new OleDbCommand(sqlCommand, subConnection);
                        sqlCommandInsert.Parameters.Add(new OleDbParameter("RESULTID", resultID));
                        // Lap holds the distance as text and is parsed back to an integer; a
                        // non-numeric value throws here and again in the fallback UPDATE, which
                        // ends the method with false.
                        sqlCommandInsert.Parameters.Add(new OleDbParameter("SPLIT", int.Parse(lapFinish.Lap)));
                        sqlCommandInsert.Parameters.Add(new OleDbParameter("LAP", lapFinish.TimeMilliSeconds));
                        sqlCommandInsert.ExecuteNonQuery();
                    }catch(Exception exc)
                    {   //primary key var fail: update
                        // In the fallback the time goes in as literal text in place of LAP, and
                        // the two ? take the result ID and distance in that order.
                        sqlCommand = isRelay ? "UPDATE RELAYSPLIT SET SWIMTIME = LAP WHERE RELAYID = ? AND DISTANCE = ? " :
                            "UPDATE SPLIT SET SWIMTIME = LAP WHERE SWIMRESULTID = ? AND DISTANCE = ? ";
                        sqlCommand = sqlCommand.Replace("LAP", lapFinish.TimeMilliSeconds.ToString());
                        OleDbCommand sqlCommandExport = new OleDbCommand(sqlCommand, subConnection);
                        OleDbParameter param = new OleDbParameter("RESULTID", resultID);
                        sqlCommandExport.Parameters.Add(param);
                        param = new OleDbParameter("SPLIT", int.Parse(lapFinish.Lap));
                        sqlCommandExport.Parameters.Add(param);
                        sqlCommandExport.ExecuteNonQuery();
                    }
                }
                // The loop stops one item short because the finishing lap was already written
                // above.
                for(int i=0; i< swimmer.LapTimesList.Count-1; i++)
                {
                    lapFinish = swimmer.LapTimesList[i];
                    if (!string.IsNullOrEmpty(lapFinish.TimeDisplay))
                    {
                        string sqlCommand = isRelay ? "INSERT INTO RELAYSPLIT (RELAYID, DISTANCE, SWIMTIME) VALUES " :
                             "INSERT INTO SPLIT (SWIMRESULTID, DISTANCE, SWIMTIME) VALUES ";
                         sqlCommand = sqlCommand + "(?, ?, ?)";
                        try
                        {
                            OleDbCommand sqlCommandInsert = new OleDbCommand(sqlCommand, subConnection);
                            sqlCommandInsert.Parameters.Add(new OleDbParameter("RESULTID", resultID));
                            sqlCommandInsert.Parameters.Add(new OleDbParameter("SPLIT", int.Parse(lapFinish.Lap)));
                            sqlCommandInsert.Parameters.Add(new OleDbParameter("LAP", lapFinish.TimeMilliSeconds));
                            sqlCommandInsert.ExecuteNonQuery();
                        }
                        catch (Exception exc)
                        {   //primary key var fail: update
                            sqlCommand = isRelay ? "UPDATE RELAYSPLIT SET SWIMTIME = LAP WHERE RELAYID = ? AND DISTANCE = ? " :
                                "UPDATE SPLIT SET SWIMTIME = LAP WHERE SWIMRESULTID = ? AND DISTANCE = ? ";
                            sqlCommand = sqlCommand.Replace("LAP", lapFinish.TimeMilliSeconds.ToString());
                            OleDbCommand sqlCommandExport = new OleDbCommand(sqlCommand, subConnection);
                            OleDbParameter param = new OleDbParameter("RESULTID", resultID);
                            sqlCommandExport.Parameters.Add(param);
                            param = new OleDbParameter("SPLIT", int.Parse(lapFinish.Lap));
                            sqlCommandExport.Parameters.Add(param);
                            sqlCommandExport.ExecuteNonQuery();
                        }
                    }
                }
            return true;
            } catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// True when all three hold: the meet was imported, its UpdateSplashHeats option is on, and
        /// a database path is stored. The live edit methods below write only when it is true.
        /// </summary>
        internal static bool updateSplash()
        {
            try
            {
                return Program.MeetManager.TaltaniaMeet.ImportedFromSplash && Program.MeetManager.TaltaniaMeet.UpdateSplashHeats
                   && !string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.SplashMDBFile);
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes one competitor's row from RELAY or SWIMRESULT, matched by competitor ID, heat
        /// and event, and tells the user. It does nothing when updateSplash is false, and any error
        /// shows an error message.
        /// </summary>
        internal static void deleteSwimmerHeat(csMeetSwimmerEvent swimmer, csMeetHeats heat, csMeetBasicEvent itemEvent)
        {
            try
            {
                if (updateSplash())
                {
                    splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                    OleDbCommand sqlCommandDelete = new OleDbCommand(csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                   "DELETE FROM RELAY WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  " :
                   "DELETE FROM SWIMRESULT WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ", sqlConnection);
                    OleDbParameter parameter;
                    // Relays are matched on RELAYID and individuals on ATHLETEID, both taken from
                    // SplashOmegaID.
                    parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "ATHLETEID", swimmer.SwimmerEntered.SplashOmegaID);

                    sqlCommandDelete.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HEATID", heat.SplashID);
                    sqlCommandDelete.Parameters.Add(parameter);
                    parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                    sqlCommandDelete.Parameters.Add(parameter);
                    sqlConnection.Open();
                    sqlCommandDelete.ExecuteNonQuery();
                    sqlConnection.Close();
                    csAppManager.Show(csSwimManager.isRelayEvent(itemEvent.eventKey) ? Strings.SPLASH_DeleteRelay : Strings.SPLASH_DeleteSwimmer,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                csAppManager.Show(Strings.SPLASH_DeleteError,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a competitor's current lane, inserted as literal text, to its row matched by
        /// competitor, heat and event. It returns true only when the update ran. The message can be
        /// turned off with showMessage when the caller moves several competitors.
        /// </summary>
        internal static bool moveSwimmerLane(csMeetSwimmerEvent swimmer, csMeetHeats heat, csMeetBasicEvent itemEvent, bool showMessage = true)
        {
            try
            {
                if (updateSplash())
                {
                    splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                   + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                    OleDbCommand sqlCommandUpdate = new OleDbCommand((csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                    "UPDATE RELAY SET LANE = PARAMLANE WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  " :
                    "UPDATE SWIMRESULT SET LANE = PARAMLANE  WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ")
                   .Replace("PARAMLANE", swimmer.SwimmerLaneNumber.ToString()), sqlConnection);
                    OleDbParameter parameter;
                    parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "ATHLETEID", swimmer.SwimmerEntered.SplashOmegaID);
                    sqlCommandUpdate.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HEATID", heat.SplashID);
                    sqlCommandUpdate.Parameters.Add(parameter);
                    parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                    sqlCommandUpdate.Parameters.Add(parameter);
                    sqlConnection.Open();
                    sqlCommandUpdate.ExecuteNonQuery();
                    sqlConnection.Close();
                    if (showMessage)
                    {
                        csAppManager.Show(Strings.SPLASH_SwimmersMoved,
                       Strings.APPLICATION_TaltaniaMeet,
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                csAppManager.Show(Strings.SPLASH_SwimmersMovedErr,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        //LANE is not heat, but rank in heat.
        internal static bool moveSwimmerHeat(csMeetSwimmerEvent swimmer, csMeetHeats heat, csMeetBasicEvent itemEvent, bool showMessage = true)
        {
            // Moves a row to another heat by writing the target heat's SplashID and the
            // competitor's lane, matched on the row's own ID alone: SWIMRESULTID, or RELAYID for
            // relays, both taken from SplashSwimResultID. It returns false when updateSplash is
            // false or the update throws.
            try
            {
                if (updateSplash())
                {
                    splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                    OleDbCommand sqlCommandUpdate = new OleDbCommand((csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                     "UPDATE RELAY SET LANE = PARAMLANE, HEATID = PARAMHEAT WHERE RELAYID = ? " :
                     "UPDATE SWIMRESULT SET LANE = PARAMLANE, HEATID = PARAMHEAT  WHERE SWIMRESULTID = ?  ")
                    .Replace("PARAMLANE", swimmer.SwimmerLaneNumber.ToString()).Replace("PARAMHEAT", heat.SplashID.ToString())
                    , sqlConnection);
                    OleDbParameter parameter;
                    parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "SWIMRESULTID", swimmer.SplashSwimResultID);
                    sqlCommandUpdate.Parameters.Add(parameter);
                    sqlConnection.Open();
                    sqlCommandUpdate.ExecuteNonQuery();
                    sqlConnection.Close();
                    if (showMessage)
                    {
                        csAppManager.Show(Strings.SPLASH_SwimmersMoved,
                       Strings.APPLICATION_TaltaniaMeet,
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                csAppManager.Show(Strings.SPLASH_SwimmersMovedErr,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Adds a competitor to a heat as a new RELAY or SWIMRESULT row. The new ID is one above
        /// the table's current maximum; for example a maximum of 812 gives 813. Relay rows also get
        /// their members written. It returns false when updateSplash is false, when the maximum
        /// cannot be read, or on any error.
        /// </summary>
        internal static bool insertSwimmerHeat(csMeetSwimmerEvent swimmer, csMeetHeats heat, csMeetBasicEvent itemEvent, bool showMessage = true)
        {
            try
            {
                if (updateSplash())
                {
                    int SwimmerID = getTableId(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "SELECT MAX(RELAYID) FROM RELAY " : "SELECT MAX(SWIMRESULTID) FROM SWIMRESULT ");
                    // getTableId returns int.MinValue when the maximum cannot be read, which
                    // includes an empty table whose MAX is null; no row is inserted then.
                    if (SwimmerID != int.MinValue) //error reading id.
                    {
                        int ageGroupControl = getAgeGroupId(itemEvent);
                        splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                        + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                        OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                        // The new ID is stored on the competitor before inserting, so later moves,
                        // exports and split writes address this row.
                        swimmer.SplashSwimResultID = SwimmerID + 1;
                        OleDbCommand sqlCommandInsert = new OleDbCommand(csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                        "INSERT INTO RELAY        (RELAYID,      NAME,      HEATID, LANE, ENTRYTIME " +
                        ", SWIMEVENTID, CLUBID) VALUES (?, ?, ?, ?, ? ,?, ?)" :
                        "INSERT INTO SWIMRESULT (SWIMRESULTID, ATHLETEID, HEATID, LANE, ENTRYTIME " +
                        ", SWIMEVENTID, AGEGROUPID) VALUES (?, ?, ?, ?, ? ,?, ?)", sqlConnection);
                        OleDbParameter parameter;
                        // The parameters follow the column list by position: ID, name or athlete,
                        // heat, lane, entry time, event, then age group or club.
                        parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "SWIMRESULTID", swimmer.SplashSwimResultID);
                        sqlCommandInsert.Parameters.Add(parameter);
                        parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "NAME" : "ATHLETEID",
                            csSwimManager.isRelayEvent(itemEvent.eventKey) ? swimmer.DisplayRelayName : swimmer.SwimmerEntered.SplashOmegaID.ToString());
                        sqlCommandInsert.Parameters.Add(parameter);
                        parameter = new OleDbParameter("HEATID", heat.SplashID);
                        sqlCommandInsert.Parameters.Add(parameter);
                        parameter = new OleDbParameter("LANE", swimmer.SwimmerLaneNumber.ToString());
                        sqlCommandInsert.Parameters.Add(parameter);
                        parameter = new OleDbParameter("ENTRYTIME", swimmer.SwimmerEntryMilliSeconds.ToString());
                        sqlCommandInsert.Parameters.Add(parameter);
                        parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                        sqlCommandInsert.Parameters.Add(parameter);
                        if (!csSwimManager.isRelayEvent(itemEvent.eventKey))
                        {
                            parameter = new OleDbParameter("AGEGROUPID", ageGroupControl != -1 ? ageGroupControl.ToString() : string.Empty);
                            sqlCommandInsert.Parameters.Add(parameter);
                        }
                        else
                        {
                            // Relay rows carry the club's license, which holds the CLUBID as text
                            // for imported clubs.
                            parameter = new OleDbParameter("CLUBID", swimmer.SwimmerEntered.ClubLicense);
                            sqlCommandInsert.Parameters.Add(parameter);
                        }
                        sqlConnection.Open();
                        sqlCommandInsert.ExecuteNonQuery();
                        sqlConnection.Close();
                        // Members can be written only after the relay row exists, because their
                        // rows refer to its new RELAYID.
                        if (csSwimManager.isRelayEvent(itemEvent.eventKey))
                        {
                            saveRelayMembers(swimmer);
                        }
                        if (showMessage)
                        {
                            csAppManager.Show(Strings.SPLASH_SwimmersMoved,
                       Strings.APPLICATION_TaltaniaMeet,
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return true;
                    }
                }
                
            }
            catch (Exception exc)
            {
                csAppManager.Show(Strings.SPLASH_SwimmersMovedErr,
                        Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Inserts one RELAYPOSITION row per member of RelayMembersList, numbered 1, 2, and so on
        /// in list order, all on one connection. Errors are swallowed, so members inserted before a
        /// failure stay in the database.
        /// </summary>
        private static void saveRelayMembers(csMeetSwimmerEvent relay)
        {
            try
            {
                splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                sqlConnection.Open();
                int controlNumber = 0;
                foreach (csMeetSwimmer itemSwimmer in relay.RelayMembersList)
                {
                    OleDbCommand sqlCommandInsert = new OleDbCommand("INSERT INTO RELAYPOSITION " +
                        "(ATHLETEID, REACTIONTIME, RELAYID, RELAYNUMBER) VALUES (?, -32768, ?, ?) ",
                        sqlConnection);
                    controlNumber++;
                    OleDbParameter parameter;
                    parameter = new OleDbParameter("ATHLETEID", itemSwimmer.SplashOmegaID);
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("RELAYID", relay.SplashSwimResultID);
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("RELAYNUMBER", controlNumber.ToString());
                    sqlCommandInsert.Parameters.Add(parameter);
                    sqlCommandInsert.ExecuteNonQuery();
                }

                sqlConnection.Close();
            } catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Returns the AGEGROUPID of the event's age group whose AGEMIN and AGEMAX are both -1.
        /// When several rows match, the last one read wins. It returns int.MinValue when none
        /// matches and -1 on an error.
        /// </summary>
        private static int getAgeGroupId(csMeetBasicEvent itemEvent)
        {
            try
            {
                splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandSelect = new OleDbCommand("SELECT AGEGROUPID FROM AGEGROUP A WHERE AGEMAX = -1 AND AGEMIN = -1 " +
                    "AND SWIMEVENTID = ? ", sqlConnection);
                OleDbParameter parameter;
                parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                sqlCommandSelect.Parameters.Add(parameter);
                sqlConnection.Open();
                OleDbDataReader sqlReaderTables = sqlCommandSelect.ExecuteReader();
                int retValue = int.MinValue;
                while (sqlReaderTables.Read())
                {
                    retValue = sqlReaderTables.GetInt32(0);
                }
                sqlReaderTables.Close();
                sqlConnection.Close();
                return retValue;
            }catch (Exception exc)
            {
                return -1;
            }
        }

        /// <summary>
        /// Runs a query and returns the first column of its last row as an integer. It returns
        /// int.MinValue when there are no rows or when reading fails, for example on a null value.
        /// </summary>
        public static int getTableId(string sqlStr)
        {
            try
            {
                splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                OleDbCommand sqlCommandSelect = new OleDbCommand(sqlStr, sqlConnection);
                sqlConnection.Open();
                OleDbDataReader sqlReaderTables = sqlCommandSelect.ExecuteReader();
                int retValue = int.MinValue;
                while (sqlReaderTables.Read())
                {
                    retValue = sqlReaderTables.GetInt32(0);
                }
                sqlReaderTables.Close();
                sqlConnection.Close();
                return retValue;
            }
            catch (Exception exc)
            {
                return int.MinValue;
            }
        }

        /// <summary>
        /// Rewrites which athlete swims each leg of an existing relay, leg 1 to n in swimmersList
        /// order. It only updates legs that already have a position row; a leg without one is not
        /// created. Relays without a source ID are skipped, and errors are swallowed.
        /// </summary>
        internal static void updateRelayData(csMeetRelay relayEvent)
        {
            try
            {
                if (updateSplash() && relayEvent.SplashOmegaID!=int.MinValue)
                {
                    splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                    sqlConnection.Open();
                    int controlNumber = 0;
                    foreach (csMeetSwimmer itemSwimmer in relayEvent.swimmersList)
                    {
                        OleDbCommand sqlCommandUpdate = new OleDbCommand("UPDATE RELAYPOSITION SET ATHLETEID = ? " +
                        " WHERE RELAYID = ? AND RELAYNUMBER = ? ",
                        sqlConnection);
                        controlNumber++;
                        OleDbParameter parameter;
                        parameter = new OleDbParameter("ATHLETEID", itemSwimmer.SplashOmegaID);
                        sqlCommandUpdate.Parameters.Add(parameter);
                        parameter = new OleDbParameter("RELAYID", relayEvent.SplashOmegaID);
                        sqlCommandUpdate.Parameters.Add(parameter);
                        parameter = new OleDbParameter("RELAYNUMBER", controlNumber.ToString());
                        sqlCommandUpdate.Parameters.Add(parameter);
                        sqlCommandUpdate.ExecuteNonQuery();
                    }

                    sqlConnection.Close();
                }
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Adds a swimmer to the ATHLETE table and then passes the open connection to
        /// csExportSplashManager to insert the swimmer's entries. It requires only an imported
        /// meet, not the updateSplash option. If the entries fail the user is asked, and answering
        /// No returns false. It returns false on any error.
        /// </summary>
        public static bool insertNewSwimmers(csMeetClub club, csMeetSwimmer swimmer)
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.ImportedFromSplash)
                {
                    splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                    sqlConnection.Open();
                    OleDbCommand sqlCommandInsert = new OleDbCommand(getSwimmersSQL(swimmer), sqlConnection);
                    OleDbParameter parameter = null;
                    // The new ATHLETEID is parsed from SplashLicense, so a non-numeric or empty
                    // license throws here and returns false.
                    swimmer.ExportSplashID = int.Parse(swimmer.SplashLicense);
                    parameter = new OleDbParameter("ATHLETEID", swimmer.ExportSplashID);
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("LICENSE", string.IsNullOrEmpty(swimmer.SplashLicense) ? swimmer.swimmerLicense : swimmer.SplashLicense);
                    sqlCommandInsert.Parameters.Add(parameter);
                    // The birth date is sent as 1 January of the birth year, and only when the
                    // year is known; this matches getSwimmersSQL, which leaves the BIRTHDATE
                    // column out otherwise.
                    if (swimmer.swimmerBirthYear != int.MinValue)
                    {
                        parameter = new OleDbParameter("BIRTHDATE", new DateTime(swimmer.swimmerBirthYear, 1, 1));
                        sqlCommandInsert.Parameters.Add(parameter);
                    }
                    // Parameters are positional, so the order in which they are added here must
                    // follow the column order of the text getSwimmersSQL returns.
                    parameter = new OleDbParameter("CLUBID", club.ExportSplashId);
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("FIRSTNAME", swimmer.swimmerName);
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("LASTNAME", swimmer.swimmerFamilyName);
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("NATION", csExportSplashManager.getCountryCode(swimmer.swimmerCountry)); //check country codes
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("GENDER", csExportSplashManager.getSplashGender(swimmer.swimmerGender));
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HANDICAPS", csExportSplashManager.getHandicap(swimmer.HandicapS, "S"));
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HANDICAPSB", csExportSplashManager.getHandicap(swimmer.HandicapSB, "SB"));
                    sqlCommandInsert.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HANDICAPSM", csExportSplashManager.getHandicap(swimmer.HandicapSM, "SM"));
                    sqlCommandInsert.Parameters.Add(parameter);
                    sqlCommandInsert.ExecuteNonQuery();
                    csExportSplashManager.splashConnection = sqlConnection;
                    if (!csExportSplashManager.insertSwimmerEntries(swimmer))
                    {
                        if (csAppManager.ShowHideSplash(Strings.EXPORT_ErrorEntries + " " +
                            swimmer.swimmerFamilyName + ", " + swimmer.swimmerName + "\n" +
                            Strings.TIMING_StopMapping3,
                            Strings.APPLICATION_TaltaniaMeet,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    sqlConnection.Close();
                    return true;
                }
                return false;
            } catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Picks one of four ATHLETE insert texts, depending on whether the birth year and SDMSID
        /// are known, meaning not int.MinValue. An unknown year leaves out BIRTHDATE, and an
        /// unknown SDMSID leaves out SDMSID. For example year 2008 with no SDMSID gives the
        /// twelve-placeholder form with BIRTHDATE. Any error returns empty text.
        /// </summary>
        public static string getSwimmersSQL(csMeetSwimmer swimmer)
        {
            try
            {
                if (swimmer.swimmerBirthYear != int.MinValue && swimmer.SDMSID!= int.MinValue)
                {
                    return "INSERT INTO ATHLETE (ATHLETEID, LICENSE, BIRTHDATE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER " +
                        ", HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX, SDMSID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                } else
                {
                    if (swimmer.swimmerBirthYear != int.MinValue && swimmer.SDMSID == int.MinValue)
                    {
                        return "INSERT INTO ATHLETE (ATHLETEID, LICENSE, BIRTHDATE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER " +
                        ", HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                    } else
                    {
                        if (swimmer.swimmerBirthYear == int.MinValue && swimmer.SDMSID == int.MinValue)
                        {
                            return "INSERT INTO ATHLETE (ATHLETEID, LICENSE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER " +
                        ", HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                        } else
                        {
                            if (swimmer.swimmerBirthYear == int.MinValue && swimmer.SDMSID != int.MinValue)
                            {
                                return "INSERT INTO ATHLETE (ATHLETEID, LICENSE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER " +
                        ", HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX, SDMSID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                            }
                        }
                    }
                }
                return string.Empty;
            } catch (Exception exc)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes the current lane of every competitor in a heat to the database over one
        /// connection, then reports success. It does nothing when updateSplash is false, and any
        /// error shows the failure message.
        /// </summary>
        internal static void reseedHeat(csMeetHeats heat, csMeetBasicEvent itemEvent)
        {
            try
            {
                if (updateSplash())
                {
                    splashProject = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                   + "Data Source=" + Program.MeetManager.TaltaniaMeet.SplashMDBFile);
                    OleDbConnection sqlConnection = new OleDbConnection(splashProject.ConnectionString);
                    sqlConnection.Open();
                    foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                    {
                        // Each row is matched on competitor ID, heat and event, and the lane goes
                        // in as literal text in place of PARAMLANE, as in moveSwimmerLane.
                        OleDbCommand sqlCommandUpdate = new OleDbCommand((csSwimManager.isRelayEvent(itemEvent.eventKey) ?
                    "UPDATE RELAY SET LANE = PARAMLANE WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  " :
                    "UPDATE SWIMRESULT SET LANE = PARAMLANE  WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ")
                   .Replace("PARAMLANE", swimmer.SwimmerLaneNumber.ToString()), sqlConnection);
                        OleDbParameter parameter;
                        parameter = new OleDbParameter(csSwimManager.isRelayEvent(itemEvent.eventKey) ? "RELAYID" : "ATHLETEID",
                            swimmer.SwimmerEntered.SplashOmegaID);
                        sqlCommandUpdate.Parameters.Add(parameter);
                        parameter = new OleDbParameter("HEATID", heat.SplashID);
                        sqlCommandUpdate.Parameters.Add(parameter);
                        parameter = new OleDbParameter("SWIMEVENTID", itemEvent.SplashID);
                        sqlCommandUpdate.Parameters.Add(parameter);
                        sqlCommandUpdate.ExecuteNonQuery();
                    }
                    sqlConnection.Close();
                    csAppManager.Show(Strings.SPLASH_UpdatedHeat,
                    Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception exc)
            {
                csAppManager.Show(Strings.SPLASH_UpdatedHeatErr,
                    Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
