/*
 * Runs the Lenex and Hytek importers end to end on files written to the temp folder, then reads
 * the imported meet back from Program.MeetManager. Each import first puts a new csMeetManager into
 * that shared manager, and the Hytek test also calls createMeet before importing. Lenex input is
 * inline XML. Hytek input is built line by line as fixed-width records by record, with radio
 * supplying single-choice RadioGroup controls for the Hytek loader. Temporary files are removed in
 * finally blocks, so a failed assertion leaves nothing behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLin.AppActions.Import;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// Imports run as frmImportProgress runs them: its load call hands the import its tree and
    /// status bar, then the format's manager reads the file into the meet and saves it.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Builds a unique path in the temp folder from a new Guid plus the given extension. The
        /// file is not created here, so a test that expects no output can check File.Exists on the
        /// path.
        /// </summary>
        private static string temp(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        [Fact]
        public void LenexFileGivesEventsClubsSwimmersAndEntries()
        {
            string lenex = temp(".lef"), meetFile = temp(".swim");
            // One session with two individual events (eventid 1 and 2) and one club of two
            // athletes. Each athlete has one entry, and each entry points at its event by eventid.
            File.WriteAllText(lenex,
                "<LENEX version=\"3.0\"><MEETS><MEET name=\"Spring Cup\" city=\"Oslo\" nation=\"NOR\" course=\"LCM\">" +
                "<SESSIONS><SESSION number=\"1\" date=\"2026-03-01\" daytime=\"09:00\"><EVENTS>" +
                "<EVENT eventid=\"1\" number=\"1\" gender=\"M\" round=\"TIM\"><SWIMSTYLE distance=\"100\" relaycount=\"1\" stroke=\"FREE\"/></EVENT>" +
                "<EVENT eventid=\"2\" number=\"2\" gender=\"F\" round=\"TIM\"><SWIMSTYLE distance=\"200\" relaycount=\"1\" stroke=\"BACK\"/></EVENT>" +
                "</EVENTS></SESSION></SESSIONS><CLUBS><CLUB code=\"OSK\" name=\"Oslo SK\" nation=\"NOR\"><ATHLETES>" +
                "<ATHLETE athleteid=\"11\" firstname=\"Ola\" lastname=\"Nordmann\" gender=\"M\" birthdate=\"2005-01-01\"><ENTRIES><ENTRY eventid=\"1\" entrytime=\"00:00:55.10\"/></ENTRIES></ATHLETE>" +
                "<ATHLETE athleteid=\"12\" firstname=\"Kari\" lastname=\"Nordmann\" gender=\"F\" birthdate=\"2006-02-02\"><ENTRIES><ENTRY eventid=\"2\" entrytime=\"00:02:20.00\"/></ENTRIES></ATHLETE>" +
                "</ATHLETES></CLUB></CLUBS></MEET></MEETS></LENEX>");
            try
            {
                // A fresh manager keeps a meet left behind by another test out of these
                // assertions.
                Program.MeetManager = new csMeetManager();
                using (frmImportProgress progress = new frmImportProgress())
                {
                    progress.loadFormLenex(lenex, null, meetFile);
                    Assert.True(csLenexManager.importLenexProject(lenex, meetFile, new ProgressBarControl()));
                }

                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                Assert.Equal("Spring Cup", meet.meetName);
                // Flattens days, then sessions, then events, so the keys come out in program
                // order: event 1 (100 FREE, gender M) first, then event 2 (200 BACK, gender F).
                Assert.Equal(new[] { "100FRM", "200BKF" }, meet.meetDaysList.SelectMany(d => d.daySessionList).SelectMany(s => s.sessionEventList).Select(e => e.eventKey));
                csMeetClub club = Assert.Single(meet.meetClubs);
                Assert.Equal(2, club.swimmersList.Count);
                // Index 0 is the first athlete in the file. That athlete's one entry names eventid
                // 1, so it resolves to that event's key.
                Assert.Equal("100FRM", Assert.Single(club.swimmersList[0].swimmerEntriesList).EventKey);
                Assert.True(File.Exists(meetFile));
            }
            finally
            {
                // File.Delete does not throw when the file is missing, so cleanup still works if
                // the import never wrote the meet file.
                File.Delete(lenex);
                File.Delete(meetFile);
            }
        }

        /// <summary>
        /// Imports a Lenex file holding the given MEET children into a new meet file, and returns
        /// what the import reports.
        /// </summary>
        private static bool importLenex(string meetBody, string meetFile)
        {
            // Wraps the given MEET children in a minimal Lenex 3.0 document with a named LCM meet.
            // Only the Lenex file is deleted here; the meet file is left for the caller to check
            // or delete.
            string lenex = temp(".lef");
            File.WriteAllText(lenex, "<LENEX version=\"3.0\"><MEETS><MEET name=\"Cup\" course=\"LCM\">" + meetBody + "</MEET></MEETS></LENEX>");
            try
            {
                Program.MeetManager = new csMeetManager();
                using (frmImportProgress progress = new frmImportProgress())
                {
                    progress.loadFormLenex(lenex, null, meetFile);
                    // The import's result is returned from inside the using, so the progress form
                    // is disposed only after the import has finished.
                    return csLenexManager.importLenexProject(lenex, meetFile, new ProgressBarControl());
                }
            }
            finally { File.Delete(lenex); }
        }

        [Fact]
        public void LenexFileWhoseSessionCannotBeReadIsNotReportedImported()
        {
            string meetFile = temp(".swim");
            // A session number that is not a number ("one") must make the import return false and
            // save nothing at the meet file path. Because that file must not exist, this test
            // needs no cleanup.
            Assert.False(importLenex("<SESSIONS><SESSION number=\"one\"><EVENTS/></SESSION></SESSIONS>", meetFile));
            Assert.False(File.Exists(meetFile));
        }

        [Fact]
        public void LenexRelayResultKeepsTheFirstLegsReactionTime()
        {
            string meetFile = temp(".swim");
            try
            {
                // One relay event with relaycount 4 and a single heat, plus one club relay. That
                // relay's result in heat 1, lane 4 lists two relay positions with reaction times
                // +61 and +25.
                Assert.True(importLenex("<SESSIONS><SESSION number=\"1\"><EVENTS><EVENT eventid=\"1\" number=\"1\" gender=\"M\">" +
                    "<SWIMSTYLE distance=\"100\" relaycount=\"4\" stroke=\"FREE\"/><HEATS><HEAT heatid=\"10\" number=\"1\"/></HEATS></EVENT></EVENTS></SESSION></SESSIONS>" +
                    "<CLUBS><CLUB code=\"OSK\" name=\"Oslo SK\"><RELAYS><RELAY number=\"1\" name=\"Oslo\"><RESULTS>" +
                    "<RESULT eventid=\"1\" heat=\"1\" lane=\"4\" swimtime=\"00:03:40.00\"><RELAYPOSITIONS>" +
                    "<RELAYPOSITION number=\"1\" reactiontime=\"+61\"/><RELAYPOSITION number=\"2\" reactiontime=\"+25\"/>" +
                    "</RELAYPOSITIONS></RESULT></RESULTS></RELAY></RELAYS></CLUB></CLUBS>", meetFile));
                csMeetBasicEvent relayEvent = Program.MeetManager.getEventInternalId("1");
                // Lenex reaction times count hundredths of a second, so the first leg's +61
                // becomes 610 ms; the second leg's +25 would have given 250. The one heat holds
                // exactly one entry, the relay.
                Assert.Equal(610, Assert.Single(Assert.Single(relayEvent.HeatsList).SwimmersHeatList).ReactionTimeMilliSeconds);
            }
            finally { File.Delete(meetFile); }
        }

        [Fact]
        public void CountryListFindsMonacoByItsLenexCode()
        {
            // The ?. turns a missing code into null, so the test fails on the compared value
            // instead of with a NullReferenceException.
            Assert.Equal("Monaco", new csCountryList().allCountries.Find(c => c.Three_letter_code == "MON")?.Name);
        }

        /// <summary>
        /// A Hytek record: each field written at its column.
        /// </summary>
        private static string record(string code, params object[] fields)
        {
            // Starts from the record code padded with spaces to 130 characters. Each (column,
            // text) pair then overwrites text.Length characters at that zero-based column, so the
            // length stays 130. Example: record("C1", 2, "BRSC", 7, name) puts C1 in columns 0–1,
            // BRSC in 2–5, a blank at 6 and the name from column 7.
            StringBuilder line = new StringBuilder(code.PadRight(130));
            for (int i = 0; i < fields.Length; i += 2)
            {
                string text = fields[i + 1].ToString();
                // Arguments must alternate an int column and a value. A non-int column fails the
                // unboxing cast, an odd count fails at fields[i + 1], and text running past column
                // 130 makes Remove throw ArgumentOutOfRangeException.
                line.Remove((int)fields[i], text.Length).Insert((int)fields[i], text);
            }
            return line.ToString();
        }

        private static RadioGroup radio(string value)
        {
            // The group holds a single item whose value and description are both the given text,
            // and that item is selected. Reading the selection therefore yields exactly that text.
            RadioGroup group = new RadioGroup();
            group.Properties.Items.Add(new RadioGroupItem(value, value));
            group.SelectedIndex = 0;
            return group;
        }

        [Fact]
        public void HytekFileGivesTeamsSwimmersEventsInOrderAndSeedTimes()
        {
            string hy3 = temp(".hy3"), meetFile = temp(".swim");
            // One team with two swimmers in file order, each D1 record followed by its E1 entries.
            // Column 38 of the E1 records holds event numbers 3, 1 and 2, in that file order, and
            // column 42 holds seed times in seconds.
            File.WriteAllLines(hy3, new[]
            {
                record("A1", 2, "07Meet Entries"),
                record("B1", 2, "County Championships", 47, "Central Pool"),
                record("C1", 2, "BRSC", 7, "Bristol Swimming Club"),
                record("D1", 2, "F", 3, "  101", 8, "Smith", 28, "Anna", 88, "05142008"),
                record("E1", 2, "F", 3, "  101", 14, "F", 15, "   100", 21, "B", 38, "   3", 42, "   65.43", 50, "L"),
                record("D1", 2, "M", 3, "  102", 8, "Jones", 28, "Ben", 88, "11022007"),
                record("E1", 2, "M", 3, "  102", 14, "M", 15, "    50", 21, "A", 38, "   1", 42, "   24.90", 50, "L"),
                record("E1", 2, "M", 3, "  102", 14, "M", 15, "   200", 21, "E", 38, "   2", 42, "  150.00", 50, "L"),
            });
            try
            {
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                using (frmImportProgress progress = new frmImportProgress())
                {
                    // Besides the file, city, country, meet file and start time, the loader
                    // receives three single-choice radio groups and two text boxes holding 1 and
                    // 8. The import call that follows repeats the same file and meet values.
                    progress.loadFormHytek(hy3, "Bristol", "GBR", null, new csSplashImport(), meetFile, "01/06/2026", "09:00",
                        radio("E"), radio("ONE_SIDE"), radio("50m"), new TextEdit { Text = "1" }, new TextEdit { Text = "8" });
                    Assert.True(csHytekManager.importHytekProject(hy3, "Bristol", "GBR", null, new csSplashImport(), new ProgressBarControl(),
                        meetFile, "01/06/2026", "09:00"));
                }

                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                Assert.Equal("County Championships", meet.meetName);
                Assert.True(meet.ImportedHytek);
                csMeetClub club = Assert.Single(meet.meetClubs);
                Assert.Equal("Bristol Swimming Club", club.clubName);
                Assert.Equal(new[] { "Smith", "Jones" }, club.swimmersList.Select(s => s.swimmerFamilyName));
                Assert.Equal("F", club.swimmersList[0].swimmerGender);
                // The birth date field of the first swimmer's D1 record yields birth year 2008.
                Assert.Equal(2008, club.swimmersList[0].swimmerBirthYear);
                // The first entry in the file is for event number 3 and the last for event 2, yet
                // the keys below come out as events 1, 2, 3.
                csMeetSessions[] sessions = meet.meetDaysList.SelectMany(d => d.daySessionList).ToArray();
                // Events stand in event-number order, whatever the order of their first entries.
                Assert.Equal(new[] { "50FRM", "200MEM", "100BKF" }, Assert.Single(sessions).sessionEventList.Select(e => e.eventKey));
                // The first swimmer's one E1 record has seed 65.43, which is stored as 65430
                // milliseconds.
                csMeetSwimmerEvent entry = Assert.Single(club.swimmersList[0].swimmerEntriesList);
                Assert.Equal(65430, entry.SwimmerEntryMilliSeconds);
                Assert.True(File.Exists(meetFile));
            }
            finally
            {
                File.Delete(hy3);
                File.Delete(meetFile);
            }
        }
    }
}
