/*
 * Tests drive the main window through reflection: mainWindow builds a window in the state its Load
 * leaves it, call runs private handlers picked by name and argument count, and field reads private
 * controls. Dialogs that would block a test are answered from outside it, either by a
 * DialogAnswerer with a fixed result or by a 50 ms WinForms timer that acts on each modal form as
 * it appears. Program.MeetManager is static state that each test replaces, and meets on disk are
 * written with saveSampleMeet and read back through csFileManager. xUnit builds a new instance for
 * each test, so the constructor and Dispose wrap every test with its own temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLin.AppActions.AutoUpdate;
using SyneLin.AppActions.Common;
using SyneLin.Controls;
using SyneLin.DataModel;
using SyneLin.DataModel.Settings;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// The main window's jobs: start screen, timing console mode, new/open/save/close meet, the
    /// work areas and their toolbars, language, help and the update check. Each test creates the
    /// main window (never shown, so its Load and expiry check never run) and sets up what Load
    /// sets up after the check; the recent-files list lives in a temporary folder.
    /// </summary>
    public class AppTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, so saved meets, the recent list
        /// and scripts from one test never meet another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// The previous values are kept for Dispose; either may be null, and setting a variable to
        /// null removes it, so an unset variable is left unset again.
        /// </summary>
        private readonly string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public AppTests()
        {
            Directory.CreateDirectory(folder);
            // The recent-files list (application data) and saved settings (local application
            // data) go to the temporary folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            // The recent list is static, so entries added by an earlier test would otherwise still
            // be in memory here.
            csAppManager.recentFilesList.Clear();
        }

        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from OpenForms and
            // would change the collection while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Hides the load screen in case a test left it shown, so it does not carry into the
            // next test.
            csScreenLoadManager.Hide();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            // The recursive delete removes everything a test wrote there: meets, the feed file,
            // the scripts and the settings.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The main window as its Load leaves it after the expiry check, up to (not including)
        /// checkAppRunMode.
        /// </summary>
        private static frmMeetManagerMain mainWindow()
        {
            frmMeetManagerMain main = new frmMeetManagerMain();
            call(main, "loadLanguage");
            call(main, "enableMenuMeet", false);
            call(main, "enableRibbonTabs", false);
            call(main, "applyButtonsAppearance");
            // A fresh manager with an empty meet, so a test never starts with the meet a previous
            // test opened.
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            return main;
        }

        private static object call(object target, string method, params object[] args)
        {
            // Matching on both name and parameter count picks one overload; Single throws if none
            // or more than one match, and Invoke wraps any exception from the method in a
            // TargetInvocationException.
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        private static T field<T>(object target, string name)
        {
            // Only fields declared on the runtime type itself are found this way, which is where
            // the designer keeps a form's controls; a wrong name gives a NullReferenceException
            // and a wrong T an InvalidCastException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static bool isOpen(string name)
        {
            Form form = null;
            // The found form is not needed; only whether a form of that name is open.
            return csAppManager.findOpenForm(name, ref form);
        }

        /// <summary>
        /// Acts once, as a user would, on each wizard step a job shows; any other dialog (a
        /// message box) is cancelled, so that nothing waits.
        /// </summary>
        private static System.Windows.Forms.Timer wizard(Action<frmMeetBasicData> basicData)
        {
            // Remembers each dialog already handled, so one that is still visible on a later tick,
            // such as a step whose own click is still running, is not acted on twice.
            List<Form> done = new List<Form>();
            // A WinForms timer ticks on the UI thread; while the job under test blocks in
            // ShowDialog, the dialog's own message loop keeps delivering these ticks.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !done.Contains(f)).ToList())
                {
                    done.Add(form);
                    // Each step acts from the message loop, not inside this tick, so the timer
                    // goes on ticking while the step it starts shows the next one.
                    if (form is frmMeetBasicData)
                        form.BeginInvoke((Action)(() => basicData((frmMeetBasicData)form)));
                    else
                        form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // The caller disposes the timer with using, which stops it once the job has returned.
            return timer;
        }

        private static void fillBasicData(frmMeetBasicData wizard, string path)
        {
            // The path is where the new meet is to be saved; the test checks that file exists
            // afterwards.
            field<TextEdit>(wizard, "txtMeetName").Text = "Autumn Gala";
            field<TextEdit>(wizard, "txtMeetPath").Text = path;
            field<TextEdit>(wizard, "txtMeetCity").Text = "Bergen";
            field<TextEdit>(wizard, "textCountry").Text = "NOR";
            // Next moves the same wizard form on to its following step, which the callback then
            // fills before clicking Next once more.
            field<SimpleButton>(wizard, "btnMeetNext").PerformClick();
        }

        private string saveSampleMeet(string name)
        {
            string file = Path.Combine(folder, name);
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            // The basic data is saved to the given file path, so the meet's path is the file the
            // test asserts on later.
            Program.MeetManager.saveMeetBasicData("Winter Open", file, "Bergen", "NOR");
            Program.MeetManager.addMeetDay(1, new DateTime(2026, 12, 5), new DateTime(2026, 12, 5, 9, 0, 0));
            // Asserting here makes a failed save show up at this step instead of as a confusing
            // failure further on.
            Assert.True(csFileManager.saveTaltaniaMeet(file));
            return file;
        }

        [Fact]
        public void StartScreenListsRecentMeetsNewestFirst()
        {
            using (frmMeetManagerMain first = mainWindow())
                call(first, "checkAppRunMode");
            // A short sleep between the two additions keeps their stored times apart, so the
            // newest-first order is fixed: newer.swim before older.swim.
            csAppManager.addRecentFile(Path.Combine(folder, "older.swim"));
            Thread.Sleep(20);
            csAppManager.addRecentFile(Path.Combine(folder, "newer.swim"));
            // Emptying the in-memory list means the second window can show only what addRecentFile
            // stored in the temporary folder.
            csAppManager.recentFilesList.Clear();

            using (frmMeetManagerMain main = mainWindow())
            {
                call(main, "checkAppRunMode");

                ImageListBoxControl recent = field<ImageListBoxControl>(main, "recentFiles");
                IEnumerable<csRecentFile> files = ((IEnumerable<csRecentFile>)recent.DataSource);
                // Name is the file name alone, while Value holds the full path.
                Assert.Equal(new[] { "newer.swim", "older.swim" }, files.Select(f => f.Name));
                Assert.Equal(Path.Combine(folder, "newer.swim"), files.First().Value);
                // Nothing is preselected, so a first click must choose a row.
                Assert.Equal(-1, recent.SelectedIndex);
            }
        }

        [Fact]
        public void TimingConsoleModeShowsOnlyTheTimingWindowForAnEightLanePool()
        {
            // The setting is application scope: set here in memory only, never saved.
            Settings.Default["APP_RUN_MODE"] = 1;
            try
            {
                using (frmMeetManagerMain main = mainWindow())
                {
                    // With run mode 1 the asserts below pin the meet that start-up sets up:
                    // electronic timing, 25 m pool, touchpads on one side, lanes 1 to 8, the SWIM3
                    // protocol, and the timing window open while the main window stays hidden.
                    call(main, "checkAppRunMode");

                    csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                    Assert.Equal("E", meet.meetpoolTiming);
                    Assert.Equal("25m", meet.meetpoolLength);
                    Assert.Equal("ONE_SIDE", meet.meetpoolTouchpads);
                    Assert.Equal(1, meet.meet1stLane);
                    Assert.Equal(8, meet.meetLastLane);
                    Assert.Equal("SWIM3", meet.TimingSettings.Protocol);
                    Assert.True(isOpen(csAppManager.sfrmTiming));
                    Assert.False(main.Visible);
                }
            }
            finally
            {
                // Reset in finally, so later tests run in normal mode even when an assert here
                // fails.
                Settings.Default["APP_RUN_MODE"] = 0;
            }
        }

        [Fact]
        public void NewMeetFromSampleIsSavedUnderTheGivenNameAndOpened()
        {
            string file = Path.Combine(folder, "gala.swim");
            using (frmMeetManagerMain main = mainWindow())
            using (wizard(basicData =>
            {
                // The callback runs once for each wizard step the timer finds: it fills the basic
                // data, chooses the second option of radioMeet with the first listed meet, and
                // goes on.
                fillBasicData(basicData, file);
                field<RadioGroup>(basicData, "radioMeet").SelectedIndex = 1;
                field<ImageListBoxControl>(basicData, "meetsList").SelectedIndex = 0;
                field<SimpleButton>(basicData, "btnMeetNext").PerformClick();
            }))
            {
                // This blocks in the wizard until the timer has answered every step.
                call(main, "openNewMeetWizard");

                Assert.True(File.Exists(file));
                // createMeet empties the meet, so every value checked after reopening must come
                // from the saved file.
                Program.MeetManager.createMeet();
                Assert.True(csFileManager.openTaltaniaMeet(file));
                csMeetMain meet = Program.MeetManager.TaltaniaMeet;
                Assert.Equal("Autumn Gala", meet.meetName);
                Assert.Equal("Bergen", meet.meetCity);
                // Events in the meet's days and sessions show the chosen meet's program was copied
                // into the new one.
                Assert.NotEmpty(meet.meetDaysList.SelectMany(d => d.daySessionList).SelectMany(s => s.sessionEventList));
                // Exactly one recent entry, the new file, is expected.
                Assert.Equal(file, Assert.Single(csAppManager.recentFilesList).Value);
                Assert.Contains(main.MdiChildren, f => f is frmMeetProgram);
            }
        }

        [Fact]
        public void RecentMeetOpensIntoTheMeetTabAndAMissingOneDoesNot()
        {
            string file = saveSampleMeet("winter.swim");
            using (frmMeetManagerMain first = mainWindow())
                call(first, "checkAppRunMode");
            // gone.swim is added first and never created; with newest first, index 0 is
            // winter.swim and index 1 is gone.swim.
            csAppManager.addRecentFile(Path.Combine(folder, "gone.swim"));
            Thread.Sleep(20);
            csAppManager.addRecentFile(file);
            using (frmMeetManagerMain main = mainWindow())
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
            {
                call(main, "showInitScreen");
                ImageListBoxControl recent = field<ImageListBoxControl>(main, "recentFiles");

                recent.SelectedIndex = 1;
                // The click handler is called directly with the list as sender.
                call(main, "recentFiles_Click_1", recent, EventArgs.Empty);
                Assert.Empty(main.MdiChildren);
                Assert.Equal(string.Empty, Program.MeetManager.TaltaniaMeet.meetPath);
                // A missing file opens nothing, leaves the meet path empty and shows one message
                // with that text.
                Assert.Equal(new[] { TranslateResources.Strings.MEET_PROGRAM_FileNotExist }, answer.Texts);

                recent.SelectedIndex = 0;
                call(main, "recentFiles_Click_1", recent, EventArgs.Empty);
                Assert.Equal("Winter Open", Program.MeetManager.TaltaniaMeet.meetName);
                Assert.Equal(file, Program.MeetManager.TaltaniaMeet.meetPath);
                // Every open work area takes the meet's file path as its caption.
                Assert.All(main.MdiChildren, f => Assert.Equal(file, f.Text));
                Assert.Contains(main.MdiChildren, f => f is frmMeetProgram);
            }
        }

        [Fact]
        public void SaveWritesTheMeetToItsFileOrSaysItCannot()
        {
            string file = saveSampleMeet("save.swim");
            using (frmMeetManagerMain main = mainWindow())
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
            {
                Assert.True(csFileManager.openTaltaniaMeet(file));
                Program.MeetManager.TaltaniaMeet.meetCity = "Tromsø";

                call(main, "saveProject", false);
                // A successful save puts the path in the status bar and shows no message.
                Assert.Contains(file, field<DevExpress.XtraBars.BarStaticItem>(main, "staticSwimProjectStatus").Caption);
                Assert.Empty(answer.Texts);

                // A path in a folder that does not exist makes the save fail, which gives exactly
                // one message.
                Program.MeetManager.TaltaniaMeet.meetPath = Path.Combine(folder, "no such folder", "save.swim");
                call(main, "saveProject", false);
                Assert.Single(answer.Texts);

                // Reopening shows the first save reached the disk and the failed one left the file
                // as it was: the city is still Tromsø.
                Program.MeetManager.createMeet();
                Assert.True(csFileManager.openTaltaniaMeet(file));
                Assert.Equal("Tromsø", Program.MeetManager.TaltaniaMeet.meetCity);
            }
        }

        [Fact]
        public void CloseMeetSavesWhenAskedThenLeavesAnEmptyMeet()
        {
            string file = saveSampleMeet("close.swim");
            using (frmMeetManagerMain main = mainWindow())
            {
                Assert.True(csFileManager.openTaltaniaMeet(file));
                Program.MeetManager.TaltaniaMeet.meetCity = "Oslo";
                // An open meet program window lets the test check that closing the meet closes it.
                new frmMeetProgram(false).Show();

                // Yes answers the save question, so the changed city is written before the meet is
                // emptied.
                using (new DialogAnswerer(DialogResult.Yes))
                    call(main, "closeMeet");

                Assert.False(isOpen(csAppManager.sfrmMeetProgram));
                Assert.Equal(string.Empty, Program.MeetManager.TaltaniaMeet.meetPath);
                // After closing, the meet has no path and no days, the same as a new empty meet.
                Assert.Empty(Program.MeetManager.TaltaniaMeet.meetDaysList);
                Assert.True(csFileManager.openTaltaniaMeet(file));
                Assert.Equal("Oslo", Program.MeetManager.TaltaniaMeet.meetCity);
            }
        }

        [Fact]
        public void AnsweringNoToTheExitPromptLeavesTheMainWindowOpen()
        {
            using (frmMeetManagerMain main = mainWindow())
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.No))
            {
                // Reading Handle creates the window handle; without it, WinForms Close would
                // dispose the form outright instead of raising the closing events that ask the
                // question.
                IntPtr handle = main.Handle;
                main.Close();
                Assert.Single(answer.Texts);
                // Answering No cancels closing, so the form is still alive after Close returns.
                Assert.False(main.IsDisposed);
            }
        }

        [Fact]
        public void AboutWindowClosesOnAClick()
        {
            using (frmMeetManagerMain main = mainWindow())
            {
                call(main, "about");
                Form about = Application.OpenForms.OfType<frmTaltaniaBanner>().Single();
                // OnClick is protected, so it is reached through reflection to stand for a user's
                // click on the banner.
                call(about, "OnClick", EventArgs.Empty);
                Assert.True(about.IsDisposed);
            }
        }

        [Fact]
        public void EachTabOpensItsWorkArea()
        {
            string file = saveSampleMeet("tabs.swim");
            using (frmMeetManagerMain main = mainWindow())
            {
                Assert.True(csFileManager.openTaltaniaMeet(file));
                var ribbon = field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonMainTab");
                // Each pair ties a ribbon page field to the work-area form that selecting it
                // opens.
                foreach (var tab in new[] { Tuple.Create("ribbonMeetTab", typeof(frmMeetProgram)), Tuple.Create("ribbonEntriesTab", typeof(frmEntryManager)),
                    Tuple.Create("ribbonStartListTab", typeof(frmMeetHeats)), Tuple.Create("ribbonRunMeetTab", typeof(frmRunMeet)) })
                {
                    ribbon.SelectPage(field<DevExpress.XtraBars.Ribbon.RibbonPage>(main, tab.Item1));
                    // Contains is used because the work areas opened by earlier pages stay open as
                    // MDI children.
                    Assert.Contains(main.MdiChildren, f => f.GetType() == tab.Item2);
                }
            }
        }

        [Fact]
        public void RibbonButtonsReachTheActionOfTheirCaption()
        {
            string file = saveSampleMeet("toolbar.swim");
            using (frmMeetManagerMain main = mainWindow())
            {
                Assert.True(csFileManager.openTaltaniaMeet(file));
                // The three work areas are opened first so that each ribbon button below has its
                // area to act on.
                new frmMeetProgram(false).Show();
                new frmEntryManager().Show();
                new frmMeetHeats().Show();
                List<string> dialogs = new List<string>();
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        // Each visible modal form is recorded and closed on the tick it is seen;
                        // the button's handler waits inside that dialog until then.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        {
                            // An XtraForm is named by its type; a message box has only its caption
                            // to tell it by.
                            dialogs.Add(form is XtraForm ? form.GetType().Name : form.Text);
                            form.DialogResult = DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    foreach (string button in new[] { "btnMeetClean", "btnEntriesAddClub", "btnStartListCreate" })
                        call(main, button + "_ItemClick", null, null);
                }
                // In order: the clear-meet question, the club form and the schedule form, one for
                // each button.
                Assert.Equal(new[] { TranslateResources.Strings.MEET_PROGRAM_ClearMeetTitle, "frmClub", "frmSchedule" }, dialogs);
            }
        }

        [Fact]
        public void LanguageChoiceIsSavedAndSetForTheProgram()
        {
            try
            {
                // The second argument names the ribbon tab that is passed on together with the
                // language.
                csAppManager.setCulture(Settings.Default.LANG_ES, "ribbonEntriesTab");

                Assert.Equal("es-ES", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("es-ES", Thread.CurrentThread.CurrentCulture.Name);
                Assert.Equal("es-ES", TranslateResources.Strings.Culture.Name);
                // Reload reads the saved settings from disk, so the last assert checks what was
                // stored, not only the value in memory.
                Settings.Default.Reload();
                Assert.Equal("es-ES", Settings.Default.APP_LANGUAGE);
            }
            finally
            {
                // English is set back in finally, so later tests see English captions and culture
                // even if an assert failed.
                csAppManager.setCulture(Settings.Default.LANG_EN, string.Empty);
            }
        }

        [Fact]
        public void LanguageChoiceReloadsTheCaptionsOfTheOpenMeetSettings()
        {
            string file = saveSampleMeet("language.swim");
            using (frmMeetManagerMain main = mainWindow())
            {
                Assert.True(csFileManager.openTaltaniaMeet(file));
                frmMeetProgram program = new frmMeetProgram(false);
                program.Show();
                var data = field<ctrlMeetData>(program, "ctrlData");
                // Reads the captions of the radio group's items afresh on every call, so the same
                // function shows them after each language change.
                Func<string[]> timing = () => field<DevExpress.XtraEditors.RadioGroup>(data, "radioGroupChrono").Controls[0].Controls.Cast<Control>().Select(c => c.Text).ToArray();
                try
                {
                    csAppManager.setCulture(Settings.Default.LANG_ES, "ribbonMeetTab");
                    // Switching languages while the meet program window is open must change its
                    // captions in place, and switching back restores the English ones.
                    Assert.Equal(new[] { "Electrónico", "Manual" }, timing());
                    Assert.Equal("Nº 1ª calle", field<DevExpress.XtraEditors.LabelControl>(data, "labelFirstlane").Text);
                    csAppManager.setCulture(Settings.Default.LANG_EN, "ribbonMeetTab");
                    Assert.Equal(new[] { "Automatic", "Manual" }, timing());
                    Assert.Equal("First lane", field<DevExpress.XtraEditors.LabelControl>(data, "labelFirstlane").Text);
                }
                finally
                {
                    csAppManager.setCulture(Settings.Default.LANG_EN, string.Empty);
                }
            }
        }

        [Fact]
        public void EachHelpButtonOpensThePageOfItsCaption()
        {
            // The help addresses are application settings: each is pointed here, in memory only,
            // at a script that notes which page was asked for, in place of the browser.
            string[] pages = { "MEET", "IMPORT", "ENTRIES", "START_LIST", "RESULTS", "TIMING_SETTINGS", "RACE_CONTROL", "SIMULATOR",
                "RECORDS", "VIDEO_WALL", "REPORTS", "SPLASH", "CATEGORIES" };
            // Each script appends its page name as one line of this file, so the file records the
            // order pages were asked for.
            string opened = Path.Combine(folder, "opened.txt");
            // The original addresses are kept so finally can put them back.
            Dictionary<string, object> urls = pages.ToDictionary(p => p, p => Settings.Default["RMM_HELP_" + p]);
            foreach (string page in pages)
            {
                File.WriteAllText(Path.Combine(folder, page), "#!/bin/sh\necho " + page + " >> " + opened + "\n");
                Settings.Default["RMM_HELP_" + page] = Path.Combine(folder, page);
            }
            // The scripts must be executable before any button runs them; WaitForExit makes sure
            // chmod has finished.
            System.Diagnostics.Process.Start("chmod", "+x " + string.Join(" ", pages.Select(p => Path.Combine(folder, p)))).WaitForExit();
            try
            {
                using (frmMeetManagerMain main = mainWindow())
                {
                    // Buttons are listed in the same order as pages, so the file's lines must
                    // equal pages line for line.
                    foreach (string button in new[] { "Meet", "Import", "Entries", "StartLists", "Results", "TimingSettings", "RaceControl",
                        "Simulator", "Records", "VideoWall", "Reports", "Splash", "Categories" })
                    {
                        // The line count before the click lets the loop see when this click's
                        // script has written its line.
                        int count = File.Exists(opened) ? File.ReadAllLines(opened).Length : 0;
                        call(main, "btnHelp" + button + "_ItemClick", null, null);
                        // Each script runs in its own process, so the loop polls up to 50 times 20
                        // ms, one second, for a new line before moving on.
                        for (int wait = 0; wait < 50 && (File.Exists(opened) ? File.ReadAllLines(opened).Length : 0) == count; wait++)
                            Thread.Sleep(20);
                    }
                }
                // Any page missing, doubled or out of order makes this comparison fail.
                Assert.Equal(pages, File.ReadAllLines(opened));
            }
            finally
            {
                foreach (string page in pages)
                    Settings.Default["RMM_HELP_" + page] = urls[page];
            }
        }

        private void checkUpdates(frmMeetManagerMain main, string version, bool manual)
        {
            string feed = Path.Combine(folder, "update.xml");
            // The feed names the given version and a setup file; with null the feed is deleted, so
            // the update check cannot read any feed.
            if (version != null)
                File.WriteAllText(feed, "<item><version>" + version + "</version><url>" + new Uri(Path.Combine(folder, "setup.exe")) + "</url><mandatory>false</mandatory></item>");
            else
                File.Delete(feed);
            // The manual flag picks between the quiet check and the one that answers the user with
            // a message.
            main.updater.IsManualUpdate = manual;
            csUpdateManager.loadAppUpdates();
        }

        [Fact]
        public void UpdateCheckTellsOfANewerVersionAndOnAskingOfNoneOrNoServer()
        {
            // The setting is application scope: pointed at a feed file here, in memory only.
            string url = Settings.Default.UPDATE_URL;
            // The update address becomes a file URI, so the check reads the feed file that
            // checkUpdates writes.
            Settings.Default["UPDATE_URL"] = new Uri(Path.Combine(folder, "update.xml")).ToString();
            try
            {
                using (frmMeetManagerMain main = mainWindow())
                using (DialogAnswerer answer = new DialogAnswerer(DialogResult.No))
                {
                    var button = field<DevExpress.XtraBars.BarStaticItem>(main, "btnCheckUpdates");
                    checkUpdates(main, "0.9", false);
                    // An older version in the feed keeps the update button hidden.
                    Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, button.Visibility);
                    checkUpdates(main, "99.1", false);
                    // A newer version found by the quiet check shows no message but makes the
                    // button visible.
                    Assert.Empty(answer.Texts);
                    Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, button.Visibility);

                    checkUpdates(main, "99.1", true);
                    // Asked for manually, a newer version gives one question that shows the
                    // current and offered versions; No declines it.
                    Assert.Contains("1.0.0.0 -> 99.1", Assert.Single(answer.Texts));
                    checkUpdates(main, "0.9", true);
                    // Manually with an older feed version the second message says there is no
                    // update, and with no feed at all the third reports the connection error.
                    Assert.Equal(TranslateResources.Strings.UPDATE_FORM_Message, answer.Texts[1]);
                    checkUpdates(main, null, true);
                    Assert.Equal(TranslateResources.Strings.UPDATE_FORM_ErrorConnectionMsg, answer.Texts[2]);
                    // The manual flag is cleared after a manual check, so the next check runs
                    // quietly.
                    Assert.False(main.updater.IsManualUpdate);
                }
            }
            finally
            {
                // Restored in finally, so later tests read the usual update address.
                Settings.Default["UPDATE_URL"] = url;
            }
        }
    }
}
