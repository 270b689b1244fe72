/*
 * Drives the run-meet screen through its real WinForms controls. Each test first rebuilds the
 * whole meet in the static Program.MeetManager with newMeet, then opens frmRunMeet, types into the
 * heat grid that csResultsManager exposes statically, and clicks buttons by name, pumping messages
 * after each click. The assertions read the model objects (heat status, ranks, FINA points,
 * qualifying marks, seeded heats) alongside the static trees, labels and buttons of
 * csResultsManager. Message boxes are closed by DialogAnswerer, and the swim-off dialog is handled
 * by a timer that acts inside its modal loop. Because both managers are static, a test only sees
 * its own data if newMeet runs before the screen is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// The run-meet screen (frmRunMeet, ctrlTreeMeet in run mode): heat results, ranking and
    /// points, qualifying for the final and the swim-off, begun behind the expiry check as the
    /// main window's Load goes on after it.
    /// </summary>
    public class ResultsTests
    {
        /// <summary>
        /// A meet with a morning session of a 100 m freestyle men prelim (heats of one swimmer per
        /// lane) and a 50 m freestyle (unless the prelim ends the session), and an evening final A
        /// of as many swimmers as lanes, in a 50 m pool (or the pool given).
        /// </summary>
        private static csMeetBasicEvent newMeet(int heats, int lanes, string pool = "50m", bool prelimLast = false)
        {
            // The manager is replaced outright, so no meet, heat or result from an earlier test
            // carries over into this one.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            // The lane count is passed as text in two positions. With four lanes, an official
            // prelim marks the four fastest swimmers "Q" for the final A.
            Program.MeetManager.savePoolData(pool, "E", "ONE_SIDE", "1", lanes.ToString(), "0", lanes.ToString());
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            // Session 2 is the evening session. final() reads its first event.
            Program.MeetManager.addMeetSession(1, 2, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 17, 0, 0));
            Program.MeetManager.addEventsSession(1, 1, new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, "100FRM"));
            // Leaving out the 50 m event makes the prelim the last event of the morning session.
            // That changes where the swim-off dialog proposes to place a swim-off.
            if (!prelimLast)
                Program.MeetManager.addEventsSession(1, 1, new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, "50FRM"));
            Program.MeetManager.addEventsSession(1, 2, new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, "100FRM"));
            // The prelim is read back through day, session and event lists. Index 0 of the morning
            // session is the 100FRM prelim because it is added there first.
            csMeetBasicEvent prelim = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].sessionEventList[0];
            // Race modes are set by day, session, event key and internal id, so the two 100FRM
            // events are told apart by their ids.
            Program.MeetManager.updateRaceModeEvent("1", "1", "100FRM", "PRELIM", prelim.eventIdInternal);
            Program.MeetManager.updateRaceModeEvent("1", "2", "100FRM", "FINAL A", final().eventIdInternal);

            csMeetClub club = new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK" };
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(club);
            for (int h = 1; h <= heats; h++)
            {
                csMeetHeats heat = new csMeetHeats { HeatEvent = prelim, HeatNumber = h, HeatStatus = "HEAT_NOT_STARTED" };
                for (int l = 1; l <= lanes; l++)
                {
                    // Names and licences are built from heat and lane, so "L12" is heat 1, lane 2,
                    // and "L23" is heat 2, lane 3.
                    csMeetSwimmer swimmer = new csMeetSwimmer { swimmerName = "Swimmer" + h + l, swimmerFamilyName = "Family" + h + l, swimmerLicense = "L" + h + l, swimmerGender = "M", swimmerClub = "BSK", swimmerBirthYear = 2000 + l };
                    club.swimmersList.Add(swimmer);
                    // Every entry has the same entry time, so no ordering in the later checks can
                    // come from entry times. Each entry is added both to its heat and to the
                    // event's entry list.
                    csMeetSwimmerEvent entry = new csMeetSwimmerEvent { SwimmerEntered = swimmer, EventKey = prelim.eventKey, EventIdInternal = prelim.eventIdInternal, SwimmerHeatNumber = h, SwimmerLaneNumber = l, SwimmerEntryTime = "1:00.00" };
                    heat.SwimmersHeatList.Add(entry);
                    prelim.entryList.Add(entry);
                }
                prelim.HeatsList.Add(heat);
            }
            Program.MeetManager.TaltaniaMeet.Status.EditMode = false;
            return prelim;
        }

        /// <summary>
        /// Returns the first event of the evening session. It stays the FINAL A only while no
        /// swim-off has been inserted ahead of it.
        /// </summary>
        private static csMeetBasicEvent final()
        {
            return Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[1].sessionEventList[0];
        }

        private static frmRunMeet showRunMeet()
        {
            // Show is non-modal and is followed by one DoEvents. This lets the form's load
            // populate csResultsManager's running heat and grid before the test reads them.
            frmRunMeet runMeet = new frmRunMeet();
            runMeet.Show();
            Application.DoEvents();
            return runMeet;
        }

        /// <summary>
        /// Types the times of the shown heat into its grid, row by row: "DSQ" goes in the status
        /// column, an empty text leaves the row without time.
        /// </summary>
        private static void enter(params string[] times)
        {
            for (int i = 0; i < times.Length; i++)
            {
                // Row i is lane i+1 only while the heat has no saved results. Once saved, the grid
                // lists swimmers by result instead.
                TreeListNode row = csResultsManager.treeHeatRunning.Nodes[i];
                // "DSQ" sets only the status column. An empty text touches nothing, which leaves a
                // lane with neither time nor status.
                if (times[i] == "DSQ")
                    row.SetValue((int)csResultsManager.RESULTS_COLUMNS.status, "DSQ");
                else if (times[i].Length != 0)
                    row.SetValue((int)csResultsManager.RESULTS_COLUMNS.time, times[i]);
            }
        }

        /// <summary>
        /// Find searches nested controls, and Single throws if the name is missing or appears
        /// twice. DoEvents lets anything the click queued run before the caller asserts.
        /// </summary>
        private static void press(Control parent, string button)
        {
            ((Button)parent.Controls.Find(button, true).Single()).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Enters and saves as official every heat of the prelim, from the shown heat on.
        /// </summary>
        private static void officialHeats(frmRunMeet runMeet, params string[][] heats)
        {
            // The first heat is already on screen, so btnNextHeat is pressed only between heats.
            for (int h = 0; h < heats.Length; h++)
            {
                if (h > 0)
                    press(runMeet, "btnNextHeat");
                enter(heats[h]);
                // Results go straight to official here, without pressing btnSaveResults first.
                press(runMeet, "btnOfficialResults");
            }
        }

        /// <summary>
        /// Brings the event ranking tab (with the next round and swim-off buttons) to the front.
        /// </summary>
        private static void showRanking(frmRunMeet runMeet)
        {
            ((DevExpress.XtraTab.XtraTabControl)runMeet.Controls.Find("tabHeats", true).Single()).SelectedTabPageIndex = 1;
            Application.DoEvents();
        }

        private static List<csMeetSwimmerEvent> ranking()
        {
            // Reads only the top-level ranking nodes, in displayed order, taking the
            // csMeetSwimmerEvent from column 0.
            return csResultsManager.treeRanking.Nodes.Cast<TreeListNode>().Select(n => (csMeetSwimmerEvent)n.GetValue(0)).ToList();
        }

        /// <summary>
        /// Generates the swim-off; the user picks every tied swimmer and keeps the place the dialog
        /// proposes in the program.
        /// </summary>
        private static void swimOff(frmRunMeet runMeet)
        {
            // btnSwimOff opens frmSwimOff modally, so its click blocks. The timer's ticks then run
            // inside the dialog's own message loop.
            using (Timer user = new Timer { Interval = 50 })
            {
                user.Tick += (sender, e) =>
                {
                    // Ticks that come before the dialog is visible simply return and wait for the
                    // next one.
                    frmSwimOff swimOff = Application.OpenForms.OfType<frmSwimOff>().FirstOrDefault(f => f.Visible);
                    if (swimOff == null)
                        return;
                    // The timer is stopped first so the selection and OK click happen only once.
                    user.Stop();
                    foreach (TreeListNode node in ((DevExpress.XtraTreeList.TreeList)swimOff.Controls.Find("treeSwimmers", true).Single()).Nodes)
                        node.Selected = true;
                    // BeginInvoke queues the OK click to run after this tick handler returns, from
                    // the dialog's message loop.
                    swimOff.BeginInvoke((Action)(() => ((Button)swimOff.Controls.Find("btnOk", true).Single()).PerformClick()));
                };
                user.Start();
                // The timer is started before the click because the click does not return until
                // the dialog closes.
                using (new DialogAnswerer(DialogResult.OK))
                    press(runMeet, "btnSwimOff");
            }
        }

        [Fact]
        public void TimesEnteredInTheRunMeetScreenAreSavedThenOfficialWithRankAndPoints()
        {
            // Two heats of four lanes. The screen opens on heat 1.
            newMeet(2, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                csMeetHeats heat = csResultsManager.runningHeat;
                Assert.Equal(1, heat.HeatNumber);

                // Typing a time alone moves the heat to HEAT_STARTED, before any button is
                // pressed.
                enter("55.12", "53.10", "54.00", "DSQ");
                Assert.Equal("HEAT_STARTED", heat.HeatStatus);
                press(runMeet, "btnSaveResults");

                // Saving finishes the heat, marks its results valid because every lane has a time
                // or a status, and locks the grid.
                Assert.Equal("HEAT_FINISHED", heat.HeatStatus);
                Assert.True(heat.ResultsStatus);
                Assert.False(csResultsManager.treeHeatRunning.OptionsBehavior.Editable);
                // Listed by result; 53.10 against the 46.86 world record gives 687 points.
                Assert.Equal(new[] { "2:1:687", "3:2:653", "1:3:614", "4::0" },
                    heat.SwimmersHeatList.Select(s => s.SwimmerLaneNumber + ":" + s.RankHeat + ":" + s.FinaPoints));
                Assert.Equal("DSQ", heat.SwimmersHeatList[3].ResultStatus);
                // The ranking holds only swimmers of heats with results. Heat 2 adds nothing yet,
                // and the DSQ is listed last without a rank.
                Assert.Equal(new[] { "1", "2", "3", "" }, ranking().Select(s => s.Rank));

                press(runMeet, "btnOfficialResults");
                Assert.Equal("HEAT_OFFICIAL", heat.HeatStatus);
                // The finished-heats label is checked for a count of 1 by matching it with
                // surrounding spaces.
                Assert.Contains(" 1 ", csResultsManager.labelHeatsFinished.Text);

                press(runMeet, "btnNextHeat");
                Assert.Equal(2, csResultsManager.runningHeat.HeatNumber);
                // Heat 2 has no results yet, so its grid opens editable.
                Assert.True(csResultsManager.treeHeatRunning.OptionsBehavior.Editable);
                press(runMeet, "btnPrevHeat");
                Assert.Same(heat, csResultsManager.runningHeat);
                // Back on heat 1, the first row is lane 2's 53.10, because saved heats are listed
                // by result.
                Assert.Equal("53.10", csResultsManager.treeHeatRunning.Nodes[0].GetValue((int)csResultsManager.RESULTS_COLUMNS.time));
            }
        }

        [Fact]
        public void PointsFollowTheWorldRecordsOfTheMeetsPoolLength()
        {
            // 53.10 against the long course record (46.86) and then the short course one (44.84).
            foreach (string[] pool in new[] { new[] { "50m", "687" }, new[] { "25m", "602" }, new[] { "50m", "687" } })
            {
                newMeet(1, 4, pool[0]);
                // Each run disposes its form before the next newMeet replaces the meet.
                using (frmRunMeet runMeet = showRunMeet())
                {
                    enter("53.10");
                    press(runMeet, "btnSaveResults");
                    Assert.Equal(pool[1], csResultsManager.runningHeat.SwimmersHeatList[0].FinaPoints.ToString());
                }
            }
        }

        [Fact]
        public void SavedHeatReopensForEditingAndClearsOnlyWhenConfirmed()
        {
            newMeet(1, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                csMeetHeats heat = csResultsManager.runningHeat;
                // Lane 3 is left empty.
                enter("55.12", "53.10", "", "54.00");
                press(runMeet, "btnSaveResults");
                // A lane with neither time nor status leaves the results invalid.
                Assert.Equal("HEAT_FINISHED", heat.HeatStatus);
                Assert.False(heat.ResultsStatus);

                // A second save on a finished heat only reopens the grid for editing, and the
                // status stays HEAT_FINISHED.
                press(runMeet, "btnSaveResults");
                Assert.True(csResultsManager.treeHeatRunning.OptionsBehavior.Editable);
                Assert.Equal("HEAT_FINISHED", heat.HeatStatus);

                // Answering No to the confirmation keeps the results.
                using (new DialogAnswerer(DialogResult.No))
                    press(runMeet, "btnClearResults");
                Assert.Equal("HEAT_FINISHED", heat.HeatStatus);

                using (new DialogAnswerer(DialogResult.Yes))
                    press(runMeet, "btnClearResults");
                // Before the clear, the rows ran by result (lanes 2, 4, 1, 3). Clearing empties
                // time, status and rank and puts the rows back in lane order 1 to 4.
                Assert.Equal("HEAT_NOT_STARTED", heat.HeatStatus);
                Assert.All(heat.SwimmersHeatList, s => Assert.Equal(string.Empty, s.SwimmerResultTime + s.ResultStatus + s.RankHeat));
                Assert.Equal(new[] { 1, 2, 3, 4 }, heat.SwimmersHeatList.Select(s => s.SwimmerLaneNumber));
                // With no heat holding results, the ranking is empty.
                Assert.Empty(ranking());
            }
        }

        [Fact]
        public void DsqCodesPickedInTheDialogStayWithTheSwimmer()
        {
            newMeet(1, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                // Row 2 is lane 3, because the heat has no saved results and rows are still in
                // lane order.
                TreeListNode row = csResultsManager.treeHeatRunning.Nodes[2];
                using (frmDSQ dsq = new frmDSQ())
                {
                    // The dialog edits the swimmer behind the node it is given. It is shown
                    // non-modally so the test can work its controls.
                    dsq.nodeSelected = row;
                    dsq.Show();
                    Application.DoEvents();
                    ImageListBoxControl codes = (ImageListBoxControl)dsq.Controls.Find("dsqListBox", true).Single();
                    int count = codes.Items.Count;
                    // The code list is filled on load with more than ten codes.
                    Assert.True(count > 10);
                    codes.SetSelected(0, true);
                    // btnDOWN moves the selected code into the chosen list and out of the
                    // available one, so the available count drops by one.
                    press(dsq, "btnDOWN");
                    dsq.Controls.Find("memoAdditional", true).Single().Text = "Early take-off";
                    press(dsq, "btnOk");
                    Assert.Equal(count - 1, codes.Items.Count);
                }
                // After OK, the picked code and the notes are on the swimmer's DSQInfo.
                csMeetSwimmerEvent swimmer = (csMeetSwimmerEvent)row.GetValue(0);
                Assert.Equal(3, swimmer.SwimmerLaneNumber);
                Assert.Equal("7B", Assert.Single(swimmer.DSQInfo.DsqList).Code);
                Assert.Equal("Early take-off", swimmer.DSQInfo.Notes);
            }
        }

        [Fact]
        public void DsqDialogThatCannotLoadLeavesTheSwimmersNotes()
        {
            newMeet(1, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                TreeListNode row = csResultsManager.treeHeatRunning.Nodes[2];
                csMeetSwimmerEvent swimmer = (csMeetSwimmerEvent)row.GetValue(0);
                // A null DsqList makes the dialog's load fail. The resulting message box is closed
                // by DialogAnswerer with its default answer.
                swimmer.DSQInfo.DsqList = null;
                swimmer.DSQInfo.Notes = "Early take-off";
                using (frmDSQ dsq = new frmDSQ())
                {
                    dsq.nodeSelected = row;
                    using (new DialogAnswerer())
                    {
                        dsq.Show();
                        Application.DoEvents();
                    }
                    // Pressing OK after the failed load must not overwrite the notes already on
                    // the swimmer.
                    press(dsq, "btnOk");
                }
                Assert.Equal("Early take-off", swimmer.DSQInfo.Notes);
            }
        }

        [Fact]
        public void OfficialPrelimQualifiesTheFastestAndSeedsTheFinal()
        {
            csMeetBasicEvent prelim = newMeet(2, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                // Combined order: 53.10 (L12), 53.90 (L23), 54.00 (L13), 54.50 (L21), then 55.12,
                // 56.00, 57.00, and the DSQ with no time. The top four are marked for four lanes.
                officialHeats(runMeet, new[] { "55.12", "53.10", "54.00", "DSQ" }, new[] { "54.50", "56.00", "53.90", "57.00" });

                List<csMeetSwimmerEvent> ranked = ranking();
                Assert.Equal(new[] { "53.10", "53.90", "54.00", "54.50", "55.12", "56.00", "57.00", "" }, ranked.Select(s => s.SwimmerResultTime));
                Assert.Equal(new[] { "Q", "Q", "Q", "Q", "", "", "", "" }, ranked.Select(s => s.QFinals.FinalA));
                // With no tie at the cut, the next round can be generated and the swim-off button
                // stays off.
                Assert.True(csResultsManager.btnGenerateNext.Enabled);
                Assert.False(csResultsManager.btnSwimOff.Enabled);

                showRanking(runMeet);
                using (new DialogAnswerer(DialogResult.OK))
                    press(runMeet, "btnGenerateNext");

                // Entries with no swimmer are empty lanes and are left out.
                List<csMeetSwimmerEvent> seeded = final().HeatsList.SelectMany(h => h.SwimmersHeatList).Where(s => s.SwimmerEntered != null).ToList();
                Assert.Equal(new[] { "L12", "L23", "L13", "L21" }.OrderBy(x => x), seeded.Select(s => s.SwimmerEntered.swimmerLicense).OrderBy(x => x));
                // A finalist's entry time is their prelim result.
                Assert.Equal("53.10", seeded.Single(s => s.SwimmerEntered.swimmerLicense == "L12").SwimmerEntryTime);
                // Seeding the final leaves the prelim's race type unchanged.
                Assert.Equal("PRELIM", prelim.raceType);
            }
        }

        [Fact]
        public void FinalChoiceSavedWithNoFinalPickedStaysOpen()
        {
            // The form is shown non-modally so that, after OK, the test can check it is still
            // visible.
            using (frmSelectFinal choice = new frmSelectFinal())
            {
                choice.loadForm(true, true, false, false);
                choice.Show();
                press(choice, "btnOk");

                Assert.False(choice.isOK);
                Assert.True(choice.Visible);
            }
        }

        [Fact]
        public void TieAtTheCutIsPendingUntilASwimOffIsAdded()
        {
            // Sorted results: 53.10, 53.90, 54.00, then L11 and L22 both at 55.12. Fourth place is
            // tied across the cut, so both share rank 4 and are marked "?".
            newMeet(2, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                officialHeats(runMeet, new[] { "55.12", "53.10", "54.00", "56.00" }, new[] { "56.50", "55.12", "53.90", "57.00" });

                List<csMeetSwimmerEvent> ranked = ranking();
                Assert.Equal(new[] { "Q", "Q", "Q", "?", "?", "", "", "" }, ranked.Select(s => s.QFinals.FinalA));
                Assert.Equal("4", ranked[4].Rank);
                Assert.True(csResultsManager.btnSwimOff.Enabled);

                // The next round waits for the tie.
                showRanking(runMeet);
                using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
                {
                    press(runMeet, "btnGenerateNext");
                    // Generating the next round is refused with exactly one message while the tie
                    // is open.
                    Assert.Single(answer.Texts);
                }

                // The user picks both tied swimmers and the proposed place in the program (the end
                // of the prelim's session).
                swimOff(runMeet);

                List<csMeetBasicEvent> morning = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].sessionEventList;
                // The swim-off is appended at the end of the morning session. The 50 m event has
                // an empty race type.
                Assert.Equal(new[] { "PRELIM", string.Empty, "SWIM OFF" }, morning.Select(x => x.raceType));
                csMeetBasicEvent swimOffEvent = morning[2];
                Assert.Equal(new[] { "L11", "L22" }, swimOffEvent.HeatsList.SelectMany(h => h.SwimmersHeatList).Where(s => s.SwimmerEntered != null).Select(s => s.SwimmerEntered.swimmerLicense).OrderBy(x => x));
                // The run-meet screen reloads and shows the swim-off heat.
                Assert.Equal("SWIM OFF", csResultsManager.runningEvent.raceType);
                Assert.Equal(swimOffEvent.eventIdInternal, csResultsManager.runningEvent.eventIdInternal);
                // The swim-off heat shows just the two tied swimmers.
                Assert.Equal(2, csResultsManager.treeHeatRunning.Nodes.Count);
            }
        }

        [Fact]
        public void HeatSavedThenMadeOfficialLeavesTheQualifyingCount()
        {
            // Three heats, twelve distinct times. The fastest four are 53.10, 53.50, 53.90 and
            // 54.10.
            newMeet(3, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                officialHeats(runMeet, new[] { "53.10", "55.00", "56.20", "57.40" }, new[] { "54.10", "53.90", "55.50", "58.00" });
                press(runMeet, "btnNextHeat");
                enter("53.50", "54.40", "56.90", "57.90");
                // Heat 3 is saved and then made official, and it must still be counted once:
                // twelve ranks, exactly four "Q" and four finalists.
                press(runMeet, "btnSaveResults");
                press(runMeet, "btnOfficialResults");

                List<csMeetSwimmerEvent> ranked = ranking();
                Assert.Equal(Enumerable.Range(1, 12).Select(x => x.ToString()), ranked.Select(s => s.Rank));
                Assert.Equal(new[] { "Q", "Q", "Q", "Q" }, ranked.Select(s => s.QFinals.FinalA).Where(x => x.Length != 0));
                showRanking(runMeet);
                using (new DialogAnswerer(DialogResult.OK))
                    press(runMeet, "btnGenerateNext");
                Assert.Equal(4, final().HeatsList.SelectMany(h => h.SwimmersHeatList).Count(s => s.SwimmerEntered != null));
            }
        }

        [Fact]
        public void EverySwimmerTiedAtTheCutIsPending()
        {
            newMeet(2, 4);
            using (frmRunMeet runMeet = showRunMeet())
            {
                // Sorted: 53.10, 53.20, 53.30, then three swimmers at 53.60. Three places qualify
                // outright, and all three at 53.60 share rank 4 and are marked "?".
                officialHeats(runMeet, new[] { "53.10", "53.60", "55.00", "56.00" }, new[] { "53.20", "53.60", "53.30", "53.60" });

                List<csMeetSwimmerEvent> ranked = ranking();
                Assert.Equal(new[] { "Q", "Q", "Q", "?", "?", "?", "", "" }, ranked.Select(s => s.QFinals.FinalA));
                Assert.Equal(new[] { "4", "4", "4" }, ranked.Skip(3).Take(3).Select(s => s.Rank));
            }
        }

        [Fact]
        public void SwimOffProposedBeforeTheNextSessionGoesThere()
        {
            // The prelim is the only morning event here, so the swim-off has nowhere to go after
            // it within its session.
            newMeet(2, 4, prelimLast: true);
            using (frmRunMeet runMeet = showRunMeet())
            {
                // Same times as in the tie case: L11 and L22 tie at 55.12 for fourth.
                officialHeats(runMeet, new[] { "55.12", "53.10", "54.00", "56.00" }, new[] { "56.50", "55.12", "53.90", "57.00" });
                showRanking(runMeet);
                // The prelim ends its session: the dialog proposes the final A, the first event of
                // the evening, to go before.
                swimOff(runMeet);

                List<csMeetBasicEvent> evening = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[1].sessionEventList;
                Assert.Equal(new[] { "SWIM OFF", "FINAL A" }, evening.Select(x => x.raceType));
                // The swim-off holds the two tied swimmers and comes ahead of the final A.
                Assert.Equal(2, evening[0].HeatsList.SelectMany(h => h.SwimmersHeatList).Count(s => s.SwimmerEntered != null));
                Assert.Equal("SWIM OFF", csResultsManager.runningEvent.raceType);
            }
        }
    }
}
