/*
 * Handles the user actions of a Bluetooth lane-timing control: searching for devices, connecting
 * and disconnecting them, editing lane numbers, building the right-click menu for each device, and
 * sending text commands, race starts, sample data and live microphone audio to the devices. Each
 * row of the treeLaneUnits tree keeps its csBTLaneUnit object in column 0, and the handlers fetch
 * that object to read its connection flags and lane, and to reach the Bluetooth objects held in
 * its CommSettings. Race state, validation, settings storage and buzzers are handed to
 * csSolriVanManager. Audio capture shares sourceStream and microTimer between startAudio,
 * microTimer_tick and stopRecording. Most handlers swallow any exception, so a failure partway
 * through leaves whatever steps already ran in place.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Collections.ObjectModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.IO;
using System.Xml.Serialization;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Common;
using DevExpress.Utils.Menu;
using System.Threading;
using NAudio.Wave;
using System.Timers;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using SyneLin.TranslateResources;
using System.Speech.Synthesis;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Tears down the server-side Bluetooth objects of every tree row whose deviceName equals
        /// the given unit's: advertising is stopped, then the listener, the writer and the socket
        /// are released. Each field is set to null once released, so a second call for the same
        /// unit passes over it. Only top-level tree nodes are searched, and pLaneUnit must not be
        /// null.
        /// </summary>
        private async void disconnectFromListener(csBTLaneUnit pLaneUnit)
        {
            foreach (TreeListNode n in treeLaneUnits.Nodes)
            {
                // Rows whose column 0 holds no csBTLaneUnit come back null from the cast and are
                // skipped.
                csBTLaneUnit laneUnit = ((TreeListNode)n).GetValue(0) as csBTLaneUnit;
                if (laneUnit != null)
                {
                    if (pLaneUnit.deviceName.Equals(laneUnit.deviceName))
                    {
                        if (laneUnit.CommSettings.rfcommProvider != null)
                        {
                            laneUnit.CommSettings.rfcommProvider.StopAdvertising();
                            laneUnit.CommSettings.rfcommProvider = null;
                        }
                        if (laneUnit.CommSettings.socketListener != null)
                        {
                            laneUnit.CommSettings.socketListener.Dispose();
                            laneUnit.CommSettings.socketListener = null;
                        }
                        // DetachStream releases the writer's hold on its stream before the socket
                        // itself is disposed below.
                        if (laneUnit.CommSettings.writer != null)
                        {
                            laneUnit.CommSettings.writer.DetachStream();
                            laneUnit.CommSettings.writer = null;
                        }

                        if (laneUnit.CommSettings.socket != null)
                        {
                            laneUnit.CommSettings.socket.Dispose();
                            laneUnit.CommSettings.socket = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only clears the last message text held from a device; nothing else is read or changed.
        /// </summary>
        private void processMessage()
        {
            try
            {
                messageReceivedFromDevice = string.Empty;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Unlike disconnectFromListener, this clears the chat-side writer, service and socket of
        /// every lane unit in the tree, not just one. The user is then notified and the main UI is
        /// reset.
        /// </summary>
        private void Disconnect(string disconnectReason)
        {
            foreach (TreeListNode n in treeLaneUnits.Nodes)
            {
                csBTLaneUnit laneUnit = ((TreeListNode)n).GetValue(0) as csBTLaneUnit;
                if (laneUnit != null)
                {
                    if (laneUnit.CommSettings.chatWriter != null)
                    {
                        laneUnit.CommSettings.chatWriter.DetachStream();
                        laneUnit.CommSettings.chatWriter = null;
                    }
                    if (laneUnit.CommSettings.chatService != null)
                    {
                        laneUnit.CommSettings.chatService.Dispose();
                        laneUnit.CommSettings.chatService = null;
                    }
                    // The socket's null check, dispose and clearing all run while the control's
                    // own monitor is held.
                    lock (this)
                    {
                        if (laneUnit.CommSettings.chatSocket != null)
                        {
                            laneUnit.CommSettings.chatSocket.Dispose();
                            laneUnit.CommSettings.chatSocket = null;
                        }
                    }
                }
            }

            NotifyUser(disconnectReason, NotifyType.StatusMessage);

            ResetMainUI();
        }

        private void ResultsListView_SelectionChanged (object sender, Windows.UI.Xaml.Controls.SelectionChangedEventArgs e)
        {

        }

        void UpdatePairingButtons ()
        {

        }
        private void RunButton_Click_1(object sender, EventArgs e)
        {
            searchBluetoothDevices();
        }

        /// <summary>
        /// When no device watcher exists, this starts a new search, first asking the user to
        /// confirm if the tree already holds units. When a watcher does exist, it calls ResetMainUI
        /// instead. ResultCollection is replaced with an empty collection on every call, before
        /// either branch runs.
        /// </summary>
        private void searchBluetoothDevices()
        {
            try
            {
                ResultCollection = new ObservableCollection<RfcommChatDeviceDisplay>();
                if (deviceWatcher == null)
                {
                    if (treeLaneUnits.Nodes.Count > 0)
                    {
                        // FindLast returns null when no unit in the manager's list has
                        // ServerConnected == 1, and that case selects the second, different
                        // confirmation prompt.
                        csBTLaneUnit connectedUnit = csSolriVanManager.BTDevicesList.FindLast(x => x.ServerConnected == 1);
                        if (connectedUnit != null)
                        {
                            if (XtraMessageBox.Show(Strings.SOLRIVAN_Exist1 + "\n" + Strings.SOLRIVAN_Exist2, Strings.SOLRIVAN_Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        else if (XtraMessageBox.Show(Strings.SOLRIVAN_Exist3, Strings.SOLRIVAN_Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    StartSearchDevices();
                }
                else
                {
                    ResetMainUI();
                }
            }
            catch (Exception exc)
            {
            }
        }

        private void DisconnectButton_Click_1(object sender, EventArgs e)
        {
            Disconnect ("Disconnected");
        }

        /// <summary>
        /// Passes no node, where connectDeviceMenu passes the row that was clicked.
        /// </summary>
        private async void ConnectButton_Click_1(object sender, EventArgs e)
        {
            ConnectDevices(null, false);
        }

        private void SendButton_Click_1(object sender, EventArgs e)
        {
            sendCommandToAllDevices(MessageTextBox.Text, false);
        }

        private void btnSaveBT_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reacts only to edits in the column at absolute index 5. Lane IDs and numbers are first
        /// rechecked across all rows. Only when checkLaneNumberState accepts this row is the cell
        /// text copied into the unit's Lane and the unit written back to column 0. If the edited
        /// cell holds null, ToString throws and the catch simply returns.
        /// </summary>
        private void treeLaneUnits_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.AbsoluteIndex == 5)
                {
                    csSolriVanManager.checkLanesIDandNumbers();
                    if (csSolriVanManager.checkLaneNumberState(e.Node))
                    {
                        string laneNumberText = e.Node.GetValue(e.Column.AbsoluteIndex).ToString();

                        csBTLaneUnit laneUnit = e.Node.GetValue(0) as csBTLaneUnit;
                        if (laneUnit == null)
                        {
                            return;
                        }
                        laneUnit.Lane = laneNumberText;
                        e.Node.SetValue(0,laneUnit);
                    }
                    
                }
            }
            catch (Exception exc)
            {
                return;
            }
        }

        /// <summary>
        /// Cell styling for every tree cell is left entirely to the manager.
        /// </summary>
        private void treeLaneUnits_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            csSolriVanManager.nodeCellStyle(e);
        }

        private void btnTestStart_Click(object sender, EventArgs e)
        {
            sendCommandToAllDevices(csSolriVanManager.getStartCommandTime(), false);
        }

        /// <summary>
        /// Serializes a fixed csSample to XML and broadcasts the whole XML text as one command.
        /// Because a StringWriter is the target, XmlSerializer writes the XML declaration with
        /// encoding="utf-16".
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            csSample sample = new csSample();
            sample.swimmerName = "JOHN SAMPLE";
            sample.teamName = "SWC";
            sample.eventName = "200 BREASTSTROKE";
            sample.distanceLap = "50";
            sample.lapsNumber = "4";

            string serializedEvent = string.Empty;
            using (StringWriter write = new StringWriter())
            {
                XmlSerializer ser = new XmlSerializer(sample.GetType());
                ser.Serialize(write, sample);
                serializedEvent = write.ToString();
            }
            sendCommandToAllDevices(serializedEvent, false);
        }


        /// <summary>
        /// Returns true on every path, including after an exception, so callers learn the outcome
        /// only through mode. Mode is 1 when a starter is already assigned: an error is shown and
        /// the whistle command is set. Otherwise mode is 2, even when checkAllLanesAssignments
        /// fails and nothing is sent. An exception before either assignment leaves mode as the
        /// caller passed it.
        /// </summary>
        public bool startRaceBluetooth(bool testRace, ref int mode)
        {
            try
            {
                // This is recorded before any early return, so the flag is set even on the
                // starter-assigned path.
                csSolriVanManager.testRaceActivated = testRace; 
                string starterUnitDevice = string.Empty;
                // isStarterAssigned fills starterUnitDevice through ref, and that text is appended
                // to the error message shown below.
                if (csSolriVanManager.isStarterAssigned(ref starterUnitDevice))
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_RaceStartErr + starterUnitDevice);
                    setStarterCommands(csSolriVanConstants.COMMAND_SET_WHISTLE);
                    mode = 1;
                    return true;
                }
                if (csSolriVanManager.checkAllLanesAssignments())
                {
                    // With the buzzer option on, the steps run in order. A modal box waits for the
                    // user, the buzzers play, and a second modal box waits again. The start
                    // command is not sent until both boxes are closed.
                    if (csSolriVanManager.TakeYourMarksBuzzer)
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_PressTakemarksmsg, Strings.SOLRIVAN_Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        csSolriVanManager.playBuzzers(false);
                        XtraMessageBox.Show(Strings.SOLRIVAN_PressStart, Strings.SOLRIVAN_Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The start command goes out first, and only then are the local timing
                    // controls started.
                    sendStartRace(csSolriVanManager.getStartCommandTime(), testRace);
                    startChronoRaceBluetooth(testRace);
                }
                mode = 2;
                return true;
            }
            catch (Exception exc)
            {
                return true;
            }
        }

        /// <summary>
        /// Chooses the local test timer path or the race controller path. Any exception from either
        /// is swallowed here.
        /// </summary>
        private void startChronoRaceBluetooth(bool testRace = false)
        {
            try
            {
                if (testRace)
                {
                    startTestControls();
                }
                else {
                    startRealRaceControls();
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Hands the real start to the race controller and then posts the same status string that
        /// the test path uses.
        /// </summary>
        private void startRealRaceControls()
        {
            try
            {
                csSolriVanManager.raceController.startChronoRaceBluetooth();
                csSolriVanManager.raceController.setStatusRace("OK_START_UNIT<","");
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Parses the manager's realStartTime text as a TimeSpan into the connected device's
        /// InitTimeChrono. For example, "00:01:02.50" parses to 1 minute 2.5 seconds. If parsing
        /// throws, the timer, stop button and status lines after it never run, because the
        /// exception is caught and dropped.
        /// </summary>
        private void startTestControls()
        {
            try
            {
                try
                {
                    csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono = System.TimeSpan.Parse(csSolriVanManager.realStartTime);
                    // With a 10 ms interval, timerChronoRace ticks about 100 times per second
                    // while the test race runs.
                    timerChronoRace.Interval = 10;
                    timerChronoRace.Enabled = true;
                    btnStopRace.Enabled = true;
                    lblTimeCrono.ForeColor = System.Drawing.Color.Blue;
                    setStatusRace("OK_START_UNIT<","");
                }
                catch (Exception exc)
                {
                }
            }
            catch (Exception exc)
            {
            }
        }

        private void btnStartRace_Click(object sender, EventArgs e)
        {
        }

        private void checkBuzzer_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void xtraSaveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Writes the manager's device list to the chosen file. An error box appears only when
        /// saveBluetoothSettings returns false; exceptions are swallowed without a message.
        /// </summary>
        private void btnSaveBT_Click_1(object sender, EventArgs e)
        {
            try
            {
                saveDialog.Filter = "BT Files | *.btswim";
                // DefaultExt makes the dialog append .btswim when the user types a name without an
                // extension.
                saveDialog.DefaultExt = "btswim";
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!csSolriVanManager.saveBluetoothSettings(saveDialog.FileName, csSolriVanManager.BTDevicesList))
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_ErrorSaving, Strings.SOLRIVAN_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }

        private void checkMarks_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the context menu from the state of the right-clicked row. The delete item is
        /// added for every row that has a unit. Disconnect is added when either side is connected.
        /// Role-specific items appear only when both sides are connected; otherwise a connect item
        /// is added. For example, ServerConnected 1 and ClientConnected 0 gives Delete, Disconnect
        /// and Connect together.
        /// </summary>
        private void treeLaneUnits_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Point);
                TreeListNode node = null;
                node = hitInfo.Node;
                if (node == null)
                {
                    return;
                }
                // The default items are removed before the unit check, so a row without a
                // csBTLaneUnit shows an empty menu.
                e.Menu.Items.Clear();

                DXMenuItem item = null;

                csBTLaneUnit laneUnit = node.GetValue(0) as csBTLaneUnit;
                if (laneUnit == null)
                {
                    return;
                }
                item = new DXMenuItem(Strings.SOLRIVAN_DeleteDevice+laneUnit.deviceName, deleteDeviceMenu);
                // Every item's Tag carries the clicked node, and each menu handler reads it back
                // from the sender to find the row.
                item.Tag = node;
                item.Image = imageList.Images[2];
                e.Menu.Items.Add(item);
                if ((laneUnit.ServerConnected == 1) || (laneUnit.ClientConnected == 1))
                {
                    item = new DXMenuItem(Strings.SOLRIVAN_Disconnect+laneUnit.deviceName, disconnectBTMenu);
                    item.Tag = node;
                    item.Image = imageList.Images[25];
                    e.Menu.Items.Add(item);
                }

                if ((laneUnit.ServerConnected == 1) && (laneUnit.ClientConnected == 1))
                {
                    
                    // A connected unit with no Lane set gets no role-specific items.
                    if (!String.IsNullOrEmpty(laneUnit.Lane))
                    {
                        // Any Lane other than STARTER or JUDGE, such as a lane number, gets the
                        // send-lane and chrono-test items.
                        if (!laneUnit.Lane.Equals("STARTER") && !laneUnit.Lane.Equals("JUDGE")) {
                            item = new DXMenuItem(Strings.SOLRIVAN_SendLaneNumber + laneUnit.deviceName, sendLaneStarterMenu);
                            item.Tag = node;
                            item.Image = imageList.Images[30];
                            e.Menu.Items.Add(item);
                            e.Menu.BeginGroup = true;

                            item = new DXMenuItem(Strings.SOLRIVAN_Chronotestdevice+laneUnit.deviceName, sendChronoTestMenu);
                            item.Tag = node;
                            item.Image = imageList.Images[19];
                            e.Menu.Items.Add(item);
                        }

                        if (laneUnit.Lane.Equals("STARTER"))
                        {
                            // STARTER also uses sendLaneStarterMenu, which chooses the command to
                            // send from the Lane value.
                            item = new DXMenuItem(Strings.SOLRIVAN_SendStatus + laneUnit.deviceName, sendLaneStarterMenu);
                            item.Image = imageList.Images[23];
                            item.Tag = node;
                            e.Menu.Items.Add(item);
                            e.Menu.BeginGroup = true;
                        }

                        if (laneUnit.Lane.Equals("JUDGE"))
                        {
                            item = new DXMenuItem(Strings.SOLRIVAN_RadioCommMenu + laneUnit.deviceName, sendRadioMessageMenu);
                            item.Image = imageList.Images[26];
                            item.Tag = node;
                            e.Menu.Items.Add(item);
                        }
                    }
                }
                else
                {
                    item = new DXMenuItem(Strings.SOLRIVAN_ConnectDeviceto+ laneUnit.deviceName, connectDeviceMenu);
                    item.Image = imageList.Images[24];
                    item.Tag = node;
                    e.Menu.Items.Add(item);
                    e.Menu.BeginGroup = true;
                }
            }
            catch (Exception exc)
            {
            }
        }

        private void sendRadioMessageMenu(object sender, EventArgs e)
        {
            try
            {
                csSolriVanManager.openRadioComm();
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// The DISCONNECT command is sent before disconnectLaneUnit runs, while the link to the
        /// device is still open.
        /// </summary>
        private void disconnectBTMenu(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as TreeListNode;
                csBTLaneUnit laneUnit = node.GetValue(0) as csBTLaneUnit;
                sendCommandToDevice(node, "DISCONNECT", false);
                disconnectLaneUnit(laneUnit,node);
            }
            catch (Exception exc)
            {
            }
        }

        private void connectDeviceMenu(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as TreeListNode;
                csBTLaneUnit laneUnit = node.GetValue(0) as csBTLaneUnit;
                ConnectDevices(node, false);
            }
            catch (Exception exc)
            {
            }
        }


        private void sendChronoTestMenu(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as TreeListNode;
                sendCommandToDevice(node, csSolriVanManager.getStartCommandTime(),false);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Maps the row's role to a command: STARTER sends RACE_STARTER, JUDGE sends JUDGE, and any
        /// other value sends LANE. A null Lane makes the switch fall to the default case.
        /// </summary>
        private void sendLaneStarterMenu(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as TreeListNode;
                csBTLaneUnit laneUnit = node.GetValue(0) as csBTLaneUnit;
                switch (laneUnit.Lane)
                {
                    case "STARTER": sendCommandToDevice(node, "RACE_STARTER", false); break;
                    case "JUDGE": sendCommandToDevice(node, "JUDGE", false); break;
                    default: sendCommandToDevice(node, "LANE", false); break;
                }
                
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// The row is removed from the tree only after the user answers Yes.
        /// </summary>
        private void deleteDeviceMenu(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = (sender as DevExpress.Utils.Menu.DXMenuItem).Tag as TreeListNode;
                csBTLaneUnit laneUnit = node.GetValue(0) as csBTLaneUnit;
                if (XtraMessageBox.Show(Strings.SOLRIVAN_Removedevice1 + laneUnit.deviceName + Strings.SOLRIVAN_Removedevice2, Strings.SOLRIVAN_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    treeLaneUnits.DeleteNode(node);
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Builds a HEAT_INFO message from fixed test values and broadcasts it. The message has the
        /// shape **NAME**value, with fields in this order: EVENT, HEAT, LAPS, DISTANCE, SWIMMER,
        /// LICENSE, EVENTKEY. The LAPS field carries the swimmerType value. tempCount advances on
        /// every call; with tempCount 3, the heat is "3", the swimmer is "TEST SWIM_3", the license
        /// is "SW0003", and tempCount becomes 4.
        /// </summary>
        private void sendHeatInfo()
        {
            try
            {
                string eventName = "100 FREESTYLE MEN";
                string heatNumber = tempCount.ToString();
                string swimmerName = "TEST SWIM_"+tempCount.ToString();
                string swimmerType = "2";
                string distance = "50";
                string key = "100FRM";
                string license = "SW000"+tempCount.ToString();
                tempCount++;
                // Values must not contain the marker text, because every later split uses IndexOf,
                // which finds the first occurrence.
                string commandToSend = "HEAT_INFO**EVENT**" + eventName + "**HEAT**" + heatNumber + "**LAPS**" + swimmerType + "**DISTANCE**" + distance + "**SWIMMER**" + swimmerName + "**LICENSE**" + license + "**EVENTKEY**" + key;
                string replacedString = commandToSend.Replace("HEAT_INFO", string.Empty);
                int pos = replacedString.IndexOf("**EVENT**") + "**EVENT**".Length;
                int len = replacedString.IndexOf("**HEAT**");
                // The length argument works out to len - 9. This equals len - pos because
                // "**EVENT**" is 9 characters long. With pos 9 and len 26, the length is 17, which
                // yields exactly "100 FREESTYLE MEN".
                eventName = replacedString.Substring(pos, len - "**HEAT**".Length - 1);
                pos = replacedString.IndexOf("**HEAT**") + "**HEAT**".Length;
                string partialEventString = replacedString.Substring(pos);
                int lapsPos = partialEventString.IndexOf("**LAPS**");
                // Each following field is the text between its own marker and the next marker,
                // taken from the remaining tail of the message. The event key is everything after
                // **EVENTKEY**.
                heatNumber = partialEventString.Substring(0,lapsPos);
                lapsPos = partialEventString.IndexOf("**LAPS**") + "**LAPS**".Length;
                string partialEventString1 = partialEventString.Substring(lapsPos);
                int distancePos = partialEventString1.IndexOf("**DISTANCE**");
                swimmerType = partialEventString1.Substring(0, distancePos);
                distancePos = partialEventString1.IndexOf("**DISTANCE**") + "**DISTANCE**".Length;
                string partialEventString2 = partialEventString1.Substring(distancePos);
                int swimmerPos = partialEventString2.IndexOf("**SWIMMER**");
                distance = partialEventString2.Substring(0, swimmerPos);
                swimmerPos = partialEventString2.IndexOf("**SWIMMER**") + "**SWIMMER**".Length;
                string partialEventString3 = partialEventString2.Substring(swimmerPos);
                int licensePos = partialEventString3.IndexOf("**LICENSE**");
                swimmerName = partialEventString3.Substring(0, licensePos);
                licensePos = partialEventString3.IndexOf("**LICENSE**") + "**LICENSE**".Length;
                string partialEventString4 = partialEventString3.Substring(licensePos);
                int eventKeyPos = partialEventString4.IndexOf("**EVENTKEY**");
                license = partialEventString4.Substring(0, eventKeyPos);
                eventKeyPos = partialEventString4.IndexOf("**EVENTKEY**") + "**EVENTKEY**".Length;
                key = partialEventString4.Substring(eventKeyPos);

                sendCommandToAllDevices(commandToSend, false);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Returns the MEET_INFO text without sending it. The meet name and start date come from
        /// the meet manager, while time, day and session are fixed values. ToShortDateString
        /// follows the current culture, so the date format can differ between machines. Any
        /// exception, such as a missing meet, makes the method return an empty string.
        /// </summary>
        private string sendMeetInfo()
        {
            try
            {
                string meetName = Program.MeetManager.TaltaniaMeet.meetName;
                string meetDate = Program.MeetManager.TaltaniaMeet.meetStartDate.ToShortDateString();
                string session = "1";
                string time = "15:20";
                string day = "1";

                string commandToSend = "MEET_INFO**NAMES**" + meetName + "**DATE**" + meetDate + "**TIME**" + time + "**DAY**" + day + "**SESSION**" + session;
                string replacedString = commandToSend.Replace("MEET_INFO", string.Empty);
                int pos = replacedString.IndexOf("**NAMES**") + "**NAMES**".Length;
                int len = replacedString.IndexOf("**DATE**");
                // The length trick used in sendHeatInfo holds here too: "**NAMES**" is 9
                // characters and "**DATE**".Length + 1 is 9, so the substring is exactly the meet
                // name.
                meetName = replacedString.Substring(pos, len - "**DATE**".Length - 1);
                pos = replacedString.IndexOf("**DATE**") + "**DATE**".Length;
                string partialEventString = replacedString.Substring(pos);
                int timePos = partialEventString.IndexOf("**TIME**");
                meetDate = partialEventString.Substring(0, timePos);
                timePos = partialEventString.IndexOf("**TIME**") + "**TIME**".Length;
                string partialEventString1 = partialEventString.Substring(timePos);
                int dayPos = partialEventString1.IndexOf("**DAY**");
                time = partialEventString1.Substring(0, dayPos);
                dayPos = partialEventString1.IndexOf("**DAY**") + "**DAY**".Length;
                string partialEventString2 = partialEventString1.Substring(dayPos);
                int sessionPos = partialEventString2.IndexOf("**SESSION**");
                day = partialEventString2.Substring(0, sessionPos);
                sessionPos = partialEventString2.IndexOf("**SESSION**") + "**SESSION**".Length;
                session = partialEventString2.Substring(sessionPos);

                return commandToSend;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// The heat info is broadcast first. SpeakAsync then starts the spoken prompt and returns
        /// at once, without waiting for the speech to finish.
        /// </summary>
        private void btnHeatInfo_Click(object sender, EventArgs e)
        {
            sendHeatInfo();
            try
            {
                SpeechSynthesizer synth = new SpeechSynthesizer();
                synth.SpeakAsync("EN SUS MARCAS");
            }
            catch (Exception exc)
            {
            }
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
        }

        private void check2Lanes_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is assigned before load2LanesList runs, so the reload happens with the
            // checkbox's current state already on the manager.
            csSolriVanManager.is2LanesDevice = check2Lanes.Checked;
            csSolriVanManager.load2LanesList();
        }

        private void btnRadioMessage_click(object sender, EventArgs e)
        {
            csSolriVanManager.openRadioComm();
        }

        /// <summary>
        /// Stops and releases the capture device and then the wave writer. Each is set to null, so
        /// calling this again does nothing. If there is no writer, the method returns right after
        /// the capture step.
        /// </summary>
        private void stopRecording()
        {
            try
            {
                if (sourceStream != null)
                {
                    sourceStream.StopRecording();
                    sourceStream.Dispose();
                    sourceStream = null;
                }
                if (waveWriter == null)
                {
                    return;
                }

                waveWriter.Dispose();
                waveWriter = null;
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// The devices are told to receive audio before capture begins. Microphone 0 is then set to
        /// 16 kHz, 16-bit mono, which is 16000 × 2 × 1 = 32000 bytes per second. Every captured
        /// buffer goes to SendAudioDevice. A 10-second timer ends the session, so one session
        /// forwards about 320,000 bytes. StartRecording comes last, after the handler and the timer
        /// are in place.
        /// </summary>
        private void startAudio()
        {
            try
            {
                try
                {

                    sendCommandToAllDevices(csSolriVanConstants.COMMAND_RECEIVE_AUDIO, true);
                    sourceStream = new NAudio.Wave.WaveIn();
                    sourceStream.DeviceNumber = 0;
                    sourceStream.WaveFormat = new NAudio.Wave.WaveFormat(16000, 16, 1);
                    sourceStream.DataAvailable += new EventHandler<WaveInEventArgs>(SendAudioDevice);
                    microTimer = new System.Timers.Timer();
                    microTimer.Interval = 10000;
                    microTimer.Enabled = true;
                    microTimer.Elapsed += new ElapsedEventHandler(microTimer_tick);
                    sourceStream.StartRecording();
                }
                catch (Exception exc)
                {


                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread. Disabling it first makes
        /// each session end only once. After capture stops, this thread waits 2 seconds before
        /// sending the stop-audio command to every device.
        /// </summary>
        private void microTimer_tick(object sender, ElapsedEventArgs e)
        {
            microTimer.Enabled = false;
            try
            {
                if (sourceStream != null)
                {
                    sourceStream.StopRecording();
                    sourceStream.Dispose();
                    sourceStream = null;
                }

            }
            catch (Exception exc)
            {


            }
            Thread.Sleep(2000);
            sendCommandToAllDevices(csSolriVanConstants.COMMAND_STOP_AUDIO, true);


        }

        private void SendAudioDevice(object sender, WaveInEventArgs e)
        {
            // Only the first BytesRecorded bytes of the buffer hold new samples, so the count is
            // passed along with the array.
            sendAudioToSelectedDevices(e.Buffer,e.BytesRecorded);
        }

        /// <summary>
        /// Reads a WAV file from a fixed path and plays it through the default output.
        /// RawSourceWaveStream treats the file's sample data as 16 kHz, 16-bit mono, whatever
        /// format the file header declares. Play returns immediately while playback continues.
        /// </summary>
        private void playAudio()
        {
            try
            {
                WaveFormat waveFormat = new WaveFormat(16000, 16, 1);
                IWaveProvider aud = new RawSourceWaveStream(new NAudio.Wave.WaveFileReader("C:\\ElneLor\\mio.wav"), waveFormat); 
                
                WaveOut c = new WaveOut();
                c.Init(aud);
                c.Play();
            }
            catch (Exception exc)
            {


            }
        }

        private void checkPlayAuto_CheckedChanged(object sender, EventArgs e)
        {
            csSolriVanManager.playAuto = checkPlayAuto.Checked;
        }

        private void checkSaveAuto_CheckedChanged(object sender, EventArgs e)
        {
            csSolriVanManager.saveAuto = checkSaveAuto.Checked;
        }

        /// <summary>
        /// Header drawing for every column is left to the shared design manager.
        /// </summary>
        private void treeLaneUnits_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }
    }
}
