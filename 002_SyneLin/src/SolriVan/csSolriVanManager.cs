/*
 * Holds the shared state of Bluetooth lane-unit timing: the units found, the controls they are
 * shown in, and flags for the start, buzzers and two-lane units. Units appear as nodes of
 * treeLaneUnits, whose columns createColumnsTreeLanes builds and whose nodes
 * loadBluetoothLaneUnits fills. Each node keeps its csBTLaneUnit in the Device column, and the
 * lane checks compare the Lane cell of every node. Before a race, checkAllLanesAssignments and
 * sendHeatInfoToDevices work on the connected units, and the start goes through controlSettings;
 * getLapTime parses the laps the units send. The control fields must be assigned first: most
 * methods catch every exception and return false or do nothing, so a missing control shows as no
 * effect.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.Controls;
using SyneLin.DataModel;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.Serialization.Formatters.Binary;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Devices.Enumeration;
using static SyneLin.DataModel.csConstants;
using static SyneLin.Timing.csTimingSystemMessages;

namespace SyneLin.SolriVan
{
    /// <summary>
    /// The SolriVan Bluetooth timing: the lane units found and their tree, the settings control and the race
    /// controller they report to, the start and buzzers, and the lane checks csLaneUnitsManager does for the
    /// wired units. The lane unit tree columns are eNodeFields (csConstants).
    /// </summary>
    public static class csSolriVanManager
    {
        /// <summary>
        /// Every unit the search found. Throughout this class a unit counts as connected only when
        /// both ServerConnected and ClientConnected equal 1.
        /// </summary>
        public static List<csBTLaneUnit> BTDevicesList = new List<csBTLaneUnit>();
        public static ctrlBluetoothTiming controlSettings;
        public static ctrlTimingChrono raceController;
        public static TreeList treeLaneUnits;
        public static TreeList treeRaceControl;
        public static ListBox ConversationList;
        public static ImageCollection imageList;
        public static StatusStrip statusMTID;
        public static TextEdit textTakeMarks;

        /// <summary>
        /// A result a unit kept. saveRecoveredResult copies it into the running heat when the event
        /// key and heat number match.
        /// </summary>
        public static BTResultTimed recoveredResult = new BTResultTimed();
        public static csMeetHeats currentFinishOrder = new csMeetHeats();

        /// <summary>
        /// realStartTime is the time of day the start went out (TimeSpan text); startTimeSet tells it is
        /// taken for the running race. whistleDevice is set when the starter's whistle has started the race.
        /// </summary>
        public static string realStartTime = string.Empty;
        public static bool startTimeSet = false;
        public static bool whistleDevice = false;
        public static bool testRaceActivated = false;

        /// <summary>
        /// Read by playBuzzers: StartBuzzer gives the system beep at the start, and
        /// TakeYourMarksBuzzer speaks the take-your-marks text.
        /// </summary>
        public static bool TakeYourMarksBuzzer = false;
        public static bool StartBuzzer = false;
        /// <summary>
        /// Makes getLanesList pair the lanes. The lane editor only changes when load2LanesList
        /// rebuilds it.
        /// </summary>
        public static bool is2LanesDevice = false;
        public static bool playAuto = false;
        public static bool saveAuto = false;

        /// <summary>
        /// The single radio window, which openRadioComm creates again only when it is missing or
        /// disposed.
        /// </summary>
        private static frmBTRadioComm radioComm;

        /// <summary>
        /// Columns of the lane units tree, in eNodeFields order: unit, device name, connect button (holds
        /// whether the unit is connected), server and audio link images, lane, assign button, assigned
        /// image, start test button, log button.
        /// </summary>
        public static void createColumnsTreeLanes()
        {
            try
            {
                // Nodes and columns are cleared first, so a repeated call rebuilds the tree
                // instead of adding a second set of columns.
                treeLaneUnits.Nodes.Clear();
                treeLaneUnits.Columns.Clear();
                treeLaneUnits.BeginUpdate();

                // crrIndex counts up in eNodeFields order, so the Nth column added is the one
                // later addressed by eNodeFields value N. Reordering these calls would misalign
                // every GetValue and every values slot in this class.
                int crrIndex = 0;

                treeLaneUnits.OptionsView.AutoWidth = false;
                treeLaneUnits.OptionsBehavior.Editable = true;

                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, String.Empty, false, false);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_DeviceName, false, true, null, csSolriVanConstants.WIDTH_DEVICE);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_Connect, true, true, null, csSolriVanConstants.WIDTH_COLS);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_Serverconn, false, true, null, csSolriVanConstants.WIDTH_COLS);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_RadioComm, false, true, null, csSolriVanConstants.WIDTH_COLS);
                // The Lane column edits through the combo from getLanesList, so its value is text
                // such as "3", "1_2", STARTER or JUDGE, which getLaneState reads.
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.APPLICATION_Lane, true, true, getLanesList(), csSolriVanConstants.WIDTH_COL_LANE);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_Assignlane, true, true, null, csSolriVanConstants.WIDTH_COL_BUTT);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_Assigned, false, true, null, csSolriVanConstants.WIDTH_COLS);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_StartTest, true, true, null, csSolriVanConstants.WIDTH_COL_BUTT);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.SOLRIVAN_Log, true, true, null, csSolriVanConstants.WIDTH_COLS);

                // One PictureEdit repository item serves all three image columns, so they show
                // their Image values instead of text.
                RepositoryItem editImage = treeLaneUnits.RepositoryItems.Add("PictureEdit");
                treeLaneUnits.Columns[(int)eNodeFields.BTImageSource].ColumnEdit = editImage;
                treeLaneUnits.Columns[(int)eNodeFields.BTAudioImage].ColumnEdit = editImage;
                // The assigned-image column is addressed through the constant
                // INDEX_TREE_ASSIGN_SENT instead of eNodeFields; loadBluetoothLaneUnits writes to
                // the same index.
                treeLaneUnits.Columns[csSolriVanConstants.INDEX_TREE_ASSIGN_SENT].ColumnEdit = editImage;

                treeLaneUnits.EndUpdate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends one node per lane unit. While a search is still running the server column shows the
        /// search image, otherwise the state of the unit's links.
        /// </summary>
        public static void loadBluetoothLaneUnits(TreeList treeLanes, List<csBTLaneUnit> laneUnits, bool isSearching)
        {
            try
            {
                // Nodes are appended without clearing, so a reload needs the tree cleared first.
                // BeginUnboundLoad and EndUnboundLoad batch the appends.
                treeLanes.BeginUnboundLoad();
                foreach (csBTLaneUnit laneUnit in laneUnits)
                {
                    // The array is sized to the column count. Slots not written here, such as the
                    // assign, start test and log button columns, stay null.
                    object[] values = new object[treeLanes.Columns.Count];
                    values[(int)eNodeFields.Device] = laneUnit;
                    values[(int)eNodeFields.DeviceName] = laneUnit.deviceName;
                    // The connect column gets true only when both links are up. For example,
                    // ServerConnected 1 with ClientConnected 0 gives false.
                    values[(int)eNodeFields.Active] = laneUnit.ServerConnected == 1 && laneUnit.ClientConnected == 1;
                    values[(int)eNodeFields.BTImageSource] = getImage(isSearching ? csSolriVanConstants.INDEX_IMAGE_SEARCH :
                        (laneUnit.ServerConnected == 1 ? csSolriVanConstants.INDEX_IMAGE_CONNECTED : csSolriVanConstants.INDEX_IMAGE_DISCONNECTED));
                    values[(int)eNodeFields.BTAudioImage] = getImage(laneUnit.ClientConnected == 1 ? csSolriVanConstants.INDEX_IMAGE_CONNECTED : csSolriVanConstants.INDEX_IMAGE_DISCONNECTED);
                    values[(int)eNodeFields.Lane] = laneUnit.Lane;
                    // Null leaves the assigned cell empty until AssignLaneSent is 1.
                    values[csSolriVanConstants.INDEX_TREE_ASSIGN_SENT] = laneUnit.AssignLaneSent == 1 ? getImage(csSolriVanConstants.INDEX_IMAGE_OK) : null;
                    treeLanes.AppendNode(values, null);
                }
                treeLanes.EndUnboundLoad();
                // The lane state images are computed after the load, because getLaneState compares
                // each node with all the others, so every node must be present.
                checkLanesIDandNumbers();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns null instead of throwing when no image list is set or the index is past its end.
        /// </summary>
        private static Image getImage(int index)
        {
            return imageList != null && index < imageList.Images.Count ? imageList.Images[index] : null;
        }

        /// <summary>
        /// The lanes a unit can take: one pool lane each, or two ("1_2", "3_4", ...) for two-lane units,
        /// then STARTER and JUDGE.
        /// </summary>
        private static RepositoryItemComboBox getLanesList()
        {
            RepositoryItemComboBox lanesList = new RepositoryItemComboBox();
            int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;
            int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
            // Two-lane units step by 2 from the first lane. With lanes 1..8 the items are 1_2,
            // 3_4, 5_6 and 7_8. With lanes 1..7 the last step reaches 7, which has no partner and
            // is added alone as "7".
            for (int lane = firstIndex; lane <= lastIndex; lane += is2LanesDevice ? 2 : 1)
            {
                lanesList.Items.Add(is2LanesDevice && lane < lastIndex ? lane + csSolriVanConstants.STR_LANE_DIVIDER + (lane + 1) : lane.ToString());
            }
            lanesList.Items.Add(LanesEnum.STARTER.ToString());
            lanesList.Items.Add(LanesEnum.JUDGE.ToString());
            return lanesList;
        }

        /// <summary>
        /// Swaps in a fresh lane combo after is2LanesDevice or the meet's lane range changes. It
        /// then rechecks every node, because lanes already chosen are judged against the current
        /// range.
        /// </summary>
        public static void load2LanesList()
        {
            try
            {
                treeLaneUnits.Columns[(int)eNodeFields.Lane].ColumnEdit = getLanesList();
                checkLanesIDandNumbers();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// State image of a lane unit node, as csLaneUnitsManager gives it: 4 without a lane, 2 when the lane
        /// is outside the pool or shares a pool lane with another unit (or a second STARTER), 3 when right.
        /// </summary>
        private static int getLaneState(TreeListNode node)
        {
            // The value is read as a string, so a lane cell holding anything else counts as no
            // lane and gives 4.
            string lane = node.GetValue((int)eNodeFields.Lane) as string;
            if (String.IsNullOrEmpty(lane))
                return 4;
            // JUDGE returns 3 at once, so it is never range-checked or compared with other nodes,
            // and several judges never clash.
            if (lane.Equals(LanesEnum.JUDGE.ToString()))
                return 3;
            // STARTER skips the range check but still goes through the clash loop below.
            if (!lane.Equals(LanesEnum.STARTER.ToString()))
            {
                // Each part of a pair is checked. For example, "7_8" in a pool of lanes 1..7 gives
                // 2 because 8 is past meetLastLane, and a part that is not a number also gives 2.
                foreach (string part in lane.Split(csSolriVanConstants.STR_LANE_DIVIDER[0]))
                {
                    int number;
                    if (!int.TryParse(part, out number) || number < Program.MeetManager.TaltaniaMeet.meet1stLane || number > Program.MeetManager.TaltaniaMeet.meetLastLane)
                        return 2;
                }
            }
            // Clash test: both lanes are split by the divider and any shared part gives 2. For
            // example, "3_4" against another node's "4" fails. Nodes are compared by reference to
            // skip the node itself.
            foreach (TreeListNode other in node.TreeList.Nodes)
            {
                string otherLane = other.GetValue((int)eNodeFields.Lane) as string;
                if (other == node || String.IsNullOrEmpty(otherLane))
                    continue;
                foreach (string part in lane.Split(csSolriVanConstants.STR_LANE_DIVIDER[0]))
                {
                    if (Array.IndexOf(otherLane.Split(csSolriVanConstants.STR_LANE_DIVIDER[0]), part) >= 0)
                        return 2;
                }
            }
            return 3;
        }

        /// <summary>
        /// Refreshes the lane state image of every node. An exception stops the loop, leaving the
        /// remaining nodes as they were.
        /// </summary>
        public static void checkLanesIDandNumbers()
        {
            try
            {
                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    node.StateImageIndex = getLaneState(node);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// False only when the node's lane is wrong (see getLaneState); a unit without a lane may connect.
        /// </summary>
        public static bool checkLaneNumberState(TreeListNode node)
        {
            try
            {
                return getLaneState(node) != 2;
            }
            catch (Exception)
            {
                // An exception counts as a wrong lane, so callers treat the node as failing the
                // check.
                return false;
            }
        }

        /// <summary>
        /// Before a start: every connected unit has a right lane.
        /// </summary>
        public static bool checkAllLanesAssignments()
        {
            try
            {
                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    csBTLaneUnit laneUnit = node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;
                    // Nodes without a unit and units not fully connected are skipped, so they
                    // never block the start.
                    if (laneUnit == null || laneUnit.ServerConnected != 1 || laneUnit.ClientConnected != 1)
                        continue;
                    // The empty check reads the unit's own Lane, while checkLaneNumberState reads
                    // the node's Lane cell, so both must be right.
                    if (String.IsNullOrEmpty(laneUnit.Lane))
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_MissingLaneNumber + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The loop stops at the first bad unit, so one call shows at most one
                        // warning.
                        return false;
                    }
                    if (!checkLaneNumberState(node))
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_LaneError + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A connected unit has the STARTER lane: its name is given back, as the starter then starts the race.
        /// </summary>
        public static bool isStarterAssigned(ref string starterUnitDevice)
        {
            // Scans BTDevicesList rather than the tree and returns the first connected STARTER.
            // starterUnitDevice is left unchanged when none is found.
            foreach (csBTLaneUnit laneUnit in BTDevicesList)
            {
                if (laneUnit.Lane.Equals(LanesEnum.STARTER.ToString()) && laneUnit.ServerConnected == 1 && laneUnit.ClientConnected == 1)
                {
                    starterUnitDevice = laneUnit.deviceName;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Colors cells for the tree's custom cell style event. The device name and lane colors are
        /// set after the selection appearance, so they apply on top of it for those two cells.
        /// </summary>
        public static void nodeCellStyle(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance);
                }

                csBTLaneUnit laneUnit = e.Node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;
                if (e.Column.AbsoluteIndex == (int)eNodeFields.DeviceName)
                    e.Appearance.BackColor = laneUnit.ServerConnected == 1 && laneUnit.ClientConnected == 1 ? Color.LimeGreen : Color.LightSalmon;

                // The lane cell is colored only when the unit has a lane; an empty lane keeps the
                // default look.
                if (e.Column.AbsoluteIndex == (int)eNodeFields.Lane && !String.IsNullOrEmpty(laneUnit.Lane))
                    e.Appearance.BackColor = checkLaneNumberState(e.Node) ? Color.LimeGreen : Color.LightSalmon;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counts the units with both links up; the STATUS_CONNECTED status text shows this figure.
        /// </summary>
        public static int getNumberDevicesConnected()
        {
            return BTDevicesList.FindAll(x => x.ServerConnected == 1 && x.ClientConnected == 1).Count;
        }

        /// <summary>
        /// The radio is on when an RFCOMM service can be found.
        /// </summary>
        public static bool checkBlueToothOn()
        {
            try
            {
                // Blocks the calling thread until the query ends, whereas
                // checkBlueToothConnectionAsync awaits the same query. Finding no ObexObjectPush
                // RFCOMM service, or any failure, reads as off.
                return DeviceInformation.FindAllAsync(RfcommDeviceService.GetDeviceSelector(RfcommServiceId.ObexObjectPush)).GetAwaiter().GetResult().Count != 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static async Task<bool> checkBlueToothConnectionAsync()
        {
            try
            {
                var devices = await DeviceInformation.FindAllAsync(RfcommDeviceService.GetDeviceSelector(RfcommServiceId.ObexObjectPush));
                return devices.Count != 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// One status item for the search and connection states, and for what a unit sent.
        /// </summary>
        public static void setDevicesStatusBar(string status, string deviceName, string message, Image image)
        {
            try
            {
                // Calls from another thread are run again on the status strip's thread through
                // Invoke with the same arguments, since the strip may only be changed there.
                if (statusMTID.InvokeRequired)
                {
                    statusMTID.Invoke(new Action(() => setDevicesStatusBar(status, deviceName, message, image)));
                    return;
                }
                // A new item replaces whatever the strip held, so it only ever shows the latest
                // status.
                ToolStripDropDownButton statusItem = new ToolStripDropDownButton();
                switch (status)
                {
                    case csSolriVanConstants.STATUS_SEARCH_BEGIN:
                        statusItem.Image = getImage(csSolriVanConstants.INDEX_IMAGE_SEARCH);
                        statusItem.Text = Strings.SOLRIVAN_Searchstart;
                        break;
                    case csSolriVanConstants.STATUS_SEARCH_NEW:
                    // SEARCH_NEW and SEARCH_END share the device count text; END adds the
                    // search-ended prefix and the OK image.
                    case csSolriVanConstants.STATUS_SEARCH_END:
                        statusItem.Image = getImage(status.Equals(csSolriVanConstants.STATUS_SEARCH_END) ? csSolriVanConstants.INDEX_IMAGE_OK : csSolriVanConstants.INDEX_IMAGE_SEARCH);
                        statusItem.Text = (status.Equals(csSolriVanConstants.STATUS_SEARCH_END) ? Strings.SOLRIVAN_Searchend + " " : String.Empty) + Strings.SOLRIVAN_TotalDevicesFound + BTDevicesList.Count;
                        break;
                    case csSolriVanConstants.STATUS_CONNECTED:
                        statusItem.Image = getImage(csSolriVanConstants.INDEX_IMAGE_CONNBT_GREEN);
                        statusItem.Text = Strings.SOLRIVAN_Devicefound1 + BTDevicesList.Count + Strings.SOLRIVAN_Devicesconnected + getNumberDevicesConnected();
                        break;
                    case csSolriVanConstants.STATUS_COMMAND_RECEIVED:
                        statusItem.Image = getImage(csSolriVanConstants.INDEX_IMAGE_SEND_BT);
                        statusItem.Text = Strings.SOLRIVAN_MessageReceivedFrom + deviceName + ": " + message;
                        break;
                    case csSolriVanConstants.STATUS_RADIO_MESSAGE:
                        statusItem.Image = getImage(csSolriVanConstants.INDEX_IMAGE_RADIO);
                        statusItem.Text = Strings.SOLRIVAN_ReceivingMessageFrom + deviceName;
                        break;
                }
                // An explicit image overrides the one chosen for the status. For an unknown status
                // it is the only image, and the text stays empty.
                if (image != null)
                    statusItem.Image = image;
                statusMTID.Items.Clear();
                statusMTID.Items.Add(statusItem);
            }
            catch (Exception)
            {
            }
        }

        public static void displayConversationLog(csBTLaneUnit laneUnit)
        {
            try
            {
                ConversationList.Items.Clear();
                foreach (csConversationLog log in laneUnit.ConversationLogList)
                {
                    // Each entry shows its time down to milliseconds, for example "14:03:07.125",
                    // then the message.
                    ConversationList.Items.Add(log.logDate.ToString("HH:mm:ss.fff") + " " + log.logMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The start command; the first call of a race takes the start time of day, which the race clock
        /// runs from (realStartTime).
        /// </summary>
        public static string getStartCommandTime()
        {
            // While startTimeSet is true, later calls keep the first time, so repeated start
            // commands in one race leave realStartTime as it was until the flag is set back to
            // false.
            if (!startTimeSet)
            {
                realStartTime = DateTime.Now.TimeOfDay.ToString();
                startTimeSet = true;
            }
            // Only the command text is returned; the time is kept in realStartTime.
            return csSolriVanConstants.COMMAND_START + csSolriVanConstants.END_MSG_CHAR;
        }

        /// <summary>
        /// The start through the settings control; mode tells the caller whether the starter unit starts
        /// the race (1) or the start has gone out (2).
        /// </summary>
        public static bool startRaceBluetooth(ref int mode, bool testRace)
        {
            try
            {
                // An exception from the control gives false, and mode keeps whatever value it had
                // reached.
                return controlSettings.startRaceBluetooth(testRace, ref mode);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The start buzzer (isStart) or the take-your-marks call, spoken from textTakeMarks, each when
        /// switched on.
        /// </summary>
        public static void playBuzzers(bool isStart)
        {
            try
            {
                if (isStart)
                {
                    // The start plays the system beep only when StartBuzzer is on.
                    if (StartBuzzer)
                        SystemSounds.Beep.Play();
                }
                else if (TakeYourMarksBuzzer && textTakeMarks != null && !String.IsNullOrEmpty(textTakeMarks.Text))
                {
                    // A new synthesizer is made on each call. SpeakAsync returns at once, so the
                    // caller does not wait for the speech.
                    SpeechSynthesizer synth = new SpeechSynthesizer();
                    synth.SpeakAsync(textTakeMarks.Text);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A lap a unit sends: COMMAND_T (COMMAND_FINAL_TIME for the finish), the time as mmsscc, then the
        /// lane it timed, e.g. "T0031253" is 31.25 in lane 3. Null when the message is no lap.
        /// </summary>
        public static csTimingLap getLapTime(string message)
        {
            try
            {
                // The end character is removed first, so the lane id taken from position 7 on
                // carries no trailer.
                message = message.Replace(csSolriVanConstants.END_MSG_CHAR, String.Empty);
                bool isFinal = message.StartsWith(csSolriVanConstants.COMMAND_FINAL_TIME);
                if (!isFinal && !message.StartsWith(csSolriVanConstants.COMMAND_T))
                    return null;
                // The digit positions assume a one-character command before them: 1-2 are minutes,
                // 3-4 seconds and 5-6 hundredths. For example, "T0031253" gives 0*60000 + 31*1000
                // + 25*10 = 31250 ms.
                double milliSeconds = int.Parse(message.Substring(1, 2)) * 60000 + int.Parse(message.Substring(3, 2)) * 1000 + int.Parse(message.Substring(5, 2)) * 10;

                csTimingLap lapTimed = new csTimingLap();
                lapTimed.MsgReceived = message;
                lapTimed.CentralUnitData = message;
                lapTimed.IDLaneUnit = message.Substring(7);
                // Every lap read from a unit's message is recorded as a touch pad reading.
                lapTimed.Sensor = (int)csTimingLap.sensors.TOUCHPAD;
                lapTimed.IsFinalTime = isFinal;
                lapTimed.DateReceived = DateTime.Now;
                lapTimed.MilliSecondsReceived = milliSeconds;
                lapTimed.LapProcessedMilliseconds = milliSeconds;
                lapTimed.RealLapTime = TimeSpan.FromMilliseconds(milliSeconds);
                lapTimed.TimeParsed = message.Substring(1, 2) + ":" + message.Substring(3, 2) + "." + message.Substring(5, 2);
                string hundreths = (lapTimed.RealLapTime.Milliseconds / 10).ToString().PadLeft(2, '0');
                // Minutes are left out under one minute: 31250 ms shows "31.25", while 91250 ms
                // shows "01:31.25".
                lapTimed.DisplayTime = (lapTimed.RealLapTime.Minutes == 0 ? String.Empty : lapTimed.RealLapTime.Minutes.ToString().PadLeft(2, '0') + ":") + lapTimed.RealLapTime.Seconds.ToString().PadLeft(2, '0') + "." + hundreths;
                // The video wall form always carries hours, for example "00:00:31.25".
                lapTimed.DisplayTimeVideoWall = "00:" + lapTimed.TimeParsed;
                return lapTimed;
            }
            catch (Exception)
            {
                // A short or non-numeric lap message throws here and comes back null, the same as
                // a message that is no lap.
                return null;
            }
        }

        /// <summary>
        /// Sends each connected lane unit the heat's data for its lane (NO_DATA when the lane is empty) and
        /// ties it to its row of the race control tree. Without a heat, the running heat and the race
        /// controller's tree are taken. True when at least one unit was sent the heat.
        /// </summary>
        public static bool sendHeatInfoToDevices(csMeetHeats heat, TreeList treeRace)
        {
            try
            {
                // Each default replaces only a null argument. With no running heat either,
                // heat.HeatEvent throws and the method returns false.
                heat = heat ?? csRaceControlManager.runningHeat;
                treeRace = treeRace ?? treeRaceControl;
                // The count of laps and its first entry go into every command. With an empty list
                // the first command throws before anything is sent, and the method returns false.
                List<string> laps = Program.MeetManager.getLapsEvent(heat.HeatEvent.eventKey);
                string eventName = Program.MeetManager.getDescriptionForEntries(heat.HeatEvent.eventKey, heat.HeatEvent.eventIdInternal, true, true);
                bool sent = false;

                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    csBTLaneUnit laneUnit = node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;
                    // STARTER and JUDGE units, units without a lane and units with a link down
                    // receive nothing and are not tied to a race row.
                    if (laneUnit == null || laneUnit.ServerConnected != 1 || laneUnit.ClientConnected != 1 || String.IsNullOrEmpty(laneUnit.Lane)
                        || laneUnit.Lane.Equals(LanesEnum.STARTER.ToString()) || laneUnit.Lane.Equals(LanesEnum.JUDGE.ToString()))
                        continue;

                    // A two-lane unit gets one command per lane: "3_4" sends lane 3's swimmer,
                    // then lane 4's.
                    foreach (string lane in laneUnit.Lane.Split(csSolriVanConstants.STR_LANE_DIVIDER[0]))
                    {
                        csMeetSwimmerEvent swimmer = heat.SwimmersHeatList.Find(x => x.SwimmerLaneNumber.ToString().Equals(lane));
                        // An empty lane still gets a command, with NO_DATA in place of the name
                        // and license.
                        string swimmerName = csSolriVanConstants.COMMAND_NO_DATA;
                        string license = csSolriVanConstants.COMMAND_NO_DATA;
                        if (swimmer != null)
                        {
                            // The relay test compares csSwimManager.isRelay with CONST_RELAY_VALUE
                            // as written. A relay sends DisplayRelayName and an empty license. An
                            // individual sends the upper-cased family name, a comma, the given
                            // name and the license.
                            bool isRelay = csSwimManager.isRelay(swimmer.EventKey, false) != csSwimManager.CONST_RELAY_VALUE;
                            swimmerName = isRelay ? swimmer.DisplayRelayName : swimmer.SwimmerEntered.swimmerFamilyName.ToUpper() + ", " + swimmer.SwimmerEntered.swimmerName;
                            license = isRelay ? String.Empty : swimmer.SwimmerEntered.swimmerLicense;
                        }

                        string command = csSolriVanConstants.COMMAND_HEAT_INFO + csSolriVanConstants.COMMAND_EVENT + eventName
                            + csSolriVanConstants.COMMAND_HEAT + heat.HeatNumber + csSolriVanConstants.COMMAND_LAPS + laps.Count
                            + csSolriVanConstants.COMMAND_DISTANCE + laps[0] + csSolriVanConstants.COMMAND_SWIMMER + swimmerName
                            + csSolriVanConstants.COMMAND_LICENSE + license + csSolriVanConstants.COMMAND_EVENTKEY + heat.HeatEvent.eventKey;
                        controlSettings.sendCommandToDevice(node, command, false);
                        // sent only records that a command was handed to sendCommandToDevice.
                        sent = true;
                    }

                    if (treeRace != null)
                    {
                        foreach (TreeListNode raceNode in treeRace.Nodes)
                        {
                            // A unit is tied to the race row whose column 4 text equals its first
                            // lane, so a "3_4" unit is tied to lane 3's row. If several rows
                            // match, the last one wins.
                            if (raceNode.GetDisplayText(4).Equals(laneUnit.Lane.Split(csSolriVanConstants.STR_LANE_DIVIDER[0])[0]))
                                laneUnit.NodeRaceController = raceNode;
                        }
                    }
                }
                return sent;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void openRadioComm()
        {
            try
            {
                // The window is reused while open and created again once disposed; loadSpeakMode
                // runs on every call before Show.
                if (radioComm == null || radioComm.IsDisposed)
                    radioComm = new frmBTRadioComm();
                radioComm.loadSpeakMode();
                radioComm.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The lane units of the tree become the lanes of the meet's timing settings, as
        /// csLaneUnitsManager.saveLaneUnitsSettings does for the wired units: a lane a unit times gets the
        /// lane number as its unit id, which the unit's laps carry (getLapTime). The meet is then saved.
        /// </summary>
        public static bool saveLaneUnitsSettings()
        {
            try
            {
                // These flags are set before anything else, so they stay set even when the save
                // below fails.
                Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                Program.MeetManager.TaltaniaMeet.SolriVanActivated = true;

                int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;

                // The list is rebuilt only when its size differs from the pool; lanes 1..8 need 8
                // entries. A rebuild drops every earlier lane setting.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != (lastIndex - firstIndex + 1))
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList = new List<csLaneUnit>();
                    for (int i = firstIndex; i <= lastIndex; i++)
                    {
                        csLaneUnit laneUnit = new csLaneUnit();
                        laneUnit.LaneNumber = i.ToString();
                        Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(laneUnit);
                    }
                }

                // Lanes that no node names keep their earlier values; nothing here clears a lane
                // that a unit no longer times.
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    foreach (TreeListNode node in treeLaneUnits.Nodes)
                    {
                        string lane = node.GetValue((int)eNodeFields.Lane) as string;
                        // A two-lane node "3_4" marks both lane 3 and lane 4 as connected.
                        if (!String.IsNullOrEmpty(lane) && Array.IndexOf(lane.Split(csSolriVanConstants.STR_LANE_DIVIDER[0]), laneUnit.LaneNumber) >= 0)
                        {
                            laneUnit.IdStartSide = laneUnit.LaneNumber;
                            laneUnit.TouchPadConnected = true;
                            laneUnit.LaneConnected = true;
                            laneUnit.LaneConnectedManual = true;
                        }
                    }
                }

                // A failed save returns false only in MANAGER run mode; in other modes the failure
                // is passed over and the method returns true.
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath) && Properties.Settings.Default.APP_RUN_MODE == csDeployMode.MANAGER)
                {
                    csAppManager.Show(Strings.APPLICATION_SaveError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the lane units (names, device ids, lanes, logs; not their live links) to a .btswim file.
        /// </summary>
        public static bool saveBluetoothSettings(string fileName, List<csBTLaneUnit> laneUnits)
        {
            try
            {
                // FileMode.Create replaces any existing file of that name, and BinaryFormatter
                // writes the whole list in one call.
                using (FileStream stream = new FileStream(fileName, FileMode.Create))
                {
                    new BinaryFormatter().Serialize(stream, laneUnits);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the result a unit kept (recoveredResult) into the running heat: the total time and the
        /// laps of the swimmer in that lane. False when the running heat is not the result's.
        /// </summary>
        public static bool saveRecoveredResult()
        {
            try
            {
                csMeetHeats heat = csRaceControlManager.runningHeat;
                // The heat number is compared as text with recoveredResult.Heat, so 3 matches "3"
                // but not "03".
                if (!heat.HeatEvent.eventKey.Equals(recoveredResult.EventKey) || !heat.HeatNumber.ToString().Equals(recoveredResult.Heat))
                    return false;
                // The lane is matched as text the same way.
                csMeetSwimmerEvent swimmer = heat.SwimmersHeatList.Find(x => x.SwimmerLaneNumber.ToString().Equals(recoveredResult.Lane));
                if (swimmer == null)
                    return false;

                // The total time is written before the laps, so it stays even when laps are
                // skipped or parsing fails later.
                swimmer.SwimmerResultTime = recoveredResult.TotalTime;
                foreach (BTLap btLap in recoveredResult.LapList)
                {
                    // Each stored lap is a lap message, then COMMAND_LAPS, then the lap's name.
                    // The part before is parsed by getLapTime and the part after picks the
                    // swimmer's lap by its Lap value. Without COMMAND_LAPS, IndexOf gives -1,
                    // Substring throws, and the method returns false with the total already set.
                    int index = btLap.LapTCommand.IndexOf(csSolriVanConstants.COMMAND_LAPS);
                    csTimingLap lapTimed = getLapTime(btLap.LapTCommand.Substring(0, index));
                    csLaps lap = swimmer.LapTimesList.Find(x => x.Lap.Equals(btLap.LapTCommand.Substring(index + csSolriVanConstants.COMMAND_LAPS.Length)));
                    // A lap the swimmer lacks, or one that does not parse, is skipped without
                    // failing the rest.
                    if (lap == null || lapTimed == null)
                        continue;
                    lap.TimeDisplay = lapTimed.DisplayTime;
                    // The milliseconds are cut to an int, so 31250.0 becomes 31250.
                    lap.TimeMilliSeconds = (int)lapTimed.MilliSecondsReceived;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
