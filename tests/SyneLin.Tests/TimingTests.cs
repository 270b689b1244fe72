/*
 * Drives the program's timing windows end to end on the test's own thread. Each test first
 * rebuilds the static meet from a small Lenex file. It then opens the protocol, settings,
 * race-control, simulator or Omega windows and works their buttons. Modal windows that the code
 * opens while it is blocked are answered by a WinForms timer whose ticks run inside the dialog's
 * message loop. A wired unit's messages come in two ways: handed straight to the serial device's
 * private reader through reflection, or written to a pseudo-terminal that the program opens as its
 * port. Windows left open are disposed at the start of each meet and in every finally block,
 * because the forms and Program.MeetManager outlive a single test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Import;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.Controls;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.Forms.Timing_Results;
using SyneLin.Timing;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// Timing: choosing the protocol, the timing settings file, and race control fed by the
    /// simulator or by the messages of a wired central unit. Each test begins behind the expiry
    /// check with a meet of one 50 m heat (25 m pool, touch pads at the start end) with a swimmer
    /// in lane 4.
    /// </summary>
    public class TimingTests
    {
        /// <summary>
        /// Builds the shared meet for a test. It writes a Lenex 3.0 document with one short-course
        /// session, one men's 50 m free event and one athlete entered at 25.10. It then imports the
        /// document through the import progress form and csLenexManager, and builds start lists
        /// from the result.
        /// </summary>
        private static void newMeetWithHeat()
        {
            // Timing windows from an earlier test are disposed before the meet is replaced, so
            // none of them keeps working on the previous meet.
            closeTimingWindows();
            // Both paths share one GUID-based name, so parallel or repeated runs never collide in
            // the temp folder; the .swim file is the import target.
            string lenex = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lef"), meetFile = Path.ChangeExtension(lenex, ".swim");
            File.WriteAllText(lenex,
                "<LENEX version=\"3.0\"><MEETS><MEET name=\"Timing Cup\" city=\"Oslo\" nation=\"NOR\" course=\"SCM\">" +
                "<SESSIONS><SESSION number=\"1\" date=\"2026-03-01\" daytime=\"09:00\"><EVENTS>" +
                "<EVENT eventid=\"1\" number=\"1\" gender=\"M\" round=\"TIM\"><SWIMSTYLE distance=\"50\" relaycount=\"1\" stroke=\"FREE\"/></EVENT>" +
                "</EVENTS></SESSION></SESSIONS><CLUBS><CLUB code=\"OSK\" name=\"Oslo SK\" nation=\"NOR\"><ATHLETES>" +
                "<ATHLETE athleteid=\"11\" firstname=\"Ola\" lastname=\"Nordmann\" gender=\"M\" birthdate=\"2005-01-01\"><ENTRIES><ENTRY eventid=\"1\" entrytime=\"00:00:25.10\"/></ENTRIES></ATHLETE>" +
                "</ATHLETES></CLUB></CLUBS></MEET></MEETS></LENEX>");
            try
            {
                // A new manager replaces the static one before the import fills it, so protocol
                // and lane-unit settings from a previous test are not reused.
                Program.MeetManager = new csMeetManager();
                using (frmImportProgress progress = new frmImportProgress())
                {
                    progress.loadFormLenex(lenex, null, meetFile);
                    // The import must report success; the ProgressBarControl handed to it is never
                    // shown.
                    Assert.True(csLenexManager.importLenexProject(lenex, meetFile, new ProgressBarControl()));
                }
                Program.MeetManager.TaltaniaMeet.meetPath = meetFile;
                // Start lists place the lone entry in a heat, which the race-control tests open as
                // the Run Meet selection.
                csStartListManager.createStartLists();
            }
            finally
            {
                // The finally removes both temp files even when the import assertion fails; after
                // this the meet stays in memory only.
                File.Delete(lenex);
                File.Delete(meetFile);
            }
        }

        /// <summary>
        /// Runs the message loop for a while, as the open windows and their timers need.
        /// </summary>
        private static void wait(int milliseconds)
        {
            // Polls the clock rather than sleeping once, so the message queue is drained about
            // every 10 ms. A zero or negative time returns without pumping at all.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // DoEvents lets WinForms timers, BeginInvoke callbacks and port events of the open
                // forms run while the test thread waits here.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Acts on the topmost modal window the code opens on the test's thread (the act closes it).
        /// </summary>
        private static Timer answer(Action<Form> act)
        {
            // This is the WinForms Timer, so its Tick runs on the UI thread, including inside the
            // nested loop of ShowDialog. That is how a modal window can be reached while the
            // calling code is blocked in it. The caller's using disposes the timer, which stops
            // it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // LastOrDefault takes the most recently opened visible modal form, which with
                // nested dialogs is the innermost one. Ticks with no modal form do nothing. A form
                // that act leaves open is visited again every 50 ms.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form != null)
                    act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Searches all descendants by control Name; Single throws when no control or more than one
        /// control has the name, so a renamed control fails the test at once.
        /// </summary>
        private static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The protocol window as the timing settings open it: the protocol with that value is
        /// picked in its list and accepted; any message box on the way is closed with OK.
        /// </summary>
        private static int chooseProtocol(string value, System.Collections.Generic.List<string> messages = null)
        {
            // Returns loadFormProtocol's result once the window is gone; callers compare it with
            // 0, 1 or 2 as each case expects.
            using (answer(form =>
            {
                if (form is frmTimingProtocol)
                {
                    ImageListBoxControl list = find<ImageListBoxControl>(form, "timingSysList");
                    // The list and timingSystemsList are taken to share their order; FindIndex
                    // gives -1 for a value no protocol has.
                    list.SelectedIndex = csTimingProtocolManager.timingSystemsList.ToList().FindIndex(p => p.Value == value);
                    // Trace with a message list: the first visit clicks OK, a message box appears
                    // and is recorded, and the next visit sees one message and clicks Cancel.
                    // Without a list, OK is always clicked.
                    SimpleButton button = find<SimpleButton>(form, messages != null && messages.Count > 0 ? "btnCancel" : "btnOk");
                    // Clicked after this tick, so that a message box it opens is answered in turn.
                    form.BeginInvoke(new Action(button.PerformClick));
                }
                else
                {
                    // The recorded text is all top-level Labels of the message form joined by
                    // spaces; setting DialogResult closes a modal form.
                    messages?.Add(string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)));
                    form.DialogResult = DialogResult.OK;
                }
            }))
            {
                // loadFormProtocol blocks in the modal window until the timer's clicks close it;
                // the timer is disposed only after it returns.
                return csTimingProtocolManager.loadFormProtocol();
            }
        }

        [Fact]
        public void ChosenSimulatorProtocolIsSetAndItsWindowOpensWithTheMeetLanes()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();

            // Choosing the simulator returns 1 and stores its value as the meet's protocol.
            Assert.Equal(1, chooseProtocol("SIMULATOR"));
            Assert.Equal("SIMULATOR", Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol);

            csRaceControlManager.showSimulator();
            frmTimingSimulator simulator = Application.OpenForms.OfType<frmTimingSimulator>().Single();
            try
            {
                Assert.True(simulator.Visible);
                // Eight lane units numbered 1 to 8 are expected even though the heat has one
                // swimmer; the TP_S_8 and TP_S_9 checks show the simulator's lane buttons stop at
                // eight.
                Assert.Equal(Enumerable.Range(1, 8).Select(i => i.ToString()), Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Select(l => l.LaneNumber));
                Assert.True(find<SimpleButton>(simulator, "TP_S_8").Enabled);
                Assert.False(find<SimpleButton>(simulator, "TP_S_9").Enabled);
            }
            finally
            {
                closeTimingWindows();
            }
        }

        [Fact]
        public void ProtocolNotAvailableIsRefusedAndNothingIsChosen()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            // SWIM3 is preset so the assertion below can show that the refused choice left the
            // protocol untouched.
            Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = "SWIM3";
            System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

            // With a message list, the flow is OK, one message box, then Cancel, which yields 2.
            Assert.Equal(2, chooseProtocol("OMEGA_ARES", messages));

            Assert.Single(messages);
            Assert.Equal("SWIM3", Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol);
        }

        [Fact]
        public void ProtocolWindowDrawsTheProtocolsNotAvailableGreyed()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            System.Collections.Generic.Dictionary<string, System.Drawing.Color> colours = new System.Collections.Generic.Dictionary<string, System.Drawing.Color>();

            using (answer(form =>
            {
                ImageListBoxControl list = find<ImageListBoxControl>(form, "timingSysList");
                // Added after the window's own draw handler, so it reads the colour that handler gave.
                list.DrawItem += (sender, e) => colours[((DataModel.Timing.csTimingProtocol)list.GetItem(e.Index)).Value] = e.Appearance.ForeColor;
                // Refresh forces a repaint, so DrawItem fires for the visible items and records
                // their colours before Cancel closes the window.
                list.Refresh();
                find<SimpleButton>(form, "btnCancel").PerformClick();
            }))
            {
                csTimingProtocolManager.loadFormProtocol();
            }

            // The simulator is drawn in white and OMEGA_ARES in the design manager's light grey.
            Assert.Equal(System.Drawing.Color.White, colours["SIMULATOR"]);
            Assert.Equal(AppActions.Common.csDesignManager.ColorLightGray, colours["OMEGA_ARES"]);
        }

        /// <summary>
        /// The race-control window as the Run Meet work area opens it for its selected heat.
        /// </summary>
        private static frmRunMeet openRaceControl()
        {
            // The Run Meet window is shown first and its race-control toolbar action (enum member
            // RaseControl) is run. A 300 ms pump then lets the new window finish opening. Callers
            // never dispose the returned form; closeTimingWindows does.
            frmRunMeet runMeet = new frmRunMeet();
            runMeet.Show();
            runMeet.executeToolBarAction((int)frmRunMeet.ToolBarActions.RaseControl);
            wait(300);
            return runMeet;
        }

        internal static void closeTimingWindows()
        {
            // ToList copies the matching forms first, because disposing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is frmRaceControl || f is frmRunMeet || f is frmTempTiming || f is frmTimingSimulator || f is frmOmegaTiming || f is frmOmegaAux).ToList())
                form.Dispose();
        }

        /// <summary>
        /// The text of the race-control row or heat row of lane 4 in the column with that caption.
        /// </summary>
        internal static string lane4(TreeList tree, string caption)
        {
            // Only top-level nodes are searched: the one row showing "4" in any column captioned
            // Lane. Single throws when no row or more than one row matches, or when the caption is
            // not on exactly one column.
            TreeListNode node = tree.Nodes.Cast<TreeListNode>().Single(n => Enumerable.Range(0, tree.Columns.Count).Any(i => tree.Columns[i].Caption == "Lane" && n.GetDisplayText(i) == "4"));
            return node.GetDisplayText(Enumerable.Range(0, tree.Columns.Count).Single(i => tree.Columns[i].Caption == caption));
        }

        [Fact]
        public void SimulatedHeatGivesItsTouchToRaceControlAndTheHeatResults()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            Assert.Equal(1, chooseProtocol("SIMULATOR"));
            csRaceControlManager.showSimulator();
            frmTimingSimulator simulator = Application.OpenForms.OfType<frmTimingSimulator>().Single();
            try
            {
                find<TextEdit>(simulator, "textDisableTime").Text = "1";
                openRaceControl();
                ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                SimpleButton initRace = find<SimpleButton>(chrono, "btnInitRace");
                Assert.True(initRace.Enabled);

                // Init race, then the simulator's start, must leave the chrono running.
                initRace.PerformClick();
                find<SimpleButton>(simulator, "btnStart").PerformClick();
                Assert.True(chrono.raceRunning());
                // About 2.5 s passes before the touch, so the pattern below accepts 02.xx or 03.xx
                // to allow for the pumping around it.
                wait(2500);
                find<SimpleButton>(simulator, "TP_S_4").PerformClick();
                wait(300);

                // Single expects exactly one touch-pad lap; with touch pads only at the start end
                // of a 25 m pool, the 50 m finish is that lap.
                csTimingLap lap = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Single(l => l.LaneNumber == "4").TouchPadLapList.Single();
                Assert.True(lap.LapProcessed);
                Assert.Matches(@"^0[23]\.\d\d$", lap.DisplayTime);
                // The same time must appear in race control's TP column and in the running heat
                // tree's Time column.
                Assert.Equal(lap.DisplayTime, lane4(chrono.getTreeRace(), "TP"));
                Assert.Equal(lap.DisplayTime, lane4(csRaceControlManager.runningTree, "Time"));

                // Stopping the race opens frmDialogStopRace modally. Its OK is clicked after the
                // tick, and other modal windows are left alone.
                using (answer(form =>
                {
                    if (form is frmDialogStopRace)
                        form.BeginInvoke(new Action(find<SimpleButton>(form, "btnOk").PerformClick));
                }))
                {
                    find<SimpleButton>(chrono, "btnStopRace").PerformClick();
                }
                wait(300);
                Assert.False(chrono.raceRunning());

                using (new DialogAnswerer(DialogResult.OK))
                {
                    find<SimpleButton>(chrono, "btnOfficialResults").PerformClick();
                }
                csMeetSwimmerEvent swimmer = Assert.Single(csResultsManager.runningHeat.SwimmersHeatList);
                // The display time is parsed with the invariant culture so "." is the separator.
                // For example, 02.57 gives 2.57 s, times 1000 is 2570 ms. Math.Round keeps
                // floating error such as 2569.9999 from truncating.
                Assert.Equal((int)Math.Round(double.Parse(lap.DisplayTime, System.Globalization.CultureInfo.InvariantCulture) * 1000), swimmer.SwimmerResultTimeMilliSeconds);
                Assert.Equal("VALID", swimmer.ResultStatus);
            }
            finally
            {
                closeTimingWindows();
            }
        }

        /// <summary>
        /// A message from the wired central unit, handed over as the unit's port reader hands it.
        /// </summary>
        private static void unitSends(string message)
        {
            // Calls csSerialDevice's private instance method readCommand on the connected device,
            // so the message is handled synchronously on the test thread with no port involved. A
            // missing method or a device of another type makes the reflection call throw.
            typeof(csSerialDevice).GetMethod("readCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(csRaceControlManager.getdeviceConnected(), new object[] { message });
        }

        [Fact]
        public void WiredUnitMessagesStartTheHeatAndGiveTheTouchPadLap()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            // SWIM3 is chosen with 0 and gets the default lane units before race control opens.
            Assert.Equal(0, chooseProtocol("SWIM3"));
            csTimingProtocolManager.setDefaultLaneUnits();
            Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime = 1000;
            try
            {
                openRaceControl();
                ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                Assert.IsType<csSerialDevice>(csRaceControlManager.getdeviceConnected());

                chrono.beginStartProcedure();
                // These are the replies the unit gives to the stop, reset and start commands, as
                // the pseudo-terminal test shows; after T000000< the chrono must be running.
                foreach (string reply in new[] { "OK_STOP<", "OK_RESET<", "OK_START<", "T000000<" })
                    unitSends(reply);
                Assert.True(chrono.raceRunning());
                wait(2500);
                // A single touch message, from which lane 4 is expected to get 25.12 in the lap
                // list and in both trees.
                unitSends("T002512001400<");

                csTimingLap lap = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Single(l => l.LaneNumber == "4").TouchPadLapList.Single();
                Assert.True(lap.LapProcessed);
                Assert.Equal("25.12", lap.DisplayTime);
                Assert.Equal("25.12", lane4(chrono.getTreeRace(), "TP"));
                Assert.Equal("25.12", lane4(csRaceControlManager.runningTree, "Time"));
            }
            finally
            {
                closeTimingWindows();
            }
        }

        [Fact]
        public void TurnButtonIsNotTheLapTimeWhereTheTurnEndHasATouchPad()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            Assert.Equal(0, chooseProtocol("SWIM3"));
            // TWO_SIDES is set before the default lane units are made, so lane units get turn-side
            // ids such as lane 4's 24.
            Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "TWO_SIDES";
            csTimingProtocolManager.setDefaultLaneUnits();
            csLaneUnit lane = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Single(l => l.LaneNumber == "4");
            lane.TouchPadConnected = false;
            Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime = 1000;
            try
            {
                openRaceControl();
                ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                chrono.beginStartProcedure();
                foreach (string reply in new[] { "OK_STOP<", "OK_RESET<", "OK_START<", "T000000<" })
                    unitSends(reply);
                wait(2500);
                // The button of lane 4's turn-end unit (24); that end's touch pad gives the times.
                unitSends("T001250000024<");

                // Exactly one button lap is processed, with 12.50, yet the running heat's column
                // for that lap's caption must stay empty.
                csTimingLap lap = lane.ButtonLapList.Single(l => l.LapProcessed);
                Assert.Equal("12.50", lap.DisplayTime);
                Assert.Equal("", lane4(csRaceControlManager.runningTree, lap.LapCaption));
            }
            finally
            {
                closeTimingWindows();
            }
        }

        /// <summary>
        /// The file window answered as a user would: its Save or Open button, then OK on the
        /// message that follows.
        /// </summary>
        private static Timer answerFileDialog()
        {
            // The file window's accept button is a plain WinForms Button captioned Save or Open. A
            // later modal with no such button, such as the message after saving, is closed with
            // OK. The timer lives for the whole using, so both are handled in turn.
            return answer(form =>
            {
                Button accept = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                if (accept != null)
                    form.BeginInvoke(new Action(accept.PerformClick));
                else
                    form.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void ExportedTimingSettingsImportBackWithTheirPoolSides()
        {
            newMeetWithHeat();
            csMeetMain meet = Program.MeetManager.TaltaniaMeet;
            meet.TimingSettings.Protocol = "SWIM3";
            meet.TimingSettings.SensorsDisableTime = 7000;
            meet.meetpoolTouchpads = "TWO_SIDES";
            csTimingProtocolManager.setDefaultLaneUnits();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                using (answerFileDialog())
                    csTimingProtocolManager.exportTimingSettings(new XtraSaveFileDialog { FileName = file });
                Assert.True(File.Exists(file));

                // Fresh settings and a ONE_SIDE pool ensure that every value asserted after the
                // import can only have come from the file.
                meet.TimingSettings = new csMeetTimingSystem();
                meet.meetpoolTouchpads = "ONE_SIDE";
                using (answerFileDialog())
                    Assert.True(csTimingProtocolManager.importTimingSettings(new XtraOpenFileDialog { FileName = file }));

                Assert.Equal("SWIM3", meet.TimingSettings.Protocol);
                Assert.Equal(7000, meet.TimingSettings.SensorsDisableTime);
                // 24 is lane 4's turn-side id from the default lane units of a two-sided pool.
                Assert.Equal("24", meet.TimingSettings.LaneUnitsList.Single(l => l.LaneNumber == "4").IdTurnSide);
                Assert.Equal("TWO_SIDES", meet.meetpoolTouchpads);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OmegaFilesAreWrittenAndItsResultsFileReachesTheRaceGrid()
        {
            newMeetWithHeat();
            Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = "OMEGA_ARES";
            // A fresh folder keeps files from earlier runs from satisfying the checks; it is
            // deleted recursively in the finally.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                csTimingProtocolManager.showOmegaAres();
                frmOmegaTiming omega = Application.OpenForms.OfType<frmOmegaTiming>().Single();
                // The Omega window writes into the folder typed here; LSTSTART.TXT must be among
                // its files.
                find<TextEdit>(omega, "txtFolder").Text = folder;
                using (new DialogAnswerer())
                    find<SimpleButton>(omega, "btnSendFiles").PerformClick();
                // The Omega window is disposed before race control opens, so only one timing
                // window of that kind remains.
                omega.Dispose();
                Assert.Contains("LSTSTART.TXT", Directory.GetFiles(folder).Select(Path.GetFileName));

                openRaceControl();
                ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                // ARES 21 writes its results file (the program's own Omega simulator plays it).
                using (new DialogAnswerer())
                    csOmegaAres21Manager.simulateResults(csRaceControlManager.runningHeat);
                Assert.True(File.Exists(Path.Combine(folder, "LSTRSL.TXT")));
                // Reading the results file must put 30.35 in lane 4's TP cell of race control's
                // tree.
                find<SimpleButton>(chrono, "btnOmegaGetResults").PerformClick();

                wait(300);
                Assert.Equal("30.35", lane4(chrono.getTreeRace(), "TP"));
            }
            finally
            {
                closeTimingWindows();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PrinterHeaderIsPrintedByTheUnitBeforeTheHeatStarts()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            Assert.Equal(0, chooseProtocol("SWIM3"));
            csTimingProtocolManager.setDefaultLaneUnits();
            Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected = true;
            try
            {
                openRaceControl();
                ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                csResponseCU unit = csRaceControlManager.getdeviceConnected().responseCU;

                chrono.beginStartProcedure();
                // During the init replies the unit stays in ModeInitRace after each one, which is
                // checked reply by reply.
                foreach (string reply in new[] { "OK_STOP<", "OK_RESET<", "OK_PRINTLINENUMBER<", "OK_PRINTLINENUMBER<", "OK_PRINTINI<", "OK_PRINTDATA<" })
                {
                    unitSends(reply);
                    Assert.True(unit.ModeInitRace);
                }
                // After those six replies, seven general actions remain queued; one more
                // OK_PRINTDATA< empties the queue.
                Assert.Equal(7, unit.GeneralActionsList.Count);
                unitSends("OK_PRINTDATA<");
                Assert.Empty(unit.GeneralActionsList);

                // OK_START< ends init mode, and the zero time that follows starts the race.
                unitSends("OK_START<");
                Assert.False(unit.ModeInitRace);
                unitSends("T000000<");
                Assert.True(chrono.raceRunning());
            }
            finally
            {
                closeTimingWindows();
            }
        }

        /// <summary>
        /// The central unit at the far end of a pseudo-terminal pair, whose other end is the
        /// program's serial port. A pseudo-terminal has no modem lines, and Mono's SerialPort.Open
        /// fails setting DTR/RTS on one; that native call alone (MonoPosixHelper's set_signal) is
        /// mapped to libc's abs, which returns the descriptor as a wired port's success would.
        /// </summary>
        private sealed class UnitOnPort : IDisposable
        {
            /// <summary>
            /// The runtime's own map call, followed by libc's pseudo-terminal calls. read and write
            /// use IntPtr for their size_t counts and ssize_t results.
            /// </summary>
            [DllImport("__Internal")] private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);
            [DllImport("libc")] private static extern int posix_openpt(int flags);
            [DllImport("libc")] private static extern int grantpt(int fd);
            [DllImport("libc")] private static extern int unlockpt(int fd);
            [DllImport("libc")] private static extern IntPtr ptsname(int fd);
            [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
            [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
            [DllImport("libc")] private static extern int close(int fd);

            /// <summary>
            /// Code page 28591 maps each byte to one char and back, so any bytes read become text
            /// and the ASCII messages written here are unchanged.
            /// </summary>
            private static readonly Encoding latin1 = Encoding.GetEncoding(28591);
            /// <summary>
            /// The master descriptor stays open for the object's life; heard holds what the program
            /// has written and no gets call has consumed yet.
            /// </summary>
            private readonly int master;
            private string heard = string.Empty;
            public readonly string PortName;

            static UnitOnPort()
            {
                // The first match in Mono's map names the library and a later one the call's
                // replacement, so the second entry keeps set_signal's neighbours where they are.
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "abs");
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
            }

            public UnitOnPort()
            {
                // O_RDWR | O_NOCTTY | O_NONBLOCK
                master = posix_openpt(0x2 | 0x100 | 0x800);
                // POSIX requires grantpt and unlockpt before the slave side can be opened; ptsname
                // then gives the slave's path, which the program opens as its port.
                grantpt(master);
                unlockpt(master);
                PortName = Marshal.PtrToStringAnsi(ptsname(master));
            }

            /// <summary>
            /// Waits, running the message loop, until the program has sent the command, then
            /// answers it with the replies.
            /// </summary>
            public bool gets(string command, params string[] replies)
            {
                byte[] buffer = new byte[256];
                // Reads until the command appears in heard, and gives false after 5 s. With
                // O_NONBLOCK, read returns -1 when nothing is waiting, so the loop pumps 10 ms to
                // let the program send.
                for (DateTime end = DateTime.Now.AddSeconds(5); !heard.Contains(command); )
                {
                    if (DateTime.Now > end)
                        return false;
                    int count = (int)read(master, buffer, (IntPtr)buffer.Length);
                    if (count > 0)
                        heard += latin1.GetString(buffer, 0, count);
                    else
                        wait(10);
                }
                // Text after the matched command is kept for the next call. For example, heard
                // "STOP_>RESET_>" with command "STOP_>" leaves "RESET_>", so two commands read
                // together are both found.
                heard = heard.Substring(heard.IndexOf(command) + command.Length);
                foreach (string reply in replies)
                    say(reply);
                return true;
            }

            public void say(string message)
            {
                byte[] bytes = latin1.GetBytes(message);
                // Writes to the master, which the program reads as input on its port.
                write(master, bytes, (IntPtr)bytes.Length);
            }

            public void Dispose()
            {
                // The program's communication is ended first and the master closed after; a device
                // must be connected or this call throws.
                csRaceControlManager.getdeviceConnected().endCommunication();
                close(master);
            }
        }

        /// <summary>
        /// The timing settings as Timing settings opens them for a Swim-3, with the unit's port in
        /// the port list, connected with Initialize system to that port: picked in the list, or
        /// the last connected port.
        /// </summary>
        private static ctrlTimingSystem settingsConnectedTo(UnitOnPort unit, bool lastConnected = false)
        {
            // Builds a new meet, chooses SWIM3 (0), and opens the settings form with its
            // ctrlSettings control.
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            Assert.Equal(0, chooseProtocol("SWIM3"));
            frmTempTiming settings = new frmTempTiming();
            settings.Show();
            ctrlTimingSystem timingSystem = find<ctrlTimingSystem>(settings, "ctrlSettings");
            ComboBoxEdit listPorts = find<ComboBoxEdit>(timingSystem, "listPorts");
            // The pseudo-terminal name is added to the port list's items so that it can be
            // selected or matched as the last connected port.
            listPorts.Properties.Items.Add(unit.PortName);
            if (lastConnected)
                csUSBManager.lastPortConnected = unit.PortName;
            else
                listPorts.SelectedItem = unit.PortName;
            // Initialize system must send RESET_> to the unit within 5 s; it is answered with
            // OK_RESET<.
            find<SimpleButton>(timingSystem, "btnInitSystem").PerformClick();
            Assert.True(unit.gets("RESET_>", "OK_RESET<"));
            return timingSystem;
        }

        /// <summary>
        /// The item of race control's status bar that shows the connection (tag 0) or the output
        /// port (tag 1).
        /// </summary>
        private static ToolStripDropDownItem statusItem(ctrlTimingChrono chrono, int tag)
        {
            // tag.Equals(i.Tag) is int.Equals(object), true only for a boxed int of the same
            // value, so items with null or non-int tags never match.
            return find<StatusStrip>(chrono, "statusRace").Items.OfType<ToolStripDropDownItem>().Single(i => tag.Equals(i.Tag));
        }

        [Fact]
        public void BluetoothRaceControlShowsTheRaceStateOnce()
        {
            newMeetWithHeat();
            try
            {
                openRaceControl();
                ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                // Bluetooth control is set up on race control and given 300 ms to settle.
                chrono.initControlBlueTooth();
                wait(300);

                // The same state reply twice must still leave exactly one status item tagged 3.
                chrono.setStatusRace("OK_STOP<");
                chrono.setStatusRace("OK_STOP<");

                Assert.Single(find<StatusStrip>(chrono, "statusRace").Items.Cast<ToolStripItem>(), i => 3.Equals(i.Tag));
            }
            finally
            {
                closeTimingWindows();
            }
        }

        [Fact]
        public void StartIdListsTheLaneUnitsThatAnswerAndMapsThemToLanes()
        {
            using (UnitOnPort unit = new UnitOnPort())
            {
                try
                {
                    ctrlTimingSystem timingSystem = settingsConnectedTo(unit);

                    // Start id first sends a reset, then MTID_>. That is answered with OK_MTID<
                    // and ids 11 to 18, each ending in "<".
                    find<SimpleButton>(timingSystem, "btnMTID").PerformClick();
                    Assert.True(unit.gets("RESET_>", "OK_RESET<"));
                    Assert.True(unit.gets("MTID_>", new[] { "OK_MTID<" }.Concat(Enumerable.Range(11, 8).Select(id => id + "<")).ToArray()));
                    wait(500);

                    TreeList laneUnits = find<TreeList>(timingSystem, "treeLaneUnits");
                    // Column 1 must list the ids in reply order; column 2 then gets each node's
                    // position plus one as its lane, so id 11 becomes lane "1".
                    Assert.Equal(Enumerable.Range(11, 8).Select(id => id.ToString()), laneUnits.Nodes.Cast<TreeListNode>().Select(n => n.GetDisplayText(1)));
                    foreach (TreeListNode node in laneUnits.Nodes.Cast<TreeListNode>().ToList())
                        laneUnits.SetRowCellValue(node, laneUnits.Columns[2], (laneUnits.Nodes.IndexOf(node) + 1).ToString());
                    find<SimpleButton>(timingSystem, "btnSaveStart").PerformClick();
                    // After saving, the lane units carry the ids 11 to 18 as their start-side ids,
                    // in lane order.
                    Assert.Equal(Enumerable.Range(11, 8).Select(id => id.ToString()), Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Select(l => l.IdStartSide));
                }
                finally
                {
                    closeTimingWindows();
                }
            }
        }

        [Fact]
        public void RaceControlReopeningTheUnitsPortGetsItsRepliesToTheStart()
        {
            using (UnitOnPort unit = new UnitOnPort())
            {
                try
                {
                    settingsConnectedTo(unit);
                    csTimingProtocolManager.setDefaultLaneUnits();

                    // Race control reopens the unit's port and sends a reset, which must be
                    // answered before its status shows Connected.
                    openRaceControl();
                    Assert.True(unit.gets("RESET_>", "OK_RESET<"));
                    wait(300);
                    ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                    Assert.Equal(SyneLin.TranslateResources.Strings.TIMING_Connected, statusItem(chrono, 0).Text);
                    find<SimpleButton>(chrono, "btnInitRace").PerformClick();
                    // Init race sends stop, reset and start in that order, each awaited before the
                    // next reply; T000000< then starts the race.
                    Assert.True(unit.gets("STOP_>", "OK_STOP<"));
                    Assert.True(unit.gets("RESET_>", "OK_RESET<"));
                    Assert.True(unit.gets("START_>", "OK_START<", "T000000<"));
                    wait(300);
                    Assert.True(chrono.raceRunning());
                }
                finally
                {
                    closeTimingWindows();
                }
            }
        }

        [Fact]
        public void InitializeSystemReconnectsToTheLastConnectedPort()
        {
            using (UnitOnPort unit = new UnitOnPort())
            {
                try
                {
                    settingsConnectedTo(unit, true);

                    Assert.True(csRaceControlManager.getdeviceConnected().isTimingPortOpen());
                    Assert.Equal(unit.PortName, csRaceControlManager.getdeviceConnected().responseCU.PortName);
                }
                finally
                {
                    // The static last port is cleared, so later tests do not try the closed
                    // pseudo-terminal.
                    csUSBManager.lastPortConnected = string.Empty;
                    closeTimingWindows();
                }
            }
        }

        [Fact]
        public void RefreshingTheOutputPortsKeepsTheOpenScoreboardPortShown()
        {
            newMeetWithHeat();
            csRaceControlManager.initTimingSystems();
            Assert.Equal(0, chooseProtocol("SWIM3"));
            // Output enabled lets race control open a second pseudo-terminal as the scoreboard's
            // output port.
            Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled = true;
            using (UnitOnPort scoreboard = new UnitOnPort())
            {
                try
                {
                    openRaceControl();
                    ctrlTimingChrono chrono = csRaceControlManager.TimingChrono;
                    // The output tab is selected before its combo gets the port name and the port
                    // is opened.
                    find<DevExpress.XtraTab.XtraTabControl>(chrono, "tabConnections").SelectedTabPage = find<DevExpress.XtraTab.XtraTabPage>(chrono, "tabOutput");
                    find<ComboBoxEdit>(chrono, "comboOutput").Text = scoreboard.PortName;
                    find<SimpleButton>(chrono, "btnOpenOutputPort").PerformClick();

                    find<SimpleButton>(chrono, "btnRefreshOutput").PerformClick();

                    ToolStripDropDownItem output = statusItem(chrono, 1);
                    // After a refresh, the output status item's last dropdown entry must still
                    // read the open-port text followed by the port name.
                    Assert.Equal(SyneLin.TranslateResources.Strings.TIMING_Outputstatusopen + scoreboard.PortName, output.DropDownItems[output.DropDownItems.Count - 1].Text);
                }
                finally
                {
                    // The output port is closed before the windows are disposed; the using then
                    // closes the pseudo-terminal.
                    csTimingOutput.closeOutputPort();
                    closeTimingWindows();
                }
            }
        }
    }
}
