/*
 * Drives the entry manager window through its toolbar action codes on a small meet built in code,
 * and checks the meet model afterwards. Each test rebuilds the meet with meet(), opens the window
 * with openEntries, and arms a WinForms timer before the toolbar call that opens a modal dialog.
 * That timer fills or answers the dialog from inside the modal loop, so the call returns. Private
 * controls and handlers are reached by reflection through field and call, because setting a
 * control's value does not raise its key-up or Validated events.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// The Entries tab: frmEntryManager driven by the toolbar codes, its dialogs filled in as a
    /// user fills them, on a one-event meet built behind the expiry check.
    /// </summary>
    public class EntriesTests
    {
        /// <summary>
        /// Covers private members as well, since the dialogs keep their controls and handlers
        /// private.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T field<T>(object owner, string name)
        {
            // A missing field name makes GetField return null and the call throw, and a wrong T
            // fails the cast, so a renamed control shows up as an exception here rather than a
            // wrong assertion.
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
        }

        private static void call(object owner, string name, params object[] args)
        {
            // Matches on name and parameter count only, and takes the first such method. A call
            // like call(form, "showEntryEventComboForm", null, null) passes an array of two nulls,
            // so it finds a two-parameter method of that name.
            owner.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>
        /// 100 free men in day 1, session 1, and Bergen SK with Ola Nordmann, not yet entered.
        /// </summary>
        private static csMeetMain meet()
        {
            // Every test replaces the shared static manager, so no meet, club or entry carries
            // over from an earlier test.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.savePoolData("25m", "E", "ONE_SIDE", "1", "8", string.Empty, string.Empty);
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            // First throws if the event list has no event with this key, so the test then fails
            // here before any window opens.
            Program.MeetManager.addEventsSession(1, 1, Program.MeetManager.swimEventsList.First(e => e.eventKey == "100FRM"));
            // Renumbers the events after one is added to the session.
            Program.MeetManager.reOrderEventsNumbers();
            // The one club and its single swimmer are added straight to the model, with no
            // entries, so tests start from a club the tree already holds.
            csMeetClub club = new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK", ClubShortName = "BSK", clubCountry = "NOR", clubType = "Club" };
            club.swimmersList.Add(new csMeetSwimmer { swimmerName = "Ola", swimmerFamilyName = "Nordmann", swimmerLicense = "111", swimmerGender = "M", swimmerBirthYear = 2005, swimmerCountry = "NOR" });
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(club);
            return Program.MeetManager.TaltaniaMeet;
        }

        private static frmEntryManager openEntries(out TreeList tree)
        {
            frmEntryManager form = new frmEntryManager();
            form.Show();
            // The tree is read by reflection, so tests can focus its nodes as a user's click
            // would.
            tree = field<TreeList>(form, "treeMeetPreview");
            return form;
        }

        /// <summary>
        /// Acts on the modal dialog of type T once it shows, as the user would.
        /// </summary>
        private static Timer whenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Only a visible modal form of type T counts, so a dialog that is built but not
                // yet shown is not acted on.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    // Stopped before act runs, so act runs once even when it opens further modal
                    // loops in which the timer could tick again.
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
            // Returned so the caller's using block disposes it, which also ends it if the dialog
            // never showed.
            return timer;
        }

        /// <summary>
        /// Presses Save or Open on the file dialog (its file name set beforehand) and OK on the
        /// message that follows.
        /// </summary>
        private static Timer answerFiles()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Acts on every visible modal form on each tick, which covers the file dialog and
                // then the message box that follows it.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // Removes the ampersand mnemonic marker, so a button captioned "&Save" still
                    // matches "Save".
                    Button press = descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Visible && new[] { "Save", "Open" }.Contains(b.Text.Replace("&", string.Empty)));
                    if (press != null)
                        press.PerformClick();
                    else
                        dialog.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Depth first: each control comes before its own children, down to every nested level.
        /// </summary>
        private static Control[] descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(descendants(c))).ToArray();
        }

        private static void country(Form dialog, string code)
        {
            field<TextEdit>(dialog, "textCountry").Text = code;
            call(dialog, "textCountry_KeyUp", null, new KeyEventArgs(Keys.P));
        }

        [Fact]
        public void ClubsAndSwimmersAreAddedAndDeletedFromTheToolbar()
        {
            csMeetMain taltania = meet();
            using (frmEntryManager form = openEntries(out TreeList tree))
            {
                // The timer fills the club dialog and presses OK while executeToolBarAction is
                // blocked in the dialog's modal loop.
                using (whenShown<frmClub>(club =>
                {
                    field<TextEdit>(club, "txtTeamName").Text = "Oslo SK";
                    field<TextEdit>(club, "txtShortName").Text = "OSK";
                    field<TextEdit>(club, "txtTeamId").Text = "OSK1";
                    field<ComboBoxEdit>(club, "comboTeamType").SelectedIndex = 0;
                    country(club, "ESP");
                    call(club, "btnOk_Click", null, EventArgs.Empty);
                }))
                {
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.AddClub);
                }
                csMeetClub added = taltania.meetClubs.Last();
                // The fields are checked in the order they were typed: name, short name, id,
                // country.
                Assert.Equal(new[] { "Oslo SK", "OSK", "OSK1", "ESP" }, new[] { added.clubName, added.ClubShortName, added.clubLicense, added.clubCountry });

                // Focuses the swimmers node of the new club, which is keyed by its id OSK1, so
                // AddSwimmer adds the swimmer to that club.
                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*SWIMMERS*OSK1");
                using (whenShown<frmSwimmers>(swimmer =>
                {
                    field<TextEdit>(swimmer, "txtSwimmerName").Text = "Kari";
                    field<TextEdit>(swimmer, "txtSwimmerFamilyName").Text = "Hansen";
                    field<TextEdit>(swimmer, "txtSwimmerLicense").Text = "222";
                    field<TextEdit>(swimmer, "txtSwimmerYear").Text = "2006";
                    field<RadioGroup>(swimmer, "radioGroupGender").SelectedIndex = 0;
                    country(swimmer, "ESP");
                    call(swimmer, "btnOk_Click_1", null, EventArgs.Empty);
                }))
                {
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.AddSwimmer);
                }
                csMeetSwimmer kari = Assert.Single(taltania.meetClubs.Last().swimmersList);
                // Gender index 0 is expected to give "F".
                Assert.Equal(new[] { "Kari", "Hansen", "222", "F" }, new[] { kari.swimmerName, kari.swimmerFamilyName, kari.swimmerLicense, kari.swimmerGender });
                Assert.Equal(2006, kari.swimmerBirthYear);

                // Yes confirms both delete prompts, and the same answerer stays active across both
                // deletes.
                using (new DialogAnswerer(DialogResult.Yes))
                {
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*SWIMMERS*OSK1*SWIMMER*SW_222");
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.DeleteSwimmer);
                    Assert.Empty(taltania.meetClubs.Last().swimmersList);

                    // Focuses the last top-level node, which the test takes to be the club added
                    // above.
                    tree.FocusedNode = tree.Nodes.Cast<TreeListNode>().Last();
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.DeleteClub);
                }
                Assert.Equal("BSK", Assert.Single(taltania.meetClubs).clubLicense);
            }
        }

        [Fact]
        public void SwimmerWithoutCountryIsNotAddedWhenADoubtfulYearIsAccepted()
        {
            csMeetMain taltania = meet();
            using (frmEntryManager form = openEntries(out TreeList tree))
            {
                // Focuses the existing club's swimmers node, and no country is entered in the
                // dialog below.
                tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*SWIMMERS*BSK");
                using (whenShown<frmSwimmers>(swimmer =>
                {
                    field<TextEdit>(swimmer, "txtSwimmerName").Text = "Kari";
                    field<TextEdit>(swimmer, "txtSwimmerFamilyName").Text = "Hansen";
                    field<TextEdit>(swimmer, "txtSwimmerLicense").Text = "222";
                    // A birth year two years before the current year, which the test's name calls
                    // doubtful.
                    field<TextEdit>(swimmer, "txtSwimmerYear").Text = (DateTime.Now.Year - 2).ToString();
                    // Answers Yes to the year question that OK raises, so the outcome turns on the
                    // missing country.
                    using (new DialogAnswerer(DialogResult.Yes))
                    {
                        call(swimmer, "btnOk_Click_1", null, EventArgs.Empty);
                    }
                    // Closes the dialog in case it is still open, so the blocked toolbar call can
                    // return.
                    swimmer.Close();
                }))
                {
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.AddSwimmer);
                }
                Assert.DoesNotContain(taltania.meetClubs[0].swimmersList, s => s.swimmerLicense == "222");
            }
        }

        [Fact]
        public void SwimmerIsEnteredInAnEventAndRemovedFromIt()
        {
            csMeetMain taltania = meet();
            csMeetSwimmer ola = taltania.meetClubs[0].swimmersList[0];
            using (frmEntryManager form = openEntries(out TreeList tree))
            {
                TreeListNode swimmerNode = tree.FindNodeByFieldValue("SIGLAS", "*SWIMMERS*BSK*SWIMMER*SW_111");
                tree.FocusedNode = swimmerNode;
                // Any dialog raised while adding an event is answered Cancel, or with its first
                // button when it has no Cancel. A single empty row is still expected under the
                // swimmer.
                using (new DialogAnswerer(DialogResult.Cancel))
                {
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.AddEvent);
                }
                TreeListNode row = Assert.Single(swimmerNode.Nodes.Cast<TreeListNode>());

                tree.FocusedNode = row;
                using (whenShown<frmEventsList>(list =>
                {
                    TreeList eventsTree = field<TreeList>(list, "treeEvents");
                    eventsTree.FocusedNode = eventsTree.Nodes.FirstNode;
                    call(list, "btnOk_Click", null, EventArgs.Empty);
                }))
                {
                    // Passes two null arguments to the private handler that opens the event list
                    // for the focused row.
                    call(form, "showEntryEventComboForm", null, null);
                }
                // "00:58.00" is 0 minutes and 58.00 seconds, so 58 × 1000 = 58000 milliseconds is
                // expected on the entry.
                row.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME, "00:58.00");

                csMeetSwimmerEvent entry = Assert.Single(ola.swimmerEntriesList);
                Assert.Equal("100FRM", entry.EventKey);
                Assert.Equal(58000, entry.SwimmerEntryMilliSeconds);

                using (new DialogAnswerer(DialogResult.Yes))
                {
                    tree.FocusedNode = swimmerNode.Nodes.FirstNode;
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.RemoveEvent);
                }
                Assert.Empty(ola.swimmerEntriesList);
            }
        }

        [Fact]
        public void ClubsExportedAsXmlComeBackWithoutTheirEntries()
        {
            csMeetMain taltania = meet();
            // The entry is added before the form opens, so the exported file is written from a
            // swimmer that has one entry.
            taltania.meetClubs[0].swimmersList[0].swimmerEntriesList.Add(new csMeetSwimmerEvent { EventKey = "100FRM", SwimmerEntryTime = "00:58.00" });
            // A unique temp name, so parallel runs do not clash, deleted in the finally block.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".swim");
            try
            {
                using (frmEntryManager form = openEntries(out TreeList tree))
                {
                    using (answerFiles())
                    {
                        // The file name is set before the dialog shows, so pressing Save in
                        // answerFiles writes to this path.
                        field<XtraSaveFileDialog>(form, "meetSaveDialog").FileName = file;
                        form.executeToolBarAction((int)frmEntryManager.ToolBarActions.ExportEntries);
                    }
                    Assert.True(File.Exists(file));

                    // Clearing the clubs makes the import the only source of the club that is
                    // checked below.
                    taltania.meetClubs.Clear();
                    using (answerFiles())
                    {
                        field<XtraOpenFileDialog>(form, "openImportEntries").FileName = file;
                        form.executeToolBarAction((int)frmEntryManager.ToolBarActions.ImportEntries);
                    }
                    csMeetSwimmer ola = Assert.Single(Assert.Single(taltania.meetClubs).swimmersList);
                    Assert.Equal("Nordmann", ola.swimmerFamilyName);
                    Assert.Empty(ola.swimmerEntriesList);
                    // The tree is expected to show the imported swimmer again under its club.
                    Assert.NotNull(tree.FindNodeByFieldValue("SIGLAS", "*SWIMMERS*BSK*SWIMMER*SW_111"));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    

        [Fact]
        public void RelayTeamIsMadeOfFourClubSwimmersAndDeleted()
        {
            csMeetMain taltania = meet();
            // Adds the relay event to the same session, so the relay dialog has a relay event to
            // choose.
            Program.MeetManager.addEventsSession(1, 1, Program.MeetManager.swimEventsList.First(e => e.eventKey == "4X100RFRM"));
            Program.MeetManager.reOrderEventsNumbers();
            csMeetClub club = taltania.meetClubs[0];
            // Three more swimmers, with the seeded one giving four in the club.
            foreach (string license in new[] { "112", "113", "114" })
            {
                club.swimmersList.Add(new csMeetSwimmer { swimmerName = "Per", swimmerFamilyName = "Berg" + license, swimmerLicense = license, swimmerGender = "M", swimmerBirthYear = 2004, swimmerCountry = "NOR" });
            }
            using (frmEntryManager form = openEntries(out TreeList tree))
            {
                // Created only inside the relay callback, so it answers just the warnings that OK
                // raises and not the relay dialog itself.
                DialogAnswerer warnings = null;
                using (whenShown<frmRelays>(relay =>
                {
                    field<ComboBoxEdit>(relay, "comboEvents").SelectedIndex = 0;
                    // Setting SelectedIndex does not raise Validated, so the handler is called to
                    // apply the chosen event.
                    call(relay, "comboEvents_Validated", null, EventArgs.Empty);
                    ImageListBoxControl swimmers = field<ImageListBoxControl>(relay, "listSwimmersClub");
                    for (int i = 0; i < 4; i++)
                    {
                        // Index 0 is selected before each of the four adds, and four members are
                        // expected afterwards.
                        swimmers.SelectedIndex = 0;
                        call(relay, "btnAdd_Click", null, EventArgs.Empty);
                    }
                    field<TextEdit>(relay, "txtRelayName").Text = "Bergen A";
                    field<TextEdit>(relay, "txtEntryTime").Text = "03:50.00";
                    // Called for the same reason as the event combo: setting Text does not raise
                    // Validated.
                    call(relay, "txtEntryTime_Validated", null, EventArgs.Empty);
                    warnings = new DialogAnswerer(DialogResult.Cancel);
                    call(relay, "btnOk_Click_1", null, EventArgs.Empty);
                }))
                {
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*RELAYS*BSK");
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.AddRelay);
                }
                // Null when the relay dialog never showed, so the null-conditional call skips it.
                warnings?.Dispose();
                csMeetRelay team = Assert.Single(club.relaysEntryList);
                Assert.Equal(new[] { "4X100RFRM", "03:50.00" }, new[] { team.EventKey, team.RelayEntryTime });
                Assert.Equal(4, team.swimmersList.Count);

                using (new DialogAnswerer(DialogResult.Yes))
                {
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*RELAYS*BSK").FirstNode;
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.DeleteRelay);
                }
                Assert.Empty(club.relaysEntryList);
            }
        }

        [Fact]
        public void RelayWhosePictureIsGoneOpensWithItsMembers()
        {
            csMeetMain taltania = meet();
            Program.MeetManager.addEventsSession(1, 1, Program.MeetManager.swimEventsList.First(e => e.eventKey == "4X100RFRM"));
            Program.MeetManager.reOrderEventsNumbers();
            csMeetRelay team = new csMeetRelay { EventKey = "4X100RFRM", DisplayRelayName = "Bergen A", ClubName = "Bergen SK", RelayTiming = "E", RelayPool = "25m",
                PictureFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png") };
            // Copies the club's one swimmer, so one member is expected in the dialog.
            team.swimmersList.AddRange(taltania.meetClubs[0].swimmersList);
            taltania.meetClubs[0].relaysEntryList.Add(team);
            using (frmEntryManager form = openEntries(out TreeList tree))
            {
                // Stays -1 when the dialog never shows, so the assertion below fails instead of
                // passing by chance.
                int members = -1;
                using (whenShown<frmRelays>(relay =>
                {
                    members = field<ImageListBoxControl>(relay, "listSwimmersRelay").Items.Count;
                    relay.Close();
                }))
                {
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*RELAYS*BSK").FirstNode;
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.EditRelay);
                }
                Assert.Equal(1, members);
            }
        }

        [Fact]
        public void RelayWindowShowsItsTimingChoicesInTheProgramLanguage()
        {
            meet();
            using (frmEntryManager form = openEntries(out TreeList tree))
            {
                string[] captions = null;
                using (whenShown<frmRelays>(relay =>
                {
                    RadioGroup timing = field<RadioGroup>(relay, "radioGroupChrono");
                    // Collects the texts of radio buttons found one level below the group's direct
                    // child controls.
                    captions = timing.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<RadioButton>()).Select(b => b.Text).ToArray();
                    relay.Close();
                }))
                {
                    tree.FocusedNode = tree.FindNodeByFieldValue("SIGLAS", "*RELAYS*BSK");
                    form.executeToolBarAction((int)frmEntryManager.ToolBarActions.AddRelay);
                }
                // The two timing captions are expected in this order and in the program's resource
                // strings.
                Assert.Equal(new[] { TranslateResources.Strings.MEET_POOL_DATA_Automatic, TranslateResources.Strings.MEET_POOL_DATA_Manual }, captions);
            }
        }
    }
}
