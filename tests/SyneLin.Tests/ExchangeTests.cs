/*
 * Runs the program's import, export and result-sending code end to end from xUnit, on the test's
 * own thread. Each test builds a source and imports it into a fresh meet held in
 * Program.MeetManager. The source is either a SQLite file copied from the SplashExport.mdb
 * template and filled by SQL, or a folder of semicolon-separated list files. The test then
 * exports, imports again or sends heat results, and checks what was written with SQL counts, XML
 * queries or line matches. The program's forms open modally on this thread, so a User timer checks
 * Application.OpenForms every 50 ms and either scripts a known form through `later` or answers a
 * message box and keeps its label text. Program.MeetManager and the static fields of
 * csResultsManager, csOmegaAres21Manager and csRaceControlManager are shared, so tests set what
 * they rely on before use, and most tests delete their temporary files in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Mono.Data.Sqlite;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Import;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// Splash and Omega imports, the Splash, Omega and Lenex exports, and the links back to a
    /// Splash database or Omega folder, run as the import progress form, the export dialog and the
    /// run-meet and start-list handlers run them. The Splash database is SQLite, as the OleDb
    /// replacement reads it; the test opens it with Mono.Data.Sqlite, as the program does.
    /// </summary>
    public class ExchangeTests
    {
        /// <summary>
        /// Builds a unique path in the temp folder from a new Guid plus the extension. Nothing is
        /// created, so callers make the file or folder themselves; with no extension the name
        /// serves as a folder or as a path that must not exist.
        /// </summary>
        private static string temp(string extension = "")
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        /// <summary>
        /// Acts as the user on the forms a job opens on the test's thread: `act` gets each modal
        /// form showing and returns true for the ones it looks after; any other (a message box) is
        /// answered as DialogAnswerer answers it, and its text kept. A dialog still open after 20
        /// seconds is closed, so that a job the user cannot finish fails instead of hanging.
        /// </summary>
        private sealed class User : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks through the message loop of the thread that made it, so its
            /// handler still runs while a modal dialog pumps messages on the test thread.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            /// <summary>
            /// Fixed once, when the User is made, not per dialog: the 20 seconds cover the whole
            /// using block, so a job that shows many dialogs can have later ones closed too.
            /// </summary>
            private readonly DateTime giveUp = DateTime.Now.AddSeconds(20);

            /// <summary>
            /// Label texts of each answered dialog, in the order answered; a form that `act` claims
            /// adds nothing here.
            /// </summary>
            public readonly List<string> Texts = new List<string>();

            public User(Func<Form, bool> act, DialogResult answer = DialogResult.OK)
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot first, since answering or closing a form changes
                    // Application.OpenForms during the loop. Only modal, visible forms count, so a
                    // run-meet screen opened with Show is left alone.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        // Past the deadline every modal form is closed on each tick, and neither
                        // `act` nor the answer below runs for it.
                        if (DateTime.Now > giveUp) form.Close();
                        // `act` sees the form first; returning true means the caller scripts that
                        // form, so it is neither answered nor recorded.
                        if (DateTime.Now > giveUp || act(form)) continue;
                        // Only buttons that carry a DialogResult are candidates for the answer;
                        // plain buttons with None are ignored.
                        List<Button> buttons = form.Controls.OfType<Button>().Where(b => b.DialogResult != DialogResult.None).ToList();
                        // Joins every label's text with spaces, in control order, so a box with
                        // several labels is kept as one entry.
                        Texts.Add(string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)));
                        // Setting DialogResult on a modal form closes it. The given answer is used
                        // when some button offers it or when there are no result buttons;
                        // otherwise the first result button's value is used. So a Yes answer on an
                        // OK-only box becomes OK.
                        form.DialogResult = buttons.Any(b => b.DialogResult == answer) || buttons.Count == 0 ? answer : buttons[0].DialogResult;
                    }
                };
                // Starts at once, so the User must be disposed at the end of its using block, or
                // it would go on answering dialogs for later code.
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Searches by Name at any depth; Single throws when there is no match or more than one,
        /// failing the test on a renamed or duplicated control instead of acting on the wrong one.
        /// </summary>
        private static T control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void press(Form form, string button)
        {
            // PerformClick raises Click only when the button can be selected, so a hidden or
            // disabled button is silently not pressed.
            control<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs what the user does on a form once the timer's tick is over, from the message loop.
        /// </summary>
        private static void later(Form form, Action steps)
        {
            // BeginInvoke posts to the form's queue and returns at once, so the steps run after
            // the `act` callback has returned true and the tick has ended.
            form.BeginInvoke((MethodInvoker)(() => steps()));
        }

        private static void exec(SqliteConnection db, string sql)
        {
            // The command is disposed at once; the caller owns the open connection and closes it.
            using (SqliteCommand command = new SqliteCommand(sql, db)) command.ExecuteNonQuery();
        }

        /// <summary>
        /// Opens its own connection per query, so the read sees what the program wrote to the file.
        /// Convert.ToInt64 gives 0 for a null scalar (no row) and lets counts and times compare
        /// with integer literals.
        /// </summary>
        private static long scalar(string file, string sql)
        {
            using (SqliteConnection db = new SqliteConnection("Data Source=" + file))
            {
                db.Open();
                using (SqliteCommand command = new SqliteCommand(sql, db)) return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// A small Splash meet made from the export template: two sessions, a men's 100 free with
        /// an official heat (two times with splits and a DSQ), a women's 100 fly and a men's
        /// 4x100 free relay.
        /// </summary>
        private static string splashDatabase()
        {
            // A new copy per call, so each test changes its own file and two calls give
            // independent databases, as the link test needs.
            string file = temp(".mdb");
            // The template is read from the test assembly's folder and gives the tables that the
            // INSERTs below fill.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SplashExport.mdb"), file);
            using (SqliteConnection db = new SqliteConnection("Data Source=" + file))
            {
                db.Open();
                // Two sessions with the same COURSE, lane range 1 to 8 and the same TIMING and
                // TOUCHPADMODE values; the touchpad test expects the export to raise those last
                // two.
                exec(db, "INSERT INTO SWIMSESSION (SWIMSESSIONID, SESSIONNUMBER, STARTDATE, DAYTIME, COURSE, LANEMIN, LANEMAX, TIMING, TOUCHPADMODE) VALUES " +
                    "(1, 1, '2026-06-06', '2026-06-06 09:00:00', 2, 1, 8, 1, 1), (2, 2, '2026-06-07', '2026-06-07 16:00:00', 2, 1, 8, 1, 1)");
                // Three events in SORTCODE order 1, 2, 3; after import events() lists them in that
                // order as 100FRM, 100BUF and 4X100RFRM.
                exec(db, "INSERT INTO SWIMEVENT (SWIMEVENTID, SWIMSESSIONID, EVENTNUMBER, GENDER, ROUND, PREVEVENTID, SORTCODE, SWIMSTYLEID) VALUES " +
                    "(101, 1, 1, 1, 1, -1, 1, 2), (102, 1, 2, 2, 1, -1, 2, 32), (103, 2, 3, 1, 1, -1, 3, 52)");
                // Two clubs, in the order the club-name assertions expect after import and in the
                // Lenex file.
                exec(db, "INSERT INTO CLUB (CLUBID, CLUBTYPE, CODE, NAME, NATION) VALUES (1, 1, 'BSK', 'Bergen SK', 'NOR'), (2, 1, 'OIL', 'Oslo IL', 'NOR')");
                // Six athletes: 11, 12, 13 and 14 have individual results, and 11, 14, 15 and 16
                // swim the relay. The union is six, which the export and re-import must count
                // without duplicates.
                exec(db, "INSERT INTO ATHLETE (ATHLETEID, CLUBID, LICENSE, FIRSTNAME, LASTNAME, BIRTHDATE, NATION, GENDER) VALUES " +
                    "(11, 1, 'L11', 'Ola', 'Berg', '2008-03-01', 'NOR', 1), (12, 1, 'L12', 'Kari', 'Dahl', '2009-05-02', 'NOR', 2), " +
                    "(13, 2, 'L13', 'Per', 'Hansen', '2007-01-09', 'NOR', 1), (14, 1, 'L14', 'Lars', 'Moe', '2008-07-07', 'NOR', 1), " +
                    "(15, 1, 'L15', 'Nils', 'Lie', '2008-08-08', 'NOR', 1), (16, 1, 'L16', 'Eirik', 'Vik', '2008-09-09', 'NOR', 1)");
                // One heat per event. Heat 31 of event 101 is the one with times, and its
                // RACESTATUS differs from the other two; the first test expects it to arrive as
                // HEAT_OFFICIAL.
                exec(db, "INSERT INTO HEAT (HEATID, SWIMEVENTID, HEATNUMBER, DAYTIME, RACESTATUS, SORTCODE) VALUES " +
                    "(31, 101, 1, '09:10', 4, 1), (32, 102, 1, '09:20', 1, 1), (33, 103, 1, '16:10', 1, 1)");
                // Heat 31 gets athlete 11 in lane 4 with 61000 ms, athlete 13 in lane 5 with 59000
                // ms, and athlete 14 in lane 3 with no time and another RESULTSTATUS. Athlete 12
                // is placed in heat 32 without a time. Times are milliseconds, so ENTRYTIME 62000
                // is the value read back as athlete 11's entry.
                exec(db, "INSERT INTO SWIMRESULT (SWIMRESULTID, ATHLETEID, SWIMEVENTID, ENTRYTIME, ENTRYCOURSE, QTDATE, QTCITY, HEATID, LANE, SWIMTIME, RESULTSTATUS) VALUES " +
                    "(41, 11, 101, 62000, 2, '2026-01-10', 'Bergen', 31, 4, 61000, 0), (42, 13, 101, 60000, 2, NULL, NULL, 31, 5, 59000, 0), " +
                    "(43, 14, 101, 65000, 2, NULL, NULL, 31, 3, 0, 3), (44, 12, 102, 70000, 2, NULL, NULL, 32, 4, 0, 0)");
                // Two splits for each timed swim, the 100 split equal to the final time; the count
                // of four is checked after an export and again after a heat is sent back.
                exec(db, "INSERT INTO SPLIT (SWIMRESULTID, DISTANCE, SWIMTIME) VALUES (41, 50, 29500), (41, 100, 61000), (42, 50, 28000), (42, 100, 59000)");
                // One relay team of club 1 in event 103, placed in heat 33 lane 4 with no time
                // yet.
                exec(db, "INSERT INTO RELAY (RELAYID, CLUBID, SWIMEVENTID, GENDER, NAME, TEAMNUMBER, ENTRYTIME, ENTRYCOURSE, HEATID, LANE, SWIMTIME, RESULTSTATUS) VALUES " +
                    "(21, 1, 103, 1, 'Bergen SK', 1, 240000, 2, 33, 4, 0, 0)");
                // Four legs, RELAYNUMBER 1 to 4, all athletes of club 1; the import must give the
                // relay entry these four swimmers.
                exec(db, "INSERT INTO RELAYPOSITION (RELAYID, RELAYNUMBER, ATHLETEID, REACTIONTIME) VALUES (21, 1, 11, 0), (21, 2, 14, 0), (21, 3, 15, 0), (21, 4, 16, 0)");
            }
            return file;
        }

        /// <summary>
        /// The Splash import as frmImportProgress runs it, everything ticked in frmSplashImport.
        /// </summary>
        private static bool importSplash(string database, string meetFile, List<string> texts = null)
        {
            // A fresh manager per import, so nothing a previous test or import loaded is mixed
            // into this meet.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            // Every dialog the import raises is answered OK and its text kept; `act` returns
            // false, so no form is scripted.
            using (User user = new User(form => false))
            using (frmImportProgress progress = new frmImportProgress())
            {
                // The progress form is loaded with the same arguments, then the import is called
                // directly on this thread so it has finished before the asserts. The
                // ProgressBarControl passed to it belongs to no form.
                progress.loadFormSplash(database, "Bergen", "NOR", "Summer Open", null,
                    new csSplashImport { All = true, TeamsSwimmers = true, Entries = true, Heats = true, Results = true }, meetFile);
                // The meet name given here is the one the Lenex test finds in the MEET element,
                // and the meet is saved to meetFile.
                bool imported = csSplashManager.importSplashProject(database, "Bergen", "NOR", "Summer Open", null,
                    new csSplashImport { All = true, TeamsSwimmers = true, Entries = true, Heats = true, Results = true }, new ProgressBarControl(), meetFile);
                // Copied while the User is alive; the refusal test expects exactly one message
                // here.
                if (texts != null) texts.AddRange(user.Texts);
                return imported;
            }
        }

        /// <summary>
        /// Flattens days, then sessions, then events, so index 0 is the first event of the first
        /// session of the first day.
        /// </summary>
        private static List<csMeetBasicEvent> events()
        {
            return Program.MeetManager.TaltaniaMeet.meetDaysList.SelectMany(d => d.daySessionList).SelectMany(s => s.sessionEventList).ToList();
        }

        /// <summary>
        /// The export dialog as the ribbon opens it (openExportForm): the user types the target
        /// and presses Export, and cancels if the dialog is still open after that.
        /// </summary>
        private static List<string> export(int exportType, string target)
        {
            // Makes the scripting run once: the timer keeps seeing the dialog on every tick until
            // it closes, so later ticks only claim it.
            bool typed = false;
            using (User user = new User(form =>
            {
                // Other modal forms, such as the messages the export shows, fall through to the OK
                // answer and are recorded as the export's outcome.
                if (!(form is frmExportManager)) return false;
                if (!typed)
                {
                    typed = true;
                    // Queued for after this tick: types the target, presses Export, then presses
                    // Cancel if the dialog is still open, so openExportForm always returns.
                    later(form, () =>
                    {
                        control<TextEdit>(form, "txtMeetPath").Text = target;
                        press(form, "btnOk");
                        // IsDisposed tells whether btnOk closed the dialog; a refused target
                        // leaves it open, and Cancel then ends it.
                        if (!form.IsDisposed) press(form, "btnCancel");
                    });
                }
                // Claimed on every tick, even after typing was queued, so the dialog is never
                // answered by the fallback.
                return true;
            }))
            {
                // Blocks until the dialog closes; the texts kept during that time are returned to
                // the caller.
                csExportManager.openExportForm(exportType);
                return user.Texts;
            }
        }

        /// <summary>
        /// Imports with every part ticked and checks that sessions, events, clubs, swimmers,
        /// entries, the relay, the heat and splits all reach the meet model.
        /// </summary>
        [Fact]
        public void SplashDatabaseGivesProgramClubsSwimmersEntriesHeatsAndResults()
        {
            string database = splashDatabase(), meetFile = temp(".swim");
            try
            {
                Assert.True(importSplash(database, meetFile));

                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                // The meet keeps its source path, which the heat-result and link tests later use
                // to write back.
                Assert.True(meet.ImportedFromSplash);
                Assert.Equal(database, meet.SplashMDBFile);
                // Two meet days from the two sessions' different start dates.
                Assert.Equal(2, meet.meetDaysList.Count);
                // Event keys come out in SORTCODE order, so each SWIMSTYLEID must map to the key
                // in the same position.
                Assert.Equal(new[] { "100FRM", "100BUF", "4X100RFRM" }, events().Select(e => e.eventKey));
                Assert.Equal(new[] { "Bergen SK", "Oslo IL" }, meet.meetClubs.Select(c => c.clubName));
                csMeetSwimmer berg = meet.meetClubs[0].swimmersList.Single(s => s.swimmerFamilyName == "Berg");
                Assert.Equal(2008, berg.swimmerBirthYear);
                // Athlete 11's one individual entry has 62000 ms; the relay leg is not counted as
                // an individual entry.
                Assert.Equal(62000, Assert.Single(berg.swimmerEntriesList).SwimmerEntryMilliSeconds);
                // Four individual entries, one per SWIMRESULT row, including the untimed row in
                // heat 32.
                Assert.Equal(4, meet.meetClubs.Sum(c => c.swimmersList.Sum(s => s.swimmerEntriesList.Count)));
                // The single relay entry lists its four RELAYPOSITION swimmers.
                Assert.Equal(4, meet.meetClubs.SelectMany(c => c.relaysEntryList).Single().swimmersList.Count);
                csMeetHeats heat = Assert.Single(events()[0].HeatsList);
                Assert.Equal("HEAT_OFFICIAL", heat.HeatStatus);
                // Lane 5 of heat 31 is athlete 13, with SWIMTIME 59000 and two SPLIT rows.
                csMeetSwimmerEvent lane5 = heat.SwimmersHeatList.Single(s => s.SwimmerLaneNumber == 5);
                Assert.Equal(59000, lane5.SwimmerResultTimeMilliSeconds);
                Assert.Equal(2, lane5.LapTimesList.Count);
                // The import also saves the meet to meetFile.
                Assert.True(File.Exists(meetFile));
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void SplashDatabaseThatCannotBeOpenedIsRefused()
        {
            // temp(".mdb") names a file that does not exist, so the database cannot be opened.
            string database = temp(".mdb"), meetFile = temp(".swim");
            List<string> texts = new List<string>();
            Assert.False(importSplash(database, meetFile, texts));
            // The refusal is reported by one message box, and no meet file is written.
            Assert.Single(texts);
            Assert.False(File.Exists(meetFile));
        }

        [Fact]
        public void MeetExportsToSplashDatabaseThatImportsAgain()
        {
            // target names no file yet; the export creates the database there.
            string database = splashDatabase(), meetFile = temp(".swim"), target = temp(".mdb");
            try
            {
                Assert.True(importSplash(database, meetFile));

                // The export dialog is scripted by export(), with the Splash type taken from
                // importTypes.
                export((int)importTypes.Splash, target);

                Assert.Equal(2, scalar(target, "SELECT COUNT(1) FROM SWIMSESSION"));
                // The join counts only events whose SWIMSTYLEID has a SWIMSTYLE row, so each
                // written event must refer to a style that exists in the target.
                Assert.Equal(3, scalar(target, "SELECT COUNT(1) FROM SWIMEVENT A, SWIMSTYLE B WHERE A.SWIMSTYLEID = B.SWIMSTYLEID"));
                Assert.Equal(2, scalar(target, "SELECT COUNT(1) FROM CLUB WHERE NAME IN ('Bergen SK', 'Oslo IL')"));
                // Six athletes, the union of the individual and relay swimmers, each written once.
                Assert.Equal(6, scalar(target, "SELECT COUNT(1) FROM ATHLETE"));
                // Four results with an entry time, one per imported entry.
                Assert.Equal(4, scalar(target, "SELECT COUNT(1) FROM SWIMRESULT WHERE ENTRYTIME > 0"));
                Assert.Equal(4, scalar(target, "SELECT COUNT(1) FROM RELAYPOSITION"));
                Assert.Equal(3, scalar(target, "SELECT COUNT(1) FROM HEAT"));
                // Only one SWIMRESULT row is in lane 5 (relays are in RELAY), so the query reads
                // the official heat's 59000 directly.
                Assert.Equal(59000, scalar(target, "SELECT SWIMTIME FROM SWIMRESULT WHERE LANE = 5"));
                // Both timed swims keep their two splits.
                Assert.Equal(4, scalar(target, "SELECT COUNT(1) FROM SPLIT"));

                // The exported file is imported into a fresh meet, which shows the importer can
                // read what the export wrote.
                Assert.True(importSplash(target, meetFile));
                Assert.Equal(new[] { "100FRM", "100BUF", "4X100RFRM" }, events().Select(e => e.eventKey));
                Assert.Equal(6, Program.MeetManager.TaltaniaMeet.meetClubs.Sum(c => c.swimmersList.Count));
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(target);
            }
        }

        [Fact]
        public void SplashExportWritesTheMeetsTouchpadsAndHandTiming()
        {
            string database = splashDatabase(), meetFile = temp(".swim"), target = temp(".mdb");
            try
            {
                Assert.True(importSplash(database, meetFile));
                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                // Meet-level settings changed after import; the export must write them to every
                // session.
                meet.meetpoolTouchpads = "TWO_SIDES";
                meet.meetpoolTiming = "M";
                // Hand timing on athlete 11's one entry, the one with ENTRYTIME 62000.
                meet.meetClubs[0].swimmersList.Single(s => s.swimmerFamilyName == "Berg").swimmerEntriesList[0].SwimmerTiming = "M";

                export((int)importTypes.Splash, target);

                // MIN over both sessions equal to 2 means neither kept a lower value, such as the
                // 1 in the source rows.
                Assert.Equal(2, scalar(target, "SELECT MIN(TOUCHPADMODE) FROM SWIMSESSION"));
                Assert.Equal(2, scalar(target, "SELECT MIN(TIMING) FROM SWIMSESSION"));
                // That entry's ENTRYCOURSE was 2 in the source and must be written as 258 once its
                // timing is "M"; no other entry is checked.
                Assert.Equal(258, scalar(target, "SELECT ENTRYCOURSE FROM SWIMRESULT WHERE ENTRYTIME = 62000"));
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(target);
            }
        }

        [Fact]
        public void SplashExportedAgainKeepsTheResultOfALaneWithoutAnEntry()
        {
            // again is a second target: the meet is exported twice in a row to two separate files.
            string database = splashDatabase(), meetFile = temp(".swim"), target = temp(".mdb"), again = temp(".mdb");
            try
            {
                Assert.True(importSplash(database, meetFile));
                // Berg's lane now has no entry of its own, as the lanes of a final have none.
                Program.MeetManager.TaltaniaMeet.meetClubs[0].swimmersList.Single(s => s.swimmerFamilyName == "Berg").swimmerEntriesList.Clear();

                export((int)importTypes.Splash, target);
                // Only the second file is checked, so the result must still be written on an
                // export that follows another.
                export((int)importTypes.Splash, again);

                // Athlete 11's 61000 ms in lane 4 is still written even though it has no entry.
                Assert.Equal(1, scalar(again, "SELECT COUNT(1) FROM SWIMRESULT WHERE SWIMTIME = 61000 AND LANE = 4"));
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(target);
                File.Delete(again);
            }
        }

        [Fact]
        public void ExportNeedsASavedMeetAndAnOmegaFolderThatExists()
        {
            // A new meet with no meetPath, as one that has never been saved.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            bool opened = false;
            // Records whether the export dialog ever opens; if it does, Cancel is queued so the
            // test still ends.
            using (User user = new User(form =>
            {
                if (!(form is frmExportManager)) return false;
                opened = true;
                later(form, () => press(form, "btnCancel"));
                return true;
            }))
            {
                // The Lenex export of an unsaved meet is refused before the dialog opens, with
                // exactly one message.
                csExportManager.openExportForm((int)importTypes.Lenex);
                Assert.False(opened);
                Assert.Single(user.Texts);
            }

            // Any path in meetPath passes the saved check, and the file need not exist.
            Program.MeetManager.TaltaniaMeet.meetPath = temp(".swim");
            string missing = temp();
            // The Omega export to a folder that does not exist is refused with one message, and
            // the export does not create the folder.
            List<string> texts = export((int)importTypes.Omega, missing);
            Assert.Single(texts);
            Assert.False(Directory.Exists(missing));
        }

        /// <summary>
        /// An Omega ARES 21 folder: events, rounds, lengths, categories, styles, swimmers (the id
        /// unquoted, as the program's own Omega export writes it) and the start list.
        /// </summary>
        private static string omegaFolder(bool withStartList = true)
        {
            // A new folder per call, so a test can delete lists from one copy and still take them
            // from another.
            string folder = temp();
            Directory.CreateDirectory(folder);
            Action<string, string[]> write = (name, lines) => File.WriteAllLines(Path.Combine(folder, name), lines);
            // Three races: event 1 uses length 2 and style 0 for category M, event 2 uses length 3
            // and style 1 for W, and event 3 uses length 9 and style 0 for M. With the lists below
            // they give 100FRM, 200BKF and 4X100RFRM.
            write("LSTRACE.TXT", new[] { "\"Event\";\"Round\";\"Template\";\"Length\";\"Style\";\"Category\"",
                "\"1\";\"1\";\"0\";\"2\";\"0\";\"M\"", "\"2\";\"1\";\"0\";\"3\";\"1\";\"W\"", "\"3\";\"1\";\"0\";\"9\";\"0\";\"M\"" });
            // One round, referred to by every race.
            write("LSTROUND.TXT", new[] { "\"Id\";\"Title\";\"Abbr\"", "\"1\";\"Timed final\";\"T\"" });
            // Length ids with meters and swimmers per team; id 9, with four swimmers, is the relay
            // length.
            write("LSTLONG.TXT", new[] { "\"Id\";\"Title\";\"Length\";\"Swimmers\"", "\"2\";\"100m\";\"100\";\"1\"", "\"3\";\"200m\";\"200\";\"1\"", "\"9\";\"4x100m\";\"400\";\"4\"" });
            // Category titles for the M and W abbreviations that the races and swimmers use.
            write("LSTCAT.TXT", new[] { "\"Title\";\"Abbr\"", "\"Men\";\"M\"", "\"Women\";\"W\"" });
            write("LSTSTYLE.TXT", new[] { "\"Id\";\"Title\"", "\"0\";\"Freestyle\"", "\"1\";\"Backstroke\"" });
            // Swimmer ids are unquoted, the other fields quoted. The Team column is a nation code
            // and becomes the club, so five swimmers form NOR and one forms SWE. Row 201 has no
            // first name or birth year, and the test expects it not to be among the six swimmers.
            write("LSTCONC.TXT", new[] { "\"Id\";\"Code\";\"Surname\";\"Name\";\"Born\";\"Team\";\"Category\"",
                "101;\"\";\"Berg\";\"Ola\";\"2008\";\"NOR\";\"M\"", "102;\"\";\"Dahl\";\"Kari\";\"2009\";\"NOR\";\"W\"",
                "103;\"\";\"Svensson\";\"Erik\";\"2007\";\"SWE\";\"M\"", "104;\"\";\"Moe\";\"Lars\";\"2008\";\"NOR\";\"M\"",
                "105;\"\";\"Lie\";\"Nils\";\"2008\";\"NOR\";\"M\"", "106;\"\";\"Vik\";\"Eirik\";\"2008\";\"NOR\";\"M\"",
                "201;\"\";\"Norway\";\"\";\"\";\"NOR\";\"M\"" });
            // Heat 0 in every row. Event 1 has lanes 4 and 5 and event 2 has lane 4. Event 3's
            // lane 4 holds the relay: row 201 at order 0 and four swimmers at orders 1 to 4.
            if (withStartList)
                write("LSTSTART.TXT", new[] { "\"Event\";\"Round\";\"Heat\";\"Lane\";\"Order\";\"Id\"",
                    "\"1\";\"1\";\"0\";\"4\";\"4\";\"101\"", "\"1\";\"1\";\"0\";\"5\";\"5\";\"103\"", "\"2\";\"1\";\"0\";\"4\";\"4\";\"102\"",
                    "\"3\";\"1\";\"0\";\"4\";\"0\";\"201\"", "\"3\";\"1\";\"0\";\"4\";\"1\";\"101\"", "\"3\";\"1\";\"0\";\"4\";\"2\";\"104\"",
                    "\"3\";\"1\";\"0\";\"4\";\"3\";\"105\"", "\"3\";\"1\";\"0\";\"4\";\"4\";\"106\"" });
            return folder;
        }

        /// <summary>
        /// The Omega import as the ribbon starts it (csOmegaManager.loadProject): the user fills
        /// frmOmegaAdvanced and presses Import, closes the progress form when it is done, then
        /// presses Open (or Exit when nothing was imported). The meet file stands for the one
        /// picked in the save dialog. Message boxes are answered Yes or OK; their texts go to
        /// `texts`.
        /// </summary>
        private static bool importOmega(string folder, string meetFile, List<string> texts = null)
        {
            // 0: options form not yet filled, 1: filling queued, 2: Import pressed, 3: closing
            // queued. The timer sees frmOmegaAdvanced on every tick, so only these steps keep each
            // action to one run.
            int step = 0;
            using (User user = new User(form =>
            {
                if (form is frmOmegaAdvanced && step == 0)
                {
                    step = 1;
                    later(form, () =>
                    {
                        control<TextEdit>(form, "txtMeetName").Text = "Nordic Open";
                        control<TextEdit>(form, "txtMeetCity").Text = "Oslo";
                        control<TextEdit>(form, "textCountry").Text = "NOR";
                        control<TextEdit>(form, "txtFolder").Text = folder;
                        control<TextEdit>(form, "txtTaltaniaPath").Text = meetFile;
                        // The private fileTaltania field gets the same path as the text box, set
                        // by reflection because the field is not public.
                        typeof(frmOmegaAdvanced).GetField("fileTaltania", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, meetFile);
                        // While btnImport's handler runs, the progress form is modal on top, and
                        // the timer handles it in the branch below.
                        press(form, "btnImport");
                        // Set only after the press returns, so the step-2 branch cannot run while
                        // the import's click handler is still working.
                        step = 2;
                    });
                }
                else if (form is frmOmegaAdvanced && step == 2)
                {
                    // The form takes clicks again once the progress form is gone.
                    step = 3;
                    // Chosen by btnOk's visibility because PerformClick on a hidden button does
                    // nothing; a failed import would then wait for the 20-second deadline.
                    later(form, () => press(form, control<Button>(form, "btnOk").Visible ? "btnOk" : "btnExit"));
                }
                else if (form is frmImportProgress && control<Button>(form, "btnExit").Visible)
                {
                    // This branch has no step guard and may queue the click on more than one tick;
                    // IsDisposed skips clicks that come after the form has closed.
                    later(form, () => { if (!form.IsDisposed) press(form, "btnExit"); });
                }
                // Both forms are claimed on every tick, so the fallback never answers them, even
                // between steps.
                return form is frmOmegaAdvanced || form is frmImportProgress;
            }, DialogResult.Yes))
            {
                // Runs the whole flow through the scripted forms; the return says whether a meet
                // was imported.
                bool imported = csOmegaManager.loadProject();
                if (texts != null) texts.AddRange(user.Texts);
                return imported;
            }
        }

        [Fact]
        public void OmegaFolderGivesProgramSwimmersEntriesAndStartList()
        {
            string folder = omegaFolder(), meetFile = temp(".swim");
            try
            {
                // importOmega does not reset the manager as importSplash does, so each Omega test
                // makes a fresh one.
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                Assert.True(importOmega(folder, meetFile));

                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                Assert.True(meet.ImportedOmega);
                // The name typed into txtMeetName.
                Assert.Equal("Nordic Open", meet.meetName);
                Assert.Equal(new[] { "100FRM", "200BKF", "4X100RFRM" }, events().Select(e => e.eventKey));
                // Clubs come from the swimmers' Team nation codes, in the order they first appear.
                Assert.Equal(new[] { "NOR", "SWE" }, meet.meetClubs.Select(c => c.clubLicense));
                // Six swimmers; row 201 is not among them.
                Assert.Equal(6, meet.meetClubs.Sum(c => c.swimmersList.Count));
                Assert.Equal("Svensson", Assert.Single(meet.meetClubs[1].swimmersList).swimmerFamilyName);
                csMeetHeats heat = Assert.Single(events()[0].HeatsList);
                // Event 1's start list gives one heat with lanes 4 and 5, in lane order.
                Assert.Equal(new[] { 4, 5 }, heat.SwimmersHeatList.Select(s => s.SwimmerLaneNumber));
                csMeetSwimmerEvent relay = Assert.Single(Assert.Single(events()[2].HeatsList).SwimmersHeatList);
                // The relay lane is one heat entry whose members are the four swimmers at orders 1
                // to 4.
                Assert.Equal(4, relay.RelayMembersList.Count);
                Assert.True(File.Exists(meetFile));
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void OmegaFolderWithoutStartListIsRefusedAndMissingListsTakeDefaults()
        {
            // No LSTSTART.TXT is written.
            string folder = omegaFolder(false), meetFile = temp(".swim");
            try
            {
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                List<string> texts = new List<string>();
                Assert.False(importOmega(folder, meetFile, texts));
                // The refusal is one message, and its text names the missing start list.
                Assert.Contains("LSTSTART.TXT", Assert.Single(texts));

                // Without the round, length and category lists, the user takes the defaults.
                string whole = omegaFolder();
                // A second, complete folder only supplies the start list, then is deleted.
                File.Copy(Path.Combine(whole, "LSTSTART.TXT"), Path.Combine(folder, "LSTSTART.TXT"));
                Directory.Delete(whole, true);
                // With these four lists removed, only the races, swimmers and start list remain,
                // so the import must fall back to defaults for each.
                foreach (string list in new[] { "LSTROUND.TXT", "LSTLONG.TXT", "LSTCAT.TXT", "LSTSTYLE.TXT" })
                    File.Delete(Path.Combine(folder, list));
                texts.Clear();
                // Each missing-list message is answered Yes; four kept texts name a .TXT file, one
                // per removed list.
                Assert.True(importOmega(folder, meetFile, texts));
                Assert.Equal(4, texts.Count(t => t.Contains(".TXT")));
                Assert.Equal(3, events().Count);
                // The genders still come out as M and F for the first two races.
                Assert.Equal("M", events()[0].eventGender);
                Assert.Equal("F", events()[1].eventGender);
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void MeetExportsToOmegaFilesThatImportAgain()
        {
            // The folder is made first because the Omega export refuses a folder that does not
            // exist, as shown in the export refusal test.
            string database = splashDatabase(), meetFile = temp(".swim"), folder = temp(), again = temp(".swim");
            Directory.CreateDirectory(folder);
            try
            {
                Assert.True(importSplash(database, meetFile));

                export((int)importTypes.Omega, folder);

                // Each list file the export writes, including LSTREC and LSTTITPR, which
                // omegaFolder does not make; the list name is the assertion message.
                foreach (string list in new[] { "LSTCAT", "LSTLONG", "LSTREC", "LSTROUND", "LSTSTYLE", "LSTTITPR", "LSTRACE", "LSTCONC", "LSTSTART" })
                    Assert.True(File.Exists(Path.Combine(folder, list + ".TXT")), list);
                // The lane 5 swimmer of the source database appears in the swimmer list.
                Assert.Contains("Hansen", File.ReadAllText(Path.Combine(folder, "LSTCONC.TXT")));

                // A fresh meet for the re-import, saved to a different meet file.
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                Assert.True(importOmega(folder, again));
                // The source events keep their keys through the Omega files.
                Assert.Equal(new[] { "100FRM", "100BUF", "4X100RFRM" }, events().Select(e => e.eventKey));
                Assert.Equal(6, Program.MeetManager.TaltaniaMeet.meetClubs.Sum(c => c.swimmersList.Count));
                // Heat 31's three swimmers, including the lane 3 swimmer who had no time, are in
                // the start list.
                Assert.Equal(3, events()[0].HeatsList.Single().SwimmersHeatList.Count);
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(again);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MeetExportsToLenexFile()
        {
            // A .lef target; the export writes Lenex XML there.
            string database = splashDatabase(), meetFile = temp(".swim"), target = temp(".lef");
            try
            {
                Assert.True(importSplash(database, meetFile));

                // EEXPORTACTION.EXPLENEXALL is passed as the export type.
                export(EEXPORTACTION.EXPLENEXALL, target);

                XDocument lenex = XDocument.Load(target);
                // The meet sits under the root's MEETS element.
                XElement meet = lenex.Root.Element("MEETS").Element("MEET");
                Assert.Equal("Summer Open", (string)meet.Attribute("name"));
                // Three events, two clubs, six athletes and three heats, matching splashDatabase.
                Assert.Equal(3, meet.Descendants("EVENT").Count());
                Assert.Equal(new[] { "Bergen SK", "Oslo IL" }, meet.Descendants("CLUB").Select(c => (string)c.Attribute("name")));
                Assert.Equal(6, meet.Descendants("ATHLETE").Count());
                Assert.Equal(3, meet.Descendants("HEAT").Count());
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(target);
            }
        }

        [Fact]
        public void LenexFileThatCannotBeSavedIsReportedAsFailedOnly()
        {
            string database = splashDatabase(), meetFile = temp(".swim");
            try
            {
                Assert.True(importSplash(database, meetFile));

                // The file's folder does not exist, so saving fails.
                List<string> texts = export(EEXPORTACTION.EXPLENEXALL, Path.Combine(temp(), "meet.lef"));

                // Exactly one message, the Lenex error string from the resources, with no success
                // message after it.
                Assert.Equal(new[] { SyneLin.TranslateResources.Strings.EXPORT_LenexErr }, texts);
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void LinkedSplashDatabaseIsSetOnlyToAFileThatExists()
        {
            // other is a second, independent copy to link the meet to.
            string database = splashDatabase(), meetFile = temp(".swim"), other = splashDatabase();
            try
            {
                Assert.True(importSplash(database, meetFile));

                // shown holds the path the settings form first offers; cleared holds the meet's
                // link right after a missing file was given.
                string shown = null, cleared = null;
                bool closed = false;
                using (User user = new User(form =>
                {
                    if (!(form is frmExportSettings)) return false;
                    if (shown == null)
                    {
                        // Read at once, before any change, to check that the form shows the
                        // current link.
                        TextEdit path = control<TextEdit>(form, "txtMeetPath");
                        shown = path.Text;
                        later(form, () =>
                        {
                            // First a path with no file; the meet's SplashMDBFile is read right
                            // after its OK.
                            path.Text = temp(".mdb");
                            press(form, "btnOk");
                            cleared = Program.MeetManager.TaltaniaMeet.SplashMDBFile;
                            // Then an existing file, whose OK should link it and close the form.
                            path.Text = other;
                            press(form, "btnOk");
                            closed = form.IsDisposed;
                            // Cancel only if OK left the form open, so setConnectionSettings
                            // returns either way.
                            if (!closed) press(form, "btnCancel");
                        });
                    }
                    return true;
                }))
                {
                    // Shows the settings form modally and returns when it closes.
                    csExportManager.setConnectionSettings();
                    // One message, from the path that did not exist.
                    Assert.Single(user.Texts);
                }
                // The missing file empties the link instead of keeping the old one.
                Assert.Equal(string.Empty, cleared);
                Assert.True(closed);
                Assert.Equal(database, shown);
                Assert.Equal(other, Program.MeetManager.TaltaniaMeet.SplashMDBFile);
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(other);
            }
        }

        /// <summary>
        /// What the run-meet control hands csResultsManager before a heat is sent.
        /// </summary>
        private static void runHeat(csMeetBasicEvent runningEvent, csMeetHeats heat)
        {
            // One hundred 1×1 images, so image indexes 0 to 99 exist in the collection.
            ImageCollection images = new ImageCollection();
            for (int i = 0; i < 100; i++) images.Images.Add(new Bitmap(1, 1));
            csResultsManager.setImageCollection(images);
            // A status strip on no form, which receives the status items the heat send adds.
            csResultsManager.heatResultBar = new StatusStrip();
            csResultsManager.runningEvent = runningEvent;
            // exportSingleHeat reads these statics as the event and heat to send.
            csResultsManager.runningHeat = heat;
        }

        [Fact]
        public void HeatResultsGoBackToTheSplashDatabase()
        {
            string database = splashDatabase(), meetFile = temp(".swim");
            try
            {
                Assert.True(importSplash(database, meetFile));
                csMeetHeats heat = events()[0].HeatsList[0];
                // A new lane 5 time in the model, which the send must write over the imported
                // 59000.
                heat.SwimmersHeatList.Single(s => s.SwimmerLaneNumber == 5).SwimmerResultTimeMilliSeconds = 58500;
                runHeat(events()[0], heat);

                using (User user = new User(form => false))
                {
                    // Called with true, one message box is shown and kept. The later call without
                    // it runs with no User, so it must show no modal box or the test would hang.
                    Assert.True(csExportManager.exportSingleHeat(true));
                    Assert.Single(user.Texts);
                }
                // Heat 31, lane 5 now holds 58500.
                Assert.Equal(58500, scalar(database, "SELECT SWIMTIME FROM SWIMRESULT WHERE HEATID = 31 AND LANE = 5"));
                // Still four splits after the send.
                Assert.Equal(4, scalar(database, "SELECT COUNT(1) FROM SPLIT"));
                // The send added one status item to the bar.
                Assert.Single(csResultsManager.heatResultBar.Items);

                // A database that is gone leaves a failed status and no exception.
                File.Delete(database);
                // With the database deleted, the send returns false without an exception.
                Assert.False(csExportManager.exportSingleHeat());
                // The item count stays at one after the failed send.
                Assert.Single(csResultsManager.heatResultBar.Items);
            }
            finally
            {
                // File.Delete does not throw for a missing file, so deleting the database a second
                // time is harmless.
                File.Delete(database);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void HeatResultsGoToTheOmegaResultsFile()
        {
            string folder = omegaFolder(), meetFile = temp(".swim");
            try
            {
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                Assert.True(importOmega(folder, meetFile));
                // Results are written to the list folder itself.
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder = folder;
                // As in a program just started: no Omega start list built yet (an earlier export's
                // list stays until the next export and would be used for this meet).
                csOmegaAres21Manager.OmegaStartList.Clear();
                csMeetHeats heat = events()[0].HeatsList[0];
                runHeat(events()[0], heat);

                // Runs with no User, so the send must show no modal box.
                Assert.True(csExportManager.exportSingleHeat());
                string[] results = File.ReadAllLines(Path.Combine(folder, "LSTRSL.TXT"));
                // More than two lines were written.
                Assert.True(results.Length > 2);
                // Some line has a field of value 4, as lane 4's row does.
                Assert.Contains(results, line => line.Contains(";4;"));
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(meetFile);
            }
        }

        /// <summary>
        /// The run-meet screen opened on a meet, its first heat shown.
        /// </summary>
        private static frmRunMeet showRunMeet()
        {
            // Show is non-modal, so the User timers leave this form alone.
            frmRunMeet runMeet = new frmRunMeet();
            runMeet.Show();
            // DoEvents lets the form's load and first heat display run before the test uses it.
            Application.DoEvents();
            return runMeet;
        }

        [Fact]
        public void RunMeetGivesAnOmegaMeetItsDataFolderAndSendsTheShownHeat()
        {
            // data is a separate folder that the user types as the Omega data folder.
            string folder = omegaFolder(), meetFile = temp(".swim"), data = temp();
            Directory.CreateDirectory(data);
            try
            {
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                Assert.True(importOmega(folder, meetFile));
                csOmegaAres21Manager.OmegaStartList.Clear();
                using (frmRunMeet runMeet = showRunMeet())
                {
                    // The settings button: the user types the Omega data folder and presses OK.
                    bool typed = false;
                    using (User user = new User(form =>
                    {
                        if (!(form is frmExportSettings)) return false;
                        if (!typed)
                        {
                            typed = true;
                            later(form, () => { control<TextEdit>(form, "txtMeetPath").Text = data; press(form, "btnOk"); });
                        }
                        return true;
                    }))
                    {
                        // btnExportSettings opens frmExportSettings modally; the User above
                        // scripts it.
                        press(runMeet, "btnExportSettings");
                    }
                    // OK stored the typed folder in the meet's Omega timing settings.
                    Assert.Equal(data, Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder);

                    // Times typed in the Time column, Official with send ticked, then send heat.
                    csResultsManager.treeHeatRunning.Nodes[0].SetValue((int)csResultsManager.RESULTS_COLUMNS.time, "57.31");
                    // Times are typed as seconds text in the Time column: 57.31 on node 0 and
                    // 56.95 on node 1.
                    csResultsManager.treeHeatRunning.Nodes[1].SetValue((int)csResultsManager.RESULTS_COLUMNS.time, "56.95");
                    // With checkExport ticked, making the heat official also sends it.
                    control<CheckEdit>(runMeet, "checkExport").Checked = true;
                    press(runMeet, "btnOfficialResults");
                    // Any message box the send shows is answered OK.
                    using (User user = new User(form => false))
                        press(runMeet, "btnExportHeat");
                    string[] lines = File.ReadAllLines(Path.Combine(data, "LSTRSL.TXT"));
                    // 57.31 becomes 57310 ms in lane 4 and 56.95 becomes 56950 ms in lane 5; the
                    // field after the 0 is 2 for the slower lane and 1 for the faster one.
                    Assert.Contains(lines, line => line.Contains(";100;4;0;2;57310;57.31;"));
                    Assert.Contains(lines, line => line.Contains(";100;5;0;1;56950;56.95;"));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                Directory.Delete(data, true);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void OmegaResultsFileReachesTheTimesOfTheHeatGrid()
        {
            string folder = omegaFolder(), meetFile = temp(".swim"), timing = temp();
            Directory.CreateDirectory(timing);
            try
            {
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                Assert.True(importOmega(folder, meetFile));
                // The Omega protocol, so the timing calls below use the Omega flow.
                Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = "OMEGA_ARES";
                frmRunMeet runMeet = showRunMeet();

                // The Omega timing settings: folder, saved, start list sent.
                csTimingProtocolManager.showOmegaAres();
                // showOmegaAres returns with frmOmegaTiming still open, so the form is found among
                // the open forms.
                frmOmegaTiming omega = Application.OpenForms.OfType<frmOmegaTiming>().Single();
                control<TextEdit>(omega, "txtFolder").Text = timing;
                // btnExport saves the typed folder; btnSendFiles then writes the start list there,
                // and its messages are answered OK.
                press(omega, "btnExport");
                using (new DialogAnswerer())
                    press(omega, "btnSendFiles");
                // Disposing closes the timing form, so it does not stay open for the steps that
                // follow.
                omega.Dispose();

                // Opens race control for the shown heat; DoEvents lets it load before results are
                // simulated.
                runMeet.executeToolBarAction((int)frmRunMeet.ToolBarActions.RaseControl);
                Application.DoEvents();
                // ARES 21 writes its results file (the program's own Omega simulator plays it).
                using (new DialogAnswerer())
                    csOmegaAres21Manager.simulateResults(csRaceControlManager.runningHeat);
                ((Button)csRaceControlManager.TimingChrono.Controls.Find("btnOmegaGetResults", true).Single()).PerformClick();
                // DoEvents lets the loaded results reach the heat grid.
                Application.DoEvents();

                // Lane 4's 50 split and final time as the grid shows them.
                Assert.Equal("30.35", TimingTests.lane4(csResultsManager.treeHeatRunning, "50"));
                Assert.Equal("1:00.60", TimingTests.lane4(csResultsManager.treeHeatRunning, "Time"));

                // Made official and sent from Run Meet, the times reach the data folder's file.
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder = folder;
                // The data folder was switched to the list folder just before, so Official and
                // send write LSTRSL.TXT there.
                press(runMeet, "btnOfficialResults");
                using (User user = new User(form => false))
                    press(runMeet, "btnExportHeat");
                // Lane 4's 30.35 split is written as 30350 ms next to its text form.
                Assert.Contains(File.ReadAllLines(Path.Combine(folder, "LSTRSL.TXT")), line => line.Contains(";4;0;1;30350;30.35;"));
            }
            finally
            {
                TimingTests.closeTimingWindows();
                Directory.Delete(folder, true);
                Directory.Delete(timing, true);
                File.Delete(meetFile);
            }
        }

        /// <summary>
        /// One check of the Omega results file as the timer's countdown reaches it (the first
        /// of a polling run if first). Kept apart so that the manager's statics are first read
        /// once a meet is loaded.
        /// </summary>
        private static void pollOmegaResults(bool first)
        {
            // Clearing checkedTimeResult starts a new polling run; the second call keeps it, so
            // both calls belong to one run.
            if (first)
                csOmegaAres21Manager.checkedTimeResult = false;
            // A zero countdown makes the check due now instead of after the timer's wait.
            csOmegaAres21Manager.countdownTime = 0;
            csOmegaAres21Manager.checkResultsFile();
        }

        [Fact]
        public void OmegaResultsFileFirstWrittenWhilePollingIsLoaded()
        {
            string folder = omegaFolder(), meetFile = temp(".swim"), timing = temp();
            Directory.CreateDirectory(timing);
            try
            {
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();
                Assert.True(importOmega(folder, meetFile));
                Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = "OMEGA_ARES";
                frmRunMeet runMeet = showRunMeet();
                csTimingProtocolManager.showOmegaAres();
                frmOmegaTiming omega = Application.OpenForms.OfType<frmOmegaTiming>().Single();
                control<TextEdit>(omega, "txtFolder").Text = timing;
                press(omega, "btnExport");
                using (new DialogAnswerer())
                    press(omega, "btnSendFiles");
                omega.Dispose();
                runMeet.executeToolBarAction((int)frmRunMeet.ToolBarActions.RaseControl);
                Application.DoEvents();
                // Removes any results file that sending the files wrote, so the first poll finds
                // none.
                File.Delete(Path.Combine(timing, "LSTRSL.TXT"));

                // Polling finds no results file, then ARES 21 writes its first one.
                pollOmegaResults(true);
                // The file appears between the two polls; its messages are answered OK.
                using (new DialogAnswerer())
                    csOmegaAres21Manager.simulateResults(csRaceControlManager.runningHeat);
                // The second poll of the same run must load the file that was absent at the start.
                pollOmegaResults(false);
                Application.DoEvents();

                Assert.Equal("30.35", TimingTests.lane4(csResultsManager.treeHeatRunning, "50"));
            }
            finally
            {
                TimingTests.closeTimingWindows();
                Directory.Delete(folder, true);
                Directory.Delete(timing, true);
                File.Delete(meetFile);
            }
        }

        [Fact]
        public void NorwayTypedAsNorIsTakenAndExportedToLenexAsNor()
        {
            string database = splashDatabase(), meetFile = temp(".swim"), target = temp(".lef");
            try
            {
                Assert.True(importSplash(database, meetFile));
                // The settings form opened with true and shown non-modally, with every message
                // kept.
                using (frmMeetSettings form = new frmMeetSettings(true))
                using (User user = new User(f => false))
                {
                    form.Show();
                    TextEdit country = control<TextEdit>(form, "textCountry");
                    country.Text = "NOR";
                    // OnKeyUp is protected in Control, so it is raised by reflection after the
                    // text is set, as typing the last letter would.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(country, new object[] { new KeyEventArgs(Keys.R) });
                    // Next must accept NOR without any message.
                    press(form, "btnMeetNext");
                    Assert.Empty(user.Texts);
                }

                export(EEXPORTACTION.EXPLENEXALL, target);

                XElement meet = XDocument.Load(target).Root.Element("MEETS").Element("MEET");
                // The MEET element and both CLUB elements all carry nation NOR.
                Assert.Equal(new[] { "NOR", "NOR", "NOR" }, new[] { meet }.Concat(meet.Descendants("CLUB")).Select(e => (string)e.Attribute("nation")));
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
                File.Delete(target);
            }
        }

        [Fact]
        public void StartListEditsReachTheSplashDatabaseWhenAsked()
        {
            string database = splashDatabase(), meetFile = temp(".swim");
            try
            {
                Assert.True(importSplash(database, meetFile));
                csMeetBasicEvent freestyle = events()[0];
                // Event 101's internal id as a string, as the start-list calls take their ids.
                string id = freestyle.eventIdInternal.ToString();

                // "Update changes in MDB Splash file" checked: a lane swap and a removal reach the database.
                Program.MeetManager.TaltaniaMeet.UpdateSplashHeats = true;
                // Each change that reaches the database shows one message, answered OK.
                using (User user = new User(form => false))
                {
                    // Athletes 11 and 13 swap lanes 4 and 5 in heat 1 of that event.
                    Assert.True(csStartListManager.replaceSwimmerSameHeat("11", "4", "5", "1", id, "13", "", ""));
                    // Athlete 14 is removed from lane 3.
                    Assert.True(csStartListManager.deleteSwimmerFromHeat("14", "3", "1", id, ""));
                    // Two messages, one per change.
                    Assert.Equal(2, user.Texts.Count);
                }
                Assert.Equal(5, scalar(database, "SELECT LANE FROM SWIMRESULT WHERE ATHLETEID = 11"));
                Assert.Equal(4, scalar(database, "SELECT LANE FROM SWIMRESULT WHERE ATHLETEID = 13"));
                // The removal deletes athlete 14's row for heat 31.
                Assert.Equal(0, scalar(database, "SELECT COUNT(1) FROM SWIMRESULT WHERE ATHLETEID = 14 AND HEATID = 31"));

                // Unchecked, the start list changes and the database does not.
                Program.MeetManager.TaltaniaMeet.UpdateSplashHeats = false;
                using (User user = new User(form => false))
                {
                    // Swapping back changes only the start list: athlete 11 stays in lane 5 in the
                    // database, and no message is shown.
                    Assert.True(csStartListManager.replaceSwimmerSameHeat("11", "5", "4", "1", id, "13", "", ""));
                    Assert.Empty(user.Texts);
                }
                Assert.Equal(5, scalar(database, "SELECT LANE FROM SWIMRESULT WHERE ATHLETEID = 11"));
            }
            finally
            {
                File.Delete(database);
                File.Delete(meetFile);
            }
        }
    }
}
