/*
 * Runs start-list actions as the Start Lists tab does, on a six-swimmer meet built by smallMeet in
 * the static Program.MeetManager. Actions go through frmMeetHeats.executeToolBarAction via run.
 * run uses a timer that fills and confirms the program's dialogs and answers message boxes, while
 * the action blocks in their modal loops. Some setup calls csStartListManager directly instead.
 * Checks read lane order through swimmers, heat start times, and the heat nodes of
 * csTreeMeetManager's static preview tree. select finds a tree node by the exact model object it
 * shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// Start lists run as the Start Lists tab runs them: the ribbon's action reaches
    /// frmMeetHeats.executeToolBarAction, which works on its tree (ctrlTreeMeet in heats mode)
    /// and the meet held by Program.MeetManager.
    /// </summary>
    public class StartListTests
    {
        /// <summary>
        /// A meet in a four-lane pool whose one session starts at 09:30 and holds a timed 100 m
        /// freestyle with six swimmers, entered from 1:00.00 (fastest) to 1:05.00.
        /// </summary>
        private static csMeetBasicEvent smallMeet()
        {
            // A fresh manager, so each test starts with no heats.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.savePoolData("25m", "E", "1", "1", "4", string.Empty, string.Empty);
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            Program.MeetManager.addEventsSession(1, 1, new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, "100FRM"));
            csMeetBasicEvent freestyle = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].sessionEventList[0];
            // A timed event, so the six swimmers are only seeded into heats, with no prelim or
            // final.
            freestyle.raceType = csSwimManager.TIMED_EVENT;
            csMeetClub club = new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK", ClubShortName = "BSK" };
            for (int i = 0; i < 6; i++)
            {
                csMeetSwimmer swimmer = new csMeetSwimmer { swimmerName = "Ola", swimmerFamilyName = "Swimmer" + i, swimmerBirthYear = 2005, swimmerGender = "M", swimmerLicense = "L" + i };
                swimmer.swimmerEntriesList.Add(new csMeetSwimmerEvent
                {
                    EventKey = "100FRM", EventIdInternal = freestyle.eventIdInternal, SwimmerEntryTime = "1:0" + i + ".00",
                    SwimmerEntryMilliSeconds = 60000 + i * 1000, SwimmerEntryPool = "25m", SwimmerTiming = "E", Validated = "TRUE"
                });
                club.swimmersList.Add(swimmer);
            }
            // Entries sit only on the swimmers, in the club, not in the event's lists. Start-list
            // creation has to gather them from there.
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(club);
            return freestyle;
        }

        /// <summary>
        /// Runs a toolbar action of the start lists form as the ribbon does. The program's own
        /// dialogs it opens (schedule, free swimmers, new heat) are filled in by fill and saved
        /// with their OK button as a user would, unless fill closed them; every message box is
        /// answered with answer. Returns what the boxes said. (One timer answers both, so that
        /// no message box answerer closes a dialog before it is filled in.)
        /// </summary>
        private static List<string> run(frmMeetHeats heats, frmMeetHeats.ToolBarActions action, DialogResult answer, Action<Form> fill = null)
        {
            List<string> said = new List<string>();
            using (Timer dialogs = new Timer { Interval = 10 })
            {
                // Each tick runs inside whichever modal loop the action has opened.
                dialogs.Tick += (sender, e) =>
                {
                    // The forms are copied to a list first, so closing one does not change the
                    // collection being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        Control[] ok = form.Controls.Find("btnOk", true);
                        // A modal form without btnOk is treated as a message box: its label text
                        // is recorded, and setting DialogResult closes it.
                        if (ok.Length == 0)
                        {
                            said.Add(string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)));
                            form.DialogResult = answer;
                            continue;
                        }
                        fill?.Invoke(form);
                        // fill may already have closed the form, for example with Cancel. Its OK
                        // is then not clicked.
                        if (form.Visible)
                        {
                            ((Button)ok[0]).PerformClick();
                        }
                    }
                };
                dialogs.Start();
                // This call blocks while any of its dialogs are open.
                heats.executeToolBarAction((int)action);
                Application.DoEvents();
            }
            return said;
        }

        private static void schedule(Form form)
        {
            if (form is frmSchedule)
            {
                // The value is read back as the meet's time between heats, 20.
                form.Controls.Find("txtHeats", true)[0].Text = "20";
            }
        }

        private static IEnumerable<TreeListNode> allNodes(TreeListNodes nodes)
        {
            // Walks the tree depth-first, each node before its children, so events, heats and
            // swimmers nested below are all reached.
            return nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(allNodes(n.Nodes)));
        }

        /// <summary>
        /// Selects the start lists tree's node that shows item, as a click on it does.
        /// </summary>
        private static TreeListNode select(object item)
        {
            // == on object compares references, so only the node holding this exact model instance
            // matches. First throws if there is none.
            TreeListNode node = allNodes(csTreeMeetManager.treeMeetPreview.Nodes).First(n => n.GetValue(csTreeMeetManager.TREE_OBJECTDATA) == item);
            node.Selected = true;
            return node;
        }

        private static int heatNodes()
        {
            return allNodes(csTreeMeetManager.treeMeetPreview.Nodes).Count(n => n.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetHeats);
        }

        private static string[] swimmers(csMeetHeats heat)
        {
            // Entries are listed in the heat's order. Every entry must have a swimmer.
            return heat.SwimmersHeatList.Select(s => s.SwimmerLaneNumber + " " + s.SwimmerEntered.swimmerFamilyName).ToArray();
        }

        /// <summary>
        /// The small meet with its start lists already made, and the start lists form open on it.
        /// </summary>
        private static frmMeetHeats seededMeet(out csMeetBasicEvent freestyle)
        {
            freestyle = smallMeet();
            // Seeds and times the meet without dialogs. The form is built afterwards, so it starts
            // with the seeded heats.
            csStartListManager.createStartLists();
            csStartListManager.calculateTiming();
            return new frmMeetHeats();
        }

        [Fact]
        public void CreateStartListSeedsHeatsByEntryTimeAndShowsThemInTheTree()
        {
            csMeetBasicEvent freestyle = smallMeet();
            using (frmMeetHeats heats = new frmMeetHeats())
            {
                // Six entries over four lanes become two heats of three rather than four and two.
                List<string> said = run(heats, frmMeetHeats.ToolBarActions.CreateStartList, DialogResult.OK, schedule);

                // The slowest three swim first; the fastest of a heat has the middle lane.
                Assert.Equal(new[] { "1 Swimmer5", "2 Swimmer3", "3 Swimmer4" }, swimmers(freestyle.HeatsList[0]));
                Assert.Equal(new[] { "1 Swimmer2", "2 Swimmer0", "3 Swimmer1" }, swimmers(freestyle.HeatsList[1]));
                Assert.Equal(20, Program.MeetManager.TaltaniaMeet.ScheduleOptions.TimeBetweenHeats);
                // The tree shows both heats.
                Assert.Equal(2, heatNodes());
                Assert.Contains(Strings.HEATS_StartListCreated, said);
            }
        }

        [Fact]
        public void PoolWhoseLanesStartAtTwoSeedsIntoItsOwnLanes()
        {
            csMeetBasicEvent freestyle = smallMeet();
            // The same four lanes, shifted by one, so the slowest heat fills lanes 2 to 4 instead
            // of 1 to 3.
            Program.MeetManager.TaltaniaMeet.meet1stLane = 2;
            Program.MeetManager.TaltaniaMeet.meetLastLane = 5;
            csStartListManager.createStartLists();

            Assert.Equal(new[] { "2 Swimmer5", "3 Swimmer3", "4 Swimmer4" }, swimmers(freestyle.HeatsList[0]));
        }

        [Fact]
        public void CreateStartListCancelledInTheScheduleDialogSeedsNothing()
        {
            csMeetBasicEvent freestyle = smallMeet();
            using (frmMeetHeats heats = new frmMeetHeats())
            {
                // Cancel closes the schedule dialog, so run does not click its OK.
                run(heats, frmMeetHeats.ToolBarActions.CreateStartList, DialogResult.OK,
                    form => ((Button)form.Controls.Find("btnCancel", true)[0]).PerformClick());

                Assert.Empty(freestyle.HeatsList);
            }
        }

        [Fact]
        public void DeleteStartListsAsksFirstAndRemovesEveryHeat()
        {
            csMeetBasicEvent freestyle;
            using (frmMeetHeats heats = seededMeet(out freestyle))
            {
                // Answering No keeps both heats.
                run(heats, frmMeetHeats.ToolBarActions.DeleteStartList, DialogResult.No);
                Assert.Equal(2, freestyle.HeatsList.Count);

                List<string> said = run(heats, frmMeetHeats.ToolBarActions.DeleteStartList, DialogResult.Yes);
                Assert.Empty(freestyle.HeatsList);
                Assert.Equal(0, heatNodes());
                // StartsWith is used because the box's text can go on after this string.
                Assert.Contains(said, text => text.StartsWith(Strings.APPLICATION_DeleteAllHeats));
            }
        }

        [Fact]
        public void ScheduleStartsEachHeatAfterTheSlowestEntryOfTheOneBeforeAndTheGap()
        {
            csMeetBasicEvent freestyle;
            using (frmMeetHeats heats = seededMeet(out freestyle))
            {
                List<string> said = run(heats, frmMeetHeats.ToolBarActions.ScheduleStatLiat, DialogResult.OK, schedule);

                // The first heat starts at the session's 09:30 start.
                Assert.Equal(new DateTime(2026, 12, 5, 9, 30, 0), freestyle.HeatsList[0].StartHeatTime);
                // 1:05.00 of the slowest swimmer of heat 1, then 20 s between heats.
                Assert.Equal(new DateTime(2026, 12, 5, 9, 31, 25), freestyle.HeatsList[1].StartHeatTime);
                Assert.Contains(Strings.SCHEDULE_Calculated, said);
            }
        }

        [Fact]
        public void ReseedRebuildsTheHeatsOfTheSelectedEvent()
        {
            csMeetBasicEvent freestyle;
            using (frmMeetHeats heats = seededMeet(out freestyle))
            {
                // Heat 2 is deleted by heat number and event id, passed as text.
                csStartListManager.deleteHeat("2", freestyle.eventIdInternal.ToString());
                Assert.Single(freestyle.HeatsList);

                // Selecting the event node makes the reseed act on that event.
                select(freestyle);
                run(heats, frmMeetHeats.ToolBarActions.ReseedHeats, DialogResult.Yes);

                // Reseeding rebuilds both heats exactly as the first seeding did.
                Assert.Equal(new[] { "1 Swimmer5", "2 Swimmer3", "3 Swimmer4" }, swimmers(freestyle.HeatsList[0]));
                Assert.Equal(new[] { "1 Swimmer2", "2 Swimmer0", "3 Swimmer1" }, swimmers(freestyle.HeatsList[1]));
            }
        }

        [Fact]
        public void ReassignLanesPutsTheSwimmersOfTheHeatBackInLanesByEntryTime()
        {
            csMeetBasicEvent freestyle;
            using (frmMeetHeats heats = seededMeet(out freestyle))
            {
                csMeetHeats heat = freestyle.HeatsList[1];
                string id = freestyle.eventIdInternal.ToString();
                Assert.True(csStartListManager.moveSwimmerToEmptyLane("L0", "2", "4", "2", id, string.Empty, string.Empty));
                // Swimmer0, the fastest of heat 2, now sits in lane 4. Reassign must put it back
                // in the middle lane, 2.
                Assert.Contains("4 Swimmer0", swimmers(heat));

                select(heat);
                run(heats, frmMeetHeats.ToolBarActions.Reassign, DialogResult.Yes);

                Assert.Equal(new[] { "1 Swimmer2", "2 Swimmer0", "3 Swimmer1" }, swimmers(freestyle.HeatsList[1]));
            }
        }

        [Fact]
        public void SwimmerRemovedFromHeatGoesIntoAnAddedHeat()
        {
            csMeetBasicEvent freestyle;
            using (frmMeetHeats heats = seededMeet(out freestyle))
            {
                // The first entry of heat 1 is Swimmer5 in lane 1.
                select(freestyle.HeatsList[0].SwimmersHeatList[0]);
                run(heats, frmMeetHeats.ToolBarActions.DeleteEntry, DialogResult.Yes);
                Assert.Equal(new[] { "2 Swimmer3", "3 Swimmer4" }, swimmers(freestyle.HeatsList[0]));

                select(freestyle);
                run(heats, frmMeetHeats.ToolBarActions.AddHeat, DialogResult.OK, form =>
                {
                    // Only the free swimmers dialog is filled in. Every swimmer it lists is
                    // selected, which is just Swimmer5.
                    if (form is frmFreeSwimmers)
                    {
                        foreach (TreeListNode node in ((TreeList)form.Controls.Find("treeMeetPreview", true)[0]).Nodes)
                        {
                            node.Selected = true;
                        }
                    }
                });

                // The added heat comes third and holds only Swimmer5.
                Assert.Equal(3, freestyle.HeatsList.Count);
                Assert.Equal("Swimmer5", Assert.Single(freestyle.HeatsList[2].SwimmersHeatList).SwimmerEntered.swimmerFamilyName);
                Assert.Equal(3, heatNodes());
            }
        }

        [Fact]
        public void RemoveHeatAsksFirstAndDeletesTheSelectedHeat()
        {
            csMeetBasicEvent freestyle;
            using (frmMeetHeats heats = seededMeet(out freestyle))
            {
                select(freestyle.HeatsList[0]);
                run(heats, frmMeetHeats.ToolBarActions.RemoveHeat, DialogResult.Yes);

                // Heat 1 is gone, and the heat left is the former heat 2, with Swimmer0.
                csMeetHeats left = Assert.Single(freestyle.HeatsList);
                Assert.Contains("2 Swimmer0", swimmers(left));
                Assert.Equal(1, heatNodes());
            }
        }
    }
}
