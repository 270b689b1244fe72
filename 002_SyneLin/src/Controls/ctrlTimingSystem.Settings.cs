/*
 * Runs the settings and device-test side of the timing control. It saves the lane-unit grids,
 * shows the controls that fit the meet's protocol, switches the advanced columns on and off, and
 * stores the first and last lane before the pool picture is redrawn. Test actions go to the
 * connected device: a print test, an SD-card check and RP configuration frames. Each request is
 * paired with a Receive* method that reads the device's responseCU, updates labels through Invoke
 * and swallows any exception. The flags on responseCU (ModeBroadCast, IDLaneSent, OK_SDSTATE,
 * ModeTestConnection) are set or cleared on both sides of each exchange.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel.Timing;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region SETTINGS

        /// <summary>
        /// Saves the lane-unit grids into the meet's timing settings and the meet file; showStatus
        /// reports the result in the lane-unit status bar.
        /// </summary>
        internal void saveLaneUnitsSettings(bool showStatus)
        {
            // Both trees are saved together, and the returned flag only picks which status text is
            // shown.
            bool saved = csLaneUnitsManager.saveLaneUnitsSettings(treeLaneUnits, treeTurnSide);
            if (showStatus)
                setLaneUnitStatusBar(saved ? csTimingConstants.STATE_SAVE_SETTINGS : csTimingConstants.STATE_SAVE_SETTINGS_ERR);
        }

        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            saveLaneUnitsSettings(true);
        }

        /// <summary>
        /// Shows the chosen protocol and the controls that belong to it: the 8H check and, for
        /// SWIM3 only, the state-check column.
        /// </summary>
        private void setSwimProtocol()
        {
            string protocol = Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol;
            // The protocol is looked up by its Value; when no entry matches, the stored protocol
            // string itself is shown as the button text.
            csTimingProtocol timingProtocol = csTimingProtocolManager.timingSystemsList.FirstOrDefault(x => x.Value == protocol);
            btnProtocol.Text = timingProtocol == null ? protocol : timingProtocol.Name;
            btnSwim8HConn.Visible = protocol == "8H";
            foreach (TreeList tree in new[] { treeLaneUnits, treeTurnSide })
            {
                // The column count is checked because a tree with fewer columns would make the
                // indexer throw.
                if (tree.Columns.Count > csTimingConstants.INDEX_TREE_CHECK_BUTTON)
                    tree.Columns[csTimingConstants.INDEX_TREE_CHECK_BUTTON].Visible = protocol == "SWIM3";
            }
        }

        /// <summary>
        /// The advanced view adds the RP configuration columns and widens the lane-unit panel.
        /// </summary>
        private void setAdvancedSettings(bool advanced)
        {
            foreach (TreeList tree in new[] { treeLaneUnits, treeTurnSide })
            {
                tree.Width = advanced ? csTimingConstants.TREE_WIDTH_ADVANCED : csTimingConstants.TREE_WIDTH_NORMAL;
                // Every column from INDEX_TREE_CHECK_CONFIG to the last one is toggled, so any
                // column added after the config columns would also be hidden in the normal view.
                for (int index = csTimingConstants.INDEX_TREE_CHECK_CONFIG; index < tree.Columns.Count; index++)
                    tree.Columns[index].Visible = advanced;
            }
            tabLanesUnits.Width = advanced ? csTimingConstants.TABS_WIDTH_ADVANCED : csTimingConstants.TABS_WIDTH;
            groupLaneUnits.Width = advanced ? csTimingConstants.GROUP_LU_WIDHT_ADVANCED : csTimingConstants.GROUP_LU_WIDTH;
        }

        private void checkAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            setAdvancedSettings(checkAdvanced.Checked);
        }

        private void btnRefreshPort_Click(object sender, EventArgs e)
        {
            csUSBManager.checkSerialPortList(listPorts, btnRefreshPort);
        }

        private void txtMeet1stLane_TextChanged(object sender, EventArgs e)
        {
            int lane;
            // Empty or non-numeric text, such as a cleared box, leaves the meet value and the pool
            // picture unchanged.
            if (int.TryParse(txtMeet1stLane.Text, out lane))
            {
                Program.MeetManager.TaltaniaMeet.meet1stLane = lane;
                ctrlPoolPicture.loadPool(true, false, false);
            }
        }

        private void txtMeetLastLane_TextChanged(object sender, EventArgs e)
        {
            int lane;
            if (int.TryParse(txtMeetLastLane.Text, out lane))
            {
                Program.MeetManager.TaltaniaMeet.meetLastLane = lane;
                ctrlPoolPicture.loadPool(true, false, false);
            }
        }

        private void txtMeet1stLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through, so a minus sign is
            // rejected and a negative lane can't be typed.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void txtMeetLastLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void treeRaceControl_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Only selected nodes are restyled; every other node keeps its default appearance.
            if (e.Node.Selected)
                csDesignManager.setAppearance(csDesignManager.AppStyles.eListSelected, e.Appearance);
        }

        #endregion

        #region RACE STATUS

        private void setStatusRace(string status, string fileName = "")
        {
            try
            {
                // A new item replaces everything in the strip, so the bar never shows more than
                // one race status. Any error is ignored.
                ToolStripDropDownButton item = new ToolStripDropDownButton();
                csRaceControlManager.setStatusRaceItem(item, imageList, status, fileName);
                statusRace.Items.Clear();
                statusRace.Items.Add(item);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region PRINTER / SD CARD / RP

        private void btnPrintSample_Click(object sender, EventArgs e)
        {
            // Nothing is sent when the device isn't connected.
            if (!csRaceControlManager.checkTimingConnection(statusConnection))
                return;
            // The label starts at the failure text and changes only when ReceivePrintTest runs, so
            // a printer that never answers leaves it showing failure.
            labelPrint.Text = Strings.TIMING_PrintKO;
            labelPrint.Visible = true;
            // Five lines are sent in order, the header and then four test lines, each with
            // PRINT_SEND in front and END_CHAR_SEND after it.
            foreach (string line in new[] { csTimingConstants.PRINTER_HEADER, Strings.TIMING_PrintTest1, Strings.TIMING_PrintTest2, Strings.TIMING_PrintTest3, Strings.TIMING_PrintTest4 })
                csRaceControlManager.getdeviceConnected().sendCommand(csTimingConstants.PRINT_SEND + line + csTimingConstants.END_CHAR_SEND);
        }

        public void ReceivePrintTest(string msg)
        {
            try
            {
                // Invoke runs the update on the control's UI thread; if that fails, for example
                // before the handle exists, the exception is swallowed and nothing changes.
                Invoke(new Action(() =>
                {
                    // PrinterConnected is set only when a test print succeeds.
                    Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected = true;
                    labelPrint.Text = Strings.TIMING_PrintOK;
                    labelPrint.Visible = true;
                }));
            }
            catch (Exception)
            {
            }
        }

        private void sendSDCardMessage()
        {
            csRaceControlManager.getdeviceConnected().sendCommand(csTimingConstants.SDSTATE_SEND);
        }

        private void btnCheckSDCard_Click(object sender, EventArgs e)
        {
            if (csRaceControlManager.checkTimingConnection(statusConnection))
            {
                // The label is cleared first so an old state isn't shown while the reply is
                // awaited.
                labelSDCard.Text = string.Empty;
                sendSDCardMessage();
            }
        }

        /// <summary>
        /// The state of the unit's SD card (csTimingConstants.SD_*).
        /// </summary>
        public void ReceiveSDCard(string msg)
        {
            try
            {
                // The state is read before Invoke and captured by the lambda.
                int state = csRaceControlManager.getdeviceConnected().responseCU.SD_STATE;
                string[] texts = { Strings.TIMING_SDCardOK, Strings.TIMING_SDCardMount, Strings.TIMING_SDCardDriver, Strings.TIMING_SDCardOpen,
                                   Strings.TIMING_SDCardWrite, Strings.TIMING_SDCardClose, Strings.TIMING_SDCardBuffer };
                Invoke(new Action(() =>
                {
                    // Indices 0 to 6 follow the order of texts; for example, 3 shows
                    // TIMING_SDCardOpen, while 9 is out of range and shows the digit "9".
                    labelSDCard.Text = state >= 0 && state < texts.Length ? texts[state] : state.ToString();
                    // Only SD_OK turns green; any other state, known or not, is shown in salmon.
                    labelSDCard.ForeColor = state == csTimingConstants.SD_OK ? Color.LimeGreen : Color.LightSalmon;
                }));
                // The flag is cleared after the reply is handled so the next request starts fresh.
                csRaceControlManager.getdeviceConnected().responseCU.OK_SDSTATE = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the RP configuration of one lane unit (start block, touch pad, button).
        /// </summary>
        private void sendRPAsignation(string idLaneUnit, csLaneUnit laneUnit)
        {
            // int.Parse below throws on a non-numeric id, and nothing here catches it.
            if (string.IsNullOrEmpty(idLaneUnit))
                return;
            // The target unit and unicast mode go on responseCU before the frame is sent, so they
            // are already in place when a reply arrives.
            csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent = idLaneUnit;
            csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = false;
            sendRPAsignationFrame((byte)int.Parse(idLaneUnit), csLaneUnitsManager.getRPConfigValue(laneUnit));
        }

        private void sendRPAsignationFrame(byte idLaneUnit, byte value)
        {
            // The frame is 20 bytes: the unit address, a fixed ASCII marker between underscores,
            // the configuration byte, then '_' and '>'.
            byte[] buffer = new byte[] { idLaneUnit, (byte)'_', (byte)'R', (byte)'P', (byte)'C', (byte)'F', (byte)'A', (byte)'S', (byte)'I', (byte)'G',
                                         (byte)'N', (byte)'A', (byte)'T', (byte)'I', (byte)'O', (byte)'N', (byte)'_', value, (byte)'_', (byte)'>' };
            csRaceControlManager.getdeviceConnected().sendCommand(string.Empty, true, buffer);
        }

        /// <summary>
        /// Every lane unit (address 0xFF) back to the standard configuration (no relay pad), or to
        /// the inverse one (every sensor as relay pad); each unit's state is read back afterwards.
        /// </summary>
        private void sendRPBroadcast(byte value)
        {
            if (!csRaceControlManager.checkTimingConnection(statusConnection))
                return;
            // The response state is reset first and ModeBroadCast is set afterwards, so the reset
            // can't undo the flag.
            csRaceControlManager.getdeviceConnected().initializeResponseCU();
            csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = true;
            setLaneUnitStatusBar(csTimingConstants.STATE_RP_WAIT);
            // Address 0xFF reaches all units at once rather than a single lane.
            sendRPAsignationFrame(0xFF, value);
        }

        private void btnRPBroadcast_Click(object sender, EventArgs e)
        {
            // RP_NA is the broadcast value for the standard setup.
            sendRPBroadcast(csTimingConstants.RP_NA);
        }

        private void btnBroadCastClosed_Click(object sender, EventArgs e)
        {
            // RP_NC is the broadcast value for the inverse setup.
            sendRPBroadcast(csTimingConstants.RP_NC);
        }

        private void btnSwim8HConn_Click(object sender, EventArgs e)
        {
            checkLaneUnits8hForSwim3(true);
        }

        #endregion

        #region DEVICE MESSAGES

        public void ReceiveTestConnection()
        {
            try
            {
                // The test flag is cleared outside Invoke, before the UI is updated.
                csRaceControlManager.getdeviceConnected().responseCU.ModeTestConnection = false;
                Invoke(new Action(() =>
                {
                    // Shows the link as connected on the reported port with an empty message, then
                    // the battery display is reset.
                    csLaneUnitsManager.setStatusConn(statusConnection, true, csRaceControlManager.getdeviceConnected().responseCU.PortName, "");
                    setBatteryDefaultValues();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// End of a test race: the chrono stops.
        /// </summary>
        public void ReceiveEndRace(string msg)
        {
            try
            {
                // The two separate Invoke calls run in order: the stop action first, then the
                // chrono timer is disabled. The response state is then reset on the calling
                // thread.
                Invoke(new Action(setActionStop));
                Invoke(new Action(disableChronoTimer));
                csRaceControlManager.getdeviceConnected().initializeResponseCU();
            }
            catch (Exception)
            {
            }
        }

        public void ReceiveErrReading(string msg)
        {
            try
            {
                // The message is logged before the UI update, and the status shows whether the
                // port is still open.
                csLogManager.writeLogData(msg);
                Invoke(new Action(() => csLaneUnitsManager.setStatusConn(statusConnection, csRaceControlManager.getdeviceConnected().isTimingPortOpen(),
                    csRaceControlManager.getdeviceConnected().responseCU.PortName, msg)));
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
