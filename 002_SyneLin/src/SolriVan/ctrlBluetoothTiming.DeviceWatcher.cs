/*
 * Handles Bluetooth device discovery events and opens RFCOMM connections to the lane units listed
 * in the tree. The watcher callbacks add named devices to ResultCollection, update matching
 * entries by Id, and marshal list refreshes onto the UI thread through Invoke. connectToDevice
 * walks the selected tree nodes and checks the lane assignment and access permission for each one.
 * It then resolves the BluetoothDevice, finds the RFCOMM service, reserves a UID and checks the
 * service's SDP attribute. Finally it opens a StreamSocket, creates the writer and listeners and
 * sends the UID command to the device. A failing step shows a message box, and several of them
 * also reset the main UI.
 */
using System;
using System.Threading.Tasks;

using System.Windows.Forms;
using System.Text;
using Windows.Networking.Sockets;
using Windows.Storage.Streams;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Rfcomm;
using SyneLin.TranslateResources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// This runs on the watcher's thread, so the tree refresh is marshalled to the UI thread
        /// with Invoke. Devices whose Name is empty are not added to ResultCollection.
        /// </summary>
        private async void DeviceWatcher_Added(DeviceWatcher watcher, DeviceInformation deviceInfo)
        {
            if (deviceInfo.Name != string.Empty)
            {
                ResultCollection.Add(new RfcommChatDeviceDisplay(deviceInfo));

                this.Invoke(new Action(this.viewNewDevice));


            }
        }

        private async void DeviceWatcher_Updated(DeviceWatcher watcher, DeviceInformationUpdate deviceInfoUpdate)
        {
            // This is a linear search by Id. Only the first matching display entry is updated, and
            // an update whose Id is not in ResultCollection is ignored.
            foreach (RfcommChatDeviceDisplay deviceInfoDisp in ResultCollection)
            {
                if (deviceInfoDisp.Id == deviceInfoUpdate.Id)
                {
                    deviceInfoDisp.Update(deviceInfoUpdate);
                    break;
                }
            }

        }

        /// <summary>
        /// When the initial enumeration ends, the full list is shown. Invoke blocks the watcher
        /// thread until viewDevicesList has run on the UI thread.
        /// </summary>
        private async void DeviceWatcher_EnumerationCompleted(DeviceWatcher watcher, Object obj)
        {
            this.Invoke(new Action(this.viewDevicesList));
        }

        private void saveLaneUnitsAndRefresh()
        {
            // The settings are saved before the pool picture is redrawn.
            csSolriVanManager.saveLaneUnitsSettings();
            updatePoolPicture();
        }

        private async Task checkConnectionStatus()
        {
            try
            {
                // The status becomes connected when at least one device exposing the OBEX Object
                // Push RFCOMM service is found. If the query throws, the status is left unchanged.
                var devices = await DeviceInformation.FindAllAsync(RfcommDeviceService.GetDeviceSelector(RfcommServiceId.ObexObjectPush));
                setStatusConn(devices.Count != 0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connects to the selected lane units over RFCOMM.
        /// 
        /// Once ready, connects to the remote host, assigns a free UID to the lane unit
        /// and creates the writer and listeners for the opened socket.
        /// </summary>
        /// <param name="selectedDevice">Node to connect instead of the selected one.</param>
        /// <param name="audioON">Whether audio is requested from the device.</param>
        public async void connectToDevice(TreeListNode selectedDevice = null, Boolean audioON = false)
        {
            TreeListNode selected;
            csBTLaneUnit laneUnit;

            try
            {
                // An empty tree means there is nothing to connect to, so the user is asked to pick
                // an item.
                if (treeLaneUnits.Nodes.Count == 0)
                {
                    NotifyUser("Please select an item to connect to", NotifyType.ErrorMessage);
                    return;
                }

                foreach (TreeListNode node in treeLaneUnits.Nodes)
                    if (node.Selected)
                    {
                        // When selectedDevice is given, it is used in place of every selected
                        // node. The same node is then processed once for each selected node in the
                        // tree.
                        selected = ((selectedDevice == null) ? node : selectedDevice);

                        // Column 0 holds the csBTLaneUnit object, and nodes without one are
                        // skipped.
                        laneUnit = selected.GetValue(0) as csBTLaneUnit;

                        if (laneUnit == null)
                            continue;

                        selected.GetValue(5);

                        if (laneUnit == null)
                        { return; }
                        else
                        {
                            // Check to see that the lane units are still assigned correctly.

                            if (!csSolriVanManager.checkLaneNumberState(selected))
                            {
                                // Returning here ends the whole loop, so any remaining selected
                                // nodes are not connected either.
                                XtraMessageBox.Show(Strings.SOLRIVAN_Laneassignmenterror, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                { return; }

                            }

                            // Create a new Socket for the chat.

                            laneUnit.CommSettings = new csBTDevice();


                            // DeviceSettings supplies the Id used both for the access check and
                            // for FromIdAsync.
                            var deviceInfo = laneUnit.DeviceSettings;

                            // Make sure user has given permission to access their adapter
                            var access = DeviceAccessInformation.CreateFromId(deviceInfo.Id).CurrentStatus;

                            // If the user needs to fix their device access permission, don't proceed
                            if (access == DeviceAccessStatus.DeniedByUser)
                            {
                                XtraMessageBox.Show(Strings.SOLRIVAN_PermissionError + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                { return; }
                            }


                            Boolean rfcommAudio = false;


                            // Instantiate our target BluetoothDevice    

                            try
                            {
                                var previousHandlerB = laneUnit.CommSettings;
                                // The result is stored on CommSettings through the local alias,
                                // and the null check below reads it from there.
                                previousHandlerB.bluetoothDevice = await BluetoothDevice.FromIdAsync(deviceInfo.Id);
                                previousHandlerB = null;
                            }
                            catch (Exception)
                            {
                                ResetMainUI();
                                // The device is most likely in use by another application.

                                XtraMessageBox.Show(Strings.SOLRIVAN_Gettingdeviceerror + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                { return; }
                            }

                            // A null device only skips this node and moves on to the next selected
                            // one, unlike most other failures, which end the method.
                            if (laneUnit.CommSettings.bluetoothDevice == null)
                            {
                                XtraMessageBox.Show(Strings.SOLRIVAN_Returnullerror + access.ToString() + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                continue;
                            }

                            // The service UUID we need

                            Guid id = Guid.Parse("fa87c0d0-afac-11de-8a39-0800200c9a66");

                            // And in case we are using RFCOMM, we need to set the Uid

                            Guid UID_Custom = Guid.Parse("17ae3dd3-4c5d-40ad-89b5-11898e3f5239");

                            Guid UID = Guid.Parse("b3945ce4-e5f5-4020-8c8a-fc4c951839d7");

                            // getFirstFreeUID receives UID by reference and returns false when no
                            // UID is free. The resulting value is stored on the lane unit and
                            // later sent in the UID command.
                            if (!csSolriVanConstants.getFirstFreeUID(ref UID))
                            {
                                XtraMessageBox.Show(Strings.SOLRIVAN_NoUIDFree, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            laneUnit.Uid = UID;

                            // Uncached mode asks the remote device for its service records instead
                            // of using cached ones. The lookup targets the service whose id was
                            // parsed above.
                            RfcommDeviceServicesResult rfcommServices = await laneUnit.CommSettings.bluetoothDevice.GetRfcommServicesForIdAsync(RfcommServiceId.FromUuid(id), BluetoothCacheMode.Uncached);


                            rfcommAudio = false;

                            // Only the first returned service is used. Audio is marked for the
                            // listeners only when a service was found and audioON was requested.
                            if (rfcommServices.Services.Count > 0)
                            {
                                laneUnit.CommSettings.chatService = rfcommServices.Services[0];

                                if(audioON == true)
                                {
                                    rfcommAudio = true;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(Strings.SOLRIVAN_RFcommERR + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ResetMainUI();

                                return;
                            }




                            // Required for Rfcomm service

                            var requiredKeysx = await laneUnit.CommSettings.chatService.GetSdpRawAttributesAsync();

                            // Attribute 256 must be present before it can be read below.
                            if (!requiredKeysx.ContainsKey(256/*SdpAttributeUuid*/))
                            {
                                XtraMessageBox.Show(Strings.SOLRIVAN_SDPerr + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ResetMainUI();
                                { return; }
                            }

                            var attributeReader = DataReader.FromBuffer(requiredKeysx[256 /*SdpAttributeUuid*/]);
                            // The first byte of the raw attribute is checked against 37, and any
                            // other value stops the connection.
                            byte attributeType = attributeReader.ReadByte();
                            if (attributeType != 37)
                            {
                                XtraMessageBox.Show(Strings.SOLRIVAN_SDPAttributeErr + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ResetMainUI();

                                return;
                            }

                            // The byte after the type byte is read as the length.
                            var attributeLength = attributeReader.ReadByte();

                            // This is data as string. Non-ASCII characters will give problems.
                            attributeReader.UnicodeEncoding = Windows.Storage.Streams.UnicodeEncoding.Utf8;

                            // Discovery is stopped before the socket is created and connected.
                            StopWatcher();

                            lock (this)
                            {
                                laneUnit.CommSettings.chatSocket = new StreamSocket();
                            }
                            try
                            {
                                // The socket connects to the host and service name reported by the
                                // chosen RFCOMM service. The writer, the socket registration and
                                // the listeners are created only after this await succeeds.
                                await laneUnit.CommSettings.chatSocket.ConnectAsync(laneUnit.CommSettings.chatService.ConnectionHostName, laneUnit.CommSettings.chatService.ConnectionServiceName);

                                laneUnit.CommSettings.chatWriter = new DataWriter(laneUnit.CommSettings.chatSocket.OutputStream);
                                setCommSocket(laneUnit);
                                createListeners(laneUnit, rfcommAudio);
                                DataReader reader = new DataReader(laneUnit.CommSettings.chatSocket.InputStream);

                                if (!audioON)
                                {
                                    // AudioRequest and ServerConnected record the connection state
                                    // on the lane unit after a successful connect.
                                    laneUnit.AudioRequest = -1; // RfcommAudio is false or not by Intention
                                }
                                else
                                {
                                    laneUnit.AudioRequest = 0; // On the Server side
                                }
                                laneUnit.ServerConnected = 1;

                                // The test start button is enabled, and the node gets the updated
                                // lane unit in column 0 and image 31 in column 3.
                                btnTestStart.Enabled = true;
                                selected.SetValue(0, laneUnit);
                                selected.SetValue(3, imageList.Images[31]);
                            }
                            // Error 0x80070490 - element not found
                            catch (Exception ex) when (ex.HResult == unchecked((int)0x80070490))
                            {
                                // After this message the method does not return, so the UID
                                // command below is still sent.
                                XtraMessageBox.Show(Strings.SOLRIVAN_ElementNotFound + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ResetMainUI();
                            }
                            catch (Exception ex) when (ex.HResult == unchecked((int)0x80072740))
                            {
                                // Exceptions with other HResults are not handled here. They reach
                                // the outer empty catch, so the method ends silently without
                                // sending the UID.
                                XtraMessageBox.Show(Strings.SOLRIVAN_AddressinuseErr + laneUnit.deviceName, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ResetMainUI();
                            }

                            // The command is "UIDAUDIO" or "UID" followed by the GUID's standard
                            // string form. For example, with audioON false it is "UID" plus the
                            // 36-character GUID. This line also runs after either of the two
                            // handled connect errors.
                            sendCommandToDevice(selected, (audioON ? "UIDAUDIO" : "UID") + laneUnit.Uid.ToString(), false);
                        }
                    }
            }
            catch (Exception)
            {
            }
        }
    }
}
