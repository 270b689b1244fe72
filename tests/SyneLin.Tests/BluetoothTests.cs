/*
 * Tests drive the SolriVan timing control and its settings form against a loopback TCP peer that
 * plays a lane unit. connect starts a listener on a free port and opens a StreamSocket to it; the
 * test accepts the server side and writes the unit's replies through the static unitStream with
 * unitSends. wait keeps the message loop running while it sleeps, so work the control queues for
 * the UI thread runs during the test. Private handlers and controls are reached by reflection, and
 * the static managers a test borrows are put back in finally.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.SolriVan;
using SyneLin.ViewModel;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// SolriVan timing: a lane unit is a device of the Bluetooth stand-in, reached over a loopback
    /// socket (SYNELIN_BT_DEVICES). The test plays the unit: it answers the unit id and sends a
    /// touch once the race is started.
    /// </summary>
    public class BluetoothTests
    {
        /// <summary>
        /// Shared by playLaneUnit, the tests and unitSends; whoever accepts the connection sets it
        /// before anything is sent.
        /// </summary>
        private static NetworkStream unitStream;

        private static void playLaneUnit(TcpListener listener)
        {
            // Any exception, such as the listener stopping or the connection closing, ends the
            // loop quietly on its background thread instead of surfacing in the test run.
            try
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    unitStream = client.GetStream();
                    byte[] buffer = new byte[4096];
                    bool touched = false;
                    int read;
                    // Read returns 0 once the other side closes, which ends the loop; each read is
                    // treated as text on its own.
                    while ((read = unitStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string text = Encoding.UTF8.GetString(buffer, 0, read);
                        // A request for the unit id gets the OK_LANE reply the control expects
                        // from a lane unit.
                        if (text.Contains("UID"))
                            unitSends("OK_LANE<");
                        // The touched flag sends only one touch, however many start commands
                        // arrive.
                        if (text.Contains("START") && !touched)
                        {
                            touched = true;
                            // The pause lets the race start before the touch message arrives.
                            Thread.Sleep(300);
                            unitSends("T0031253<");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private static void unitSends(string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            unitStream.Write(bytes, 0, bytes.Length);
        }

        private static void wait(int milliseconds)
        {
            // DoEvents every 10 ms until the deadline lets posted continuations and control events
            // run, which Thread.Sleep alone would hold up.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static object call(object control, string method, params object[] arguments)
        {
            // Only private instance methods are looked up; any other name gives null and a
            // NullReferenceException.
            return control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, arguments);
        }

        private static Windows.Networking.Sockets.StreamSocket connect(TcpListener listener)
        {
            // Port 0 lets the system choose a free port, read back from LocalEndpoint once the
            // listener has started.
            listener.Start();
            Windows.Networking.Sockets.StreamSocket socket = new Windows.Networking.Sockets.StreamSocket();
            // The connection waits in the listener's backlog until the test calls AcceptTcpClient.
            socket.ConnectAsync(new Windows.Networking.HostName("127.0.0.1"), ((IPEndPoint)listener.LocalEndpoint).Port.ToString()).GetAwaiter().GetResult();
            return socket;
        }

        private static object field(object control, string name)
        {
            return control.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        [Fact]
        public void CommandSplitOverTwoReadsReachesTheUnitWhole()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            Windows.Networking.Sockets.StreamSocket socket = connect(listener);
            ctrlBluetoothTiming control = new ctrlBluetoothTiming();
            try
            {
                using (TcpClient unit = listener.AcceptTcpClient())
                {
                    csBTLaneUnit laneUnit = new csBTLaneUnit { deviceName = "LANE UNIT 3" };
                    // Partial lets a load return with whatever bytes have arrived instead of
                    // waiting for the full count requested.
                    Windows.Storage.Streams.DataReader reader = new Windows.Storage.Streams.DataReader(socket.InputStream) { InputStreamOptions = Windows.Storage.Streams.InputStreamOptions.Partial };
                    // The receive loop is started directly with this reader and unit, no third
                    // argument and no cancellation, and runs until the stream ends.
                    System.Threading.Tasks.Task loop = (System.Threading.Tasks.Task)call(control, "ReceiveStringLoop", reader, laneUnit, null, CancellationToken.None);
                    unitStream = unit.GetStream();
                    // The first write holds a whole reply plus the start of a second message,
                    // which the next write completes.
                    unitSends("OK_LANE<T003");
                    wait(300);
                    unitSends("1253<");
                    wait(300);
                    // Closing the unit ends the stream, which lets the receive loop finish; the
                    // loop then polls up to 100 times 20 ms for it.
                    unit.Close();
                    for (int i = 0; i < 100 && !loop.IsCompleted; i++)
                        wait(20);

                    // The split message must be logged once, joined, not as two fragments.
                    Assert.Equal(new[] { "RECEIVED:OK_LANE", "RECEIVED:T0031253" }, laneUnit.ConversationLogList.Select(l => l.logMessage));
                }
            }
            finally
            {
                control.Dispose();
                socket.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void StarterCommandsWithAudioOnReadTheAudioUnit()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            Windows.Networking.Sockets.StreamSocket socket = connect(listener);
            // With audio on and the unit marked as the audio channel, replies are expected to be
            // read through the unit's audio reader.
            frmBTSettings form = new frmBTSettings { isAudioON = true };
            try
            {
                using (TcpClient unit = listener.AcceptTcpClient())
                {
                    ctrlBluetoothTiming control = (ctrlBluetoothTiming)field(form, "ctrlBluetoothTiming1");
                    csBTLaneUnit laneUnit = new csBTLaneUnit { deviceName = "STARTER UNIT" };
                    laneUnit.CommSettings.isAudioChannel = true;
                    laneUnit.AudioSettings.chatReader = new Windows.Storage.Streams.DataReader(socket.InputStream) { InputStreamOptions = Windows.Storage.Streams.InputStreamOptions.Partial };
                    ((TreeList)field(control, "treeLaneUnits")).AppendNode(new object[] { laneUnit, laneUnit.deviceName, true }, null);

                    // Sending the starter commands is what starts reading from the audio reader;
                    // the reply is then logged on the unit.
                    control.setStarterCommands(csSolriVanConstants.COMMAND_SET_WHISTLE);
                    unitStream = unit.GetStream();
                    unitSends("OK_LANE<");
                    wait(500);

                    Assert.Contains("RECEIVED:OK_LANE", laneUnit.ConversationLogList.Select(l => l.logMessage));
                }
            }
            finally
            {
                form.Dispose();
                socket.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void StopReachesTheLaneUnit()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            Windows.Networking.Sockets.StreamSocket socket = connect(listener);
            ctrlBluetoothTiming control = new ctrlBluetoothTiming();
            try
            {
                using (TcpClient unit = listener.AcceptTcpClient())
                {
                    csBTLaneUnit laneUnit = new csBTLaneUnit { deviceName = "LANE UNIT 3" };
                    // The unit is given the open socket and a writer on it, the same as a
                    // connected device.
                    laneUnit.CommSettings.chatSocket = socket;
                    laneUnit.CommSettings.chatWriter = new Windows.Storage.Streams.DataWriter(socket.OutputStream);
                    ((TreeList)field(control, "treeLaneUnits")).AppendNode(new object[] { laneUnit, laneUnit.deviceName, true }, null);

                    // The command goes to every unit in the tree, here the single one added.
                    control.sendCommandToAllDevices("STOP", false);
                    wait(300);
                    byte[] buffer = new byte[4096];
                    // Only bytes already available after the wait are read; none leaves the text
                    // empty, and the assert fails.
                    string text = Encoding.UTF8.GetString(buffer, 0, unit.Available > 0 ? unit.GetStream().Read(buffer, 0, buffer.Length) : 0);

                    Assert.Contains("STOP", text);
                }
            }
            finally
            {
                control.Dispose();
                socket.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void TurnSideTouchFillsTheTurnSideLap()
        {
            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            SyneLin.Timing.csTimingLap turn = new SyneLin.Timing.csTimingLap { LapCaption = "50", IsTurnSide = true, IDLaneUnit = "B", DisplayTime = string.Empty };
            SyneLin.Timing.csTimingLap finish = new SyneLin.Timing.csTimingLap { LapCaption = "100", IDLaneUnit = "A", DisplayTime = string.Empty };
            SyneLin.Timing.csLaneUnit lane = new SyneLin.Timing.csLaneUnit { LaneNumber = "3", IdStartSide = "A", IdTurnSide = "B" };
            lane.TouchPadLapList.Add(turn);
            lane.TouchPadLapList.Add(finish);
            // The meet's lane list is replaced by this one lane, whose start side is unit A and
            // turn side unit B.
            Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList = new System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> { lane };
            using (ctrlBluetoothTiming control = new ctrlBluetoothTiming())
            {
                // A touch from unit B with its time is expected to fill the lap marked as the turn
                // side and leave the finish lap from unit A blank.
                control.raceLapControllerSolriVan(new SyneLin.Timing.csTimingLap { IDLaneUnit = "B", Sensor = 1, DisplayTime = "31.25" }, null);
            }

            Assert.Equal("31.25", turn.DisplayTime);
            Assert.Equal(string.Empty, finish.DisplayTime);
        }

        [Fact]
        public void JudgeFinishOrderSavedOnTheUiThreadShowsInTheRunningHeat()
        {
            // The static trees and heat are saved here, so finally can put back what other code
            // shares.
            TreeList heatTree = csResultsManager.treeHeatRunning, raceTree = csRaceControlManager.runningTree;
            csMeetHeats heat = csResultsManager.runningHeat;
            try
            {
                TreeList running = new TreeList();
                // The running heat row carries a swimmer in lane 3 in its first column.
                TreeListNode row = running.AppendNode(new object[] { new csMeetSwimmerEvent { SwimmerLaneNumber = 3 } }, null);
                csResultsManager.treeHeatRunning = running;
                csRaceControlManager.runningTree = new TreeList();
                csResultsManager.runningHeat = new csMeetHeats();
                csSolriVanManager.currentFinishOrder = new csMeetHeats();
                // The judge's finish order ranks lane 3 second with status OK.
                csSolriVanManager.currentFinishOrder.SwimmersHeatList.Add(new csMeetSwimmerEvent { SwimmerLaneNumber = 3, Rank = "2", ResultStatus = "OK" });

                // Saving must find the row by lane number and copy the rank and status into
                // columns 2 and 10.
                Assert.True(frmBTFinishOrder.saveFinishOrder("JUDGE UNIT"));

                Assert.Equal("2", row.GetValue(2));
                Assert.Equal("OK", row.GetValue(10));
            }
            finally
            {
                csResultsManager.treeHeatRunning = heatTree;
                csRaceControlManager.runningTree = raceTree;
                csResultsManager.runningHeat = heat;
                // Leaves an empty finish order, so no later test sees this one's entries.
                csSolriVanManager.currentFinishOrder = new csMeetHeats();
            }
        }

        [Fact]
        public void LaneUnitIsFoundConnectedAndItsTouchReachesTheRaceGrid()
        {
            TcpListener listener = new TcpListener(IPAddress.Parse("127.0.0.2"), 0);
            listener.Start();
            new Thread(() => playLaneUnit(listener)) { IsBackground = true }.Start();
            // Maps the device name to the listener's address and port, so the device search finds
            // the played unit.
            Environment.SetEnvironmentVariable("SYNELIN_BT_DEVICES", "LANE UNIT 3=127.0.0.2:" + ((IPEndPoint)listener.LocalEndpoint).Port);

            Program.MeetManager = new csMeetManager();
            Program.MeetManager.createMeet();
            // A unique meet path in the temporary folder gives the saved lane unit settings a
            // place of their own.
            Program.MeetManager.TaltaniaMeet.meetPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".swim");
            // The event list must be filled so the heat below can take the 100 event.
            Program.MeetManager.setSwimEventsList();
            frmBTSettings form = new frmBTSettings();
            try
            {
                form.Show();
                form.initBTControl();
                ctrlBluetoothTiming control = (ctrlBluetoothTiming)field(form, "ctrlBluetoothTiming1");
                TreeList units = (TreeList)field(control, "treeLaneUnits");

                // Yes answers every question shown while the search runs.
                using (new DialogAnswerer(DialogResult.Yes))
                {
                    call(control, "RunButton_Click_1", null, EventArgs.Empty);
                    wait(1000);
                }
                TreeListNode node = Assert.Single(units.Nodes.Cast<TreeListNode>());
                Assert.Equal("LANE UNIT 3", ((csBTLaneUnit)node.GetValue(0)).deviceName);

                // A lane number must be set before the unit counts as ready to connect.
                node.SetValue((int)csConstants.eNodeFields.Lane, "3");
                Assert.True(csSolriVanManager.checkLaneNumberState(node));
                units.SetFocusedNode(node);
                call(control, "ConnectDevices", node, false);
                wait(1500);
                // Exactly one unit is connected after the connect step and its wait.
                Assert.Equal(1, csSolriVanManager.getNumberDevicesConnected());
                Assert.True(csSolriVanManager.saveLaneUnitsSettings());

                csRaceControlManager.runningTree = new TreeList();
                csMeetHeats heat = (csMeetHeats)field(control, "timingSystemRunningHeat");
                heat.HeatEvent = Program.MeetManager.swimEventsList_private.First(e => e.eventDistance == "100");
                heat.HeatNumber = 1;
                // The test heat is set up with the 100 event and heat 1, then the race is started;
                // the played unit sends its touch 300 ms after the start command.
                call(control, "btnSetTestHeat_Click", null, EventArgs.Empty);
                call(control, "btnInitRace_Click", null, EventArgs.Empty);
                wait(2000);

                TreeList race = (TreeList)field(control, "treeRaceControl");
                // Some cell of the race grid must show the touch as 31.25, and lane 3's single lap
                // must hold the same time.
                Assert.Contains(race.Nodes.Cast<TreeListNode>(), n => Enumerable.Range(0, race.Columns.Count).Any(i => n.GetDisplayText(i).Contains("31.25")));
                Assert.Equal("31.25", Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Single(l => l.LaneNumber == "3").LaneUnitLaps.Single().DisplayTime);
            }
            finally
            {
                form.Dispose();
                listener.Stop();
                // Clearing the variable keeps later tests from searching for this listener, which
                // has just stopped.
                Environment.SetEnvironmentVariable("SYNELIN_BT_DEVICES", null);
            }
        }
    }
}
