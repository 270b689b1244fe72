/*
 * Drives the lane-unit checks and the battery readout of the timing panel, on top of the connected
 * device's shared responseCU state object. Button handlers and check routines set flags on
 * responseCU, such as ModeTest and CheckLUSwim8, and send commands. The public Receive* callbacks
 * then read the flags the device layer sets on responseCU and use Invoke to run the matching UI
 * update on the control's thread. The battery readout is a chain of requests, each sent by the
 * handler of the previous reply. GeneralActionsList serves as the step counter for that chain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Handles one lane unit's RP state. With processAll false only that lane's row is updated.
        /// In bulk mode the value goes into the manager's list, and the grid is refreshed only once
        /// processRPValue reports through checkOK that the list is complete. A non-numeric idLane
        /// makes int.Parse throw, and the empty catch drops the message.
        /// </summary>
        public void Arduino_ReceiveMessageRPSTATE(string idLane, string value, bool advanced)
        {
            try
            {
                if (!csLaneUnitsManager.processAll)
                {
                    csLaneUnitsManager.setStateRPValue(treeLaneUnits, treeTurnSide, idLane, value, advanced);
                }
                else
                {
                    Boolean checkOK = false;
                    csLaneUnitsManager.processRPValue(int.Parse(idLane), value, ref checkOK);
                    if (checkOK)
                    {
                        this.setLaneUnitStatusBar("LANES_DETECTED", false);
                        csLaneUnitsManager.updateGridRPAllValues(treeLaneUnits, treeTurnSide, advanced);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnCheckButtons_Click(object sender, EventArgs e)
        {
            checkAllLaneUnitsConnections();
        }

        private void checkAllLaneUnitsConnections()
        {
            try
            {
                // checkTimingConnection is handed the status control, so a missing connection is
                // reported there and nothing is sent.
                if (csRaceControlManager.checkTimingConnection(statusConnection))
                {
                    // The UI reset has its own try so that a failure clearing the lists or focus
                    // still lets the test-mode start below run.
                    try
                    {
                        statusMTID.Items.Clear();
                        this.setLaneUnitStatusBar("WAITING_CHECK", false);
                        this.treeLaneUnits.FocusedNode = null;
                        this.treeTurnSide.FocusedNode = null;
                    }
                    catch (Exception) { }
                    // responseCU is reset first and ModeTest is set afterwards, so initRaceSystem
                    // starts in test mode. setChronoReset later reads ModeTest to colour the
                    // chrono red and show CHECK_CONN.
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTest = true;
                    initRaceSystem(true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Bulk RP query for one tree. createRPList is given the whole tree, and each lane is then
        /// queried with processAll true, so replies are collected rather than applied per lane.
        /// </summary>
        private void checkLaneUnitsStatesButtons(DevExpress.XtraTreeList.TreeList treeLanes)
        {
            try
            {
                csLaneUnitsManager.createRPList(treeLanes, "");
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeLane in treeLanes.Nodes)
                {
                    // Column 1 holds the lane id. Rows without one are skipped.
                    if (nodeLane.GetValue(1) != null)
                    {
                        string idLane = nodeLane.GetValue(1).ToString();
                        sendRPSTATE(idLane, true);
                        // Waits 500 ms between lanes and blocks the calling thread, so 8 lanes
                        // take about 4 seconds.
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Does not read the tree it receives. Both tabs lead to the same test-mode start of the
        /// whole race system.
        /// </summary>
        private void checkLaneUnitsStatesButtons8H(DevExpress.XtraTreeList.TreeList treeLanes)
        {
            csRaceControlManager.getdeviceConnected().initializeResponseCU();
            csRaceControlManager.getdeviceConnected().responseCU.ModeTest = true;
            initRaceSystem(true);
        }

        /// <summary>
        /// Starts a SWIM3-style check of 8H lane units. When showMessage is true, answering No to
        /// the prompt returns before any state changes.
        /// </summary>
        private void checkLaneUnits8hForSwim3(bool showMessage)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection))
                {
                    if (showMessage && csAppManager.Show(Strings.TIMING_LaneUnits8H1 + "\n" + Strings.TIMING_LaneUnits8H2, Strings.TIMING_ConnectionSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    this.setLaneUnitStatusBar("WAITING_CHECK", false);
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTest = true;
                    // CheckLUSwim8 makes ReceiveOKCheckSwim3 route lane confirmations to
                    // checkLapTimesConnections8H instead of checkLapTimesConnections.
                    csRaceControlManager.getdeviceConnected().responseCU.CheckLUSwim8 = true;
                    initRaceSwim3(true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Chooses the check method. In Arduino mode with the 8h sub-protocol, the 8H path always
        /// runs and the method returns. Otherwise the device's ProtocolSwim value decides: only
        /// "SWIM3" gets the per-lane RP queries, and anything else falls to the 8H path. Tab index
        /// 0 selects the start-side tree and 1 the turn tree. Any other index does nothing.
        /// </summary>
        private void checkALLLaneUnitsStates(DevExpress.XtraTreeList.TreeList treeStart, DevExpress.XtraTreeList.TreeList treeTurn, DevExpress.XtraTab.XtraTabControl tabUnits)
        {
            try
            {
                if (csAppManager.ArduinoMode && csAppManager.ArduinoSubProtocol8h)
                {
                    try
                    {
                        switch (tabUnits.SelectedTabPageIndex)
                        {
                            case 0: checkLaneUnitsStatesButtons8H(treeStart); break;
                            case 1: checkLaneUnitsStatesButtons8H(treeTurn); break;
                        }
                        return;
                    }
                    catch (Exception)
                    {

                    }
                }
                if (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim.Equals("SWIM3"))
                {
                    try
                    {
                        switch (tabUnits.SelectedTabPageIndex)
                        {
                            case 0: checkLaneUnitsStatesButtons(treeStart); break;
                            case 1: checkLaneUnitsStatesButtons(treeTurn); break;
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    try
                    {
                        switch (tabUnits.SelectedTabPageIndex)
                        {
                            case 0: checkLaneUnitsStatesButtons8H(treeStart); break;
                            case 1: checkLaneUnitsStatesButtons8H(treeTurn); break;
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds runningHeat from the running heat and loads its laps into the race-control tree.
        /// If the meet has no lap list for the event, the method returns before touching the tree
        /// or the sample lap list.
        /// </summary>
        private void initRaceControlGroup(bool modeStart)
        {
            try
            {
                List<string> lstLap = new List<string>();
                runningHeat = csResultsManager.createTimingSystemRaceLaps(timingSystemRunningHeat);
                lstLap = Program.MeetManager.getLapsEvent(runningHeat.HeatEvent.eventKey);
                if (lstLap == null)
                    return;
                csResultsManager.loadDataRaceControl(treeRaceControl, lstLap, runningHeat, modeStart, false, false, false, false);
                csResultsManager.setLaneUnitSampleLapList(lstLap.Count, lstLap);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Ends the start procedure. It clears ModeInitRace, the start actions and the general
        /// action list, and then sets the chrono colour: green with the OK_START_UNIT2&lt; status
        /// for a real race, red plus CHECK_CONN in test mode.
        /// </summary>
        private void setChronoReset()
        {
            try
            {
                csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace = false;
                csRaceControlManager.getdeviceConnected().responseCU.ActionsStart = new csActionsStart();
                csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Clear();

                if (!csRaceControlManager.getdeviceConnected().responseCU.ModeTest)
                {
                    this.lblTimeCrono.ForeColor = System.Drawing.Color.Green;
                    setStatusRace("OK_START_UNIT2<", "");
                }
                else
                {
                    this.lblTimeCrono.ForeColor = System.Drawing.Color.Red;
                }

                if (csRaceControlManager.getdeviceConnected().responseCU.ModeTest)
                {
                    this.setLaneUnitStatusBar("CHECK_CONN", false);
                }

                initChronoData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called with the device's reply. The reset runs only while ModeInitRace is set, and it
        /// clears that flag, so a repeated reply after the reset is ignored.
        /// </summary>
        public void ReceiveOKStartProcedure(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace)
                    this.Invoke(new Action(() => setChronoReset()));
            }
            catch (Exception)
            {

            }
        }

        private void btnStopRace_Click(object sender, EventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(this.statusConnection))
                    csRaceControlManager.getdeviceConnected().sendCommand("STOP_>", false, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Acts once per OK_START_UNIT flag, clearing it right after the chrono data is reset. The
        /// timer is then started and the command buttons updated on the UI thread. RaceRunning is
        /// set after initializeResponseCU, so it is the last state written for this start.
        /// </summary>
        public void ReceiveOKStartUNIT(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT)
                {
                    this.Invoke(new Action(() => initChronoData()));
                    csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT = false;
                    this.Invoke(new Action(() => startChronoRace()));
                    this.Invoke(new Action(() => setOKCommands()));
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                    csRaceControlManager.getdeviceConnected().responseCU.RaceRunning = true;
                }
            }
            catch (Exception)
            {

            }
        }

        private void setOKSU()
        {

        }

        /// <summary>
        /// Applies one sensor-check report from ActionCheckSensor to both lane trees, saves the
        /// lane settings, and mirrors the result on the video wall only when that form exists.
        /// </summary>
        private void checkLapTimesConnections()
        {
            try
            {
                csLogManager.writeLogData("****" + csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor.IdLane + "---" + csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor.Sensor.ToString());
                csLaneUnitsManager.setLaneUnitSensorsConnections(treeLaneUnits, treeTurnSide, csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor);
                saveLaneUnitsSettings(false);
                if (csResultsManager.videoWallform != null)
                {
                    csLaneUnitsManager.displayConnectionsVideoWall(treeLaneUnits, treeTurnSide, csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor);
                }
                // A fresh csActionCheck replaces the handled report, so the next confirmation does
                // not reuse this lane and sensor.
                csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor = new csActionCheck();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same flow as checkLapTimesConnections. The 8H connection state is applied first, then
        /// the sensor connections.
        /// </summary>
        private void checkLapTimesConnections8H()
        {
            try
            {
                csLogManager.writeLogData("****" + csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor.IdLane + "---" + csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor.Sensor.ToString());
                csLaneUnitsManager.setLaneUnitConnections8H(treeLaneUnits, treeTurnSide, csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor);
                csLaneUnitsManager.setLaneUnitSensorsConnections(treeLaneUnits, treeTurnSide, csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor);
                saveLaneUnitsSettings(false);
                if (csResultsManager.videoWallform != null)
                {
                    csLaneUnitsManager.displayConnectionsVideoWall(treeLaneUnits, treeTurnSide, csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor);
                }
                csRaceControlManager.getdeviceConnected().responseCU.ActionCheckSensor = new csActionCheck();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lap-time messages are only passed on. raceLapController does the work on the UI thread.
        /// </summary>
        public void ReceiveLapTimes(string msg)
        {
            try
            {
                this.Invoke(new Action(() => raceLapController()));
            }
            catch (Exception)
            {
            }
        }

        public void ReceiveOKCheckSwim3(string msg, bool isStartUnit)
        {
            try
            {
                if (isStartUnit)
                {
                    this.Invoke(new Action(() => setOKSU()));
                }
                else
                {
                    // The flag set by the 8H check routines picks which handler applies the
                    // report.
                    if (csRaceControlManager.getdeviceConnected().responseCU.CheckLUSwim8)
                        this.Invoke(new Action(() => checkLapTimesConnections8H()));
                    else
                        this.Invoke(new Action(() => checkLapTimesConnections()));
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnCheckConnections_Click(object sender, EventArgs e)
        {
            checkLaneUnitsConnections();
        }

        /// <summary>
        /// The protocol comes from the meet's timing settings here, while checkALLLaneUnitsStates
        /// reads responseCU.ProtocolSwim. SWIM3 meets get the per-lane query. Any other protocol
        /// runs an 8H test start with CheckLUSwim8 set.
        /// </summary>
        private void checkLaneUnitsConnections()
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection))
                {
                    if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3"))
                    {
                        statusMTID.Items.Clear();
                        this.setLaneUnitStatusBar("LANES_WAIT", false);
                        this.checkALLLaneUnitsStates(treeLaneUnits, treeTurnSide, tabLanesUnits);
                    }
                    else
                    { 
                        this.setLaneUnitStatusBar("WAITING_CHECK", false);
                        csRaceControlManager.getdeviceConnected().initializeResponseCU();
                        csRaceControlManager.getdeviceConnected().responseCU.ModeTest = true;
                        csRaceControlManager.getdeviceConnected().responseCU.CheckLUSwim8 = true;
                        initRaceSwim8H(true);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Starts the battery chain for SWIM3. GeneralActionsList is replaced by one "STEP" and
        /// BATSU_&gt; is sent. Each reply handler adds a step and sends the next request when the
        /// count matches: 1 leads to BATSUREQUEST_&gt;, 2 to BATCU_&gt;, 3 to BATCUREQUEST_&gt;,
        /// and 4 to the SD card message. Other protocols only clear the battery display.
        /// </summary>
        private void setBatteryDefaultValues()
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim.Equals("SWIM3"))
                {
                    this.setBatteryNull(true);
                    csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList = new List<string>();
                    csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Add("STEP");
                    csRaceControlManager.getdeviceConnected().sendCommand("BATSU_>", false, null);
                }
                else
                {
                    this.setBatteryNull(false);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only a reply that raised OK_BATSU or OK_BATCU is handed to setBatteryStatus on the UI
        /// thread.
        /// </summary>
        public void ReceiveBATStatus(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU || csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU)
                    this.Invoke(new Action(() => setBatteryStatus()));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// In Arduino mode fills the battery panel with fixed values. 24 V is above 18, so both
        /// icons show the full image, and the low thresholds are set to 10 and the SD card to OK.
        /// </summary>
        private void Arduino_setBatteryCardPrinter()
        {
            try
            {
                if (csAppManager.ArduinoMode)
                {                   
                    this.picBATSU.Visible = true;
                    this.labelBATSU.Text = "24 V";
                    this.picBATSU.Image = this.getBatteryImage(24);
                    this.labelBATSU.Visible = true;
                    this.picBATCU.Visible = true;
                    this.labelBATCU.Text = "24 V";
                    this.picBATCU.Image = this.getBatteryImage(24);
                    this.labelBATCU.Visible = true;
                    this.txtLowBATCU.Text = "10";
                    this.txtLowBATSU.Text = "10";
                    this.labelSDCard.Text = Strings.TIMING_SDCardOK;
                    this.labelSDCard.ForeColor = System.Drawing.Color.LimeGreen;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the unit voltage from ADC_VALUE. float.MinValue means no reading, and in that case
        /// the label is hidden.
        /// </summary>
        private void setBatteryStatus()
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU)
                {
                    // The icon's visibility follows Status_BAT only in run mode 0. If Status_BAT
                    // is not an integer, the catch ends the method before the flags at the end are
                    // cleared.
                    if (Properties.Settings.Default.APP_RUN_MODE == 0)
                        this.picBATSU.Visible = int.Parse(csRaceControlManager.getdeviceConnected().responseCU.Status_BAT) == 1;
                    if (csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE != float.MinValue)
                    {
                        this.labelBATSU.Text = csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE.ToString() + " V";
                        this.picBATSU.Image = this.getBatteryImage(csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE);
                        this.labelBATSU.Visible = true;
                    }
                    else
                    {
                        this.labelBATSU.Visible = false;
                    }
                    // A count of 1 means this reply belongs to the chain started by
                    // setBatteryDefaultValues. The manual buttons start from an empty list, so
                    // their single reply does not advance it.
                    if (csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Count == 1)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Add("STEP");
                        csRaceControlManager.getdeviceConnected().sendCommand("BATSUREQUEST_>", false, null);
                    }
                }
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU)
                {
                    if (Properties.Settings.Default.APP_RUN_MODE == 0)
                        this.picBATCU.Visible = int.Parse(csRaceControlManager.getdeviceConnected().responseCU.Status_BAT) == 1;
                    if (csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE != float.MinValue)
                    {
                        this.labelBATCU.Text = csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE.ToString() + " V";
                        this.picBATCU.Image = this.getBatteryImage(csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE);
                        this.labelBATCU.Visible = true;
                    }
                    else
                    {
                        this.labelBATCU.Visible = false;
                    }
                    if (csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Count == 3)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Add("STEP");
                        csRaceControlManager.getdeviceConnected().sendCommand("BATCUREQUEST_>", false, null);
                    }
                }

                // Resets the sentinel and both flags, so the next reply is judged on its own data.
                csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE = float.MinValue;
                csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU = false;
                csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a voltage to an icon. Above 18 gives full, (12, 18] gives 75, (6, 12] gives 50, (3,
        /// 6] gives 25, and 3 or less gives low. For example, 13.5 yields the 75 image. Every real
        /// number matches one band, so the charge image comes back only for NaN or from the catch.
        /// </summary>
        private System.Drawing.Image getBatteryImage(double voltage)
        {
            try
            {
                if (voltage > 18)
                    return this.picBatFull.Image;
                if (voltage <= 18 && voltage > 12)
                    return this.picBat75.Image;
                if (voltage <= 12 && voltage > 6)
                    return this.picBat50.Image;
                if (voltage <= 6 && voltage > 3)
                    return this.picBat25.Image;
                if (voltage <= 3)
                    return this.picBatLow.Image;
                return this.picBatCharge.Image;
            }
            catch (Exception)
            {
                return this.picBatCharge.Image;
            }
        }

        /// <summary>
        /// Shows the stored low-battery thresholds from the *REQUEST replies. A reading turns the
        /// box LimeGreen, and a missing one clears it and turns it LightSalmon. The count checks at
        /// 2 and 4 move the chain to BATCU_&gt; and then to the SD card message.
        /// </summary>
        private void setBatteryValues()
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST)
                {
                    if (csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE != float.MinValue)
                    {
                        this.txtLowBATSU.Text = csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE.ToString();
                        this.txtLowBATSU.BackColor = System.Drawing.Color.LimeGreen;
                    }
                    else
                    {
                        this.txtLowBATSU.Text = string.Empty;
                        this.txtLowBATSU.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    if (csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Count == 2)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Add("STEP");
                        csRaceControlManager.getdeviceConnected().sendCommand("BATCU_>", false, null);
                    }
                }
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST)
                {
                    if (csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE != float.MinValue)
                    {
                        this.txtLowBATCU.Text = csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE.ToString();
                        this.txtLowBATCU.BackColor = System.Drawing.Color.LimeGreen;
                    }
                    else
                    {
                        this.txtLowBATCU.Text = string.Empty;
                        this.txtLowBATCU.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    if (csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Count == 4)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Add("STEP");
                        this.sendSDCardMessage();
                    }
                }
                csRaceControlManager.getdeviceConnected().responseCU.ADC_VALUE = float.MinValue;
                csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST = false;
                csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only replies that raised one of the two REQUEST flags reach setBatteryValues.
        /// </summary>
        public void ReceiveBATRequest(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST || csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST)
                    this.Invoke(new Action(() => setBatteryValues()));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// An assignment reply restarts the whole battery chain from its first step.
        /// </summary>
        public void ReceiveBATAsignation(string dataReceived)
        {
            try
            {
                setBatteryDefaultValues();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Queries only this unit. It hides the old readout and starts from an empty step list, so
        /// setBatteryStatus sends no follow-up request.
        /// </summary>
        private void btnBATSUStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(this.statusConnection))
                {
                    this.picBATSU.Visible = false;
                    this.labelBATSU.Visible = false;
                    csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList = new List<string>();
                    csRaceControlManager.getdeviceConnected().sendCommand("BATSU_>", false, null);
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnBATCUStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(this.statusConnection))
                {
                    this.picBATCU.Visible = false;
                    this.labelBATCU.Visible = false;
                    csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList = new List<string>();
                    csRaceControlManager.getdeviceConnected().sendCommand("BATCU_>", false, null);                 
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the low-battery threshold typed for one unit. The text is divided by the constant
        /// and rounded away from zero. For example, 10 / 0.02786776895 is about 358.84, which
        /// rounds to 359, or hex 167. That is padded to 0167, giving voltageH 0x01 and voltageL
        /// 0x67.
        /// </summary>
        private void sendBATAsignation(bool isCU)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(this.statusConnection))
                {
                    byte voltageH = 0x00;
                    byte voltageL = 0x00;
                    String hex = Convert.ToString((int)Math.Round(double.Parse(isCU ? this.txtLowBATCU.Text : this.txtLowBATSU.Text) / 0.02786776895, MidpointRounding.AwayFromZero), 16).ToUpper();
                    // More than four hex digits means a value above 0xFFFF, and a negative value
                    // is rendered as eight hex digits, so both return without sending. Text that
                    // is not a number throws in double.Parse and is dropped by the catch.
                    if (hex.Length > 4 || hex.Length == 0)
                        return;

                    // Both branches left-pad to exactly four hex digits, so the two Substring
                    // calls always split into a high byte and a low byte.
                    if (hex.Length > 2)
                    {
                        if (hex.Length == 3)
                        {
                            hex = "0" + hex;
                        }
                        voltageH = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        voltageL = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    else
                    {
                        if (hex.Length == 2)
                            hex = "00" + hex;
                        if (hex.Length == 1)
                            hex = "000" + hex;
                        voltageH = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        voltageL = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }

                    // The box turns LightSalmon until a later REQUEST reply shows a value and
                    // turns it LimeGreen. The buffer is a fixed prefix, the two threshold bytes,
                    // then a fixed two-byte suffix, and it is sent raw through sendCommand's
                    // byte-array mode.
                    if (isCU)
                    {
                        this.txtLowBATCU.BackColor = System.Drawing.Color.LightSalmon;
                        byte[] buffer = new byte[] { 0x42, 0x41, 0x54, 0x43, 0x55, 0x41, 0x53, 0x49, 0x47, 0x4E, 0x41, 0x54, 0x49, 0x4F, 0x4E, 0x5F, voltageH, voltageL, 0x5F, 0x3e };
                        csRaceControlManager.getdeviceConnected().sendCommand(string.Empty, true, buffer);
                    }
                    else
                    {
                        this.txtLowBATSU.BackColor = System.Drawing.Color.LightSalmon;
                        byte[] buffer = new byte[] { 0x42, 0x41, 0x54, 0x53, 0x55, 0x41, 0x53, 0x49, 0x47, 0x4E, 0x41, 0x54, 0x49, 0x4F, 0x4E, 0x5F, voltageH, voltageL, 0x5F, 0x3e };
                        csRaceControlManager.getdeviceConnected().sendCommand(string.Empty, true, buffer); 
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnLowBATSU_Click(object sender, EventArgs e)
        {
            this.sendBATAsignation(false);
        }

        private void btnLowBATCU_Click(object sender, EventArgs e)
        {
            this.sendBATAsignation(true);
        }

        /// <summary>
        /// RP_WAIT is shown before the connection check, so it stays visible even when
        /// checkRPConfig finds no connection and sends nothing.
        /// </summary>
        private void btnCheckRPConfig_Click(object sender, EventArgs e)
        {
            this.setLaneUnitStatusBar("RP_WAIT", false);
            this.checkRPConfig();
        }

        private void checkRPConfig()
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection))
                {
                    statusMTID.Items.Clear();
                    this.checkALLLaneUnitsStatesAdvanced(treeLaneUnits, treeTurnSide, tabLanesUnits);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Index 0 queries the start tree and 1 the turn tree. Other tab indexes send nothing.
        /// </summary>
        private void checkALLLaneUnitsStatesAdvanced(DevExpress.XtraTreeList.TreeList treeStart, DevExpress.XtraTreeList.TreeList treeTurn, DevExpress.XtraTab.XtraTabControl tabUnits)
        {
            try
            {
                switch (tabUnits.SelectedTabPageIndex)
                {
                    case 0: checkLaneUnitsStatesButtonsAdvanced(treeStart); break;
                    case 1: checkLaneUnitsStatesButtonsAdvanced(treeTurn); break;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same bulk loop as checkLaneUnitsStatesButtons, but it sends the advanced RP request,
        /// whose replies arrive with advanced set to true.
        /// </summary>
        private void checkLaneUnitsStatesButtonsAdvanced(DevExpress.XtraTreeList.TreeList treeLanes)
        {
            try
            {
                csLaneUnitsManager.createRPList(treeLanes, "");
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeLane in treeLanes.Nodes)
                {
                    if (nodeLane.GetValue(1) != null)
                    {
                        string idLane = nodeLane.GetValue(1).ToString();
                        sendRPSTATEAdvanced(idLane, true);
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends one advanced RP request. The decimal lane id goes through hex and back to a single
        /// byte, so "12" becomes 0x0C. Ids above 255 or below 0 overflow in Convert.ToByte and
        /// return false.
        /// </summary>
        private bool sendRPSTATEAdvanced(string idLaneUnit, bool processAll)
        {
            try
            {
                if (String.IsNullOrEmpty(idLaneUnit))
                    return false;

                string id = Convert.ToString(int.Parse(idLaneUnit), 16);
                byte[] buffer = new byte[] { Convert.ToByte(id, 16), 0x5F, 0x52, 0x50, 0x43, 0x46, 0x52, 0x45, 0x51, 0x55, 0x45, 0x53, 0x54, 0x5F, 0x3E};
                // For a single lane the RP list is built here. In bulk mode the caller has already
                // built it from the tree.
                if (!processAll)
                    csLaneUnitsManager.createRPList(null, idLaneUnit);
                csRaceControlManager.getdeviceConnected().initializeResponseCU();
                // IDLaneSent is written after initializeResponseCU, so it records which lane this
                // request targets.
                csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent = idLaneUnit;    
                // In Arduino mode nothing is sent. The value "0" is fed straight into the RP-state
                // handler with advanced set, so the grid updates as if the unit had replied.
                if (csAppManager.ArduinoMode)
                {
                    this.Arduino_ReceiveMessageRPSTATE(idLaneUnit, "0", true);
                }
                else
                { 
                    csRaceControlManager.getdeviceConnected().sendCommand(string.Empty, true, buffer);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
