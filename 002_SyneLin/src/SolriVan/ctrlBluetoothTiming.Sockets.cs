/*
 * Manages the Bluetooth stream sockets that link this control to the lane units listed in
 * treeLaneUnits. Each unit gets one of ten comm slots and, when audio is requested, one of ten
 * audio slots; read loops then split incoming text on '<' and pass each command to
 * processClientCommand. Outgoing commands are framed as a UInt32 length from MeasureString
 * followed by the string, and are written to one node, to all nodes, or to every connected unit
 * marked as an audio channel. Slot state is shared between the socketN and audiosocketN fields and
 * the csSolriVanConstants.Sockets and AudioSockets flag arrays. disconnectLaneUnit tears a unit
 * down, releases its slots and reconnects it through ConnectDevices. Many methods are async void
 * and end in empty catch blocks, so callers get no completion or error signal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Networking.Sockets;
using Windows.Storage.Streams;
using System.Threading;
using SyneLin.DataModel;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using static SyneLin.DataModel.csConstants;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices.WindowsRuntime;
using SyneLin.ViewModel;
using SyneLin.Controls;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resets the unit's connection state and claims the lowest free comm slot. When audioON is
        /// true it also claims the lowest free audio slot, then asks the unit to drop its sockets.
        /// It then connects the unit (every selected unit when no node is given).
        /// Callers cannot await it, and every exception ends in an empty catch.
        /// </summary>
        private async void ConnectDevices(TreeListNode selectedDevice, bool audioON = false)
        {
            try
            {

                // With a null node the slot and socket reset below is skipped entirely, and
                // control goes straight to connectToDevice.
                if (selectedDevice != null)
                {
                    csBTLaneUnit laneUnit = selectedDevice.GetValue((int)eNodeFields.Device) as csBTLaneUnit;

                    // AudioRequest stores the flag inverted: 0 means audio is wanted and 1 means
                    // it is not. disconnectLaneUnit later switches on this value to reconnect the
                    // unit the same way.
                    laneUnit.AudioRequest = audioON == true ? 0 : 1;

                    #region CONNECT LANEUNIT
                    // isDevicesListening is cleared before any slot is chosen, whatever the
                    // outcome of the search below.
                    isDevicesListening = false;
                    if (laneUnit != null)
                    {
                        // Zero marks both sides as not connected. createListeners later sets
                        // ClientConnected to 1, createListenersAudio sets ServerConnected to 1,
                        // and disconnectLaneUnit uses 2; isDeviceConnected counts only 1 on both
                        // as connected.
                        laneUnit.ServerConnected = 0;
                        laneUnit.ClientConnected = 0;

                        // -1 means no slot. The comm number stays -1 when every slot field is in
                        // use or its flag is false, and the audio number stays -1 when audio is
                        // wanted but no audio slot is free.
                        laneUnit.CommSettings.socketNumber = -1;
                        laneUnit.AudioSettings.socketAudioNumber = -1;

                        (selectedDevice.TreeList as TreeList).RefreshNode(selectedDevice);

                        // Takes the value of the socketN field for the slot picked below.
                        Windows.Networking.Sockets.StreamSocket socketClient = null;

                        #region FIND FREE SOCKET
                        // Picks the lowest slot whose field is null and whose flag is true; the
                        // Sockets index is the slot number minus one. Example: if socket1 is in
                        // use and socket2 is null with Sockets[1] true, socketNumber becomes 2.
                        if (socket1 == null && csSolriVanConstants.Sockets[0])
                        {
                            laneUnit.CommSettings.socketNumber = 1;
                            socketClient = socket1;
                        }
                        else if (socket2 == null && csSolriVanConstants.Sockets[1])
                        {
                            laneUnit.CommSettings.socketNumber = 2;
                            socketClient = socket2;
                        }
                        else if (socket3 == null && csSolriVanConstants.Sockets[2])
                        {
                            laneUnit.CommSettings.socketNumber = 3;
                            socketClient = socket3;
                        }
                        else if (socket4 == null && csSolriVanConstants.Sockets[3])
                        {
                            laneUnit.CommSettings.socketNumber = 4;
                            socketClient = socket4;
                        }
                        else if (socket5 == null && csSolriVanConstants.Sockets[4])
                        {
                            laneUnit.CommSettings.socketNumber = 5;
                            socketClient = socket5;
                        }
                        else if (socket6 == null && csSolriVanConstants.Sockets[5])
                        {
                            laneUnit.CommSettings.socketNumber = 6;
                            socketClient = socket6;
                        }
                        else if (socket7 == null && csSolriVanConstants.Sockets[6])
                        {
                            laneUnit.CommSettings.socketNumber = 7;
                            socketClient = socket7;
                        }
                        else if (socket8 == null && csSolriVanConstants.Sockets[7])
                        {
                            laneUnit.CommSettings.socketNumber = 8;
                            socketClient = socket8;
                        }
                        else if (socket9 == null && csSolriVanConstants.Sockets[8])
                        {
                            laneUnit.CommSettings.socketNumber = 9;
                            socketClient = socket9;
                        }
                        else if (socket10 == null && csSolriVanConstants.Sockets[9])
                        {
                            laneUnit.CommSettings.socketNumber = 10;
                            socketClient = socket10;
                        }

                        // The audio search runs only when audio was requested, with the same
                        // lowest-free rule over the audiosocketN fields and AudioSockets flags.
                        // Without audio the number is set to 0, so "not wanted" (0) stays distinct
                        // from "wanted but none free" (-1).
                        if (laneUnit.AudioRequest == 0)
                        {
                            if (audiosocket1 == null && csSolriVanConstants.AudioSockets[0])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 1;
                            }
                            else if (audiosocket2 == null && csSolriVanConstants.AudioSockets[1])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 2;
                            }
                            else if (audiosocket3 == null && csSolriVanConstants.AudioSockets[2])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 3;
                            }
                            else if (audiosocket4 == null && csSolriVanConstants.AudioSockets[3])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 4;
                            }
                            else if (audiosocket5 == null && csSolriVanConstants.AudioSockets[4])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 5;
                            }
                            else if (audiosocket6 == null && csSolriVanConstants.AudioSockets[5])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 6;
                            }
                            else if (audiosocket7 == null && csSolriVanConstants.AudioSockets[6])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 7;
                            }
                            else if (audiosocket8 == null && csSolriVanConstants.AudioSockets[7])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 8;
                            }
                            else if (audiosocket9 == null && csSolriVanConstants.AudioSockets[8])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 9;
                            }
                            else if (audiosocket10 == null && csSolriVanConstants.AudioSockets[9])
                            {
                                laneUnit.AudioSettings.socketAudioNumber = 10;
                            }
                        }
                        else
                            laneUnit.AudioSettings.socketAudioNumber = 0;
                        #endregion
                        #region DISCONNECT SOCKETS ON BOTH ENDS
                        // The unit is told to drop its sockets, and the local sockets of its new
                        // slots are disposed, when audio is requested or when a comm slot and
                        // socket are both set.
                        if ((laneUnit.CommSettings.socketNumber != -1 && socketClient != null) ||
                            laneUnit.AudioRequest == 0)
                        {
                            try
                            {
                                // The command goes over the unit's current comm writer and is not
                                // awaited. sendCommandToDevice returns without sending when that
                                // socket or writer is missing.
                                sendCommandToDevice(selectedDevice, "DISCONNECT_SOCKETS");

                                // The 100 ms pause gives the command time to be written before the
                                // local sockets for the chosen slots are disposed.
                                await Task.Delay(100);

                                // Disposes and nulls the socketN field of the assigned comm slot,
                                // but only if it is non-null. A null field is what the search
                                // above treats as free.
                                if (laneUnit.CommSettings.socketNumber == 1 && socket1 != null)
                                {
                                    socket1.Dispose(); socket1 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 2 && socket2 != null)
                                {
                                    socket2.Dispose(); socket2 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 3 && socket3 != null)
                                {
                                    socket3.Dispose(); socket3 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 4 && socket4 != null)
                                {
                                    socket4.Dispose(); socket4 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 5 && socket5 != null)
                                {
                                    socket5.Dispose(); socket5 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 6 && socket6 != null)
                                {
                                    socket6.Dispose(); socket6 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 7 && socket7 != null)
                                {
                                    socket7.Dispose(); socket7 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 8 && socket8 != null)
                                {
                                    socket8.Dispose(); socket8 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 9 && socket9 != null)
                                {
                                    socket9.Dispose(); socket9 = null;
                                }
                                else if (laneUnit.CommSettings.socketNumber == 10 && socket10 != null)
                                {
                                    socket10.Dispose(); socket10 = null;
                                }

                                // Same step for the audio slot. socketAudioNumber 0 or -1 matches
                                // no branch, so no audio socket is touched.
                                if (laneUnit.AudioSettings.socketAudioNumber == 1 && audiosocket1 != null)
                                {
                                    audiosocket1.Dispose(); audiosocket1 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 2 && audiosocket2 != null)
                                {
                                    audiosocket2.Dispose(); audiosocket2 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 3 && audiosocket3 != null)
                                {
                                    audiosocket3.Dispose(); audiosocket3 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 4 && audiosocket4 != null)
                                {
                                    audiosocket4.Dispose(); audiosocket4 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 5 && audiosocket5 != null)
                                {
                                    audiosocket5.Dispose(); audiosocket5 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 6 && audiosocket6 != null)
                                {
                                    audiosocket6.Dispose(); audiosocket6 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 7 && audiosocket7 != null)
                                {
                                    audiosocket7.Dispose(); audiosocket7 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 8 && audiosocket8 != null)
                                {
                                    audiosocket8.Dispose(); audiosocket8 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 9 && audiosocket9 != null)
                                {
                                    audiosocket9.Dispose(); audiosocket9 = null;
                                }
                                else if (laneUnit.AudioSettings.socketAudioNumber == 10 && audiosocket10 != null)
                                {

                                    audiosocket10.Dispose(); audiosocket10 = null;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        #endregion
                    }
                    #endregion
                }

                // Receives the same audioON flag, and runs after the 100 ms wait above when that
                // wait happened.
                connectToDevice(selectedDevice, audioON);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks the audio-channel units to open a listener for this lane unit, then polls up to
        /// twice, for about 3 s each, until the unit's client side connects. The second round sends
        /// an antenna command instead. Finally it sets the node's audio image from the two
        /// connection flags.
        /// </summary>
        private async void ConnectAudioChannelLaneUnit(csBTLaneUnit paramlaneUnit)
        {
            try
            {
                // The flag stays set while the handshake polls, and is cleared once both polling
                // rounds are over.
                isChannelOpenedCommand = true;

                // The message joins constant markers, a null-data field and the CMD device's name,
                // and ends with '<', the terminator ReceiveStringLoop splits on.
                string msg = String.Format("{0}{1}{2}{3}{4}{5}{6}{7}",
                    csSolriVanConstants.COMMAND_FORCE_LISTENER, csSolriVanConstants.COMMAND_UID2,
                    csSolriVanConstants.NULL_DATA, csSolriVanConstants.COMMAND_DEVICE, "CMD_DEVICE",
                    csSolriVanConstants.COMMAND_DEVICE, CMDDevice.DeviceName, "<");

                // sendCommandRadioChannel writes to every connected unit with
                // CommSettings.isAudioChannel; the name argument does not choose the target.
                sendCommandRadioChannel(msg, paramlaneUnit.deviceName);

                // The 200 ms pause comes before the node lookup and the first check of
                // ClientConnected.
                await Task.Delay(200);

                // The node is found by lane and device name. From here on, the unit is read from
                // the node's Device value rather than from the parameter.
                TreeListNode laneUnitNode = getNode(paramlaneUnit);

                if (laneUnitNode == null) return;

                if (laneUnitNode != null)
                {
                    csBTLaneUnit laneUnit = laneUnitNode.GetValue((int)eNodeFields.Device) as csBTLaneUnit;

                    // A unit whose client side is already connected skips both polling rounds and
                    // goes straight to the image update.
                    if (laneUnit.ClientConnected == 0)
                    {
                        int attempts = 0;

                        // Polls every 100 ms for at most 30 tries, about 3 s. It resends on
                        // attempts 5, 10, 15, 20, 25 and 30, so the message goes out up to six
                        // more times.
                        while (attempts < 30 && laneUnit.ClientConnected == 0)
                        {
                            attempts++;

                            if (attempts % 5 == 0)
                                sendCommandRadioChannel(msg, paramlaneUnit.deviceName);

                            await Task.Delay(100);
                        }

                        // The second round needs a connected audio-channel unit. With none, no
                        // antenna command is sent and the image is set from the current flags.
                        csBTLaneUnit deviceToResume = getAudioDevicesList().FirstOrDefault();

                        if (deviceToResume != null)
                        {
                            // The device field holds the CMD device's name when that first audio
                            // unit's DodDevice.Model equals MASTER, and the lane unit's own name
                            // otherwise.
                            msg = String.Format("{0}{1}{2}{3}{4}{5}{6}{7}",
                            csSolriVanConstants.COMMAND_ANTENNA, csSolriVanConstants.COMMAND_UID2,
                            CMDDevice.AntennaUID, csSolriVanConstants.COMMAND_DEVICE, "CMD_DEVICE",
                            csSolriVanConstants.COMMAND_DEVICE,
                            deviceToResume.AudioSettings.DodDevice.Model.Equals(eDODModel.MASTER.ToString()) ? CMDDevice.DeviceName : laneUnit.deviceName,
                            "<");

                            // Sent to every connected audio-channel unit, like the first message.
                            // The loop below resends it every fifth try, on the same 30 by 100 ms
                            // budget.
                            sendCommandRadioChannel(msg, paramlaneUnit.deviceName);

                            attempts = 0;

                            while (attempts < 30 && laneUnit.ClientConnected == 0)
                            {
                                attempts++;

                                if (attempts % 5 == 0)
                                    sendCommandRadioChannel(msg, paramlaneUnit.deviceName);

                                await Task.Delay(100);
                            }
                        }

                    }

                    // The flag is cleared before the image and the re-announce step, so those
                    // steps run with the handshake marked as finished.
                    isChannelOpenedCommand = false;

                    // Neither side connected: the image is left as it is. Both sides at 1: one
                    // audio image is set and the message is re-announced. Any other mix of values
                    // sets a different image.
                    if (laneUnit.ServerConnected != 1 && laneUnit.ClientConnected != 1)
                    {

                    }
                    else if (laneUnit.ClientConnected == 1 && laneUnit.ServerConnected == 1)
                    {
                        // The image index is taken from the control's imageList, so it depends on
                        // how that list is filled.
                        laneUnitNode.SetValue((int)eNodeFields.BTAudioImage, imageList.Images[35]);

                        // Thread.Sleep blocks the current thread for a full second, unlike the
                        // Task.Delay awaits above, which yield.
                        Thread.Sleep(1000);

                        // The re-announce needs a fully connected audio-channel unit and a
                        // non-null CMDDevice. If either is missing, nothing more is sent.
                        csBTLaneUnit device = getAudioDevicesList().FirstOrDefault();

                        if (CMDDevice != null && device != null &&
                            device.ClientConnected == 1 && device.ServerConnected == 1)
                        {
                            // msg holds whichever message was built last. An extra '<' is
                            // appended, so the text ends in "<<" and sendCommandRadioChannel
                            // awaits each store for it.
                            msg += "<";

                            sendCommandRadioChannel(msg, device.deviceName);
                        }
                    }
                    else
                    {
                        // Reached when exactly one of ClientConnected and ServerConnected is 1, or
                        // when one side is 1 and the other holds some value other than 1.
                        laneUnitNode.SetValue((int)eNodeFields.BTAudioImage, imageList.Images[27]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connected means ClientConnected and ServerConnected are both 1. Both 0 (reset) and 2
        /// (disconnected) count as not connected. A null unit throws inside the try, and the method
        /// returns false.
        /// </summary>
        private bool isDeviceConnected(csBTLaneUnit laneUnit)
        {
            try
            {
                if (laneUnit.ClientConnected == 1 && laneUnit.ServerConnected == 1)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes one framed command to the node's lane unit, through its comm writer or, when
        /// audioChannel is true, its audio writer, and awaits the store. It writes nothing when the
        /// socket or writer is null, or when the writer still holds unstored bytes.
        /// </summary>
        public async void sendCommandToDevice(TreeListNode selectedNode, string command, bool audioChannel = false)
        {
            try
            {
                List<TreeListNode> nodes = selectedNode.TreeList.GetNodeList();

                if (selectedNode == null)
                    nodes = (selectedNode.TreeList as TreeList).GetNodeList();
                else
                    nodes.Add(selectedNode);

                if (selectedNode != null)
                {
                    // The unit is taken from the node's Device cell. A node without a csBTLaneUnit
                    // there throws at the socket lookup, and the catch ends the call.
                    csBTLaneUnit laneUnit = selectedNode.GetValue((int)eNodeFields.Device) as csBTLaneUnit;

                    Windows.Networking.Sockets.StreamSocket socket = null;
                    Windows.Storage.Streams.DataWriter writer = null;

                    if (audioChannel)
                    {
                        // The audio path needs both AudioSettings.chatSocket and chatWriter.
                        // processListenerAudio sets only the writer, so the socket has to be set
                        // elsewhere for audio commands to go out.
                        socket = laneUnit.AudioSettings.chatSocket;
                        writer = laneUnit.AudioSettings.chatWriter;
                    }
                    else
                    {
                        socket = laneUnit.CommSettings.chatSocket;
                        writer = laneUnit.CommSettings.chatWriter;
                    }

                    // A null socket or writer ends the call with nothing written and no error.
                    if (socket == null || writer == null) return;

                    // Make sure that socket is valid and the output is closed
                    if (socket == null)
                        return;
                    // Make sure that the output stream did not get closed due to a connection lost with the device
                    if (writer.UnstoredBufferLength > 0) return;

                    // The frame is a UInt32 byte length followed by the string. Example:
                    // "ECHO_LANE_UNIT = YES<" is 21 ASCII characters, so the writer, UTF-8 by
                    // default, writes 21 and then those 21 bytes.
                    writer.WriteUInt32(writer.MeasureString(command));
                    writer.WriteString(command);

                    // Callers cannot await this async void method, so back-to-back calls can
                    // overlap. The UnstoredBufferLength check then drops a command instead of
                    // queuing it behind unstored bytes.
                    await writer.StoreAsync();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Strips '&lt;' from the command and sends it to every top-level node. For automated races
        /// that are not test races, it sends a countdown command one second later.
        /// </summary>
        private async void sendStartRace(string command, bool testRace)
        {
            try
            {
                // Antenna timing status is refreshed before anything is sent.
                updateAntennaTimingStatus();

                // PARAMS
                command = command.Replace("<", string.Empty);
                // The suffix stays empty for any command other than START, so those commands go
                // out with no '<' at all.
                string startWindowSecType = string.Empty;

                // The comparison runs after '<' was removed, so both "START" and "START<" take
                // this branch.
                if (command.Equals("START"))
                {
                    // The suffix joins the absolute marker, the window separator with five zero
                    // fields, and the null-data marker.
                    startWindowSecType = string.Format("{0}{1}0{1}0{1}0{1}0{1}0{2}", csSolriVanConstants.COMMAND_ABSOLUTE, csSolriVanConstants.COMMAND_START_WINDOW_SEC_TYPE, csSolriVanConstants.NULL_DATA);
                    // For START, the list-based send runs first. It is not awaited and pauses 500
                    // ms per eligible node, so its writes can overlap with the per-lane loop
                    // below.
                    sendStartRacebyList(command + startWindowSecType);
                    // The nodes then get START_BY_LANES with the same suffix, not the bare START.
                    command = "START_BY_LANES" + startWindowSecType;
                }
                else
                    command += startWindowSecType;

                // COMMAND SEND START
                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    // Only top-level nodes are visited, and each send is fired without awaiting
                    // it.
                    sendCommandToDevice(node, command);
                }

                // Test races, and races that are not automated, stop after the start command.
                if (testRace || !SyneLin.ViewModel.csResultsManager.isAutomatedRace) return;

                // The countdown command follows one second after the start commands were fired. It
                // does not wait for them to finish storing.
                await Task.Delay(1000);

                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    sendCommandToDevice(node, "START_1_2_3_GO_GO_BLANK");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends one framed command to every fully connected unit whose CommSettings.isAudioChannel
        /// is set, using each unit's audio writer. The deviceName argument is not read, so it does
        /// not narrow the targets.
        /// </summary>
        private async void sendCommandRadioChannel(string command, string deviceName)
        {
            // An empty or null list ends the call before the wait loop, so nothing is queued.
            List<csBTLaneUnit> radioChannels = getAudioDevicesList();

            if (radioChannels == null || radioChannels.Count == 0) return;

            try
            {
                // Waits in 500 ms steps while isSendingAudio is set. sendAudioToDevices sets that
                // flag, so commands queue behind an audio transfer.
                while (isSendingAudio)
                {
                    await Task.Delay(500);
                }

                // The socket and writer checks below read AudioSettings, while the eligibility
                // test reads CommSettings.isAudioChannel.
                foreach (csBTLaneUnit device in radioChannels)
                {
                    // Make sure that socket is valid and the output is closed
                    if (device.AudioSettings.chatSocket == null)
                        continue;
                    // Make sure that the output stream did not get closed due to a connection lost with the device
                    if (device.AudioSettings.chatWriter.UnstoredBufferLength > 0) continue;

                    // Both connection flags must be 1. getAudioDevicesList already applies the
                    // same test, so this only matters if a flag changed during the wait above.
                    if (device.CommSettings.isAudioChannel && device.ClientConnected == 1 && device.ServerConnected == 1)
                    {
                        // Send the command to the device
                        device.AudioSettings.chatWriter.WriteUInt32(device.AudioSettings.chatWriter.MeasureString(command));
                        // Commands without '<' are stored without awaiting, so the loop moves
                        // straight on to the next unit. Commands containing '<' await each unit's
                        // store in turn.
                        device.AudioSettings.chatWriter.WriteString(command);

                        // Request that the task be done on early stage 
                        if (!command.Contains("<"))
                            device.AudioSettings.chatWriter.StoreAsync();
                        else
                            await device.AudioSettings.chatWriter.StoreAsync();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Announces a new audio item to every connected unit in the audio list. Then it either
        /// sends commandText as its own frame (isText) or streams the raw buffer to MASTER-model
        /// units and to the unit named deviceName.
        /// </summary>
        private async void sendAudioToDevices(byte[] arrayBuffer, string deviceName, bool isText, string commandText)
        {

            try
            {
                // The list holds only fully connected units flagged through
                // CommSettings.isAudioChannel. Null or empty ends the call at once.
                List<csBTLaneUnit> radioChannels = getAudioDevicesList();

                if (radioChannels == null || radioChannels.Count == 0) return;

                // Header frame: COMMAND_NEW_AUDIO, then commandText, then '<'.
                // openRadioReceiverListener removes the marker and '<' from this header to get the
                // text back.
                string msgToCommand = string.Format("{0}{1}{2}", csSolriVanConstants.COMMAND_NEW_AUDIO, commandText, "<");

                // This wait uses 250 ms steps, shorter than the 500 ms steps in
                // sendCommandRadioChannel.
                while (isSendingAudio)
                {
                    await Task.Delay(250);
                }

                foreach (csBTLaneUnit device in radioChannels)
                {
                    // Units whose flags changed after the list was built are skipped here.
                    if (device.ClientConnected == 1 && device.ServerConnected == 1)
                    {
                        // Make sure that socket is valid and the output is closed
                        if (device.AudioSettings.chatSocket == null)
                            continue;
                        // Make sure that the output stream did not get closed due to a connection lost with the device
                        if (device.AudioSettings.chatWriter.UnstoredBufferLength > 0) continue;

                        // Send the command to the device
                        device.AudioSettings.chatWriter.WriteUInt32(device.AudioSettings.chatWriter.MeasureString(msgToCommand));
                        // The header is written to the writer's buffer here; the branches below
                        // decide whether it is stored.
                        device.AudioSettings.chatWriter.WriteString(msgToCommand);

                        // In the text branch every unit gets the header followed by a second frame
                        // holding only commandText, and both are sent in one store.
                        if (isText)
                        {
                            // isSendingAudio is set before the store and is not cleared in this
                            // method. Later calls here and in sendCommandRadioChannel keep waiting
                            // until other code clears it.
                            isSendingAudio = true;

                            // The length prefix is measured on commandText alone, so the receiver
                            // can split the two frames apart.
                            device.AudioSettings.chatWriter.WriteUInt32(device.AudioSettings.chatWriter.MeasureString(commandText));
                            device.AudioSettings.chatWriter.WriteString(commandText);

                            await device.AudioSettings.chatWriter.StoreAsync();
                        }
                        else if (device.AudioSettings.DodDevice.Model.Equals(eDODModel.MASTER.ToString()) ||
                                 device.deviceName.Equals(deviceName))
                        {
                            // Non-text path: only units whose DodDevice.Model equals MASTER, or
                            // whose name equals deviceName, have the header stored. Other units
                            // keep it in their buffer.
                            await device.AudioSettings.chatWriter.StoreAsync();

                            // The flag is set after the header store and before the raw write, so
                            // later senders wait from this point.
                            isSendingAudio = true;

                            // Raw bytes go straight to the socket's OutputStream, with no length
                            // prefix and no DataWriter. The write is not awaited.
                            device.AudioSettings.chatSocket.OutputStream.WriteAsync(arrayBuffer.AsBuffer());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// With directCommand, writes to top-level nodes through their comm writers and awaits each
        /// store. Otherwise every node gets the command, through sendCommandToDevice.
        /// </summary>
        public async void sendCommandToAllDevices(string command, bool directCommand = false)
        {
            if (directCommand)
            {
                // Only top-level nodes are visited here. The other path uses GetNodeList, which
                // also includes child nodes.
                foreach (TreeListNode treeNode in treeLaneUnits.Nodes)
                {
                    if (treeNode != null)
                    {
                        // Each node's Device cell must hold a csBTLaneUnit; any other value throws
                        // at the CommSettings lookup, and nothing catches it here.
                        csBTLaneUnit laneUnit = treeNode.GetValue((int)eNodeFields.Device) as csBTLaneUnit;

                        Windows.Networking.Sockets.StreamSocket socket = laneUnit.CommSettings.chatSocket;
                        Windows.Storage.Streams.DataWriter writer = laneUnit.CommSettings.chatWriter;

                        if (socket == null || writer == null) continue;

                        // Make sure that socket is valid and the output is closed
                        if (socket == null)
                            continue;
                        // Make sure that the output stream did not get closed due to a connection lost with the device
                        if (writer.UnstoredBufferLength > 0) continue;

                        // Same length-prefixed frame as sendCommandToDevice, but every store is
                        // awaited in node order.
                        writer.WriteUInt32(writer.MeasureString(command));
                        writer.WriteString(command);

                        await writer.StoreAsync();
                    }

                    // Waits 500 ms per node without blocking the calling thread. Units skipped by
                    // the continue above get no pause.
                    await Task.Delay(500);
                }

                return;
            }


            // The non-direct path covers every node in the tree, parents and children alike.
            List<TreeListNode> nodes = treeLaneUnits.GetNodeList();

            foreach (TreeListNode node in nodes)
            {
                sendCommandToDevice(node, command);

                // Waits 500 ms per node, so 8 lanes take 4 s without blocking the thread.
                // The sends themselves are not awaited.
                await Task.Delay(500);
            }
        }

        /// <summary>
        /// For the comm side it waits 300 ms, sets ClientConnected to 1 and starts the comm read
        /// loop. The socket is the socketN field named by socketNumber, used only while it is
        /// non-null and its Sockets flag is true. With audioChannel true it does nothing.
        /// </summary>
        private async void createListeners(csBTLaneUnit laneUnit, bool audioChannel)
        {
            try
            {
                // A unit with no matching tree node is not marked connected and gets no listener.
                TreeListNode deviceNode = getNode(laneUnit);

                if (deviceNode == null)
                    return;

                if (!audioChannel)
                {
                    // The slot number must match, the field must be set and the Sockets flag must
                    // still be true. Otherwise no branch runs and ClientConnected stays as it was.
                    if (laneUnit.CommSettings.socketNumber == 1 && socket1 != null && csSolriVanConstants.Sockets[0])
                    {
                        // The 300 ms pause comes before the connection flag is set and the read
                        // loop starts.
                        await Task.Delay(300);
                        String remoteHost = socket1.Information.RemoteAddress.ToString();
                        // Only the client flag is set here. createListenersAudio sets
                        // ServerConnected, so isDeviceConnected is true only once both have run.
                        laneUnit.ClientConnected = 1;
                        // statusBarBT has an empty body.
                        statusBarBT();
                        // processListener is not awaited and loops for the life of the socket. It
                        // replaces CommSettings.chatWriter with a new writer, so the writer passed
                        // here is not used.
                        processListener(laneUnit, deviceNode, socket1, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 2 && socket2 != null && csSolriVanConstants.Sockets[1])
                    {
                        await Task.Delay(300);
                        String remoteHost = socket2.Information.RemoteAddress.ToString();
                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket2, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 3 && socket3 != null && csSolriVanConstants.Sockets[2])
                    {
                        await Task.Delay(300);
                        String remoteHost = socket3.Information.RemoteAddress.ToString();
                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket3, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 4 && socket4 != null && csSolriVanConstants.Sockets[3])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket4, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 5 && socket5 != null && csSolriVanConstants.Sockets[4])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket5, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 6 && socket6 != null && csSolriVanConstants.Sockets[5])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket6, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 7 && socket7 != null && csSolriVanConstants.Sockets[6])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket7, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 8 && socket8 != null && csSolriVanConstants.Sockets[7])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket8, laneUnit.CommSettings.chatWriter);

                    }
                    else if (laneUnit.CommSettings.socketNumber == 9 && socket9 != null && csSolriVanConstants.Sockets[8])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket9, laneUnit.CommSettings.chatWriter);
                    }
                    else if (laneUnit.CommSettings.socketNumber == 10 && socket10 != null && csSolriVanConstants.Sockets[9])
                    {
                        await Task.Delay(300);

                        laneUnit.ClientConnected = 1;
                        statusBarBT();
                        processListener(laneUnit, deviceNode, socket10, laneUnit.CommSettings.chatWriter);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Marks the audio side connected and starts the audio read loop. The socket is the
        /// audiosocket field named by the unit's socketAudioNumber, used only while it is non-null
        /// and its AudioSockets flag is still true.
        /// </summary>
        private async void createListenersAudio(csBTLaneUnit laneUnit)
        {
            try
            {
                // The node lookup comes first; a unit with no matching node stays unmarked.
                TreeListNode deviceNode = getNode(laneUnit);

                if (deviceNode == null) return;

                if (laneUnit.AudioSettings.socketAudioNumber == 1 && audiosocket1 != null && csSolriVanConstants.AudioSockets[0])
                {
                    // The 300 ms pause comes before ServerConnected is set, the same as on the
                    // comm side.
                    await Task.Delay(300);

                    // Setting ServerConnected completes the pair that isDeviceConnected checks,
                    // once createListeners has set ClientConnected.
                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    // processListenerAudio builds a fresh AudioSettings.chatWriter on this socket
                    // and sends the echo command before it starts reading.
                    processListenerAudio(laneUnit, deviceNode, audiosocket1, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 2 && audiosocket2 != null && csSolriVanConstants.AudioSockets[1])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket2, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 3 && audiosocket3 != null && csSolriVanConstants.AudioSockets[2])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket3, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 4 && audiosocket4 != null && csSolriVanConstants.AudioSockets[3])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket4, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 5 && audiosocket5 != null && csSolriVanConstants.AudioSockets[4])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket5, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 6 && audiosocket6 != null && csSolriVanConstants.AudioSockets[5])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket6, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 7 && audiosocket7 != null && csSolriVanConstants.AudioSockets[6])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket7, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 8 && audiosocket8 != null && csSolriVanConstants.AudioSockets[7])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket8, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 9 && audiosocket9 != null && csSolriVanConstants.AudioSockets[8])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket9, laneUnit.AudioSettings.chatWriter);
                }
                else if (laneUnit.AudioSettings.socketAudioNumber == 10 && audiosocket10 != null && csSolriVanConstants.AudioSockets[9])
                {
                    await Task.Delay(300);

                    laneUnit.ServerConnected = 1;
                    laneUnit.AudioSettings.isConnectedDevice = true;

                    processListenerAudio(laneUnit, deviceNode, audiosocket10, laneUnit.AudioSettings.chatWriter);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Connection handler for audio slot 10, which uses AudioSockets index 9. It records
        /// whether the flag was already false, clears it, and then either shows
        /// processServerCommand's message box when audiosocket10 is set or passes the accepted
        /// socket to receiveAudioRequest.
        /// </summary>
        private async void OnAudioReceived10(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                // closeSocket is true when the slot flag was already false on entry. That choice
                // decides the finally branch.
                if (!csSolriVanConstants.AudioSockets[9])
                    closeSocket = true;

                // The flag is cleared on every call, so checks of index 9 later in this call read
                // false unless something sets it again during an await.
                csSolriVanConstants.AudioSockets[9] = false;

                // The handler branches on whether the slot's audio socket field is currently set.
                socketR = audiosocket10;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    // Receives the flag's current value, which is false unless it was set again
                    // during the 300 ms wait. The box is then shown.
                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[9]);

                    if (!csSolriVanConstants.AudioSockets[9])
                        msgBox.Show();
                }
                else
                {
                    // With the flag just cleared and no await in between, the first argument is
                    // socket10 rather than audiosocket10.
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[9] ? audiosocket10 : socket10), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // isMasterConnected is always true, so only closeSocket and socketR pick the
                // branch below.
                bool isMasterConnected = true;

                // The flag was set on entry and audiosocket10 existed: the call pauses 300 ms, and
                // args.Socket is neither released nor disposed here.
                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    // The flag was false on entry: with it still false, slot 10 is released, and
                    // args.Socket is not disposed here.
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[9] ? 1 : 10);
                }
                else
                {
                    // The flag was set on entry and audiosocket10 was null: the accepted socket is
                    // disposed once receiveAudioRequest has returned.
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 9 with AudioSockets index 8, audiosocket9 and
        /// socket9.
        /// </summary>
        private async void OnAudioReceived9(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[8])
                    closeSocket = true;

                // The flag is cleared on every call, so this call's message box and ternaries read
                // false afterwards.
                csSolriVanConstants.AudioSockets[8] = false;

                socketR = audiosocket9;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[8]);

                    if (!csSolriVanConstants.AudioSockets[8])
                        msgBox.Show();
                }
                else
                {
                    // With the flag just cleared, receiveAudioRequest gets socket9 as its first
                    // argument.
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[8] ? audiosocket9 : socket9), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    // The flag was already false on entry, so slot 9 is released unless the flag
                    // was set again in the meantime.
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[8] ? 1 : 9);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 8 with AudioSockets index 7, audiosocket8 and
        /// socket8.
        /// </summary>
        private async void OnAudioReceived8(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[7])
                    closeSocket = true;

                // Clearing the flag marks the slot as taken for the first-free searches in
                // ConnectDevices.
                csSolriVanConstants.AudioSockets[7] = false;

                socketR = audiosocket8;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[7]);

                    if (!csSolriVanConstants.AudioSockets[7])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[7] ? audiosocket8 : socket8), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    // Releases slot 8 while the flag is still false. If it were true the ternary
                    // would release slot 1.
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[7] ? 1 : 8);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 7 with AudioSockets index 6, audiosocket7 and
        /// socket7.
        /// </summary>
        private async void OnAudioReceived7(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[6])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[6] = false;

                socketR = audiosocket7;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[6]);

                    if (!csSolriVanConstants.AudioSockets[6])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[6] ? audiosocket7 : socket7), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    // Releases slot 7 while the flag is still false, the same pattern as the other
                    // handlers.
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[6] ? 1 : 7);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 6 with AudioSockets index 5, audiosocket6 and
        /// socket6.
        /// </summary>
        private async void OnAudioReceived6(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[5])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[5] = false;

                socketR = audiosocket6;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[5]);

                    if (!csSolriVanConstants.AudioSockets[5])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[5] ? audiosocket6 : socket6), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[5] ? 1 : 6);
                }
                else
                {
                    // The accepted socket is disposed only when the flag was set on entry and
                    // audiosocket6 was null.
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 5 with AudioSockets index 4, audiosocket5 and
        /// socket5.
        /// </summary>
        private async void OnAudioReceived5(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[4])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[4] = false;

                socketR = audiosocket5;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[4]);

                    if (!csSolriVanConstants.AudioSockets[4])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[4] ? audiosocket5 : socket5), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[4] ? 1 : 5);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 4 with AudioSockets index 3, audiosocket4 and
        /// socket4.
        /// </summary>
        private async void OnAudioReceived4(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[3])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[3] = false;

                socketR = audiosocket4;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[3]);

                    if (!csSolriVanConstants.AudioSockets[3])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[3] ? audiosocket4 : socket4), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[3] ? 1 : 4);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 3 with AudioSockets index 2, audiosocket3 and
        /// socket3.
        /// </summary>
        private async void OnAudioReceived3(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[2])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[2] = false;

                socketR = audiosocket3;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[2]);

                    if (!csSolriVanConstants.AudioSockets[2])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[2] ? audiosocket3 : socket3), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[2] ? 1 : 3);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 2 with AudioSockets index 1, audiosocket2 and
        /// socket2.
        /// </summary>
        private async void OnAudioReceived2(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[1])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[1] = false;

                socketR = audiosocket2;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[1]);

                    if (!csSolriVanConstants.AudioSockets[1])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[1] ? audiosocket2 : socket2), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[1] ? 1 : 2);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as OnAudioReceived10, for slot 1 with AudioSockets index 0, audiosocket1 and
        /// socket1.
        /// </summary>
        private async void OnAudioReceived1(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            bool closeSocket = false;
            StreamSocket socketR = null;

            try
            {
                if (!csSolriVanConstants.AudioSockets[0])
                    closeSocket = true;

                csSolriVanConstants.AudioSockets[0] = false;

                socketR = audiosocket1;

                if (socketR != null)
                {
                    await Task.Delay(300);

                    var msgBox = processServerCommand(csSolriVanConstants.AudioSockets[0]);

                    if (!csSolriVanConstants.AudioSockets[0])
                        msgBox.Show();
                }
                else
                {
                    receiveAudioRequest((csSolriVanConstants.AudioSockets[0] ? audiosocket1 : socket1), args.Socket);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bool isMasterConnected = true;

                if (isMasterConnected && !closeSocket && socketR != null)
                {
                    await Task.Delay(300);
                }
                else if (closeSocket)
                {
                    // Both arms of the ternary give 1, so slot 1 is released whatever the flag
                    // holds.
                    csSolriVanConstants.releaseAudioSocket(csSolriVanConstants.AudioSockets[0] ? 1 : 1);
                }
                else
                {
                    args.Socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the audio socket in an endless loop through the unit's AudioSettings.chatReader.
        /// The first pass creates the reader; each later pass detaches the existing reader's stream
        /// before calling ReceiveStringLoop again with the same reader. Unlike
        /// processListenerAudio, it creates no writer and sends no echo.
        /// </summary>
        private async void processListenerAudioOLD(csBTLaneUnit laneUnit, TreeListNode deviceNode, Windows.Networking.Sockets.StreamSocket audiosocket,
  Windows.Storage.Streams.DataWriter writer)
        {
            try
            {
                // A null socket ends the call before any reader is created.
                if (audiosocket == null) return;

                byte[] bytes = new byte[4096];

                while (true)
                {
                    if (laneUnit.AudioSettings.chatReader != null)
                        laneUnit.AudioSettings.chatReader.DetachStream();
                    else
                    {
                        var chatReaderStream = audiosocket.InputStream.AsStreamForRead();

                        laneUnit.AudioSettings.chatReader = new DataReader(audiosocket.InputStream);
                        // In Partial mode LoadAsync completes as soon as some bytes arrive, up to
                        // the 1024 requested, rather than waiting for all 1024.
                        laneUnit.AudioSettings.chatReader.InputStreamOptions = InputStreamOptions.Partial;
                    }

                    // ReceiveStringLoop returns 0 when the remote side closes, and the loop then
                    // starts another pass. An exception ends the loop in the catch.
                    await ReceiveStringLoop(laneUnit.AudioSettings.chatReader, laneUnit, deviceNode, CancellationToken.None);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets up the audio side of a connected unit. It creates the audio writer, sends the echo
        /// command over it, then reads commands from the socket in a loop through the unit's
        /// AudioSettings.chatReader.
        /// </summary>
        private async void processListenerAudio(csBTLaneUnit laneUnit, TreeListNode deviceNode, Windows.Networking.Sockets.StreamSocket socket,
            Windows.Storage.Streams.DataWriter writer)
        {
            try
            {
                // A null socket leaves the unit's audio writer and reader untouched.
                if (socket == null) return;

                byte[] bytes = new byte[4096];

                // A new writer replaces AudioSettings.chatWriter each time, and the writer
                // argument is not used.
                laneUnit.AudioSettings.chatWriter = new DataWriter(socket.OutputStream);

                // The echo goes through the audio writer, so it is written only when
                // AudioSettings.chatSocket is also set. It is not awaited, so reading starts at
                // once.
                sendCommandToDevice(deviceNode, "ECHO_LANE_UNIT = YES<", true);

                while (true)
                {
                    // A reader left from an earlier pass is detached and reused. A new reader is
                    // built only when the field is null.
                    if (laneUnit.AudioSettings.chatReader != null)
                        laneUnit.AudioSettings.chatReader.DetachStream();
                    else
                    {
                        var chatReaderStream = socket.InputStream.AsStreamForRead();

                        laneUnit.AudioSettings.chatReader = new DataReader(socket.InputStream);
                        laneUnit.AudioSettings.chatReader.InputStreamOptions = InputStreamOptions.Partial;
                    }

                    // ReceiveStringLoop returns when the stream ends, and the while loop then runs
                    // another pass. Only an exception ends the method.
                    await ReceiveStringLoop(laneUnit.AudioSettings.chatReader, laneUnit, deviceNode, CancellationToken.None);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one DataReader over the input stream and reads until the remote side closes. It
        /// keeps none on the lane unit, so disconnectLaneUnit has no reader to clear for it.
        /// </summary>
        private async void processListenerAudioDevices(csBTLaneUnit laneUnit, TreeListNode deviceNode, Windows.Networking.Sockets.StreamSocket audiosocket,
  Windows.Storage.Streams.DataWriter writer)
        {
            try
            {
                if (audiosocket == null) return;

                byte[] bytes = new byte[4096];

                while (true)
                {
                    // The reader is local, so nothing on the lane unit refers to it.
                    DataReader reader = new DataReader(audiosocket.InputStream);
                    reader.InputStreamOptions = InputStreamOptions.Partial;

                    await ReceiveStringLoop(reader, laneUnit, deviceNode, CancellationToken.None);

                    // The method returns after one read loop, so the while body runs at most once.
                    return;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Collects the top-level units whose Device cell holds a fully connected csBTLaneUnit with
        /// CommSettings.isAudioChannel set. Returns an empty list when none qualify, and null when
        /// enumeration throws; every caller here checks for both.
        /// </summary>
        private List<csBTLaneUnit> getAudioDevicesList()
        {
            try
            {
                List<csBTLaneUnit> radioChannels = new List<csBTLaneUnit>();

                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    csBTLaneUnit deviceItem = node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;

                    node.GetValue((int)eNodeFields.Lane);

                    // A unit is included only if isDeviceConnected is true (both flags 1) and the
                    // comm-side isAudioChannel flag is set.
                    if (deviceItem != null && isDeviceConnected(deviceItem)
                        && deviceItem.CommSettings.isAudioChannel)
                    {
                        radioChannels.Add(deviceItem);
                    }
                }

                return radioChannels;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region Setup BLUE

        /// <summary>
        /// Builds one raw SDP attribute, a type byte, a length byte and the UTF-8 service name, and
        /// adds it to the RFCOMM provider under key 256.
        /// </summary>
        private void InitializeServiceSdpAttributes(Windows.Devices.Bluetooth.Rfcomm.RfcommServiceProvider rfcommProvider)
        {
            // A DataWriter with no stream only buffers. DetachBuffer later hands those bytes to
            // SdpRawAttributes.
            DataWriter sdpWriter = new DataWriter();

            // Write the Service Name Attribute.
            sdpWriter.WriteByte((byte)37);

            // The length of the UTF-8 encoded Service Name SDP Attribute.
            sdpWriter.WriteByte((byte)"Bluetooth Rfcomm Chat Service".Length);

            // The UTF-8 encoded Service Name value.
            sdpWriter.UnicodeEncoding = Windows.Storage.Streams.UnicodeEncoding.Utf8;
            // The encoding is set before this write, so the name is written as UTF-8. The length
            // byte written earlier is the character count, 29, which equals the UTF-8 byte count
            // for this ASCII name.
            sdpWriter.WriteString("Bluetooth Rfcomm Chat Service");

            // Set the SDP Attribute on the RFCOMM Service Provider.
            rfcommProvider.SdpRawAttributes.Add(256u, sdpWriter.DetachBuffer());
        }
        #endregion

        /// <summary>
        /// The body is empty, so the calls to it in this file have no effect.
        /// </summary>
        private async void statusBarBT()
        {
        }

        /// <summary>
        /// Finds the first top-level node whose Lane display text equals laneUnit.Lane and whose
        /// DeviceName display text equals laneUnit.deviceName. Returns null when no node matches,
        /// or when a comparison throws, for example on a null deviceName.
        /// </summary>
        private TreeListNode getNode(csBTLaneUnit laneUnit)
        {
            try
            {
                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    String deviceName = node.GetDisplayText((int)eNodeFields.DeviceName);

                    // Both lane and device name must match, so the same device name on two lanes
                    // maps to two different nodes.
                    if (node.GetDisplayText((int)eNodeFields.Lane).Equals(laneUnit.Lane) && laneUnit.deviceName.Equals(deviceName))
                    {
                        return node;
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Disposes and nulls the audiosocketN field for numbers 1 to 10. Any other number,
        /// including 0 and -1, does nothing. A null field counts as free in the first-free search
        /// in ConnectDevices.
        /// </summary>
        private void disposeAudioSockets(int audiosocketNumber)
        {
            try
            {
                if (audiosocketNumber == 1 && audiosocket1 != null)
                {
                    audiosocket1.Dispose();
                    audiosocket1 = null;
                }
                else if (audiosocketNumber == 2 && audiosocket2 != null)
                {
                    audiosocket2.Dispose();
                    audiosocket2 = null;
                }
                else if (audiosocketNumber == 3 && audiosocket3 != null)
                {
                    audiosocket3.Dispose();
                    audiosocket3 = null;
                }
                else if (audiosocketNumber == 4 && audiosocket4 != null)
                {
                    audiosocket4.Dispose();
                    audiosocket4 = null;
                }
                else if (audiosocketNumber == 5 && audiosocket5 != null)
                {
                    audiosocket5.Dispose();
                    audiosocket5 = null;
                }
                else if (audiosocketNumber == 6 && audiosocket6 != null)
                {
                    audiosocket6.Dispose();
                    audiosocket6 = null;
                }
                else if (audiosocketNumber == 7 && audiosocket7 != null)
                {
                    audiosocket7.Dispose();
                    audiosocket7 = null;
                }
                else if (audiosocketNumber == 8 && audiosocket8 != null)
                {
                    audiosocket8.Dispose();
                    audiosocket8 = null;
                }
                else if (audiosocketNumber == 9 && audiosocket9 != null)
                {
                    audiosocket9.Dispose();
                    audiosocket9 = null;
                }
                else if (audiosocketNumber == 10 && audiosocket10 != null)
                {
                    audiosocket10.Dispose();
                    audiosocket10 = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes and nulls the socketN field for numbers 1 to 10. Other numbers, including the
        /// -1 used for "no slot", leave every field alone.
        /// </summary>
        private void disposeSockets(int socketNumber)
        {
            try
            {
                if (socketNumber == 1 && socket1 != null)
                {
                    socket1.Dispose();
                    socket1 = null;
                }
                else if (socketNumber == 2 && socket2 != null)
                {
                    socket2.Dispose();
                    socket2 = null;
                }
                else if (socketNumber == 3 && socket3 != null)
                {
                    socket3.Dispose();
                    socket3 = null;
                }
                else if (socketNumber == 4 && socket4 != null)
                {
                    socket4.Dispose();
                    socket4 = null;
                }
                else if (socketNumber == 5 && socket5 != null)
                {
                    socket5.Dispose();
                    socket5 = null;
                }
                else if (socketNumber == 6 && socket6 != null)
                {
                    socket6.Dispose();
                    socket6 = null;
                }
                else if (socketNumber == 7 && socket7 != null)
                {
                    socket7.Dispose();
                    socket7 = null;
                }
                else if (socketNumber == 8 && socket8 != null)
                {
                    socket8.Dispose();
                    socket8 = null;
                }
                else if (socketNumber == 9 && socket9 != null)
                {
                    socket9.Dispose();
                    socket9 = null;
                }
                else if (socketNumber == 10 && socket10 != null)
                {
                    socket10.Dispose();
                    socket10 = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tears a unit down and reconnects it. Both flags are set to 2, its GUID and slots are
        /// released, sockets, writers and services are disposed on the comm side and, if marked,
        /// the audio side, and both settings objects are replaced. It then updates the node images
        /// on the UI thread and calls ConnectDevices with audio chosen from AudioRequest.
        /// </summary>
        private void disconnectLaneUnit(csBTLaneUnit laneUnit, TreeListNode node)
        {
            try
            {
                // 2 marks a torn-down unit, distinct from the 0 that ConnectDevices sets. Both
                // fail isDeviceConnected, so the unit drops out of getAudioDevicesList.
                laneUnit.ClientConnected = 2;
                laneUnit.ServerConnected = 2;

                // The GUID is released first, before any slot or socket is touched.
                csSolriVanConstants.releaseGUID(laneUnit.Uid);

                csSolriVanManager.setDevicesStatusBar("CONNECTED", "", "", null);

                // The slot number is read here, before CommSettings is replaced further down, so
                // the right flag is released and the right field is disposed.
                csSolriVanConstants.releaseSocket(laneUnit.CommSettings.socketNumber);

                disposeSockets(laneUnit.CommSettings.socketNumber);

                #region DISPOSE AUDIO CHANNEL

                // The audio teardown is keyed on AudioSettings.isAudioChannel, while
                // getAudioDevicesList and sendCommandRadioChannel test
                // CommSettings.isAudioChannel.
                if (laneUnit.AudioSettings.isAudioChannel)
                {
                    // Releases the audio slot flag and then disposes the matching audiosocketN
                    // field. Numbers 0 and -1 match no field.
                    csSolriVanConstants.releaseAudioSocket(laneUnit.AudioSettings.socketAudioNumber);

                    disposeAudioSockets(laneUnit.AudioSettings.socketAudioNumber);

                    // Clean up the current chat objects                
                    if (laneUnit.AudioSettings.chatWriter != null)
                    {
                        // The writer is detached from its stream before the socket itself is
                        // disposed below.
                        laneUnit.AudioSettings.chatWriter.DetachStream();
                        laneUnit.AudioSettings.chatWriter = null;
                    }

                    if (laneUnit.AudioSettings.chatService != null)
                    {
                        laneUnit.AudioSettings.chatService.Dispose();
                        laneUnit.AudioSettings.chatService = null;
                    }

                    if (laneUnit.AudioSettings.chatSocket != null)
                    {
                        laneUnit.AudioSettings.chatSocket.Dispose();
                        laneUnit.AudioSettings.chatSocket = null;
                    }

                    // A fresh csBTDevice replaces the audio settings, and the reader and slot
                    // number held by the old object go with it.
                    laneUnit.AudioSettings = new csBTDevice();
                }
                #endregion DISPOSE AUDIO CHANNEL

                // Clean up the current chat objects                
                if (laneUnit.CommSettings.chatWriter != null)
                {
                    // The comm writer is detached before its socket is disposed, in the same order
                    // as the audio side.
                    laneUnit.CommSettings.chatWriter.DetachStream();
                    laneUnit.CommSettings.chatWriter = null;
                }

                if (laneUnit.CommSettings.chatService != null)
                {
                    laneUnit.CommSettings.chatService.Dispose();
                    laneUnit.CommSettings.chatService = null;
                }

                if (laneUnit.CommSettings.chatSocket != null)
                {
                    laneUnit.CommSettings.chatSocket.Dispose();
                    laneUnit.CommSettings.chatSocket = null;
                }

                // A fresh csBTDevice replaces the comm settings. ConnectDevices then sets its slot
                // number again.
                laneUnit.CommSettings = new csBTDevice();

                try
                {
                    // Invoke runs the image updates on the UI thread. If it throws, for example
                    // when the control has no handle yet, the catch lets the reconnect still run.
                    Invoke(new Action(() =>
                    {
                        node.SetValue((int)eNodeFields.BTImageSource, imageList.Images[32]);
                        node.SetValue((int)eNodeFields.BTAudioImage, imageList.Images[32]);
                    }));
                }
                catch (Exception)
                {

                }

                // statusBarBT has an empty body, so this call changes nothing.
                statusBarBT();

                // AudioRequest 0 reconnects with audio and 1 reconnects without it. Any other
                // value leaves the unit disconnected.
                switch(laneUnit.AudioRequest)                
                {
                    case 0:
                        ConnectDevices(node, true);
                        break;

                    case 1:
                        ConnectDevices(node, false);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Reads up to 1024 bytes per pass and passes every complete '&lt;'-terminated command to
        /// processClientCommand, in arrival order. It returns 0 when the stream ends or the token
        /// is cancelled. LoadAsync errors propagate to the caller.
        /// </summary>
        private async Task<int> ReceiveStringLoop(DataReader chatReader, csBTLaneUnit laneUnit, TreeListNode node, CancellationToken cancellationToken)
        {
            string returnStr = string.Empty;
            string pending = string.Empty;

            while (true)
            {
                StringBuilder builder = new StringBuilder();

                // Call LoadAsync in a separate task so that the UI does not get blocked
                uint count = await chatReader.LoadAsync(1024).AsTask(cancellationToken);

                // If LoadAsync task didn't get completed, the task was cancelled
                // So cancel reading from the chatReader
                if (cancellationToken.IsCancellationRequested)
                {
                    chatReader.DetachStream();
                    return 0;
                }

                // LoadAsync might return 0 if the remote device closed the connection
                if (count == 0)
                {
                    return 0;
                }

                // count is the number of bytes loaded, and the whole buffer is read as one string.
                var msg = chatReader.ReadString(count);

                // pending is local to this call, so every running reader loop keeps its own
                // buffer. The text after the last '<' stays in it for the next read.
                pending += msg;

                if (pending.Contains("<"))
                {
                    // Split keeps the text between terminators, and every piece but the last is
                    // dispatched with a '<' added. Example: "A<B<C" gives "A<" and "B<" and keeps
                    // "C", while "A<B<" gives "A<" and "B<" and keeps nothing.
                    string[] commandlines = pending.Split('<');

                    for (int i = 0; i < commandlines.Length - 1; i++)
                    {
                        string internalCommand = String.Concat(commandlines[i], "<");

                        // Each command is handled synchronously, with null as the last argument,
                        // before the next one is taken. A throw here ends the loop and propagates
                        // to the caller.
                        processClientCommand(internalCommand, laneUnit, node, null);
                    }

                    pending = commandlines[commandlines.Length - 1];
                }
            }
        }

        /// <summary>
        /// Starts the comm side of a connected unit. It builds a new comm writer on the socket,
        /// sends the echo command, clears the meet-started flag, and then reads commands in an
        /// endless loop through CommSettings.chatReader.
        /// </summary>
        async private void processListener(csBTLaneUnit laneUnit, TreeListNode deviceNode, Windows.Networking.Sockets.StreamSocket socket,
            Windows.Storage.Streams.DataWriter writer)
        {
            try
            {
                // A null socket ends the call before the writer or the meet flag is touched.
                if (socket == null) return;

                // This new writer replaces CommSettings.chatWriter, and the writer argument is not
                // used.
                laneUnit.CommSettings.chatWriter = new DataWriter(socket.OutputStream);

                // The echo is the first frame on the new writer. It is not awaited, so reading
                // starts at once.
                sendCommandToDevice(deviceNode, "ECHO_LANE_UNIT = YES<");

                // Every comm listener that starts clears mainForm.isMeetStarted.
                mainForm.isMeetStarted = false;

                byte[] bytes = new byte[4096];

                while (true)
                {
                    // Later passes detach the existing reader's stream and then hand that same
                    // reader to ReceiveStringLoop again.
                    if (laneUnit.CommSettings.chatReader != null)
                        laneUnit.CommSettings.chatReader.DetachStream();
                    else
                    {
                        var chatReaderStream = socket.InputStream.AsStreamForRead();

                        laneUnit.CommSettings.chatReader = new DataReader(socket.InputStream);
                        laneUnit.CommSettings.chatReader.InputStreamOptions = InputStreamOptions.Partial;
                    }

                    // When the remote side closes the loop repeats, and only an exception ends the
                    // method.
                    await ReceiveStringLoop(laneUnit.CommSettings.chatReader, laneUnit, deviceNode, CancellationToken.None);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the pool picture through ctrlPoolPicture.loadPool; any exception is swallowed.
        /// </summary>
        private void updatePoolPicture()
        {
            try
            {
                ctrlPoolPicture.loadPool(true, true, false);

                ctrlPoolPicture.loadPool(true, true, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores a lane unit in a node cell on the UI thread. When InvokeRequired is true, Invoke
        /// marshals the set and blocks until it has run; otherwise the value is set directly.
        /// </summary>
        private void setNodeInvokedValue(int columnIndex, csBTLaneUnit laneUnit, TreeListNode deviceNode)
        {
            try
            {
                if (treeLaneUnits.InvokeRequired)
                {
                    Invoke(new Action(() => { deviceNode.SetValue(columnIndex, laneUnit); }));
                }
                else
                {
                    deviceNode.SetValue(columnIndex, laneUnit);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same pattern for an image cell. Errors, including a failed Invoke, are swallowed and the
        /// cell is left unchanged.
        /// </summary>
        private void setNodeInvokedValue(int columnIndex, Image image, TreeListNode deviceNode)
        {
            try
            {
                if (treeLaneUnits.InvokeRequired)
                {
                    Invoke(new Action(() => { deviceNode.SetValue(columnIndex, image); }));
                }
                else
                {
                    deviceNode.SetValue(columnIndex, image); ;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Parses a receiver request and forwards it to every audio-channel unit. For a command
        /// made of OPEN_SOCKET_RECEIVER, G, COMMAND_UID2, X, COMMAND_DEVICE, DEST and '&lt;' joined
        /// together, uid1 becomes G and deviceDestination becomes DEST. The reply carries G, null
        /// data and deviceSource.
        /// </summary>
        private void openReceiverSocket(string pCommand, string deviceSource)
        {
            try
            {
                // Every occurrence of the marker and of '<' is removed, not only the leading and
                // trailing ones.
                string uid = pCommand.Replace("OPEN_SOCKET_RECEIVER", string.Empty);

                uid = uid.Replace("<", string.Empty);

                // A missing marker makes IndexOf return -1, so Substring throws and the catch
                // sends nothing.
                int index = uid.IndexOf(csSolriVanConstants.COMMAND_UID2);
                string uid1 = uid.Substring(0, index);

                index = uid.IndexOf(csSolriVanConstants.COMMAND_UID2) + csSolriVanConstants.COMMAND_UID2.Length;
                string uid2 = uid.Substring(index);

                index = uid2.IndexOf(csSolriVanConstants.COMMAND_DEVICE);

                // This first value is overwritten two lines later by the text after the DEVICE
                // marker.
                string deviceDestination = uid2.Substring(0, index);
                index = uid2.IndexOf(csSolriVanConstants.COMMAND_DEVICE) + csSolriVanConstants.COMMAND_DEVICE.Length;
                deviceDestination = uid2.Substring(index);

                // Guid.Parse throws on a malformed uid1, which ends the call. ToString writes it
                // back in lowercase hyphenated form.
                Guid auxUid = Guid.Parse(uid1);

                // The reply has no '<' terminator, so sendCommandRadioChannel stores it without
                // awaiting.
                string msg = "OPEN_SOCKET_RECEIVER" + auxUid.ToString() +
                    csSolriVanConstants.COMMAND_UID2 + csSolriVanConstants.NULL_DATA + csSolriVanConstants.COMMAND_DEVICE + deviceSource;

                // deviceDestination is passed, but sendCommandRadioChannel does not read its name
                // argument.
                sendCommandRadioChannel(msg, deviceDestination);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parses a LISTENER_RECEIVER_STARTED message the same way as openReceiverSocket. It then
        /// asks getFirstFreeUID for a second UID and sends OPEN_RADIO_SOCKET with the original UID,
        /// the new UID and deviceSource.
        /// </summary>
        private void openRadioSenderSocket(string pCommand, string deviceSource)
        {
            try
            {
                string uid = pCommand.Replace("LISTENER_RECEIVER_STARTED", string.Empty);

                uid = uid.Replace("<", string.Empty);

                // A missing UID2 or DEVICE marker makes Substring throw, and the catch then sends
                // nothing.
                int index = uid.IndexOf(csSolriVanConstants.COMMAND_UID2);

                string uid1 = uid.Substring(0, index);

                index = uid.IndexOf(csSolriVanConstants.COMMAND_UID2) + csSolriVanConstants.COMMAND_UID2.Length;
                string uid2 = uid.Substring(index);

                index = uid2.IndexOf(csSolriVanConstants.COMMAND_DEVICE);

                string deviceDestination = uid2.Substring(0, index);
                index = uid2.IndexOf(csSolriVanConstants.COMMAND_DEVICE) + csSolriVanConstants.COMMAND_DEVICE.Length;

                deviceDestination = uid2.Substring(index);

                Guid auxUid = Guid.Parse(uid1);
                // auxUid2 starts as the same parsed GUID. getFirstFreeUID may replace it through
                // ref, and a false result ends the call without sending.
                Guid auxUid2 = Guid.Parse(uid1);

                if (!csSolriVanConstants.getFirstFreeUID(ref auxUid2)) return;

                // Two UIDs travel in one message, joined by the UID2 marker, followed by the
                // DEVICE marker and the source name. There is no '<' terminator.
                string msg = "OPEN_RADIO_SOCKET" + auxUid.ToString() +
                    csSolriVanConstants.COMMAND_UID2 + auxUid2.ToString() + csSolriVanConstants.COMMAND_DEVICE + deviceSource;

                sendCommandRadioChannel(msg, deviceDestination);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Answers a new-audio header by asking for a receiver listener. The text left after
        /// stripping the marker and '&lt;' is the commandText that sendAudioToDevices placed
        /// between them.
        /// </summary>
        private void openRadioReceiverListener(string message, string deviceSource)
        {
            try
            {
                string msg = message.Replace(csSolriVanConstants.COMMAND_NEW_AUDIO, string.Empty);

                msg = msg.Replace("<", string.Empty);

                // A fixed GUID is the starting value passed to getFirstFreeUID. A false result
                // sends nothing.
                Guid auxUid2 = Guid.Parse("6624ca4f-b414-4042-9747-f7826d2db002");

                if (!csSolriVanConstants.getFirstFreeUID(ref auxUid2)) return;

                // The message carries the free UID, null data in the second UID field, and
                // deviceSource after the DEVICE marker.
                string msgToCommand = csSolriVanConstants.COMMAND_RECEIVER_LISTENER + auxUid2.ToString()
                    + csSolriVanConstants.COMMAND_UID2 + csSolriVanConstants.NULL_DATA + csSolriVanConstants.COMMAND_DEVICE + deviceSource;

                // The stripped text is passed as the name argument, which sendCommandRadioChannel
                // does not read.
                sendCommandRadioChannel(msgToCommand, msg);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Like openRadioReceiverListener, but the text left after removing FORCE_LISTENER and
        /// '&lt;' goes into the DEVICE field, and deviceSource becomes the name argument.
        /// </summary>
        private void openForceListener(string message, string deviceSource)
        {
            try
            {
                string msg = message.Replace("FORCE_LISTENER", string.Empty);

                msg = msg.Replace("<", string.Empty);

                Guid auxUid2 = Guid.Parse("6624ca4f-b414-4042-9747-f7826d2db002");

                // getFirstFreeUID starts from the same fixed GUID. A false result ends the call
                // with nothing sent.
                if (!csSolriVanConstants.getFirstFreeUID(ref auxUid2)) return;

                string msgToCommand = csSolriVanConstants.COMMAND_RECEIVER_LISTENER + auxUid2.ToString()
                    + csSolriVanConstants.COMMAND_UID2 + csSolriVanConstants.NULL_DATA + csSolriVanConstants.COMMAND_DEVICE + msg;

                sendCommandRadioChannel(msgToCommand, deviceSource);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing while mainForm.isAudioON is false. Otherwise it keeps reading from the
        /// audio reader of the first active unit with CommSettings.isAudioChannel, and only
        /// an exception stops it.
        /// </summary>
        public async void setStarterCommands(string command)
        {
            try
            {
                if (!mainForm.isAudioON) return;

                byte[] bytes = new byte[4096];

                // Picks the first top-level node whose Device is set, whose Active cell is true
                // and whose unit has CommSettings.isAudioChannel. A null Active value makes the
                // bool cast throw, which ends the method in the catch.
                TreeListNode node = treeLaneUnits.Nodes.ToList<TreeListNode>().Where(node_i => node_i.GetValue((int)eNodeFields.Device) != null
                && (bool)node_i.GetValue((int)eNodeFields.Active) && ((csBTLaneUnit)node_i.GetValue((int)eNodeFields.Device)).CommSettings.isAudioChannel)
                    .FirstOrDefault();

                // When no node qualifies, node is null and this line throws, so the method ends in
                // the catch.
                csBTLaneUnit laneUnit = node.GetValue((int)eNodeFields.Device) as csBTLaneUnit;

                while (true)
                {
                    var msgReader = laneUnit.AudioSettings.chatReader;

                    // The reader is read from AudioSettings on every pass, so a reader replaced by
                    // another listener is picked up on the next pass.
                    if (msgReader != null)
                        await ReceiveStringLoop(msgReader, laneUnit, node, CancellationToken.None);

                    // The 200 ms pause paces the loop when there is no reader yet, or after a read
                    // loop has ended.
                    await Task.Delay(200);
                }
            }
            catch (Exception)
            {
            }
        }

        #region MAIN FORM COMMANDS
        /// <summary>
        /// Builds one entry for each running-heat row whose time text passes validateEntryTime: the
        /// lane number padded to two digits, the entryTime integer and ';'. Example: lane 3 with
        /// entryTime 6512 gives "036512;". Rows that fail validation are skipped, and any exception
        /// makes the whole result empty.
        /// </summary>
        private string getChronoResults()
        {
            try
            {
                string selectedLanes = string.Empty;

                foreach (TreeListNode node in csResultsManager.treeHeatRunning.Nodes)
                {
                    csMeetSwimmerEvent meetSwimmerEvent = node.GetValue((int)eListHeatRunning.MeetSwimmerEvent)
                       as csMeetSwimmerEvent;

                    // A null cell throws on ToString, and the catch then returns an empty string
                    // for the whole call.
                    string strEntryTime = string.IsNullOrEmpty(node.GetValue((int)eListHeatRunning.EventTimeFormat).ToString()) ? string.Empty : node.GetValue((int)eListHeatRunning.EventTimeFormat).ToString();

                    int entryTime = 0;
                    string strMsg = string.Empty;

                    // validateEntryTime fills entryTime through ref. Only rows where it returns
                    // true add an entry.
                    if (Program.MeetManager.validateEntryTime(strEntryTime, ref entryTime, ref strMsg))
                    {
                        // entryTime is not padded, so entries vary in width. Only the ';' marks
                        // where each entry ends.
                        string resultDevice = meetSwimmerEvent.SwimmerLaneNumber.ToString().PadLeft(2, '0') + entryTime.ToString() + ";";
                        selectedLanes += resultDevice;
                    }
                }

                return selectedLanes;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private async void sendStartRacebyList(string command)
        {
            try
            {
                // sendStartRace also calls this before it calls this method, so a START refreshes
                // the antenna status twice.
                updateAntennaTimingStatus();

                // PARAMS
                command = command.Replace("<", string.Empty);
                string startWindowSecType = string.Empty;

                // The suffix is empty, so the command is sent exactly as passed in, minus '<'.
                command += startWindowSecType;

                // COMMAND SEND START
                string remoteAddress = string.Empty;

                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    // The check reads ParentNode on the nodes of treeLaneUnits.Nodes and moves on
                    // to the next node when it is null.
                    if (node.ParentNode == null) continue;

                    // The Device cell is read twice, once for the socket and once for the writer.
                    // A cell without a csBTLaneUnit throws, and the catch ends the whole send.
                    Windows.Networking.Sockets.StreamSocket socket = (node.GetValue((int)eNodeFields.Device) as csBTLaneUnit).CommSettings.chatSocket;
                    Windows.Storage.Streams.DataWriter writer = (node.GetValue((int)eNodeFields.Device) as csBTLaneUnit).CommSettings.chatWriter;

                    if (socket == null || writer == null) continue;

                    remoteAddress = socket.Information.RemoteAddress.ToString();

                    // Units reached over the loopback address are not sent the command, but they
                    // still get the 500 ms pause.
                    if (!remoteAddress.Equals("127.0.0.1"))
                        sendCommandToDevice(node, command);

                    // The 500 ms pause runs after each node that passed the socket and writer
                    // checks, including loopback ones.
                    await Task.Delay(500);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
