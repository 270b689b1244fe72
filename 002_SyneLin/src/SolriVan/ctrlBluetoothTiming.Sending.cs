/*
 * Sends text and byte commands over RFCOMM stream sockets to the Bluetooth lane units held in
 * treeLaneUnits, and opens the audio channel to one of them. Each node keeps its csBTLaneUnit in
 * column 0 and its lane number in column 5. Every sender walks the nodes and picks units by name
 * or connection state. It buffers data with a DataWriter, then awaits StoreAsync to push it to the
 * socket. connectAudioDevice creates a unit's AudioSettings socket and writer, and once connected
 * it sends that unit a UID command through sendCommandToDevice. Several senders record each write
 * as a SENT: entry in the unit's ConversationLogList and refresh the node with SetValue so the
 * tree shows the updated unit.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using SyneLin;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using SyneLin.TranslateResources;
using DevExpress.XtraReports.UI;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.SolriVan;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Devices.Bluetooth;
using Windows.Storage.Streams;
using Windows.Networking.Sockets;
using DevExpress.LookAndFeel;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens an audio RFCOMM connection to the tree unit whose deviceName matches
        /// paramlaneUnit, and each attempt replaces that unit's AudioSettings with a new
        /// csBTDevice. Because it is async void, callers cannot await it or catch its exceptions,
        /// so failures are reported through message boxes and ResetMainUI. Most failures return and
        /// end the whole loop, but a null BluetoothDevice only moves on to the next node.
        /// </summary>
        private async void connectAudioDevice(csBTLaneUnit paramlaneUnit)
        {

            // An empty tree leaves nothing to match against, so the user is told and no device
            // call is made.
            if (this.treeLaneUnits.Nodes.Count == 0) {
                NotifyUser("Please select an item to connect to", NotifyType.ErrorMessage);
                return;
            }

            foreach (TreeListNode node in this.treeLaneUnits.Nodes)
            {
                csBTLaneUnit laneUnit = node.GetValue(0) as csBTLaneUnit;
                // Matching uses exact, case-sensitive deviceName comparison, and nodes without a
                // csBTLaneUnit in column 0 are skipped.
                if (laneUnit == null || !laneUnit.deviceName.Equals(paramlaneUnit.deviceName))
                    continue;

                laneUnit.AudioSettings = new csBTDevice();
                //get device
                RfcommChatDeviceDisplay deviceInfoDisp = laneUnit.DeviceSettings;

                // The access status is read before any device call, so a user denial stops the
                // whole connect with its own message.
                var access = DeviceAccessInformation.CreateFromId(deviceInfoDisp.Id).CurrentStatus;
                if (access == DeviceAccessStatus.DeniedByUser)
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_PermissionError + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var _selectedDevice = laneUnit.AudioSettings;
                try
                {
                    BluetoothDevice audioDevice = await BluetoothDevice.FromIdAsync(deviceInfoDisp.Id);
                    _selectedDevice.bluetoothDevice = audioDevice;
                }
                catch (Exception)
                {
                    ResetMainUI();
                    XtraMessageBox.Show(Strings.SOLRIVAN_Gettingdeviceerror + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (laneUnit.AudioSettings.bluetoothDevice == null)
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_Returnullerror + access.ToString() + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                // Only the receive id is passed on. getFirstFreeUID takes it by ref and can change
                // it before it is stored as the unit's UidAudio.
                var serviceUuid = Guid.Parse("fa87c0d0-afac-11de-8a39-0800200c9a66");
                var serviceRfcommAudioUuid = Guid.Parse("17ae3dd3-4c5d-40ad-89b5-11898e3f5239");
                var serviceRfcommAudioReceiveUuid = Guid.Parse("b3945ce4-e5f5-4020-8c8a-fc4c951839d7");

                // When no free id is available, the connect stops before any RFCOMM lookup is
                // made.
                if (!csSolriVanConstants.getFirstFreeUID(ref serviceRfcommAudioReceiveUuid))
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_NoUIDFree, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                laneUnit.UidAudio = serviceRfcommAudioReceiveUuid;

                try
                {
                    // Uncached mode queries the device for its current services rather than
                    // earlier results, and only the first service found for the audio id is used.
                    var rfcommServicesForId = await _selectedDevice.bluetoothDevice.GetRfcommServicesForIdAsync(
                            RfcommServiceId.FromUuid(serviceRfcommAudioUuid), BluetoothCacheMode.Uncached);
                    laneUnit.AudioSettings.isAudioChannel = true;

                    if (rfcommServicesForId.Services.Count > 0)
                    {
                        laneUnit.AudioSettings.chatService = rfcommServicesForId.Services[0];
                    }
                    else
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_RFcommERR + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ResetMainUI();
                        return;
                    }

                    // The service's raw SDP attributes must contain id 256, and the first byte of
                    // that attribute must be 37. Otherwise the device is rejected with a specific
                    // message and the UI is reset.
                    var attributes = await laneUnit.AudioSettings.chatService.GetSdpRawAttributesAsync();
                    if (!attributes.ContainsKey(256u))
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_SDPerr + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ResetMainUI();
                        return;
                    }

                    var attributeReader = DataReader.FromBuffer(attributes[256u]);
                    var attributeType = attributeReader.ReadByte();
                    if (attributeType != 37)
                    {
                        XtraMessageBox.Show(Strings.SOLRIVAN_SDPAttributeErr + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ResetMainUI();
                        return;
                    }

                    // Reading the second byte into audioType advances the reader past it, and the
                    // UTF-8 setting only affects later string reads from this reader.
                    var audioType = attributeReader.ReadByte();

                    attributeReader.UnicodeEncoding = Windows.Storage.Streams.UnicodeEncoding.Utf8;
                    this.StopWatcher();

                    // The new socket is assigned under a lock on this control, and
                    // createListenersAudio runs both before ConnectAsync and again once the writer
                    // exists.
                    lock (this)
                        //Create the StreamSocket and establish a connection to the Rfcomm Server
                        laneUnit.AudioSettings.chatSocket = new StreamSocket();

                    //Create Data Listeners
                    this.createListenersAudio(laneUnit);

                    try
                    {
                        // The host and service names come from the chosen RfcommDeviceService, and
                        // the writer is only created after ConnectAsync completes.
                        await laneUnit.AudioSettings.chatSocket.ConnectAsync(laneUnit.AudioSettings.chatService.ConnectionHostName, laneUnit.AudioSettings.chatService.ConnectionServiceName);

                        laneUnit.AudioSettings.chatWriter = new DataWriter(laneUnit.AudioSettings.chatSocket.OutputStream);
                        this.createListenersAudio(laneUnit);

                        // read remote
                        DataReader remoteReader = new DataReader(laneUnit.AudioSettings.chatSocket.InputStream);

                        // ServerConnected = 1 is the state sendActionResult checks before it will
                        // send a UID command. The node is then refreshed with the unit and with
                        // image index 31 in column 3.
                        laneUnit.ServerConnected = 1;
                        this.btnTestStart.Enabled = true;

                        node.SetValue(0, laneUnit);
                        node.SetValue(3, imageList.Images[31]);
                    }
                    catch (Exception ex) when ((uint)ex.HResult == 0x80070490)
                    {
                        // This HRESULT filter only catches the case reported with the
                        // element-not-found message, and any exception that matches neither filter
                        // goes to the outer catch.
                        XtraMessageBox.Show(Strings.SOLRIVAN_ElementNotFound + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ResetMainUI();
                    }
                    catch (Exception ex) when ((uint)ex.HResult == 0x80072740)
                    {
                        // For this HRESULT a UID command is sent with false as the last argument.
                        // Execution then continues, so the UID is sent again with true below.
                        XtraMessageBox.Show(Strings.SOLRIVAN_AddressinuseErr + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        //reconnect the existing device
                        this.sendCommandToDevice(node, "UID" + laneUnit.UidAudio.ToString(), false);
                    }

                    //after connection, send uid
                    this.sendCommandToDevice(node, "UID" + laneUnit.UidAudio.ToString(), true);
                    // Clearing laneUnit does not end the foreach, so the remaining nodes are still
                    // read and compared by name.
                    laneUnit = null;
                }
                catch (Exception ex)
                {
                    // Any other failure during the service lookup, SDP check or connect shows the
                    // exception message with the device name and resets the UI.
                    XtraMessageBox.Show(ex.Message + " " + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ResetMainUI();
                    return;
                }

            }

        }

        /// <summary>
        /// Sends one command to the unit on selectedNode, over its command writer or over its audio
        /// writer when audioChannel is true. UID commands need ServerConnected == 1, and other
        /// commands need isDeviceConnected unless they start with DISCONNECT. A LANE command gets
        /// the node's column 5 value appended, so LANE with lane number "3" sends LANE3.
        /// </summary>
        private async void sendActionResult(TreeListNode selectedNode, string command, bool audioChannel = false)
        {
            csBTLaneUnit selectedUnit = selectedNode.GetValue(0) as csBTLaneUnit;
            string laneNumber = selectedNode.GetValue(5) as string;

            //" verificare che lo stato del device sia connesso

            if (selectedUnit == null)
                return;

            if (command.StartsWith("UID"))
            {
                //set common Uid, devo essere connesso
                if (selectedUnit.ServerConnected != 1)
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_DeviceNotConnected + selectedUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (!this.isDeviceConnected(selectedUnit) && !command.StartsWith("DISCONNECT"))
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_DeviceNotConnected + selectedUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //controllo e settaggio stato LANEs
            //se il comando e' LANE, settare lo stato del device per le LANE assegnate, se gli overlap, segnalare con errore

            //Check LANE choice
            if (!csSolriVanManager.checkLaneNumberState(selectedNode))
            {
                // checkLaneNumberState is consulted for every command, not just LANE, so a
                // rejected lane assignment blocks every send to this node.
                XtraMessageBox.Show(Strings.SOLRIVAN_Laneassignmenterror, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var commandToSend = command;

            if (command.Equals(LanesEnum.LANE.ToString()))
                commandToSend += laneNumber;      //creare la stringa per ogni corsia

            try
            {
                // WriteString only buffers into the chosen writer, and a failure here returns
                // without logging or telling the user.
                if (!audioChannel)
                    selectedUnit.CommSettings.chatWriter.WriteString(commandToSend);
                else
                    selectedUnit.AudioSettings.chatWriter.WriteString(commandToSend);
            }
            catch(Exception ex)
            {
                return;
            }

            // The command is logged once it is buffered, before StoreAsync, so a failed store
            // still leaves its SENT entry in the log.
            string logMessage = "SENT:" + commandToSend;
            selectedUnit.ConversationLogList.Add(new csConversationLog { logDate = DateTime.Now, logMessage = logMessage });

            try
            {
                // StoreAsync is awaited on the same writer that received WriteString, which is
                // what pushes the buffered command to the socket.
                await (audioChannel ? selectedUnit.AudioSettings.chatWriter.StoreAsync() : selectedUnit.CommSettings.chatWriter.StoreAsync());
            }
            catch (Exception ex)
            {
                NotifyUser("Remote side disconnect: " + ex.HResult.ToString() +
                        " - " + ex.Message, NotifyType.StatusMessage);
                return;
            }

            // AssignLaneSent is set only after a LANE command has been stored successfully, and
            // the node is refreshed so the tree reflects the unit's new state.
            if (command.Equals(LanesEnum.LANE.ToString()))
                selectedUnit.AssignLaneSent = 1;
            // aggiorna l'elemento alla fine
            selectedNode.SetValue(0, selectedUnit);
            selectedUnit = null;
        }

        /// <summary>
        /// Broadcasts command to every node that has a unit and a non-empty lane number. Nodes
        /// whose lane number is STARTER are skipped, and units whose Lane is JUDGE receive
        /// RACE_STARTED instead. Buzzers play after the loop unless testRace is true, and an empty
        /// command does nothing at all.
        /// </summary>
        private async void sendStart(string command, bool testRace)
        {
            if (command.Length > 0)
            {
                var saveStartTime = DateTime.Now;

                foreach (TreeListNode node in this.treeLaneUnits.Nodes)
                {
                    string laneName = Convert.ToString(node.GetValue(1));
                    string laneNumber = Convert.ToString(node.GetValue(5));
                    csBTLaneUnit unit = node.GetValue(0) as csBTLaneUnit;

                    string selectedLaneNumber = node.GetValue(5) as string;

                    if (unit == null || string.IsNullOrEmpty(selectedLaneNumber))
                        continue;

                    if (!this.isDeviceConnected(unit))
                    {
                        // For a disconnected unit the user decides: Yes skips that unit and
                        // carries on, while No aborts the whole start, including the buzzers.
                        if (XtraMessageBox.Show(Strings.SOLRIVAN_DeviceNotConnected + unit.deviceName + "\n" + Strings.SOLRIVAN_Sendcommand, Strings.SOLRIVAN_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            continue;
                        else
                            return;
                    }

                    // A failed lane check also ends the start silently before the buzzers. Only
                    // the disconnect HRESULT is caught here, so other exceptions are not handled
                    // by this loop.
                    try
                    {
                        //Check LANE choice
                        if (!csSolriVanManager.checkLaneNumberState(node))
                            return;

                        // STARTER is compared with the node's lane-number column, while JUDGE is
                        // compared with the unit's Lane property.
                        if (selectedLaneNumber.Equals(LanesEnum.STARTER.ToString()))
                           continue;

                        string commandToSend = command;
                        if(unit.Lane .Equals(LanesEnum.JUDGE.ToString()))
                            commandToSend = "RACE_STARTED";

                        unit.CommSettings.chatWriter.WriteString(commandToSend);

                        // As in sendActionResult, the entry is logged before StoreAsync runs.
                        string logMessage = "SENT:" + commandToSend;
                        unit.ConversationLogList.Add(new csConversationLog { logDate = DateTime.Now, logMessage = logMessage });

                        await unit.CommSettings.chatWriter.StoreAsync();
                    }
                    catch (Exception ex) when ((uint)ex.HResult == 0x80072745)
                    {
                        NotifyUser("Remote side disconnect: " + ex.HResult.ToString() +
                                " - " + ex.Message, NotifyType.StatusMessage);

                    }
                }

                if (!testRace)
                    csSolriVanManager.playBuzzers(true);
            }
        }

        /// <summary>
        /// Sends command to every connected unit whose deviceName matches when both are uppercased.
        /// It writes through CommSettings rather than AudioSettings and adds nothing to the
        /// conversation log.
        /// </summary>
        private async void sendCommandToAudioDevice(string deviceName, string command)
        {
            foreach (TreeListNode node in this.treeLaneUnits.Nodes)
            {
                csBTLaneUnit unit = node.GetValue(0) as csBTLaneUnit;
                if (unit == null || !this.isDeviceConnected(unit) || !unit.deviceName.ToUpper().Equals(deviceName.ToUpper()))
                    continue;

                try
                {
                    unit.CommSettings.chatWriter.WriteString(command);

                    await unit.CommSettings.chatWriter.StoreAsync();
                }
                catch (Exception ex) when ((uint)ex.HResult == 0x80072745)
                {
                    NotifyUser("Remote side disconnect: " + ex.HResult.ToString() +
                            " - " + ex.Message, NotifyType.StatusMessage);
                }
            }

        }

        /// <summary>
        /// Sends text or raw bytes, chosen by isText, over the command writer of connected units.
        /// With no deviceName it targets units whose CommSettings.isAudioChannel is true and logs
        /// nothing. With a deviceName it targets exact, case-sensitive name matches and logs
        /// commandText, so byte sends are logged with whatever commandText holds.
        /// </summary>
        private async void sendCommandToDataDevices(bool isText, string commandText, byte[] arrayBuffer, string deviceName = "")
        {
            if (string.IsNullOrEmpty(deviceName))
            {
                //Find Recorder
                foreach (TreeListNode node in this.treeLaneUnits.Nodes)
                {
                    csBTLaneUnit unit = node.GetValue(0) as csBTLaneUnit;
                    if (unit == null || !this.isDeviceConnected(unit) || !unit.CommSettings.isAudioChannel || unit.deviceName.Equals(deviceName))
                        continue;

                    try
                    {
                        if (isText)
                            unit.CommSettings.chatWriter.WriteString(commandText);
                        else
                            unit.CommSettings.chatWriter.WriteBytes(arrayBuffer);

                        await unit.CommSettings.chatWriter.StoreAsync();
                    }
                    catch (Exception ex) when ((uint)ex.HResult == 0x80072745)
                    {
                        NotifyUser("Remote side disconnect: " + ex.HResult.ToString() +
                                " - " + ex.Message, NotifyType.StatusMessage);
                    }
                }
            }
            else
            {
                foreach (TreeListNode node in this.treeLaneUnits.Nodes)
                {
                    csBTLaneUnit unit = node.GetValue(0) as csBTLaneUnit;
                    if (unit == null || !this.isDeviceConnected(unit) || !unit.deviceName.Equals(deviceName))
                        continue;

                    try
                    {
                        if (isText)
                            unit.CommSettings.chatWriter.WriteString(commandText);
                        else
                        {
                            unit.CommSettings.chatWriter.WriteBytes(arrayBuffer);

                        }

                        // Here logging follows StoreAsync, so a failed store leaves no SENT entry,
                        // unlike in sendActionResult and sendStart.
                        await unit.CommSettings.chatWriter.StoreAsync();
                        string logMessage = "SENT:" + commandText;
                        unit.ConversationLogList.Add(new csConversationLog { logDate = DateTime.Now, logMessage = logMessage });
                    }
                    catch (Exception ex) when ((uint)ex.HResult == 0x80072745)
                    {
                        NotifyUser("Remote side disconnect: " + ex.HResult.ToString() +
                                " - " + ex.Message, NotifyType.StatusMessage);
                    }
                }

            }
        }
    }
}
