/*
 * Exercises the meet settings form, the meet program tree, the category editor and the records
 * manager. Tests set the forms' private controls and invoke their private handlers through
 * reflection, then check Program.MeetManager.TaltaniaMeet. Most tests start from meet(), which
 * replaces the manager and builds one day with one session, and forms are shown so their Load
 * runs. Modal dialogs opened by a handler are driven from a WinForms Timer (whenShown,
 * answerFiles) whose ticks run inside the dialog's modal message loop, while DialogAnswerer scopes
 * answer confirmation messages. Tree nodes are found by their SIGLAS value: DAY1,
 * DAY1treeSESSIONKey1, that session key plus *EVENTS*, or that key plus an event key.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// The Meet tab: meet settings, and the program tree of frmMeetProgram driven by the toolbar
    /// codes and the tree's own buttons and menus, on a small meet built behind the expiry check.
    /// </summary>
    public class MeetProgramTests
    {
        /// <summary>
        /// Covers instance members of any visibility, so private controls and handlers can be
        /// reached.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T field<T>(object owner, string name)
        {
            // GetField on the runtime type with NonPublic does not return private fields declared
            // in a base class. An unknown name gives a null FieldInfo, and GetValue then throws
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
        }

        private static void call(object owner, string name, params object[] args)
        {
            // Picks the first method with the given name and parameter count, so overloads of
            // equal arity are not told apart. Exceptions from the invoked handler arrive wrapped
            // in TargetInvocationException, and the tests pass null as the sender.
            owner.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>
        /// A one-day meet with 100 free men and 200 back women in its first session.
        /// </summary>
        private static csMeetMain meet()
        {
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.savePoolData("25m", "E", "ONE_SIDE", "1", "8", string.Empty, string.Empty);
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            foreach (string key in new[] { "100FRM", "200BKF" })
            {
                // Each event is taken from the manager's list of known events by key and added to
                // day 1, session 1. First throws if a key is not in that list.
                Program.MeetManager.addEventsSession(1, 1, Program.MeetManager.swimEventsList.First(e => e.eventKey == key));
            }
            return Program.MeetManager.TaltaniaMeet;
        }

        private static frmMeetProgram openProgram(out TreeList tree)
        {
            frmMeetProgram form = new frmMeetProgram(false);
            // Showing the form raises its Load before the tree is read.
            form.Show();
            // The tree is a private field of the form's private ctrlTreeMeet control, so it takes
            // two reflection reads to reach it.
            tree = field<TreeList>(field<ctrlTreeMeet>(form, "ctrlTreeMeet"), "treeMeetPreview");
            return form;
        }

        /// <summary>
        /// Ola Nordmann of Bergen SK, entered in the first event of the meet's first session.
        /// </summary>
        private static csMeetSwimmer enterSwimmer(csMeetMain taltania)
        {
            csMeetBasicEvent first = taltania.meetDaysList[0].daySessionList[0].sessionEventList[0];
            csMeetSwimmer swimmer = new csMeetSwimmer { swimmerName = "Ola", swimmerFamilyName = "Nordmann", swimmerLicense = "111", swimmerGender = "M", swimmerBirthYear = 2005, swimmerCountry = "NOR" };
            // The entry is tied to the event by both its key and its internal id. Validated holds
            // the string "true", not a bool.
            swimmer.swimmerEntriesList.Add(new csMeetSwimmerEvent { EventKey = first.eventKey, EventIdInternal = first.eventIdInternal, SwimmerEntryTime = "00:58.00", SwimmerEntryPool = "25m", SwimmerTiming = "E", Validated = "true" });
            csMeetClub club = new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK" };
            club.swimmersList.Add(swimmer);
            taltania.meetClubs.Add(club);
            return swimmer;
        }

        /// <summary>
        /// Acts on the modal dialog of type T once it shows, as the user would.
        /// </summary>
        private static Timer whenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms Timer ticks on the UI thread, and ShowDialog's modal loop keeps pumping
            // messages, so the tick fires while the handler under test is blocked in the dialog.
            // It polls every 50 ms and stops at the first visible modal T, so act runs only once.
            // Disposing the returned timer in a using stops it even if the dialog never showed.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Presses Save or Open on the file dialog (its file name set beforehand) and the given
        /// answer on the messages around it.
        /// </summary>
        private static Timer answerFiles(DialogResult answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot of the open forms, because pressing a button or setting
                // DialogResult closes a form while the loop runs. This timer is not stopped on a
                // match, so one timer handles the file dialog and the messages before and after it
                // until it is disposed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // Captions are compared with their & mnemonic markers removed. A form with no
                    // visible Save or Open button gets the given answer instead, which closes it.
                    Button press = descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Visible && new[] { "Save", "Open" }.Contains(b.Text.Replace("&", string.Empty)));
                    if (press != null)
                        press.PerformClick();
                    else
                        dialog.DialogResult = answer;
                }
            };
            timer.Start();
            return timer;
        }

        private static Control[] descendants(Control parent)
        {
            // Walks depth first, listing each control before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(descendants(c))).ToArray();
        }

        private static string[] events(csMeetSessions session)
        {
            return session.sessionEventList.Select(e => e.eventKey).ToArray();
        }

        [Fact]
        public void MeetSettingsSaveNameCityCountryPoolTimingPadsAndLanes()
        {
            csMeetMain taltania = meet();
            using (frmMeetSettings form = new frmMeetSettings(true))
            using (DialogAnswerer answer = new DialogAnswerer())
            {
                Controls.ctrlMeetData data = field<Controls.ctrlMeetData>(form, "ctrlData");
                field<TextEdit>(data, "txtMeetName").Text = "Spring Open";
                field<TextEdit>(data, "txtMeetCity").Text = "Oslo";
                field<TextEdit>(data, "textCountry").Text = "ESP";
                // Setting Text does not raise KeyUp, so the country box's KeyUp handler is invoked
                // directly, as typing would invoke it.
                call(data, "textCountry_KeyUp", null, new KeyEventArgs(Keys.P));
                // These index changes select the options that the assertions below read back as
                // 50m, M and TWO_SIDES.
                field<RadioGroup>(data, "radioGroupPool").SelectedIndex = 2;
                field<RadioGroup>(data, "radioGroupChrono").SelectedIndex = 1;
                field<RadioGroup>(data, "radioGroupPads").SelectedIndex = 1;
                field<TextEdit>(data, "txtMeet1stLane").Text = "0";
                field<TextEdit>(data, "txtMeetLastLane").Text = "9";
                field<TextEdit>(data, "txtSemis").Text = "16";
                // Next saves the settings; an empty list of message texts means every field was
                // accepted.
                call(form, "btnMeetNext_Click_1", null, EventArgs.Empty);
                Assert.Empty(answer.Texts);
            }

            Assert.Equal(new[] { "Spring Open", "Oslo", "ESP" }, new[] { taltania.meetName, taltania.meetCity, taltania.meetCountry });
            Assert.Equal(new[] { "50m", "M", "TWO_SIDES" }, new[] { taltania.meetpoolLength, taltania.meetpoolTiming, taltania.meetpoolTouchpads });
            Assert.Equal(new[] { 0, 9, 16 }, new[] { taltania.meet1stLane, taltania.meetLastLane, taltania.QualifiedSemis });
        }

        [Fact]
        public void MeetSettingsWithoutCityOrLaneWarnAndKeepTheMeet()
        {
            csMeetMain taltania = meet();
            using (frmMeetSettings form = new frmMeetSettings(true))
            using (DialogAnswerer answer = new DialogAnswerer())
            {
                Controls.ctrlMeetData data = field<Controls.ctrlMeetData>(form, "ctrlData");
                field<TextEdit>(data, "txtMeetName").Text = "Spring Open";
                field<TextEdit>(data, "txtMeetCity").Text = string.Empty;
                // An empty city makes SaveBasicData return false, and an empty last lane does the
                // same for savePoolData. The messages shown on the way are what Texts collects.
                Assert.False(data.SaveBasicData());
                field<TextEdit>(data, "txtMeetLastLane").Text = string.Empty;
                Assert.False(data.savePoolData());
                Assert.NotEmpty(answer.Texts);
            }

            // Neither save wrote anything, so the name and city set by meet() remain.
            Assert.Equal("Winter Open", taltania.meetName);
            Assert.Equal("Bergen", taltania.meetCity);
        }

        [Fact]
        public void ToolbarAddsAndRemovesDaysAndSessionsAndClearsTheProgram()
        {
            csMeetMain taltania = meet();
            using (frmMeetProgram form = openProgram(out TreeList tree))
            using (new DialogAnswerer(DialogResult.Yes))
            {
                // Code 1 adds a day, giving days 1 and 2.
                form.executeToolBarAction(1);
                Assert.Equal(new[] { 1, 2 }, taltania.meetDaysList.Select(d => d.idDay));

                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY2");
                // Code 3 adds a session to the focused day. Since the new day already had session
                // 1, this one is session 2, and its events folder node appears in the tree.
                form.executeToolBarAction(3);
                Assert.Equal(new[] { 1, 2 }, taltania.meetDaysList[1].daySessionList.Select(s => s.idSession));
                Assert.NotNull(tree.FindNodeByFieldValue("SIGLAS", "DAY2treeSESSIONKey2*EVENTS*"));

                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY2treeSESSIONKey2");
                // Code 4 removes the focused session, leaving the day with one.
                form.executeToolBarAction(4);
                Assert.Single(taltania.meetDaysList[1].daySessionList);

                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY2");
                // Code 2 removes the focused day. Day 1 keeps both events, and the DAY2 node
                // leaves the tree.
                form.executeToolBarAction(2);
                csMeetDays day = Assert.Single(taltania.meetDaysList);
                Assert.Equal(new[] { "100FRM", "200BKF" }, events(day.daySessionList[0]));
                Assert.Null(tree.FindNodeByFieldValue("SIGLAS", "DAY2"));

                // Clearing the program empties every session's events, and their event nodes leave
                // the tree.
                form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.CleanEvents);
                day = Assert.Single(taltania.meetDaysList);
                Assert.Empty(Assert.Single(day.daySessionList).sessionEventList);
                Assert.Null(tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM"));
            }
        }

        [Fact]
        public void ClearProgramAnsweredNoKeepsItsEvents()
        {
            csMeetMain taltania = meet();
            using (frmMeetProgram form = openProgram(out TreeList tree))
            using (new DialogAnswerer(DialogResult.No))
            {
                // With No as the answer, clearing the program leaves both events in place.
                form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.CleanEvents);
            }

            Assert.Equal(new[] { "100FRM", "200BKF" }, events(taltania.meetDaysList[0].daySessionList[0]));
        }

        [Fact]
        public void SelectingADayOrSessionShowsItsNumberOfEvents()
        {
            meet();
            using (frmMeetProgram form = openProgram(out TreeList tree))
            {
                TextEdit count = field<TextEdit>(field<ctrlTreeMeet>(form, "ctrlTreeMeet"), "txtNumberEvents");
                // Focusing a session or a day fills txtNumberEvents with its event count; here
                // both hold the same two events.
                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1");
                Assert.Equal("2", count.Text);
                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1");
                Assert.Equal("2", count.Text);
            }
        }

        [Fact]
        public void MovingAnEventKeepsItsSplashId()
        {
            csMeetMain taltania = meet();
            // SplashID 7 is put on the first event so the test can see whether the value follows
            // the event when it moves.
            taltania.meetDaysList[0].daySessionList[0].sessionEventList[0].SplashID = 7;
            using (frmMeetProgram form = openProgram(out TreeList tree))
            {
                // The menu handler reads the node from the DXMenuItem's Tag. Moving 100FRM down
                // puts it at index 1, and its SplashID must move with it.
                call(field<ctrlTreeMeet>(form, "ctrlTreeMeet"), "MoveEventDown", new DXMenuItem { Tag = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM") }, EventArgs.Empty);
            }

            Assert.Equal(7, taltania.meetDaysList[0].daySessionList[0].sessionEventList[1].SplashID);
        }

        [Fact]
        public void SessionEventsAreAddedDuplicatedMovedAndRemoved()
        {
            csMeetMain taltania = meet();
            using (frmMeetProgram form = openProgram(out TreeList tree))
            using (new DialogAnswerer(DialogResult.Yes))
            {
                ctrlTreeMeet ctrl = field<ctrlTreeMeet>(form, "ctrlTreeMeet");
                ListBoxControl list = field<ListBoxControl>(ctrl, "cbEventsList");
                // Focusing the session's events folder node makes the add go to that session.
                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1*EVENTS*");
                list.SetSelected(list.Items.IndexOf("50 Butterfly Female"), true);
                // The new event goes to the end of the session, and eventOrder is renumbered 1, 2,
                // 3.
                call(ctrl, "btnAddToSession_Click", null, EventArgs.Empty);
                csMeetSessions session = taltania.meetDaysList[0].daySessionList[0];
                Assert.Equal(new[] { "100FRM", "200BKF", "50BUF" }, events(session));
                Assert.Equal(new[] { 1, 2, 3 }, session.sessionEventList.Select(e => e.eventOrder));

                TreeListNode added = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey150BUF");
                tree.FocusedNode = added;
                // Editing the race type cell of an event node writes to that event's raceType.
                added.SetValue(csTreeMeetManager.TREE_COL_RACE_TYPE, "TIMED EVENT");
                Assert.Equal("TIMED EVENT", taltania.meetDaysList[0].daySessionList[0].sessionEventList[2].raceType);
                // The session node's first child carries the session start time; setting 10:15
                // there updates the session's timeStart.
                TreeListNode time = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1").FirstNode;
                tree.FocusedNode = time;
                time.SetValue(csTreeMeetManager.TREE_COL_START_TIME, "10:15");
                Assert.Equal("10:15", taltania.meetDaysList[0].daySessionList[0].timeStart.ToString("HH:mm"));

                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1200BKF");
                // Duplicating the focused 200BKF appends the copy at the end of the session, not
                // right after the original.
                form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.DuplicateEvents);
                session = taltania.meetDaysList[0].daySessionList[0];
                Assert.Equal(new[] { "100FRM", "200BKF", "50BUF", "200BKF" }, events(session));

                TreeListNode first = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM");
                // Moving the first 100FRM down swaps it with 200BKF, and the orders are renumbered
                // 1 to 4.
                call(ctrl, "MoveEventDown", new DXMenuItem { Tag = first }, EventArgs.Empty);
                session = taltania.meetDaysList[0].daySessionList[0];
                Assert.Equal(new[] { "200BKF", "100FRM", "50BUF", "200BKF" }, events(session));
                Assert.Equal(new[] { 1, 2, 3, 4 }, session.sessionEventList.Select(e => e.eventOrder));

                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey150BUF");
                // Deleting the focused 50BUF leaves the other three events in their order.
                form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.DeleteEvents);
                session = taltania.meetDaysList[0].daySessionList[0];
                Assert.Equal(new[] { "200BKF", "100FRM", "200BKF" }, events(session));

                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1*EVENTS*");
                // Code 5 on the events folder removes every event of that session.
                form.executeToolBarAction(5);
                Assert.Empty(taltania.meetDaysList[0].daySessionList[0].sessionEventList);
            }
        }
    

        [Fact]
        public void RebuildingABlankMeetsSessionKeepsRaceTypesNumbersAndTheSessionDateAndTime()
        {
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Blank Gala", string.Empty, "Bergen", "NOR");
            Program.MeetManager.savePoolData("25m", "E", "ONE_SIDE", "1", "8", string.Empty, string.Empty);
            csMeetMain taltania = Program.MeetManager.TaltaniaMeet;
            using (frmMeetProgram form = openProgram(out TreeList tree))
            {
                ctrlTreeMeet ctrl = field<ctrlTreeMeet>(form, "ctrlTreeMeet");
                ListBoxControl list = field<ListBoxControl>(ctrl, "cbEventsList");
                // On a meet with no days, code 1 creates day 1 with its session 1; that session's
                // date is kept to compare at the end.
                form.executeToolBarAction(1);
                DateTime date = taltania.meetDaysList[0].daySessionList[0].dateStart;
                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1*EVENTS*");
                // The three names are selected together; as the trace below shows, they are added
                // in the list's order.
                foreach (string name in new[] { "50 Butterfly Female", "100 Freestyle Male", "200 Backstroke Female" })
                    list.SetSelected(list.Items.IndexOf(name), true);
                call(ctrl, "btnAddToSession_Click", null, EventArgs.Empty);
                // created is made inside the dialog callback before OK is clicked, so any message
                // raised while the event is created gets an answer.
                DialogAnswerer created = null;
                using (whenShown<Forms.frmNewEvent>(dialog =>
                {
                    // Stroke index 0, distance 100 and the extra text Kick give the list entry
                    // "100 Freestyle Kick Male", whose key is 100FRKICM.
                    field<ComboBoxEdit>(dialog, "comboStroke").SelectedIndex = 0;
                    field<TextEdit>(dialog, "txtDistance").Text = "100";
                    field<TextEdit>(dialog, "txtAdditional").Text = "Kick";
                    created = new DialogAnswerer();
                    call(dialog, "btnOk_Click", null, EventArgs.Empty);
                }))
                {
                    call(ctrl, "btnNewEvent_Click", null, EventArgs.Empty);
                }
                // The ?. covers the case where the dialog never showed, the callback never ran,
                // and created is still null.
                created?.Dispose();
                list.SelectedIndex = list.Items.IndexOf("100 Freestyle Kick Male");
                call(ctrl, "btnAddToSession_Click", null, EventArgs.Empty);

                TreeListNode back = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1200BKF");
                tree.FocusedNode = back;
                back.SetValue(csTreeMeetManager.TREE_COL_RACE_TYPE, "PRELIM");
                TreeListNode time = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1").FirstNode;
                tree.FocusedNode = time;
                time.SetValue(csTreeMeetManager.TREE_COL_RACE_TYPE, "10:15");
                using (new DialogAnswerer(DialogResult.Yes))
                {
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM");
                    form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.DuplicateEvents);
                    call(ctrl, "MoveEventDown", new DXMenuItem { Tag = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM") }, EventArgs.Empty);
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey150BUF");
                    form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.DeleteEvents);
                }

                // Trace: the adds give 50BUF, 100FRM, 200BKF, then 100FRKICM. Duplicating 100FRM
                // appends a second 100FRM. Moving the first 100FRM down swaps it with 200BKF, and
                // deleting 50BUF leaves 200BKF, 100FRM, 100FRKICM, 100FRM.
                csMeetSessions session = taltania.meetDaysList[0].daySessionList[0];
                Assert.Equal(new[] { "200BKF", "100FRM", "100FRKICM", "100FRM" }, events(session));
                Assert.Equal(new[] { 1, 2, 3, 4 }, session.sessionEventList.Select(e => e.eventOrder));
                // Only 200BKF was given a race type; the other events, including the duplicate,
                // hold an empty string.
                Assert.Equal(new[] { "PRELIM", "", "", "" }, session.sessionEventList.Select(e => e.raceType));
                // The session keeps the date it got when the day was created and a start time of
                // 10:15.
                Assert.Equal(new[] { date.ToString("d"), "10:15" }, new[] { session.dateStart.ToString("d"), session.timeStart.ToString("HH:mm") });
                TreeListNode day = tree.FindNodeByFieldValue("SIGLAS", "DAY1");
                // Checks the race type cell text of the day node, its first session node, that
                // session's last child and each child below it.
                foreach (TreeListNode row in new[] { day, day.FirstNode, day.FirstNode.LastNode }.Concat(day.FirstNode.LastNode.Nodes.Cast<TreeListNode>()))
                    Assert.DoesNotContain("Repository", row.GetDisplayText(csTreeMeetManager.TREE_COL_RACE_TYPE));
            }
        }
    

        [Fact]
        public void EventEntriesEditedFromTheProgramDropTheRemovedSwimmer()
        {
            csMeetMain taltania = meet();
            // The swimmer's single entry is for the session's first event, 100FRM.
            csMeetSwimmer swimmer = enterSwimmer(taltania);
            using (frmMeetProgram form = openProgram(out TreeList tree))
            using (whenShown<Forms.frmEditEntriesSwimmer>(dialog =>
            {
                TreeList entries = field<TreeList>(dialog, "treeMeetPreview");
                entries.FocusedNode = entries.Nodes.FirstNode;
                call(dialog, "btnDeleteEvent_Click", null, EventArgs.Empty);
                call(dialog, "btnOk_Click", null, EventArgs.Empty);
            }))
            {
                TreeListNode eventNode = tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM");
                // Before the edit, the event node lists that entry as its one child.
                Assert.Single(eventNode.Nodes);
                tree.FocusedNode = eventNode;
                // EditEvent on the focused event opens frmEditEntriesSwimmer. The callback deletes
                // the first entry and confirms with OK.
                form.executeToolBarAction((int)frmMeetProgram.ToolBarActions.EditEvent);

                // Removing the entry in the dialog clears it from the swimmer, from the event's
                // entryList and from the tree.
                Assert.Empty(swimmer.swimmerEntriesList);
                Assert.Empty(taltania.meetDaysList[0].daySessionList[0].sessionEventList[0].entryList);
                Assert.Empty(tree.FindNodeByFieldValue("SIGLAS", "DAY1treeSESSIONKey1100FRM").Nodes);
            }
        }
    

        [Fact]
        public void CategoriesGetTheMastersSetAndANewOneAndLoseTheDeleted()
        {
            csMeetMain taltania = meet();
            int masters;
            using (Forms.frmCategory form = new Forms.frmCategory())
            {
                form.loadForm();
                form.Show();
                TreeList tree = field<TreeList>(form, "treeMeetPreview");
                using (new DialogAnswerer())
                {
                    // btnMaster_Click fills the tree with the masters set, and masters records
                    // that node count.
                    call(form, "btnMaster_Click", null, EventArgs.Empty);
                }
                masters = tree.Nodes.Count;
                Assert.True(masters > 0);

                DialogAnswerer added = null;
                using (whenShown<Forms.frmNewCategory>(dialog =>
                {
                    field<TextEdit>(dialog, "txtCategory").Text = "Juniors";
                    field<TextEdit>(dialog, "txtFromAge").Text = "15";
                    field<TextEdit>(dialog, "txtEndAge").Text = "17";
                    // Gender index 1 is stored as F and radioEvent index 0 as an individual event,
                    // as the assertion below reads them.
                    field<ComboBoxEdit>(dialog, "comboSwimmerGender").SelectedIndex = 1;
                    field<RadioGroup>(dialog, "radioEvent").SelectedIndex = 0;
                    call(dialog, "btnOk_Click_1", null, EventArgs.Empty);
                    // Here the answerer is created only after the dialog's OK handler returns, so
                    // it covers the messages that follow, not ones raised inside that handler.
                    added = new DialogAnswerer();
                }))
                {
                    call(form, "btnAddEvent_Click", null, EventArgs.Empty);
                }
                added?.Dispose();
                tree.FocusedNode = tree.Nodes.FirstNode;
                // Deleting the first node removes one master category before OK saves the list.
                call(form, "btnDeleteEvent_Click", null, EventArgs.Empty);
                call(form, "btnOk_Click_1", null, EventArgs.Empty);
            }

            // masters minus the deleted one plus Juniors brings the count back to masters.
            Assert.Equal(masters, taltania.CategoryList.Count);
            csCategory juniors = taltania.CategoryList.Last();
            Assert.Equal(new object[] { "Juniors", 15, 17, "F", true, false }, new object[] { juniors.Name, juniors.FromAge, juniors.ToAge, juniors.Gender, juniors.IndividualEvent, juniors.IsMaster });
            Assert.All(taltania.CategoryList.Take(masters - 1), c => Assert.True(c.IsMaster));
        }
    

        [Fact]
        public void CategoryEditedWithoutChangesIsSaved()
        {
            meet();
            using (Forms.frmCategory form = new Forms.frmCategory())
            {
                form.loadForm();
                form.Show();
                TreeList tree = field<TreeList>(form, "treeMeetPreview");
                using (new DialogAnswerer())
                {
                    call(form, "btnMaster_Click", null, EventArgs.Empty);
                }
                bool saved = false;
                DialogAnswerer answers = null;
                using (whenShown<Forms.frmNewCategory>(dialog =>
                {
                    // The dialog opened from the edit menu is confirmed without changing any
                    // field, and its saved flag is read right after OK.
                    answers = new DialogAnswerer();
                    call(dialog, "btnOk_Click_1", null, EventArgs.Empty);
                    saved = dialog.saved;
                }))
                {
                    // The edit menu handler takes the first category node from the DXMenuItem's
                    // Tag.
                    call(form, "editCategoryMenu", new DXMenuItem { Tag = tree.Nodes.FirstNode }, EventArgs.Empty);
                }
                answers?.Dispose();
                Assert.True(saved);
            }
        }
    

        [Fact]
        public void DefaultWorldRecordsAreExportedDeletedAndImportedBack()
        {
            csMeetMain taltania = meet();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".swim");
            try
            {
                using (Forms.frmRecordsManager form = new Forms.frmRecordsManager())
                {
                    using (new DialogAnswerer())
                    {
                        form.loadForm();
                        form.Show();
                        // btnGeneralRecords_Click creates one records list of Type 0 holding the
                        // default records.
                        call(form, "btnGeneralRecords_Click", null, EventArgs.Empty);
                    }
                    int records = Assert.Single(taltania.RecordsList).EventsRecordsList.Count;
                    Assert.True(records > 0);
                    Assert.Equal(0, taltania.RecordsList[0].Type);

                    using (answerFiles(DialogResult.OK))
                    {
                        // The dialog's FileName is set first, so answerFiles only has to press
                        // Save.
                        field<XtraSaveFileDialog>(form, "meetSaveDialog").FileName = file;
                        call(form, "btnSaveRecords_Click", null, EventArgs.Empty);
                    }
                    using (answerFiles(DialogResult.Yes))
                    {
                        // Deleting the lists is confirmed with Yes and leaves RecordsList empty.
                        call(form, "btnDeleteLists_Click", null, EventArgs.Empty);
                    }
                    Assert.Empty(taltania.RecordsList);

                    using (answerFiles(DialogResult.OK))
                    {
                        field<XtraOpenFileDialog>(form, "openImportEntries").FileName = file;
                        // Loading the saved file back must give one list again, with the same
                        // number of records.
                        call(form, "btnLoadRecords_Click", null, EventArgs.Empty);
                    }
                    Assert.Equal(records, Assert.Single(taltania.RecordsList).EventsRecordsList.Count);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
