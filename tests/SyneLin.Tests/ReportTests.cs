/*
 * Tests that build one small swim meet in the static Program.MeetManager, hand the data that
 * csReportsManager's getters produce to a DevExpress report, and compare the text the report lays
 * out, line by line, with expected strings. smallMeet replaces the whole shared meet at the start
 * of every test, so no test sees changes made by another. The print helper sets the report's data
 * and logos and then calls printed, which flattens each laid-out line into its visible label texts
 * joined by " | ". The last test instead clicks every button of the reports form and records which
 * modal windows open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.DataModel.Swim;
using SyneLin.Forms;
using SyneLin.Reports;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// Reports built as csReportsManager builds them (the report, its data from the manager's
    /// builder, the logos), read as the report lays them out on its pages.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// A meet in a four-lane pool with a timed 100 m freestyle: two clubs, five swimmers in
        /// two heats, and the results of both heats official. Ola of Bergen SK wins in 58.10,
        /// under the meet record of 58.50. Juniors are born 2005 to 2010, seniors before.
        /// </summary>
        private static csMeetBasicEvent smallMeet()
        {
            // A new manager is created on each call, so every test starts from the same meet and
            // discards whatever an earlier test added.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.savePoolData("25m", "E", "1", "1", "4", string.Empty, string.Empty);
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            Program.MeetManager.updateSessionTime("1", "1", new DateTime(2026, 12, 5, 9, 30, 0));
            // The event is added with only its key, "100FRM". The reports later print the name
            // "100 Freestyle Male" and number it 1.
            Program.MeetManager.addEventsSession(1, 1, new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, "100FRM"));
            // This reaches the event just added through the first day, first session and first
            // event. Later steps change this object in place, and the reports read it from there.
            csMeetBasicEvent freestyle = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].sessionEventList[0];
            freestyle.raceType = csSwimManager.TIMED_EVENT;
            // Columns are first name, family name, club code, entry time and birth year. Rows are
            // in entry-time order, which is the order the loop below depends on.
            string[,] swimmers = { { "Ola", "Berg", "BSK", "1:00.00", "2006" }, { "Per", "Dahl", "OSK", "1:01.00", "2000" }, { "Nils", "Lie", "BSK", "1:02.00", "2007" },
                                   { "Jon", "Moe", "OSK", "1:03.00", "2001" }, { "Lars", "Vik", "BSK", "1:04.00", "2008" } };
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK", ClubShortName = "BSK", clubCountry = "NOR" });
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(new csMeetClub { clubName = "Oslo SK", clubLicense = "OSK", ClubShortName = "OSK", clubCountry = "NOR" });
            for (int i = 0; i < swimmers.GetLength(0); i++)
            {
                // Licenses are "L" plus the row index, so Per Dahl (row 1) is L1 and Jon Moe (row
                // 3) is L3, as the club entries test expects.
                csMeetSwimmer swimmer = new csMeetSwimmer { swimmerName = swimmers[i, 0], swimmerFamilyName = swimmers[i, 1], swimmerBirthYear = int.Parse(swimmers[i, 4]), swimmerGender = "M", swimmerLicense = "L" + i };
                swimmer.swimmerEntriesList.Add(new csMeetSwimmerEvent
                {
                    EventKey = "100FRM", EventIdInternal = freestyle.eventIdInternal, SwimmerEntryTime = swimmers[i, 3],
                    SwimmerEntryMilliSeconds = 60000 + i * 1000, SwimmerEntryPool = "25m", SwimmerTiming = "E", Validated = "TRUE"
                });
                // The club code in column 2 has to match the short name of one of the two clubs
                // above. Otherwise Find returns null and the Add throws.
                Program.MeetManager.TaltaniaMeet.meetClubs.Find(c => c.ClubShortName == swimmers[i, 2]).swimmersList.Add(swimmer);
            }
            // Birth years split the swimmers: Ola 2006, Nils 2007 and Lars 2008 are Junior, and
            // Per 2000 and Jon 2001 are Senior. No swimmer falls into both.
            Program.MeetManager.TaltaniaMeet.CategoryList.Add(new csCategory { Name = "Junior", FromYear = 2005, ToYear = 2010, Gender = "M", IndividualEvent = true });
            Program.MeetManager.TaltaniaMeet.CategoryList.Add(new csCategory { Name = "Senior", FromYear = 1990, ToYear = 2004, Gender = "M", IndividualEvent = true });
            // The record of 58500 ms (58.50) is beaten only by Ola's 58100. That is why only his
            // result lines carry "CR".
            csRecord record = new csRecord { Type = csRecordsManager.championship_record, User_type = "CR", Gender = "M", TimeMilliSeconds = 58500, EventKey = "100FRM",
                                             EventName = "100 Freestyle Male", RecordHolder = "Old Holder", FromYear = int.MinValue, ToYear = int.MinValue };
            Program.MeetManager.TaltaniaMeet.RecordsList.Add(new csMainRecord { Name = "Meet records", EventsRecordsList = { new csMeetBasicEvent { eventKey = "100FRM", RecordsList = { record } } } });
            // Heats must exist before timing is calculated and before the loop below walks
            // freestyle.HeatsList. With four lanes and five swimmers, the tests expect Lars alone
            // in heat 1 at 9:30 and the other four in heat 2 at 9:31.
            csStartListManager.createStartLists();
            csStartListManager.calculateTiming();
            // FINA points are worked out from the base times of this meet's pool, read afresh as
            // on the program's start.
            csFinaPointsManager.mainRecord = new csMainRecord();
            // The results as a heat saved official holds them: each swims 1.90 s under the entry.
            foreach (csMeetHeats heat in freestyle.HeatsList)
            {
                heat.HeatStatus = csSwimManager.HEAT_OFFICIAL;
                heat.ResultsStatus = true;
                foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                {
                    // Each result is the entry minus 1900 ms. Ola goes from 60000 to 58100
                    // (58.10), and Lars goes from 64000 to 62100 (1:02.10).
                    swimmer.SwimmerResultTimeMilliSeconds = swimmer.SwimmerEntryMilliSeconds - 1900;
                    swimmer.SwimmerResultTime = csResultsManager.convertTimeFromMilliseconds(swimmer.SwimmerResultTimeMilliSeconds);
                    swimmer.ResultStatus = "VALID";
                }
                // Ranks are set only within a heat, fastest first. In heat 2 that gives Ola 1, Per
                // 2, Nils 3 and Jon 4. Lars, alone in heat 1, gets rank 1.
                int rank = 1;
                foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList.OrderBy(s => s.SwimmerResultTimeMilliSeconds))
                {
                    swimmer.RankHeat = (rank++).ToString();
                }
            }
            return freestyle;
        }

        /// <summary>
        /// The lines the report prints, page header first: on each, the texts of its labels from
        /// left to right.
        /// </summary>
        private static List<string> printed(XtraReport report)
        {
            // Layout is given a list that already holds one line with only the page header band,
            // so the header becomes lines[0]. Single throws if the report has no page header band
            // or more than one.
            List<ReportLine> lines = new List<ReportLine> { new ReportLine { Items = { new ReportItem { Band = report.Bands.OfType<PageHeaderBand>().Single() } } } };
            report.Layout(null, report.DataSource, report.PageWidthF, lines);
            // Hidden labels and labels whose trimmed text is empty are dropped, so a line holds
            // only the cells that actually show text.
            return lines.Select(line => string.Join(" | ", line.Items.SelectMany(item => item.Band.Controls.OfType<XRLabel>()
                .Where(label => label.Visible).Select(label => label.GetText(item.Row, 1, 1).Trim()).Where(text => text.Length > 0)))).ToList();
        }

        /// <summary>
        /// Lays out a report as csReportsManager's print method builds it: its data from the
        /// manager's builder, the logos, and loadLogo with the print job's flags.
        /// </summary>
        private static List<string> print<T>(T report, object data, Action<T, csLogosReports> loadLogo) where T : XtraReport
        {
            // The order matches the manager's print path: data first, then the logos, then
            // loadLogo with the report-specific flags each test passes in its lambda.
            report.DataSource = data;
            csReportsManager.setLogos(false, null);
            loadLogo(report, csReportsManager.logosReports);
            return printed(report);
        }

        /// <summary>
        /// The lines after the one that starts with heading.
        /// </summary>
        private static List<string> after(List<string> lines, string heading)
        {
            // Everything up to and including the first line that starts with heading is skipped.
            // If no line starts with it, the result is empty, and any index or count assertion on
            // it fails.
            return lines.SkipWhile(line => !line.StartsWith(heading)).Skip(1).ToList();
        }

        /// <summary>
        /// A time of the meet's day as the reports show it.
        /// </summary>
        private static string time(int hour, int minute)
        {
            // ToShortTimeString formats in the current culture, so the expected times follow the
            // machine's clock format instead of a fixed one.
            return new DateTime(2026, 12, 5, hour, minute, 0).ToShortTimeString();
        }

        [Fact]
        public void EntryListShowsTheEntriesOfEachEvent()
        {
            smallMeet();
            List<string> lines = print(new rpEntryList(), csReportsManager.getEntryList(false, null, null, null).meetDaysList, (r, logos) => r.loadLogo(logos));

            // The page header line carries the meet name given to saveMeetBasicData.
            Assert.Contains("Winter Open", lines[0]);
            List<string> entries = after(lines, "1. 100 Freestyle Male");
            // Six lines follow the event heading, and the five entries are among them.
            Assert.Equal(6, entries.Count);
            Assert.Contains(entries, line => line.EndsWith(".Ola Berg | 2006 | Bergen SK | 1:00.00 25mE      [1:00.00 25mE]"));
            Assert.Contains(entries, line => line.EndsWith(".Jon Moe | 2001 | Oslo SK | 1:03.00 25mE      [1:03.00 25mE]"));
        }

        [Fact]
        public void EntriesByClubListEachClubsSwimmersWithTheirEvents()
        {
            smallMeet();
            List<string> lines = print(new rpTeamEntries(), csReportsManager.getTeamEntries(false, null, null), (r, logos) => r.loadLogo(logos));

            // Oslo SK holds Per (L1) and Jon (L3), each with the one event. The Skip(1) passes
            // over the line that follows the club heading.
            Assert.Equal(new[] { "DAHL, PER | 2000 | M | L1", "1. 100 Freestyle Male [TIMED EVENT]", "MOE, JON | 2001 | M | L3", "1. 100 Freestyle Male [TIMED EVENT]" },
                after(lines, "OSLO SK").Skip(1));
        }

        [Fact]
        public void EntriesByClubOfOneSwimmerLeaveTheNextListWhole()
        {
            smallMeet();
            csMeetClub oslo = Program.MeetManager.TaltaniaMeet.meetClubs[1];
            // A single-swimmer call is made first. The full list that follows must come out the
            // same as in the test above, unaffected by this earlier call.
            csReportsManager.getTeamEntries(true, oslo, oslo.swimmersList[0]);
            List<string> lines = print(new rpTeamEntries(), csReportsManager.getTeamEntries(false, null, null), (r, logos) => r.loadLogo(logos));

            Assert.Equal(new[] { "DAHL, PER | 2000 | M | L1", "1. 100 Freestyle Male [TIMED EVENT]", "MOE, JON | 2001 | M | L3", "1. 100 Freestyle Male [TIMED EVENT]" },
                after(lines, "OSLO SK").Skip(1));
        }

        [Fact]
        public void EntriesSummaryCountsEachClubsSwimmersEntriesAndRelays()
        {
            smallMeet();
            List<string> lines = print(new rpEntriesSummary(), csReportsManager.getTeamsStats(), (r, logos) => r.loadLogo(logos));

            // Skip(2) passes over the page header and one more line. Bergen has three swimmers and
            // three entries, Oslo two and two, and the total row adds them up to five.
            Assert.Equal(new[] { "BERGEN SK | NOR | 3 | 0 | 3 | 3 | 0 | 3 | 0 | 0 | 0 | 0", "OSLO SK | NOR | 2 | 0 | 2 | 2 | 0 | 2 | 0 | 0 | 0 | 0",
                Strings.REPORTS_Total + " | 5 | 0 | 5 | 5 | 0 | 5 | 0 | 0 | 0 | 0" }, lines.Skip(2));
        }

        [Fact]
        public void StartListShowsEachHeatsSwimmersByLane()
        {
            smallMeet();
            List<string> lines = print(new rpStartList(), csReportsManager.getStartList(false, null, null, null, null).meetDaysList, (r, logos) => r.loadLogo(logos));

            // Heat 1 holds only Lars, in lane 2. Heat 2 fills lanes 1 to 4 with Nils, Ola, Per and
            // Jon, and starts one minute after heat 1.
            Assert.Equal(new[]
            {
                "1. 100 Freestyle Male [TIMED EVENT]",
                Strings.REPORTS_HeaderHeat + " 1 | " + time(9, 30), "Lane | Swimmer | Year | Club | Entry Time", "2 | Lars Vik | 2008 | Bergen SK | 1:04.00 25mE      [1:04.00 25mE]",
                Strings.REPORTS_HeaderHeat + " 2 | " + time(9, 31), "Lane | Swimmer | Year | Club | Entry Time", "1 | Nils Lie | 2007 | Bergen SK | 1:02.00 25mE      [1:02.00 25mE]",
                "2 | Ola Berg | 2006 | Bergen SK | 1:00.00 25mE      [1:00.00 25mE]", "3 | Per Dahl | 2000 | Oslo SK | 1:01.00 25mE      [1:01.00 25mE]",
                "4 | Jon Moe | 2001 | Oslo SK | 1:03.00 25mE      [1:03.00 25mE]"
            }, after(lines, Strings.REPORTS_HeaderSession));
        }

        [Fact]
        public void ScheduleShowsEachEventsStartHeatsAndDuration()
        {
            smallMeet();
            List<string> lines = print(new rpSchedule(), csReportsManager.getSchedule(false, null, null, null).meetDaysList, (r, logos) => r.loadLogo(logos));

            // The schedule's last line gives the event's start of 9:30, its two heats and a
            // duration of 2 minutes.
            Assert.Equal(time(9, 30) + " | 1. 100 Freestyle Male [TIMED EVENT] | 2 | 2 min", lines.Last());
        }

        [Fact]
        public void AllResultsRankTheSwimmersOfBothHeatsByTime()
        {
            smallMeet();
            // Across both heats the order follows result time, 58.10 to 1:02.10. FINA points fall
            // from 459 to 376, and only Ola, under the 58.50 record, is marked CR.
            List<string> lines = print(new rpResults(), csReportsManager.getAllResults(false, null, null, null).meetDaysList, (r, logos) => r.loadLogo(logos, true));

            Assert.Equal(new[]
            {
                "1 | Ola Berg | 2006 | Bergen SK | 58.10 | 459 | CR", "2 | Per Dahl | 2000 | Oslo SK | 59.10 | 436", "3 | Nils Lie | 2007 | Bergen SK | 1:00.10 | 415",
                "4 | Jon Moe | 2001 | Oslo SK | 1:01.10 | 395", "5 | Lars Vik | 2008 | Bergen SK | 1:02.10 | 376"
            }, after(lines, Strings.REPORTS_HeaderRank));
        }

        [Fact]
        public void ResultsByHeatRankWithinEachHeat()
        {
            smallMeet();
            List<string> lines = print(new rpResultsHeat(), csReportsManager.getResultsByHeat(false, null, null, null, null).meetDaysList, (r, logos) => r.loadLogo(logos, false, true));

            // The second line after the heat 1 heading is Lars: rank 1 in his heat, lane 2.
            Assert.Equal("1 | 2 | Lars Vik | 2008 | Bergen SK | 1:02.10 | 376", after(lines, Strings.REPORTS_HeaderHeat + " 1")[1]);
            Assert.Equal(new[] { "1 | 2 | Ola Berg | 2006 | Bergen SK | 58.10 | 459 | CR", "2 | 3 | Per Dahl | 2000 | Oslo SK | 59.10 | 436" },
                after(lines, Strings.REPORTS_HeaderHeat + " 2").Skip(1).Take(2));
        }

        [Fact]
        public void ResultsByCategoryRankWithinEachCategory()
        {
            smallMeet();
            // Category results are built from a copy of the days taken from getAllResults, not
            // from the meet itself.
            List<string> lines = print(new rpResultsHeat(), csReportsManager.getResultsCategory(new csMeetMain { meetDaysList = csReportsManager.getAllResults(false, null, null, null).meetDaysList }).meetDaysList,
                (r, logos) => r.loadLogo(logos, true, true));

            // Seniors are ranked among themselves: Per first and Jon second, each shown with his
            // lane from heat 2 (3 and 4).
            Assert.Equal(new[] { "1 | 3 | Per Dahl | 2000 | Oslo SK | 59.10 | 436", "2 | 4 | Jon Moe | 2001 | Oslo SK | 1:01.10 | 395" }, after(lines, "Senior").Skip(1));
        }

        [Fact]
        public void ResultsByCategoryRankEachOfTwoOverlappingCategoriesOnItsOwn()
        {
            smallMeet();
            // The Open category (1990–2010) covers all five swimmers, so Per also appears in it,
            // behind Ola.
            Program.MeetManager.TaltaniaMeet.CategoryList.Add(new csCategory { Name = "Open", FromYear = 1990, ToYear = 2010, Gender = "M", IndividualEvent = true });
            List<string> lines = print(new rpResultsHeat(), csReportsManager.getResultsCategory(new csMeetMain { meetDaysList = csReportsManager.getAllResults(false, null, null, null).meetDaysList }).meetDaysList,
                (r, logos) => r.loadLogo(logos, true, true));

            Assert.Equal(new[] { "1 | 3 | Per Dahl | 2000 | Oslo SK | 59.10 | 436", "2 | 4 | Jon Moe | 2001 | Oslo SK | 1:01.10 | 395" }, after(lines, "Senior").Skip(1).Take(2));
            // After the Open heading, index 2 is Per ranked 2. The line before it is Ola at rank
            // 1, with one further line ahead of both.
            Assert.Equal("2 | 3 | Per Dahl | 2000 | Oslo SK | 59.10 | 436", after(lines, "Open")[2]);
        }

        [Fact]
        public void TimingResultsShowEachLanesTimeAndStatus()
        {
            smallMeet();
            List<string> lines = print(new rpResultHeatTiming(), csReportsManager.getTimingSystemResults(true, false, null, null, null, null).meetDaysList, (r, logos) => r.loadLogo(logos, true));

            // In heat 2 the timing results show Ola in lane 2 with rank 1, his 58.10 and the
            // status VALID set in smallMeet.
            Assert.Equal("2 | 1 | Ola Berg | Bergen SK | 58.10 | VALID", after(lines, Strings.REPORTS_HeaderHeat + " 2")[1]);
        }

        [Fact]
        public void MedalTableCountsEachClubsMedalsWithTotals()
        {
            smallMeet();
            csReportsStats medals = new csReportsStats();
            // The stats object filled through ref goes to loadLogo, and the expected rows end with
            // a totals line. Ola's gold and Nils's bronze go to Bergen, Per's silver to Oslo,
            // which gives totals of 2, 1 and 3.
            List<csMeetClub> clubs = csReportsManager.getMedalTable(ref medals);
            List<string> lines = print(new rpMedalTable(), clubs, (r, logos) => r.loadLogo(logos, medals));

            Assert.Equal(new[]
            {
                "1 | BERGEN SK | NOR | 1 | 0 | 1 | 0 | 0 | 0 | 0 | 0 | 0 | 1 | 0 | 1 | 2", "2 | OSLO SK | NOR | 0 | 1 | 0 | 0 | 0 | 0 | 0 | 0 | 0 | 0 | 1 | 0 | 1",
                Strings.REPORTS_Total + " | 1 | 1 | 1 | 0 | 0 | 0 | 0 | 0 | 0 | 1 | 1 | 1 | 3"
            }, lines.Skip(2));
        }

        [Fact]
        public void MedalsBySwimmerListEachMedallistsMedals()
        {
            smallMeet();
            List<string> lines = print(new rpMedalsSwimmers(), csReportsManager.getMedalsBySwimmer(), (r, logos) => r.loadLogo(logos));

            // Only Per appears under Oslo, with his silver. Jon, fourth, has no medal line.
            Assert.Equal(new[] { "DAHL, PER | 2000", "1. 100 Freestyle Male [TIMED EVENT] | SILVER BEST TIME" }, after(lines, "OSLO SK"));
        }

        [Fact]
        public void FinaPointsOfTeamsAddUpTheirSwimmersPoints()
        {
            smallMeet();
            csReportsStats points = new csReportsStats();
            List<csMeetClub> clubs = csReportsManager.getTeamsFINAPoints(ref points);
            List<string> lines = print(new rpFinaPoints(), clubs, (r, logos) => r.loadLogo(logos, points));

            // 459 + 415 + 376 and 436 + 395.
            Assert.Equal(new[] { "1 | BERGEN SK | NOR | 1250 | 0 | 0 | 1250", "2 | OSLO SK | NOR | 831 | 0 | 0 | 831", Strings.REPORTS_Total + " | 2081 | 0 | 0 | 2081" }, lines.Skip(2));
        }

        [Fact]
        public void FinaPointsOfASwimmerWithoutTimeAreNone()
        {
            // Heat 1 holds only Lars, so Single finds him. It throws if that heat ever has another
            // swimmer count. A result of zero stands for no time.
            smallMeet().HeatsList[0].SwimmersHeatList.Single().SwimmerResultTimeMilliSeconds = 0;
            csReportsStats points = new csReportsStats();

            // 459 + 415 and nothing for Lars Vik.
            Assert.Equal(874, csReportsManager.getTeamsFINAPoints(ref points)[0].ReportStats.FinaTotalPoints);
        }

        [Fact]
        public void FinaPointsOfSwimmersListTheBestFirst()
        {
            smallMeet();
            // Skip(2) passes over the page header and one more line, so the first two swimmer
            // lines are the two best point totals.
            List<string> lines = print(new rpFinaPointsSwimmers(), csReportsManager.getTeamsFINAPointsSwimmer("X"), (r, logos) => r.loadLogo(logos));

            Assert.Equal(new[] { "Ola Berg | M | BERGEN SK | 100 Freestyle Male | 459", "Per Dahl | M | OSLO SK | 100 Freestyle Male | 436" }, lines.Skip(2).Take(2));
            // Seven lines are two leading lines plus one for each of the five swimmers.
            Assert.Equal(7, lines.Count);
        }

        [Fact]
        public void RecordsListTheRecordBrokenWithTheOneItReplaced()
        {
            smallMeet();
            // Records are read from the results-by-heat days. The last line pairs Ola's 58.10 from
            // heat 2, lane 2, with the 58.50 of Old Holder that it replaced.
            List<string> lines = print(new rpRecords(), csReportsManager.getRecords(new csMeetMain { meetDaysList = csReportsManager.getResultsByHeat(false, null, null, null, null).meetDaysList }).meetDaysList,
                (r, logos) => r.loadLogo(logos));

            Assert.Equal("CR | 100 Freestyle Male | Ola Berg | 58.10 | 2 | 2 | 58.50 | Old Holder | -- | --", lines.Last());
        }

        /// <summary>
        /// Each button of the reports manager, as a user clicks it, opens the preview of its
        /// report (the gender of the FINA points of swimmers asked first), and no other box. The
        /// timing system's results are offered while a timing system is connected.
        /// </summary>
        [Fact]
        public void EveryReportsManagerButtonOpensThePreviewOfItsReport()
        {
            smallMeet();
            // With a timing system marked connected, the form offers the timing results, so
            // btnTimingResults has a report to open.
            Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
            List<string> previews = new List<string>(), others = new List<string>();
            // This is the Windows Forms timer, so Tick runs on the UI thread. It keeps firing
            // inside the message loop of each modal dialog that a PerformClick blocks on.
            using (Timer dialogs = new Timer { Interval = 10 })
            using (frmReportsManager reports = new frmReportsManager())
            {
                dialogs.Tick += (sender, e) =>
                {
                    // ToList takes a copy first because closing a form changes
                    // Application.OpenForms while the loop runs.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (form is frmReportsGender)
                        {
                            ((Button)form.Controls.Find("btnOk", true)[0]).PerformClick();
                            continue;
                        }
                        (form is PrintPreviewDialog ? previews : others).Add(form is PrintPreviewDialog ? ((PrintPreviewDialog)form).Document.DocumentName : form.Text);
                        // Setting DialogResult on a modal form closes it, which ends the
                        // ShowDialog call and lets the next button's click run.
                        form.DialogResult = DialogResult.OK;
                    }
                };
                dialogs.Start();
                reports.Show();
                // The order of the buttons must match the expected report names below one for one.
                string[] buttons = { "btnPrintEntryList", "btnClubEntries", "btnSummaryEntries", "btnStartList", "btnSchedule", "btnResults", "btnResultsHeat",
                                     "btnResultsCategory", "btnTimingResults", "btnMedals", "btnMedalsBySwimmer", "btnFINAPoints", "btnFinaSwimmers", "btnRecords" };
                foreach (string button in buttons)
                {
                    ((Button)reports.Controls.Find(button, true)[0]).PerformClick();
                }
            }
            // The category button opens rpResultsHeat too, which is why that name appears twice in
            // a row.
            Assert.Equal(new[] { "rpEntryList", "rpTeamEntries", "rpEntriesSummary", "rpStartList", "rpSchedule", "rpResults", "rpResultsHeat",
                                 "rpResultsHeat", "rpResultHeatTiming", "rpMedalTable", "rpMedalsSwimmers", "rpFinaPoints", "rpFinaPointsSwimmers", "rpRecords" }, previews);
            // Any modal window other than a preview or the gender box would be caught here by its
            // title.
            Assert.Empty(others);
        }
    }
}
