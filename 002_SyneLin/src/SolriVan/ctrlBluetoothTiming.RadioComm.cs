using DevExpress.XtraTreeList.Nodes;
using System;
using System.Linq;
using Windows.Networking.Sockets;
using static SyneLin.DataModel.csConstants;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// isSendingAudio holds radio commands back while audio goes out.
        /// </summary>
        private bool isSendingAudio = false;
        private bool isChannelOpenedCommand = false;
        private bool isDevicesListening = false;

        /// <summary>
        /// The master unit the radio channel is opened through.
        /// </summary>
        private csDODDevice CMDDevice;

        /// <summary>
        /// The settings form this control is shown in.
        /// </summary>
        private frmBTSettings mainForm
        {
            get { return ParentForm as frmBTSettings; }
        }

        /// <summary>
        /// Keeps the comm socket a lane unit has just connected in the lowest free slot, by the rule
        /// ConnectDevices picks slots with, so that createListeners reads from it.
        /// </summary>
        private void setCommSocket(csBTLaneUnit laneUnit)
        {
            StreamSocket socket = laneUnit.CommSettings.chatSocket;
            if (socket1 == null && csSolriVanConstants.Sockets[0]) { socket1 = socket; laneUnit.CommSettings.socketNumber = 1; }
            else if (socket2 == null && csSolriVanConstants.Sockets[1]) { socket2 = socket; laneUnit.CommSettings.socketNumber = 2; }
            else if (socket3 == null && csSolriVanConstants.Sockets[2]) { socket3 = socket; laneUnit.CommSettings.socketNumber = 3; }
            else if (socket4 == null && csSolriVanConstants.Sockets[3]) { socket4 = socket; laneUnit.CommSettings.socketNumber = 4; }
            else if (socket5 == null && csSolriVanConstants.Sockets[4]) { socket5 = socket; laneUnit.CommSettings.socketNumber = 5; }
            else if (socket6 == null && csSolriVanConstants.Sockets[5]) { socket6 = socket; laneUnit.CommSettings.socketNumber = 6; }
            else if (socket7 == null && csSolriVanConstants.Sockets[6]) { socket7 = socket; laneUnit.CommSettings.socketNumber = 7; }
            else if (socket8 == null && csSolriVanConstants.Sockets[7]) { socket8 = socket; laneUnit.CommSettings.socketNumber = 8; }
            else if (socket9 == null && csSolriVanConstants.Sockets[8]) { socket9 = socket; laneUnit.CommSettings.socketNumber = 9; }
            else if (socket10 == null && csSolriVanConstants.Sockets[9]) { socket10 = socket; laneUnit.CommSettings.socketNumber = 10; }
        }

        /// <summary>
        /// One command a unit sent (ending in '&lt;'), logged and shown: a lap goes to the race control (the
        /// test race of this control while one runs), the starter's whistle starts the race, a role
        /// acknowledgement marks the unit assigned, AUDIO_ON puts it among the radio receivers and the radio
        /// channel commands are answered. deviceSource is the unit that sent it when another relayed it.
        /// </summary>
        private void processClientCommand(string command, csBTLaneUnit laneUnit, TreeListNode node, string deviceSource)
        {
            try
            {
                string message = command.Replace(csSolriVanConstants.END_MSG_CHAR, string.Empty).Trim();
                if (string.IsNullOrEmpty(message))
                    return;
                deviceSource = deviceSource ?? laneUnit.deviceName;

                laneUnit.ConversationLogList.Add(new csConversationLog { logDate = DateTime.Now, logMessage = csSolriVanConstants.COMMAND_RECEIVED + message });
                csSolriVanManager.setDevicesStatusBar(csSolriVanConstants.STATUS_COMMAND_RECEIVED, deviceSource, message, null);

                if (message.Equals(csSolriVanConstants.COMMAND_WHISTLE))
                    processBuzzers(csSolriVanManager.getStartCommandTime());
                else if (message.Equals(csSolriVanConstants.OK_COMMAND_LANE) || message.Equals(csSolriVanConstants.OK_COMMAND_RACE_STARTER) || message.Equals(csSolriVanConstants.OK_COMMAND_JUDGE))
                {
                    laneUnit.AssignLaneSent = 1;
                    setNodeInvokedValue(csSolriVanConstants.INDEX_TREE_ASSIGN_SENT, imageList.Images[csSolriVanConstants.INDEX_IMAGE_OK], node);
                }
                else if (message.Equals(csSolriVanConstants.COMMAND_AUDIO_ON))
                {
                    if (!radioDevicesSelected.Contains(deviceSource))
                        radioDevicesSelected.Add(deviceSource);
                }
                else if (message.StartsWith(csSolriVanConstants.COMMAND_OPEN_SOCKET_RECEIVER))
                    openReceiverSocket(command, deviceSource);
                else if (message.StartsWith(csSolriVanConstants.COMMAND_LISTENER_STARTED))
                    openRadioSenderSocket(command, deviceSource);
                else if (message.StartsWith(csSolriVanConstants.COMMAND_NEW_AUDIO))
                    openRadioReceiverListener(command, deviceSource);
                else if (message.StartsWith(csSolriVanConstants.COMMAND_FORCE_LISTENER))
                    openForceListener(command, deviceSource);
                else if (csSolriVanManager.getLapTime(message) != null)
                {
                    if (csSolriVanManager.testRaceActivated)
                        processLapTestRace(laneUnit, message);
                    else
                        csSolriVanManager.raceController.raceLapControllerSolriVan(csSolriVanManager.getLapTime(message), laneUnit.NodeRaceController);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the connected units shown in the status bar before a start goes out.
        /// </summary>
        private void updateAntennaTimingStatus()
        {
            csSolriVanManager.setDevicesStatusBar(csSolriVanConstants.STATUS_CONNECTED, string.Empty, string.Empty, null);
        }

        /// <summary>
        /// A unit opens the audio channel of a slot whose audio socket is already held: the radio dialog is
        /// made ready to receive from the first connected radio unit, for the caller to show while the slot
        /// stays taken.
        /// </summary>
        private frmBTRadioComm processServerCommand(bool audioSocketFree)
        {
            frmBTRadioComm radioComm = new frmBTRadioComm();
            csBTLaneUnit laneUnit = getAudioDevicesList()?.FirstOrDefault();
            if (!audioSocketFree && laneUnit != null)
                radioComm.loadReceiveMode(laneUnit);
            return radioComm;
        }

        /// <summary>
        /// A unit asks on its channel socket to talk: the radio dialog opens to receive from it.
        /// </summary>
        private void receiveAudioRequest(StreamSocket channelSocket, StreamSocket requestSocket)
        {
            try
            {
                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    csBTLaneUnit laneUnit = node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;
                    if (laneUnit == null || channelSocket == null || (laneUnit.CommSettings.chatSocket != channelSocket && laneUnit.AudioSettings.chatSocket != channelSocket))
                        continue;

                    csSolriVanManager.setDevicesStatusBar(csSolriVanConstants.STATUS_RADIO_MESSAGE, laneUnit.deviceName, string.Empty, null);
                    Invoke(new Action(() =>
                    {
                        frmBTRadioComm radioComm = new frmBTRadioComm();
                        radioComm.loadReceiveMode(laneUnit);
                        radioComm.Show();
                    }));
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The microphone's audio goes to the connected units that are radio receivers (radioDevicesSelected).
        /// </summary>
        public async void sendAudioToSelectedDevices(byte[] buffer, int bytesRecorded)
        {
            try
            {
                byte[] audio = new byte[bytesRecorded];
                Array.Copy(buffer, audio, bytesRecorded);

                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    csBTLaneUnit laneUnit = node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;
                    if (laneUnit == null || !isDeviceConnected(laneUnit) || !radioDevicesSelected.Contains(laneUnit.deviceName))
                        continue;

                    laneUnit.CommSettings.chatWriter.WriteBytes(audio);
                    await laneUnit.CommSettings.chatWriter.StoreAsync();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
