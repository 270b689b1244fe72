/*
 * Tracks the serial ports offered by the connected timing device and remembers the last port used.
 * checkSerialPortList fills availablePorts and a combo box from the device's list.
 * handleConnection records the current port and ends communication when USB disconnect is on for a
 * USB protocol, and checkLastConnection later selects that port again in the combo.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin.AppActions.Timing
{
    public static class csUSBManager
    {
        public static string lastPortConnected = string.Empty;
        public static List<string> availablePorts = new List<string>();
        internal static void handleConnection()
        {
            try
            {
                //If we are connected use code disconnection.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.DisconnectUSB && csTimingProtocolManager.checkUSBTimingSystem())
                {
                    // The port name is read only when ports were listed. Otherwise the earlier
                    // name is kept, and communication is ended either way.
                    lastPortConnected = availablePorts.Count >= 1 ? csRaceControlManager.getdeviceConnected().responseCU.PortName : lastPortConnected;
                    csRaceControlManager.getdeviceConnected().endCommunication();
                }
            }
            catch (Exception exp)
            {
            }
        }

        internal static void checkLastConnection(ComboBoxEdit listPorts, bool lastPort = true)
        {
            try
            {
                // Nothing changes when lastPort is false or the remembered port is not in the
                // combo.
                if (lastPort && listPorts.Properties.Items.Contains(lastPortConnected))
                    listPorts.SelectedItem = lastPortConnected;
            }
            catch (Exception exp)
            {
            }
        }

        public static void checkSerialPortList(ComboBoxEdit pCombo, SimpleButton btnRefreshPort)
        {
            try
            {
                // The loop reads exactly ten entries and skips empty ones. A shorter array throws
                // partway through, leaving the ports added so far.
                string[] ports = csRaceControlManager.getdeviceConnected().GetDeviceList();
                availablePorts = new List<string>();
                pCombo.Properties.Items.Clear();

                //Only 10 COM ports available.
                for (int i = 0; i < 10; i++)
                {
                    //Add 1 line of information.
                    if (!string.IsNullOrEmpty(ports[i]))
                    {
                        availablePorts.Add(ports[i]);
                        pCombo.Properties.Items.Add(ports[i]);
                    }
                }

                //Did we found any COM Port?
                if (availablePorts.Count == 0)
                {
                    // The refresh button is shown only when no port is found; this method never
                    // hides it.
                    btnRefreshPort.Visible = true;
                }
            }
            catch (Exception exp)
            {
            }
        }
    }
}
