/*
 * These xUnit tests drive the real WinForms screens in-process. Each test first rebuilds the
 * static meet with newMeet and opens the wall the way the Show button does. It then acts through
 * PerformClick, or by reflection on private ItemClick handlers, and calls Application.DoEvents
 * after each step so queued messages are handled before asserting. The wall, the running heat tree
 * and the meet are static and shared with the forms, which is why tests cannot overlap. Where a
 * modal dialog would block the test thread, a WinForms Timer plays the user from inside the
 * dialog's own message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// The video wall (second screen): showing and closing it, its setup, information screens and
    /// the running heat from the run-meet screen, begun behind the expiry check as the main
    /// window's Load goes on after it.
    /// </summary>
    public class VideoWallTests
    {
        /// <summary>
        /// A meet with one heat of four swimmers of a 100 m freestyle men timed final.
        /// </summary>
        private static void newMeet()
        {
            // Replacing the static manager drops every meet, club and heat left by an earlier
            // test.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            Program.MeetManager.saveMeetBasicData("Winter Open", string.Empty, "Bergen", "NOR");
            Program.MeetManager.savePoolData("50m", "E", "ONE_SIDE", "1", "4", "0", "4");
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            Program.MeetManager.addMeetSession(1, 1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 30, 0));
            Program.MeetManager.addEventsSession(1, 1, new csMeetBasicEvent(string.Empty, string.Empty, string.Empty, string.Empty, "100FRM"));
            // The event is read back from the meet tree at day 1, session 1, where the entries and
            // the heat below attach to it.
            csMeetBasicEvent meetEvent = Program.MeetManager.TaltaniaMeet.meetDaysList[0].daySessionList[0].sessionEventList[0];
            csMeetClub club = new csMeetClub { clubName = "Bergen SK", clubLicense = "BSK" };
            Program.MeetManager.TaltaniaMeet.meetClubs.Add(club);
            csMeetHeats heat = new csMeetHeats { HeatEvent = meetEvent, HeatNumber = 1, HeatStatus = "HEAT_NOT_STARTED" };
            for (int lane = 1; lane <= 4; lane++)
            {
                // The lane number feeds every field, so lane 3 gives Swimmer3 Family3, licence L3
                // and birth year 2003; the wall shows names upper-cased, as in "SWIMMER3 FAMILY3".
                csMeetSwimmer swimmer = new csMeetSwimmer { swimmerName = "Swimmer" + lane, swimmerFamilyName = "Family" + lane, swimmerLicense = "L" + lane, swimmerGender = "M", swimmerClub = "BSK", swimmerBirthYear = 2000 + lane };
                club.swimmersList.Add(swimmer);
                // Each entry goes into both the heat's list and the event's entry list, so screens
                // reading either one see the same four swimmers.
                csMeetSwimmerEvent entry = new csMeetSwimmerEvent { SwimmerEntered = swimmer, EventKey = meetEvent.eventKey, EventIdInternal = meetEvent.eventIdInternal, SwimmerHeatNumber = 1, SwimmerLaneNumber = lane, SwimmerEntryTime = "1:00.00" };
                heat.SwimmersHeatList.Add(entry);
                meetEvent.entryList.Add(entry);
            }
            meetEvent.HeatsList.Add(heat);
            Program.MeetManager.TaltaniaMeet.Status.EditMode = false;
        }

        /// <summary>
        /// Opens the wall as the main window's Show button does.
        /// </summary>
        private static frmVideoWall showWall()
        {
            frmVideoWall wall = new frmVideoWall();
            // The wall's title is set to the meet path.
            wall.Text = Program.MeetManager.TaltaniaMeet.meetPath;
            wall.setVideoWallMode((int)csVideoWallModes.none);
            wall.setScreenVisibility(true, false);
            wall.Show();
            // Pumping messages here lets the wall's Load and first paint run before the test looks
            // at it.
            Application.DoEvents();
            return wall;
        }

        /// <summary>
        /// Find searches nested containers too, and Single fails the test if the name is missing or
        /// appears more than once.
        /// </summary>
        private static void press(Control parent, string button)
        {
            ((Button)parent.Controls.Find(button, true).Single()).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a Video Wall button of the main window (its ItemClick handler).
        /// </summary>
        private static void click(frmMeetManagerMain main, string item)
        {
            // The handlers are private, so they are reached by reflection; sender and event
            // arguments are passed as null.
            typeof(frmMeetManagerMain).GetMethod(item + "_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            Application.DoEvents();
        }

        private static string[] rows(frmVideoWall wall)
        {
            // Each row becomes its trimmed, non-empty cells joined by commas, so blank columns
            // vanish: a swimmer with no rank reads "3,SWIMMER3 FAMILY3,DSQ" rather than starting
            // with an empty cell.
            return wall.getGridResults().Items.Cast<ListViewItem>()
                .Select(x => string.Join(",", x.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(y => y.Text.Trim()).Where(y => y.Length != 0))).ToArray();
        }

        /// <summary>
        /// The presentation list of a heat one of whose swimmers is no longer in the club's list.
        /// </summary>
        [Fact]
        public void PresentationListsASwimmerMissingFromTheClub()
        {
            newMeet();
            // Index 1 is Swimmer2, who stays in the heat's entry list after leaving the club.
            Program.MeetManager.TaltaniaMeet.meetClubs[0].swimmersList.RemoveAt(1);
            using (frmRunMeet runMeet = new frmRunMeet())
            {
                runMeet.Show();
                using (frmVideoWall wall = showWall())
                using (DialogAnswerer answer = new DialogAnswerer())
                using (frmVideoPresentation presentation = new frmVideoPresentation())
                {
                    press(runMeet, "btnShowHeat");
                    presentation.loadForm();
                    // No message box may appear, and all four lanes must still be listed,
                    // including the swimmer no longer in the club.
                    Assert.Empty(answer.Texts);
                    Assert.Equal(4, ((TreeList)presentation.Controls.Find("treeMeetPreview", true).Single()).Nodes.Count);
                }
            }
        }

        [Fact]
        public void WallShowsTheRunningHeatAndItsResultsFromTheRunMeetScreen()
        {
            newMeet();
            using (frmRunMeet runMeet = new frmRunMeet())
            {
                runMeet.Show();
                using (frmVideoWall wall = showWall())
                {
                    // Showing the wall registers it as the form the results manager sends to.
                    Assert.Same(wall, csResultsManager.videoWallform);

                    press(runMeet, "btnShowHeat");
                    // Before any result, each row is just lane and name.
                    Assert.Equal(new[] { "1,SWIMMER1 FAMILY1", "2,SWIMMER2 FAMILY2", "3,SWIMMER3 FAMILY3", "4,SWIMMER4 FAMILY4" }, rows(wall));

                    // The times are for lanes 1 to 4 in order; lane 3 gets no time and is then
                    // marked DSQ.
                    string[] times = { "55.12", "53.10", "", "54.00" };
                    for (int i = 0; i < times.Length; i++)
                        csResultsManager.treeHeatRunning.Nodes[i].SetValue((int)csResultsManager.RESULTS_COLUMNS.time, times[i]);
                    csResultsManager.treeHeatRunning.Nodes[2].SetValue((int)csResultsManager.RESULTS_COLUMNS.status, "DSQ");
                    press(runMeet, "btnOfficialResults");
                    press(runMeet, "btnVideoWallResults");
                    // Rows read rank, lane, name, time. Sorted by time, lane 2 (53.10) is 1st,
                    // lane 4 (54.00) is 2nd and lane 1 (55.12) is 3rd. The disqualified lane 3 has
                    // no rank and is listed last.
                    Assert.Equal(new[] { "1,2,SWIMMER2 FAMILY2,53.10", "2,4,SWIMMER4 FAMILY4,54.00", "3,1,SWIMMER1 FAMILY1,55.12", "3,SWIMMER3 FAMILY3,DSQ" }, rows(wall));

                    // Off and On only hide and show the results grid; the wall itself stays open.
                    press(runMeet, "btnOffVideoWall");
                    Assert.False(wall.getGridResults().Visible);
                    press(runMeet, "btnOnVideoWall");
                    Assert.True(wall.getGridResults().Visible);

                    // Closing the wall clears the registered form, so later sends have no stale
                    // target.
                    wall.Close();
                    Assert.Null(csResultsManager.videoWallform);
                }
            }
        }

        /// <summary>
        /// A session text, then the running heat: the heat's screen hides the session text.
        /// </summary>
        [Fact]
        public void HeatShownAfterASessionTextHidesTheText()
        {
            newMeet();
            using (frmRunMeet runMeet = new frmRunMeet())
            {
                runMeet.Show();
                using (frmVideoWall wall = showWall())
                {
                    wall.setSession("Finals at 17:00");
                    press(runMeet, "btnShowHeat");
                    // The session memo must be hidden once the heat grid is showing.
                    Assert.False(wall.Controls.Find("memoSession", true).Single().Visible);
                    Assert.Equal(4, rows(wall).Length);
                }
            }
        }

        [Fact]
        public void SettingsExportedFromTheSetupImportIntoAnotherMeet()
        {
            newMeet();
            // Fresh defaults are flagged as modified, and WidthRank is set to 77 as a marker the
            // import must bring back.
            Program.MeetManager.TaltaniaMeet.VideoWallSettings = csVideoDefault.loadDefaultValues();
            Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified = true;
            Program.MeetManager.TaltaniaMeet.VideoWallSettings.WidthRank = 77;
            // A GUID name keeps the temporary file from colliding with any other file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // The user accepts the file dialog, which shows the file name given.
            using (Timer user = new Timer { Interval = 20 })
            {
                // The tick runs on the UI thread inside the modal dialog's message loop. It
                // presses Save or Open on every visible modal form.
                user.Tick += (sender, e) =>
                {
                    // OpenForms is copied with ToList, because pressing a button can close a form
                    // while the collection is being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open")?.PerformClick();
                };
                user.Start();
                try
                {
                    // Step 0 exports from the first meet; step 1 imports into a new meet.
                    for (int step = 0; step < 2; step++)
                    {
                        using (frmVideoWall wall = showWall())
                        {
                            wall.loadSetup();
                            // loadSetup opens the setup form; it is found through OpenForms, and
                            // Single requires exactly one.
                            using (frmVideoWallSetup setup = Application.OpenForms.OfType<frmVideoWallSetup>().Single())
                            {
                                string dialog = step == 0 ? "exportDialog" : "importDialog";
                                // The dialog is a private field, and its FileName is set so that
                                // the dialog offers this file.
                                object fileDialog = typeof(frmVideoWallSetup).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup);
                                fileDialog.GetType().GetProperty("FileName").SetValue(fileDialog, file);
                                using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
                                {
                                    press(setup, step == 0 ? "btnExportSettings" : "btnImportSettings");
                                    // Each export or import must show exactly one message.
                                    Assert.Single(answer.Texts);
                                }
                            }
                        }
                        if (step == 0)
                        {
                            Assert.True(File.Exists(file));
                            // A fresh meet reads false here, so a true value after step 1 can only
                            // come from the import.
                            newMeet();
                            Assert.False(Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified);
                        }
                    }
                    Assert.Equal(77, Program.MeetManager.TaltaniaMeet.VideoWallSettings.WidthRank);
                    Assert.True(Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified);
                }
                finally
                {
                    // The temporary file is deleted even when an assertion fails.
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void VideoControlHoldsOneSetOfControls()
        {
            newMeet();
            using (SyneLin.Controls.ctrlVideo video = new SyneLin.Controls.ctrlVideo())
                Assert.Single(video.Controls);
        }

        [Fact]
        public void ColourChangedInDefaultSettingsStaysInItsOwnSetting()
        {
            csVideoWallSettings settings = csVideoDefault.loadDefaultValues();
            // Only the main background's red is changed. The grid colour and a second set of
            // defaults must still read 0, so colour values are not shared between settings or
            // between calls.
            settings.MainBackColor.R = 200;
            Assert.Equal(0, settings.GridBackColor.R);
            Assert.Equal(0, csVideoDefault.loadDefaultValues().MainBackColor.R);
        }

        [Fact]
        public void InfoScreenSendsAMessageAndACountdownToTheWall()
        {
            newMeet();
            using (frmVideoWall wall = showWall())
            using (frmVideoInfo info = new frmVideoInfo())
            {
                info.Show();
                Application.DoEvents();
                RadioGroup mode = (RadioGroup)info.Controls.Find("radioVideo", true).Single();

                // Index 2 is the message mode; the wall reports the same number, 2, as its mode.
                mode.SelectedIndex = 2;
                info.Controls.Find("memoMessage", true).Single().Text = "Warm-up pool closed";
                press(info, "btnApply");
                Assert.Equal(2, wall.modeVideoWall);
                Assert.Equal("Warm-up pool closed", wall.Controls.Find("memoTime", true).Single().Text);

                // A countdown of two seconds ends on its closing message.
                mode.SelectedIndex = 1;
                // Hours 00, minutes 00 and seconds 02 give a two-second countdown.
                info.Controls.Find("textHour", true).Single().Text = "00";
                info.Controls.Find("textMin", true).Single().Text = "00";
                info.Controls.Find("textSec", true).Single().Text = "02";
                ((CheckEdit)info.Controls.Find("checkCountdown2", true).Single()).Checked = true;
                info.Controls.Find("memoCountdown2", true).Single().Text = "Start!";
                press(info, "btnApply");
                Assert.Equal(1, wall.modeVideoWall);
                Control closing = wall.Controls.Find("memoTime2", true).Single();
                // The countdown advances only while messages are pumped, so the test polls for up
                // to 10 seconds, sleeping 50 ms between rounds.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!closing.Visible && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("Start!", closing.Text);
                Assert.True(closing.Visible);
            }
        }

        [Fact]
        public void WallClosedByOffIsOpenedAgainByInfoView()
        {
            newMeet();
            using (frmMeetManagerMain main = new frmMeetManagerMain())
            {
                frmVideoWall wall = showWall();
                // Yes is given to the confirmation that Off raises; the wall must then be disposed
                // and unregistered.
                using (new DialogAnswerer(DialogResult.Yes))
                    click(main, "btnVWOff");
                Assert.True(wall.IsDisposed);
                Assert.Null(csResultsManager.videoWallform);

                // Info > View with a message, then the dialog's close box.
                using (Timer user = new Timer { Interval = 50 })
                {
                    user.Tick += (sender, e) =>
                    {
                        frmVideoInfo info = Application.OpenForms.OfType<frmVideoInfo>().FirstOrDefault(f => f.Visible);
                        if (info == null)
                            return;
                        user.Stop();
                        ((RadioGroup)info.Controls.Find("radioVideo", true).Single()).SelectedIndex = 2;
                        info.Controls.Find("memoMessage", true).Single().Text = "Warm-up pool closed";
                        press(info, "btnApply");
                        info.Close();
                    };
                    user.Start();
                    click(main, "btnVWInfo");
                }
                // Applying the message has opened a new wall and registered it, and the using
                // block disposes it at the end.
                using (frmVideoWall shown = csResultsManager.videoWallform)
                {
                    Assert.False(shown.IsDisposed);
                    Assert.Equal("Warm-up pool closed", shown.Controls.Find("memoTime", true).Single().Text);
                }
            }
        }
    }
}
