/*
 * Part of the timing control that keeps its status bar, printer, port, Bluetooth and race-grid
 * menu in step with the running race. Race states go through setStatusRace into one status item,
 * whose image and text csRaceControlManager.setStatusRaceItem picks. Two timers share
 * countDownForSystemReady: one counts it down and re-enables the start, the other shows the
 * seconds left. The device reports through the Receive methods, which use Invoke so that the
 * buttons and status bar are changed on the thread that owns the control. Exceptions in these
 * handlers are caught and dropped, so a failing step leaves the screen as it was.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.Reports;
using SyneLin.SolriVan;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region RACE STATUS

        /// <summary>
        /// Shows the race state in the status bar, as the item tagged 3 (0 is the connection, 1 the
        /// output port, 2 Bluetooth). extra is the file name of the file states, or the seconds
        /// left while the unit gets ready.
        /// </summary>
        public void setStatusRace(string status, string extra = "")
        {
            try
            {
                ToolStripDropDownButton item = null;
                // When the lookup finds no item tagged 3, a new drop-down button with that tag is
                // added, so later calls can reuse it; a status not handled by setStatusRaceItem
                // blanks its image and text.
                if (!findStatusBarItem(3, ref item))
                {
                    item = new ToolStripDropDownButton { Tag = 3 };
                    statusRace.Items.Add(item);
                }
                csRaceControlManager.setStatusRaceItem(item, imageList, status, extra);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SWIM3 waits countDownForSystemReady ticks after a race before the unit takes a new start.
        /// </summary>
        private void timerWaitStart_Tick(object sender, EventArgs e)
        {
            // Each tick takes one off; starting from 3, the ticks leave 2, 1 and then 0, and the
            // third tick ends the wait.
            countDownForSystemReady--;
            if (countDownForSystemReady > 0)
                return;
            // Both timers stop together so the seconds-left text is not written over SYSTEM_READY,
            // and only then can a new race be started.
            timerWaitStart.Enabled = false;
            timerStatusStart.Enabled = false;
            btnInitRace.Enabled = true;
            setStatusRace(csTimingConstants.SYSTEM_READY);
        }

        private void timerStatusStart_Tick(object sender, EventArgs e)
        {
            // Shows the current countdown value between the two wait texts; it reads the field
            // that timerWaitStart_Tick lowers, so the two timers must run over the same wait.
            setStatusRace(csTimingConstants.WAIT_START_SYSTEM, countDownForSystemReady.ToString());
        }

        #endregion

        #region PRINTER

        /// <summary>
        /// Prints one line on the timing unit's printer, when laps are printed one by one.
        /// </summary>
        private void sendPrintCommand(string line)
        {
            try
            {
                // A line goes out only when a printer or output port is set up and laps are
                // printed one at a time; otherwise the call does nothing.
                if ((Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected || Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled)
                    && Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap)
                {
                    // The line is framed by the print prefix and the end character before it goes
                    // to the device the protocol selects.
                    csRaceControlManager.getdeviceConnected().sendCommand(csTimingConstants.PRINT_SEND + line + csTimingConstants.END_CHAR_SEND);
                }
            }
            catch (Exception)
            {
            }
        }

        private csTreeNodes getRunningHeatNode()
        {
            // Wraps the running heat's tree node with the heat-results mode, so both print buttons
            // and the preview report on the heat being run.
            return new csTreeNodes(csRaceControlManager.runningNode, null, "HEAT_NODE", "HEAT_RESULTS_MODE");
        }

        private void btnPrintHeat_Click(object sender, EventArgs e)
        {
            csReportsManager.printHeatsResults(true, logoTaltania, getRunningHeatNode(), true);
        }

        private void btnBTPrint_Click(object sender, EventArgs e)
        {
            csReportsManager.printHeatsResults(true, logoTaltania, getRunningHeatNode(), true);
        }

        private void btnPreviewHeat_Click(object sender, EventArgs e)
        {
            csReportsManager.printTimingSysResults(true, logoTaltania, getRunningHeatNode());
        }

        #endregion

        #region PORTS

        private void btnRefreshPort_Click(object sender, EventArgs e)
        {
            csUSBManager.checkSerialPortList(listPorts, btnRefreshPort);
        }

        private void btnRefreshOutput_Click(object sender, EventArgs e)
        {
            checkSerialPortListOutPut(comboOutput);
        }

        private void btnOpenOutputPort_Click(object sender, EventArgs e)
        {
            // Any output port already open is closed first, so only the newly chosen port stays
            // open; the status then shows whether the open succeeded.
            csTimingOutput.closeOutputPort();
            setStatusOutputPort(csTimingOutput.openPort(comboOutput.Text), comboOutput.Text);
        }

        private void btnCloseOutputPort_Click(object sender, EventArgs e)
        {
            setStatusOutputPort(csTimingOutput.closeOutputPort(), comboOutput.Text);
        }

        private void picDorrotra_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the address held in the application settings through the shell; if it
                // cannot be opened, nothing is shown.
                System.Diagnostics.Process.Start(Settings.Default.DORROTRA_WEB);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The chrono group has no header buttons of its own.
        /// </summary>
        private void groupChrono_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }

        #endregion

        #region BLUETOOTH

        private void btnStartBT_Click(object sender, EventArgs e)
        {
            btnStartRaceBluetooth();
        }

        private void btnStopBT_Click(object sender, EventArgs e)
        {
            btnStopBlueTooth();
        }

        private void btnHeatBT_Click(object sender, EventArgs e)
        {
            btnSetHeatBluetooth();
        }

        private void btnLoadHeat_Click(object sender, EventArgs e)
        {
            csSolriVanManager.playBuzzers(true);
        }

        private void checkMarks_CheckedChanged(object sender, EventArgs e)
        {
            csSolriVanManager.TakeYourMarksBuzzer = checkMarks.Checked;
        }

        private void checkStartBuzzer_CheckedChanged(object sender, EventArgs e)
        {
            csSolriVanManager.StartBuzzer = checkStartBuzzer.Checked;
        }

        /// <summary>
        /// The starter's whistle starts the chrono once.
        /// </summary>
        private void timerBT_Tick(object sender, EventArgs e)
        {
            // Runs only once the whistle flag is set; clearing the flag and stopping the timer
            // before the chrono starts means one whistle starts one race.
            if (!csSolriVanManager.whistleDevice)
                return;
            csSolriVanManager.whistleDevice = false;
            timerBT.Enabled = false;
            // The chrono is reset and then started, so the race is timed from the whistle.
            setChronoReset();
            startChronoRaceBluetooth();
        }

        #endregion

        #region RACE GRID MENU

        /// <summary>
        /// Right click on a sensor time of the race grid: edit it, delete it, or swap it with the
        /// same sensor's time of another lap.
        /// </summary>
        private void treeRaceControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeListHitInfo hit = treeRaceControl.CalcHitInfo(e.Point);
                // Only lap columns sit under a band; clicks on rows or columns outside a band get
                // the default menu.
                if (hit.Node == null || hit.Column == null || hit.Column.ParentBand == null)
                    return;
                csLaneUnit laneUnit = hit.Node.GetValue(0) as csLaneUnit;
                string sensor = hit.Column.Caption;
                // The column caption names the sensor and picks its lap list; a caption matching
                // none of the three sensors gives no list and no menu.
                List<csTimingLap> laps = sensor.Equals(Strings.RUN_MEET_ButtonBT) ? laneUnit.ButtonLapList
                    : sensor.Equals(Strings.RUN_MEET_TouchPADTP) ? laneUnit.TouchPadLapList
                    : sensor.Equals(Strings.RUN_MEET_RelayPadRP) ? laneUnit.RelayPadLapList : null;
                // The band caption is the lap caption, so the clicked cell maps to one expected
                // lap, for example the BT lap under the band "50m".
                csTimingLap lap = laps == null ? null : laps.Find(x => x.LapCaption.Equals(hit.Column.ParentBand.Caption));
                if (lap == null)
                    return;

                // The default items are cleared; each new item carries its own csTimingMenu as its
                // Tag, which its handler reads.
                e.Menu.Items.Clear();
                e.Menu.Items.Add(new DXMenuItem(Strings.RUN_MEET_EditResults, editTimeRaceControl) { Tag = newTimingMenu(hit, sensor, lap) });
                e.Menu.Items.Add(new DXMenuItem(Strings.RUN_MEET_DeleteTime, deleteTimeRaceControl) { Tag = newTimingMenu(hit, sensor, lap) });
                foreach (TreeListColumn column in treeRaceControl.Columns)
                {
                    // Offers a swap only with the same sensor's column under another band: with BT
                    // under "50m" clicked, BT under "100m" gives "replace with 100m".
                    csTimingLap target = column == hit.Column || column.ParentBand == null || !column.Caption.Equals(sensor) ? null
                        : laps.Find(x => x.LapCaption.Equals(column.ParentBand.Caption));
                    if (target == null)
                        continue;
                    // A fresh menu for each target keeps the target lap, column and shown text of
                    // one item from being overwritten by the next.
                    csTimingMenu menu = newTimingMenu(hit, sensor, lap);
                    menu.TargetLap = target;
                    menu.TargetIndex = column.AbsoluteIndex;
                    menu.TargetValue = hit.Node.GetDisplayText(column.AbsoluteIndex);
                    e.Menu.Items.Add(new DXMenuItem(Strings.RUN_MEET_ReplacetimeLap + " " + target.LapCaption, replaceLapTimesMenu) { Tag = menu });
                }
            }
            catch (Exception)
            {
            }
        }

        private static csTimingMenu newTimingMenu(TreeListHitInfo hit, string sensor, csTimingLap lap)
        {
            // Records the clicked node, the column and the text it shows, so the handlers can
            // rewrite or clear that cell later.
            return new csTimingMenu
            {
                FocusedNode = hit.Node,
                SourceIndex = hit.Column.AbsoluteIndex,
                SourceValue = hit.Node.GetDisplayText(hit.Column.AbsoluteIndex),
                Sensor = sensor,
                SourceLap = lap
            };
        }

        #endregion

        #region DEVICE MESSAGES

        /// <summary>
        /// The unit answered the connection test (RESET): the system is ready for a race.
        /// </summary>
        public void ReceiveTestConnection()
        {
            try
            {
                // The test-connection mode ends before the buttons are enabled.
                csRaceControlManager.getdeviceConnected().responseCU.ModeTestConnection = false;
                Invoke(new Action(setButtonsStateTrue));
                Invoke(new Action(setInitButtonsSystemConnections));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A second start signal while the race runs: the race is stopped as a false start.
        /// </summary>
        public void ReceiveFalseStart()
        {
            try
            {
                // Stops the race on the control's thread; the arguments passed here mark the stop
                // as a false start.
                Invoke(new Action(() => sendStopCommand(false, true)));
            }
            catch (Exception)
            {
            }
        }

        public void ReceiveErrReading(string msg)
        {
            try
            {
                // The raw message is logged first, so it is kept even if updating the status bar
                // fails.
                csLogManager.writeLogData(msg);
                // The connection status shows whether the port is still open, its name and the
                // message received.
                Invoke(new Action(() => setStatusConn(csRaceControlManager.getdeviceConnected().isTimingPortOpen(), csRaceControlManager.getdeviceConnected().responseCU.PortName, msg)));
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
