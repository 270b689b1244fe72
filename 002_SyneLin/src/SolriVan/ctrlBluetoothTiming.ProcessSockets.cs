/*
 * Accepts incoming Bluetooth stream socket connections on three listener slots (8, 9 and 10) and
 * sends audio bytes to selected lane units. Each slot handler stores the accepted socket in that
 * slot's field. It then resolves the remote Bluetooth device and searches the lane units shown in
 * treeLaneUnits for one with the same device id. A matching unit is passed to processListener
 * together with the tree row, the socket and that slot's writer. Separately,
 * PlayTexttoSpeechFromBuffer writes one byte buffer to every selected row whose unit
 * isDeviceConnected reports as connected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;



using Windows.Networking.Sockets;


using Windows.Devices.Bluetooth;
using System.Dynamic;
using SyneLin.SolriVan;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handles a connection on slot 8. The socket goes into socket8, and processListener
        /// receives it paired with writer8.
        /// </summary>
        private async void ProcessSocket8(StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                // Storing the socket sits inside try, so a failure here is reported through
                // NotifyUser and the handler stops before any device lookup.
                socket8 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            // Resolves the device from the remote host name. A null result ends the handler
            // without touching the tree.
            BluetoothDevice device = await BluetoothDevice.FromHostNameAsync(socket8.Information.RemoteHostName);
            if (device == null)
                return;
            bool deviceKnown = false;
            csBTLaneUnit unit = new csBTLaneUnit();
            TreeListNode tnRow = null;
            // Searches only the top-level nodes, and the first unit whose DeviceSettings.Id equals
            // the device id wins. If a node's column 0 does not hold a csBTLaneUnit, the whole
            // handler returns without checking later rows.
            foreach (TreeListNode tn in treeLaneUnits.Nodes)
            {
                unit = (tn.GetValue(0) as csBTLaneUnit);
                if (unit == null)
                    return;
                if (unit.DeviceSettings.Id.Equals(device.DeviceId))
                {
                    deviceKnown = true;
                    tnRow = tn;
                    break;
                }
            }
            // Only devices already listed in the tree reach processListener. Connections from
            // unknown devices are dropped here.
            if (!deviceKnown)
                return;
            processListener(unit, tnRow, socket8, writer8);

        }
        /// <summary>
        /// Same flow as ProcessSocket8, using socket9 and writer9.
        /// </summary>
        private async void ProcessSocket9(StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket9 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            BluetoothDevice device = await BluetoothDevice.FromHostNameAsync(socket9.Information.RemoteHostName);
            if (device == null)
                return;
            bool deviceKnown = false;
            csBTLaneUnit unit = new csBTLaneUnit();
            TreeListNode tnRow = null;
            foreach (TreeListNode tn in treeLaneUnits.Nodes)
            {
                unit = (tn.GetValue(0) as csBTLaneUnit);
                if (unit == null)
                    return;
                if (unit.DeviceSettings.Id.Equals(device.DeviceId))
                {
                    deviceKnown = true;
                    tnRow = tn;
                    break;
                }
            }
            if (!deviceKnown)
                return;
            processListener(unit, tnRow, socket9, writer9);

        }
        /// <summary>
        /// Same flow as ProcessSocket8, using socket10 and writer10.
        /// </summary>
        private async void ProcessSocket10(StreamSocketListenerConnectionReceivedEventArgs args)
        {
            try
            {
                socket10 = args.Socket;
            }
            catch (Exception e)
            {
                NotifyUser(e.Message, NotifyType.ErrorMessage);
                return;
            }

            BluetoothDevice device = await BluetoothDevice.FromHostNameAsync(socket10.Information.RemoteHostName);
            if (device == null)
                return;
            bool deviceKnown = false;
            csBTLaneUnit unit = new csBTLaneUnit();
            TreeListNode tnRow = null;
            foreach (TreeListNode tn in treeLaneUnits.Nodes)
            {
                unit = (tn.GetValue(0) as csBTLaneUnit);
                if (unit == null)
                    return;
                if (unit.DeviceSettings.Id.Equals(device.DeviceId))
                {
                    deviceKnown = true;
                    tnRow = tn;
                    break;
                }
            }
            if (!deviceKnown)
                return;

            processListener(unit, tnRow, socket10, writer10);

        }

        /// <summary>
        /// Sends the buffer to each selected row in turn, awaiting each write before moving to the
        /// next. Unselected rows, rows without a csBTLaneUnit and units that are not connected are
        /// skipped.
        /// </summary>
        private async void PlayTexttoSpeechFromBuffer(byte[] bufferAudio)
        {
            try
            {
                csBTLaneUnit unitAudio = null;

                foreach (TreeListNode tnRow in treeLaneUnits.Nodes)
                {
                    if (tnRow.Selected == false)
                        continue;
                    unitAudio = (tnRow.GetValue(0) as csBTLaneUnit);
                    if (unitAudio == null)
                        continue;
                    if (isDeviceConnected(unitAudio))
                    {
                        try
                        {

                            // WriteBytes only stages the bytes in chatWriter, and the following
                            // StoreAsync pushes them to the stream. Without StoreAsync nothing
                            // would be sent.
                            unitAudio.CommSettings.chatWriter.WriteBytes(bufferAudio);
                            // Launch an async task to complete the write operation
                            await unitAudio.CommSettings.chatWriter.StoreAsync();
                        }
                        catch (Exception ex) when ((uint)ex.HResult == 0x80072745)
                        {
                            // The remote device has disconnected the connection
                            NotifyUser("Remote side disconnect: " + ex.HResult + " - " + ex.Message,
                                NotifyType.StatusMessage);
                            // A disconnect from one unit only skips that unit. The loop goes on to
                            // the remaining selected rows.
                            continue;
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

}
