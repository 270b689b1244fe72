/*
 * Sends race commands to Bluetooth lane units and accepts incoming Bluetooth socket connections,
 * matching each one to its lane unit in the tree. processBuzzers walks the manager's device list,
 * writes the command to each unit's chat writer and records it in that unit's conversation log,
 * then sets the manager's buzzer and whistle state. Seven near-identical connection handlers each
 * store the accepted socket in their own numbered socket field and resolve the remote Bluetooth
 * device. Each then finds the top-level tree node whose lane unit carries that device's Id and
 * hands the unit, node, socket and the writer field with the same number to processListener.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using SyneLin;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using System;
using System.Data;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Windows.Forms;
using Windows.Networking.Sockets;


namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Broadcasts one command to every lane unit that has a lane assigned, then turns on the
        /// buzzers and the whistle flag. Being async void, it returns to its caller at the first
        /// await, and the remaining units are written after each StoreAsync completes.
        /// </summary>
        private async void processBuzzers(string command)
        {
            try
            {
                // An empty command sends nothing and leaves the buzzer and whistle state
                // unchanged.
                if (command.Length == 0) return;
                var ind = DateTime.Now;
                foreach (var item in csSolriVanManager.BTDevicesList)
                {
                    // Units with no Lane are skipped silently, so they never get a command or a
                    // log entry.
                    if (item == null || string.IsNullOrEmpty(item.Lane)) continue;

                    // For a unit that is not connected, Yes skips just that unit and goes on to
                    // the next one. No aborts the whole broadcast, so the buzzer and whistle steps
                    // after the loop don't run either, and units earlier in the list keep whatever
                    // they were already sent.
                    if (!isDeviceConnected(item))
                    {
                        if (XtraMessageBox.Show(Strings.SOLRIVAN_DeviceNotConnected
                            + item.deviceName
                            + "\n" + Strings.SOLRIVAN_Sendcommand
                            , Strings.SOLRIVAN_Title
                            , MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question) == DialogResult.Yes)
                            continue;
                        else
                            return;
                    }

                    // STARTER and JUDGE units receive RACE_STARTED instead of the given command.
                    // The new value applies to this unit only; other units still get the given command.
                    var unitCommand = command;
                    if (item.Lane.Equals("STARTER") || item.Lane.Equals("JUDGE"))
                        unitCommand = "RACE_STARTED";

                    try
                    {
                        // WriteString only stages the text in the writer; nothing reaches the
                        // device until StoreAsync below.
                        item.CommSettings.chatWriter.WriteString(unitCommand);
                        var log = "SENT:" + unitCommand;
                        // The log entry is added before StoreAsync, so a command whose store then
                        // fails is still listed as SENT in the unit's conversation log.
                        item.ConversationLogList.Add(new csConversationLog()
                        {
                            logDate = DateTime.Now,
                            logMessage = log
                        });

                        await item.CommSettings.chatWriter.StoreAsync();
                    }
                    catch (Exception ex) when ((uint)ex.HResult == 0x80072745)
                    {
                        // Only an exception with this HResult is reported, as a status message,
                        // and the loop then moves on to the next unit. Any other exception falls
                        // through to the outer catch, which ends the broadcast early and skips the
                        // buzzer and whistle steps.
                        NotifyUser("Remote side disconnect: " + ex.HResult.ToString() + " - " + ex.Message, NotifyType.StatusMessage);
                    }
                }
                // Reached only after every unit in the list has been handled without an abort or
                // an unhandled exception.
                csSolriVanManager.playBuzzers(true);
                csSolriVanManager.whistleDevice = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a connection on the first listener slot; socket1 and writer1 belong to this
        /// handler alone.
        /// </summary>
        private async void ListenerConnectionReceived(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                // Overwrites socket1, so a second connection arriving through this handler
                // replaces the reference to the first.
                socket1 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice;
            try
            {
                // Turns the socket's remote host name into a Bluetooth device so its DeviceId can
                // be matched against the configured lane units. A failure is shown as an error and
                // the connection is not processed further.
                remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket1.Information.RemoteHostName);
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }
            // If no device can be resolved from the host name, the connection stays in socket1 but
            // is never handed to processListener.
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            // Only top-level nodes are searched, and the first node whose unit has a matching Id
            // wins, so duplicate Ids resolve to the earliest node.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                // A node whose column-0 value isn't a csBTLaneUnit ends the whole search, even if
                // a later node would have matched.
                if (node == null) return;

                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            // Unknown devices are dropped here; isFound also keeps the placeholder unit created
            // above from ever reaching processListener.
            if (!isFound) return;

            // Passes writer1 exactly as the field currently holds it; this handler does not set
            // it.
            processListener(node, aNode, socket1, writer1);
        }
        /// <summary>
        /// Same flow as the first handler, but bound to socket2 and writer2.
        /// </summary>
        private async void ListenerConnectionReceived2(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket2 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            // Unlike the first handler, this lookup is not wrapped in its own try, so any
            // exception it throws goes unhandled inside an async void method.
            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket2.Information.RemoteHostName);
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                // As in the other handlers, a tree node that doesn't hold a csBTLaneUnit stops the
                // search for this connection.
                if (node == null) return;

                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            if (!isFound) return;

            // Pairs socket2 with writer2; the numbered fields must stay matched, or a unit would
            // read from one connection and write through another.
            processListener(node, aNode, socket2, writer2);
        }
        /// <summary>
        /// Third slot: keeps the connection in socket3 and pairs it with writer3.
        /// </summary>
        private async void ListenerConnectionReceived3(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket3 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket3.Information.RemoteHostName);
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                if (node == null) return;

                // The Id comparison is an exact string match between the configured
                // DeviceSettings.Id and the resolved device's DeviceId.
                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            if (!isFound) return;

            processListener(node, aNode, socket3, writer3);
        }
        /// <summary>
        /// Fourth slot: keeps the connection in socket4 and pairs it with writer4.
        /// </summary>
        private async void ListenerConnectionReceived4(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket4 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket4.Information.RemoteHostName);
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                if (node == null) return;

                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            if (!isFound) return;

            processListener(node, aNode, socket4, writer4);
        }
        /// <summary>
        /// Fifth slot: keeps the connection in socket5 and pairs it with writer5.
        /// </summary>
        private async void ListenerConnectionReceived5(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket5 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket5.Information.RemoteHostName);
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                if (node == null) return;

                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            if (!isFound) return;

            processListener(node, aNode, socket5, writer5);
        }
        /// <summary>
        /// Sixth slot: keeps the connection in socket6 and pairs it with writer6.
        /// </summary>
        private async void ListenerConnectionReceived6(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket6 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket6.Information.RemoteHostName);
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                if (node == null) return;

                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            if (!isFound) return;

            processListener(node, aNode, socket6, writer6);
        }
        /// <summary>
        /// Seventh slot: keeps the connection in socket7 and pairs it with writer7. A change to the
        /// matching steps has to be made in all seven handlers to keep them consistent.
        /// </summary>
        private async void ListenerConnectionReceived7(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket7 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            Windows.Devices.Bluetooth.BluetoothDevice remoteDevice = await Windows.Devices.Bluetooth.BluetoothDevice.FromHostNameAsync(socket7.Information.RemoteHostName);
            if (remoteDevice == null) return;

            bool isFound = false;
            csBTLaneUnit node = new csBTLaneUnit();
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = null;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeLaneUnits.Nodes)
            {
                node = item.GetValue(0) as csBTLaneUnit;
                if (node == null) return;

                if (node.DeviceSettings.Id.Equals(remoteDevice.DeviceId))
                {
                    isFound = true;
                    aNode = item;
                    break;
                }
            }

            if (!isFound) return;

            // Reached only when a lane unit with the resolved device's Id was found among the
            // top-level nodes.
            processListener(node, aNode, socket7, writer7);
        }
    }
}
