/*
 * The Hytek import reads the whole file into lines and goes through them twice: first for the meet
 * name of the first B1 record, then for clubs, swimmers and the E1 lines under each swimmer. Only
 * after every swimmer exists are those E1 lines turned into events and entries of the first
 * session of the first day. Between phases the progress bar moves to 1, 4, 7 and 10 of 10, and
 * csImportManager's status and statistics tree is updated. The meet is then saved, and only a
 * successful save returns true.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SyneLin.AppActions.Import
{
    /// <summary>
    /// Imports a Hytek meet file (.HY3): fixed-width records of which the meet (B1), the teams
    /// (C1), the swimmers (D1) and their individual entries (E1) are read into the meet that
    /// frmImportProgress prepared, which holds one day and one session.
    /// </summary>
    public static class csHytekManager
    {
        /// <summary>
        /// The bar passed to importHytekProject, which sets it and moves it as the import goes.
        /// </summary>
        private static ProgressBarControl importProgress;

        /// <summary>
        /// Shows the import dialog modally and returns its imported flag, or false if the dialog
        /// throws.
        /// </summary>
        public static bool loadProject()
        {
            try
            {
                frmHytekImport frmHytekImport = new frmHytekImport();
                frmHytekImport.loadForm();
                frmHytekImport.ShowDialog();
                return frmHytekImport.imported;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// City and country go into the meet and into every imported club and swimmer. Any
        /// exception returns false without a message; a failed save shows an error and also returns
        /// false.
        /// </summary>
        public static bool importHytekProject(string hytekFile, string city, string country, XtraOpenFileDialog fileDialog,
                                              csSplashImport features, ProgressBarControl progress, string fileTaltania,
                                              string startDate, string startTime)
        {
            try
            {
                importProgress = progress;
                importProgress.Properties.Minimum = 0;
                importProgress.Properties.Maximum = 10;
                importProgress.BackColor = Color.LightGreen;
                importProgress.Reset();

                // Encoding.Default reads the file with the system's ANSI code page.
                string[] lines = File.ReadAllLines(hytekFile, Encoding.Default);
                importProgress.Position = 1;
                importProgress.Update();

                // Statistics nodes of an earlier import are cleared before new ones are added.
                csImportManager.treeImport.Nodes.Clear();
                // Each phase calls setStatusImport with its number, then with states 0, 1 and 2 in
                // that order.
                csImportManager.setStatusImport(1, 0);
                csImportManager.setStatusImport(1, 1);

                string meetName = string.Empty;
                // Only the first B1 line counts; without one the meet is saved with an empty name.
                foreach (string line in lines)
                {
                    if (line.StartsWith("B1"))
                    {
                        meetName = field(line, 2, 45);
                        break;
                    }
                }
                Program.MeetManager.saveMeetBasicData(meetName, fileTaltania, city, country);
                csImportManager.processDateTimeMeet(startDate, startTime);
                csImportManager.setStatusImport(1, 2);

                // Teams and swimmers: each D1 belongs to the C1 before it.
                csImportManager.setStatusImport(2, 0);
                csImportManager.setStatusImport(2, 1);
                // Swimmers are keyed by license, so a later D1 with the same license replaces the
                // earlier one here, though both stay in their clubs.
                Dictionary<string, csMeetSwimmer> swimmers = new Dictionary<string, csMeetSwimmer>();
                csMeetClub club = null;
                int totalSwimmers = 0;
                csMeetSwimmer swimmer = null;
                // Each E1 line is paired with the D1 swimmer above it and handled after this loop.
                List<KeyValuePair<csMeetSwimmer, string>> entryLines = new List<KeyValuePair<csMeetSwimmer, string>>();
                foreach (string line in lines)
                {
                    if (line.StartsWith("C1"))
                    {
                        club = new csMeetClub();
                        // The license is at characters 2 to 6 and also serves as the short name;
                        // the club name is at 7 to 36.
                        club.clubLicense = field(line, 2, 5);
                        club.ClubShortName = club.clubLicense;
                        club.clubName = field(line, 7, 30);
                        club.clubCountry = country;
                        club.clubType = Strings.ENTRIES_ClubType;
                        Program.MeetManager.TaltaniaMeet.meetClubs.Add(club);
                    }
                    else if (line.StartsWith("D1") && club != null)
                    {
                        swimmer = new csMeetSwimmer();
                        swimmer.swimmerGender = getGender(field(line, 2, 1));
                        swimmer.swimmerLicense = field(line, 3, 5);
                        swimmer.swimmerFamilyName = field(line, 8, 20);
                        swimmer.swimmerName = field(line, 28, 20);
                        DateTime birthday;
                        // The birth date is at characters 88 to 95 as MMddyyyy, so "03151998" is
                        // 15 March 1998; otherwise birthday and birth year stay unset.
                        if (DateTime.TryParseExact(field(line, 88, 8), "MMddyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday))
                        {
                            swimmer.SplashBirthday = birthday;
                            swimmer.swimmerBirthYear = birthday.Year;
                        }
                        swimmer.ClubLicense = club.clubLicense;
                        swimmer.swimmerClub = club.clubName;
                        swimmer.ClubShortName = club.ClubShortName;
                        swimmer.swimmerCountry = country;
                        club.swimmersList.Add(swimmer);
                        swimmers[swimmer.swimmerLicense] = swimmer;
                        // Every accepted D1 line is counted, repeated licenses included.
                        totalSwimmers++;
                    }
                    else if (line.StartsWith("E1") && swimmer != null)
                    {
                        entryLines.Add(new KeyValuePair<csMeetSwimmer, string>(swimmer, line));
                    }
                }
                // The keys CLUBS, SWIMMERS, EVENTS and ENTRIES are used again by updateNodeStats
                // below.
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Teams, Program.MeetManager.TaltaniaMeet.meetClubs.Count, "CLUBS");
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Swimmers, totalSwimmers, "SWIMMERS");
                importProgress.Position = 4;
                importProgress.Update();
                csImportManager.setStatusImport(2, 2);

                // Events and entries: an event is made from the first entry that names its number.
                csImportManager.setStatusImport(3, 0);
                csImportManager.setStatusImport(3, 1);
                // A meet with no day or no session throws here, which ends the import with false.
                csMeetSessions session = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0];
                int totalEntries = 0;
                foreach (KeyValuePair<csMeetSwimmer, string> entry in entryLines)
                {
                    csMeetBasicEvent meetEvent = getEvent(session, entry.Value);
                    // The seed time is at characters 42 to 49; an entry whose event cannot be made
                    // is left out of the count.
                    if (meetEvent != null && addEntry(entry.Key, meetEvent, field(entry.Value, 42, 8)))
                        totalEntries++;
                }
                // The count covers every event in the session, not only those made from this file.
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Events, session.sessionEventList.Count, "EVENTS");
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Entries, totalEntries, "ENTRIES");
                importProgress.Position = 7;
                importProgress.Update();
                csImportManager.setStatusImport(3, 2);

                csImportManager.updateNodeStats("CLUBS", Program.MeetManager.TaltaniaMeet.meetClubs.Count);
                csImportManager.updateNodeStats("SWIMMERS", totalSwimmers);
                csImportManager.updateNodeStats("EVENTS", session.sessionEventList.Count);
                csImportManager.updateNodeStats("ENTRIES", totalEntries);

                // Set before saving so that the saved file records that the meet came from Hytek.
                Program.MeetManager.TaltaniaMeet.ImportedHytek = true;
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    csAppManager.Show(Strings.APPLICATION_SaveError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                importProgress.Position = 10;
                importProgress.Update();
                csImportManager.setStatusImport(6, 0);
                csImportManager.setStatusImport(6, 2);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// The text of a record's field, trimmed; empty when the line is shorter.
        /// </summary>
        private static string field(string line, int start, int length)
        {
            // For a 10-character line, field(line, 8, 5) returns characters 8 and 9, and
            // field(line, 10, 5) returns an empty string.
            if (line.Length <= start)
                return string.Empty;
            return line.Substring(start, Math.Min(length, line.Length - start)).Trim();
        }

        /// <summary>
        /// Hytek writes women as F or W; the meet keeps M, F and X.
        /// </summary>
        private static string getGender(string hytekGender)
        {
            // A blank or any other code becomes X.
            switch (hytekGender)
            {
                case "M": return "M";
                case "F":
                case "W": return "F";
                default: return "X";
            }
        }

        /// <summary>
        /// The event of an E1 record (event number, distance, stroke A-E, gender), added to the
        /// session in event-number order the first time it is named. The key is built as the Lenex
        /// import builds it: distance, stroke key and gender, e.g. "100FRM".
        /// </summary>
        private static csMeetBasicEvent getEvent(csMeetSessions session, string line)
        {
            int eventNumber;
            // The event number is at characters 38 to 41; if it is not a number the entry is
            // dropped.
            if (!int.TryParse(field(line, 38, 4), out eventNumber))
                return null;
            // An event with the same number is reused whatever distance, stroke or gender this
            // record gives.
            csMeetBasicEvent meetEvent = session.sessionEventList.Find(x => x.eventOrder == eventNumber);
            if (meetEvent != null)
                return meetEvent;

            string strokeKey;
            string stroke;
            // The stroke code is at character 21; any code but A to E drops the entry.
            switch (field(line, 21, 1))
            {
                case "A": stroke = "FREESTYLE"; strokeKey = "FR"; break;
                case "B": stroke = "BACKSTROKE"; strokeKey = "BK"; break;
                case "C": stroke = "BREASTSTROKE"; strokeKey = "BR"; break;
                case "D": stroke = "BUTTERFLY"; strokeKey = "BU"; break;
                case "E": stroke = "MEDLEY"; strokeKey = "ME"; break;
                default: return null;
            }
            meetEvent = new csMeetBasicEvent();
            meetEvent.eventOrder = eventNumber;
            meetEvent.eventIdInternal = eventNumber;
            // The distance is at characters 15 to 20 and the gender at character 14.
            meetEvent.eventDistance = field(line, 15, 6);
            meetEvent.eventStroke = stroke;
            meetEvent.eventGender = getGender(field(line, 14, 1));
            // Distance "100", stroke A and gender M give the key "100FRM".
            meetEvent.eventKey = meetEvent.eventDistance + strokeKey + meetEvent.eventGender;
            meetEvent.raceType = "TIMED EVENT";
            meetEvent.HeatsList = new List<csMeetHeats>();
            // The index is the number of events with a lower number, so with events 1, 3 and 7 a
            // new event 5 goes to index 2, giving 1, 3, 5, 7.
            session.sessionEventList.Insert(session.sessionEventList.FindAll(x => x.eventOrder < eventNumber).Count, meetEvent);
            return meetEvent;
        }

        /// <summary>
        /// Enters the swimmer in the event with the seed time of the record, in seconds (0 or
        /// blank is no time), as the Lenex import enters a swimmer.
        /// </summary>
        private static bool addEntry(csMeetSwimmer swimmer, csMeetBasicEvent meetEvent, string seedSeconds)
        {
            // The entry takes its key, order, ids, gender, distance and name from the event, and
            // the pool and timing from the meet.
            csMeetSwimmerEvent entryItem = new csMeetSwimmerEvent();
            entryItem.EventKey = meetEvent.eventKey;
            entryItem.EventOrder = meetEvent.eventOrder;
            entryItem.EventIdInternal = meetEvent.eventIdInternal;
            entryItem.EventParentID = meetEvent.eventParentID;
            entryItem.EventGender = meetEvent.eventGender;
            entryItem.EventDistance = meetEvent.eventDistance;
            entryItem.EventName = meetEvent.EventName;
            // The entry holds a copy of the swimmer with an empty entry list; the entry itself is
            // added to the original swimmer.
            csMeetSwimmer swimmerEntry = csSwimManager.cloneSwimmer(swimmer);
            swimmerEntry.swimmerEntriesList.Clear();
            entryItem.SwimmerEntered = swimmerEntry;
            entryItem.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
            entryItem.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;

            double seconds;
            int milliseconds = 0;
            string display = string.Empty;
            // Seconds become mm:ss.hh, so "65.43" gives 1 minute, 5 seconds and 430 milliseconds,
            // which is "01:05.43".
            if (double.TryParse(seedSeconds, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds > 0)
            {
                TimeSpan seed = TimeSpan.FromSeconds(seconds);
                string entryTime = seed.Minutes.ToString("00") + ":" + seed.Seconds.ToString("00") + "." + (seed.Milliseconds / 10).ToString("00");
                // validateEntryTime fills the milliseconds and the display text; when it returns
                // false, the entry keeps no time.
                if (Program.MeetManager.validateEntryTime(entryTime, ref milliseconds, ref display))
                {
                    entryItem.SwimmerEntryMilliSeconds = milliseconds;
                    entryItem.SwimmerEntryTime = csResultsManager.convertTimeFromMilliseconds(milliseconds);
                    entryItem.EntryTimeParsedDisplay = display;
                }
            }
            // Runs for every entry, with or without a seed time.
            Program.MeetManager.convertTimeStrokePool(ref entryItem);
            swimmer.swimmerEntriesList.Add(entryItem);
            // Every call returns true, so each entry that reaches it is counted.
            return true;
        }
    }
}
