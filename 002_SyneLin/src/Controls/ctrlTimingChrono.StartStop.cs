/*
 * Drives the lane display, race start, stop and end-of-race flow of the timing chrono control,
 * through one shared race context held on csRaceControlManager: the running heat, the connected
 * device and that device's responseCU state. Start begins with the video wall and the pool lane
 * picture, then branches to either the Bluetooth path or the wired timing-system path. Stop also
 * branches on Bluetooth mode. The wired path resets responseCU, marks it for end-of-race, may send
 * a STOP_> command, and may end the race locally through ReceiveEndRace. Device callbacks arrive
 * off the UI thread, so UI work is marshalled through Invoke. Most methods swallow exceptions, so
 * a failure quietly ends the current step.
 */
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.SolriVan;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Shows or hides, and blanks, the per-lane lap labels in groupLanes, matching each control
        /// by name prefix and lane suffix. With start true only the ST (start-end) labels of
        /// LaneNumber are touched; with start false only the TU (turn-end) labels are. clearAll
        /// touches every such label plus every LABEL_TIMER_ label, whatever the lane. For example,
        /// start false with LaneNumber "4" blanks LABEL_PAD_TU_4 but leaves LABEL_PAD_ST_4 alone.
        /// </summary>
        public void setLapPictureVisibility(string LaneNumber, bool value, bool start, bool clearAll = false)
        {
            try
            {
                foreach (Control control in groupLanes.Controls)
                {
                    if (control.Name.StartsWith("LABEL_RT_ST"))
                    {
                        // The text after the prefix must equal LaneNumber exactly as a string, so
                        // "04" does not match lane "4".
                        if (clearAll || (start && control.Name.Substring("LABEL_RT_ST".Length).Equals(LaneNumber)))
                        {
                            control.Text = string.Empty;
                            control.Visible = value;
                        }
                    }
                    if (control.Name.StartsWith("LABEL_RT_TU"))
                    {
                        if (clearAll || (!start && control.Name.Substring("LABEL_RT_TU".Length).Equals(LaneNumber)))
                        {
                            control.Text = string.Empty;
                            control.Visible = value;
                        }
                    }
                    if (control.Name.StartsWith("LABEL_PAD_ST_"))
                    {
                        if (clearAll || (start && control.Name.Substring("LABEL_PAD_ST_".Length).Equals(LaneNumber)))
                        {
                            control.Text = string.Empty;
                            control.Visible = value;
                        }
                    }
                    if (control.Name.StartsWith("LABEL_PAD_TU_"))
                    {
                        if (clearAll || (!start && control.Name.Substring("LABEL_PAD_TU_".Length).Equals(LaneNumber)))
                        {
                            control.Text = string.Empty;
                            control.Visible = value;
                        }
                    }
                    if (control.Name.StartsWith("LABEL_BUT_ST_"))
                    {
                        if (clearAll || (start && control.Name.Substring("LABEL_BUT_ST_".Length).Equals(LaneNumber)))
                        {
                            control.Text = string.Empty;
                            control.Visible = value;
                        }
                    }
                    if (control.Name.StartsWith("LABEL_BUT_TU_"))
                    {
                        if (clearAll || (!start && control.Name.Substring("LABEL_BUT_TU_".Length).Equals(LaneNumber)))
                        {
                            control.Text = string.Empty;
                            control.Visible = value;
                        }
                    }
                    // Arming timer labels are reset only in a full clear, never for a single lane.
                    if (clearAll && control.Name.StartsWith("LABEL_TIMER_"))
                    {
                        control.Text = string.Empty;
                        control.Visible = value;
                    }
                }
                // The lane group is made visible after the loop, so a clear also reveals the
                // panel.
                groupLanes.Visible = true;
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Writes an arming countdown into the lane's LABEL_TIMER_ label, then, when setImages is
        /// set, swaps that lane's unit picture between the armed and disarmed images, picking by
        /// visibleImage. The timer label is updated even when setImages is false.
        /// </summary>
        public void displayLaneArmingTimer(string LaneNumber , string value, bool setImages, bool visibleLabelTimer, bool visibleImage, bool isStart )
        {
            try
            {
                foreach (Control control in groupLanes.Controls)
                {
                    if (control.Name.StartsWith("LABEL_TIMER_") && control.Name.Substring("LABEL_TIMER_".Length).Equals(LaneNumber))
                    {
                        control.Text = value;
                        control.Visible = visibleLabelTimer;
                    }
                    // When side inversion is both checked and enabled, the picture ends are
                    // swapped: a start event updates the TURN picture and a turn event updates the
                    // START picture. This matches the physical ends after the pool is turned
                    // around.
                    if (checkInvertSides.Checked && checkInvertSides.Enabled)
                    {
                        if (setImages && isStart && control.Name.StartsWith("PIC_LU_TURN_") && control.Name.Substring("PIC_LU_TURN_".Length).Equals(LaneNumber))
                        {
                            (control as DevExpress.XtraEditors.PictureEdit).Image = visibleImage ? LUArmed.Image : LUDisarmed.Image;
                           
                        }
                        if (setImages && !isStart && control.Name.StartsWith("PIC_LU_START_") && control.Name.Substring("PIC_LU_START_".Length).Equals(LaneNumber))
                        {
                            (control as DevExpress.XtraEditors.PictureEdit).Image = visibleImage ? LUArmed.Image : LUDisarmed.Image;
                        }
                    }
                    else
                    {
                        if (setImages && isStart && control.Name.StartsWith("PIC_LU_START_") && control.Name.Substring("PIC_LU_START_".Length).Equals(LaneNumber))
                        {
                            (control as DevExpress.XtraEditors.PictureEdit).Image = visibleImage ? LUArmed.Image : LUDisarmed.Image;
                        }
                        if (setImages && !isStart && control.Name.StartsWith("PIC_LU_TURN_") && control.Name.Substring("PIC_LU_TURN_".Length).Equals(LaneNumber))
                        {
                            (control as DevExpress.XtraEditors.PictureEdit).Image = visibleImage ? LUArmed.Image : LUDisarmed.Image;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
       
        /// <summary>
        /// Ends the race once every lane unit in use has reported its finish. It stops the chrono
        /// time output, records the lap's RealLapTime as the final time, then requests a forced
        /// stop. Returns true only when that stop path was taken.
        /// </summary>
        private bool checkFinishRace(csTimingLap lapTimed)
        {
            try
            {
                if (checkLaneUnitsFinishRace())
                {
                    csTimingOutput.sendChronoTime = false;
                    csRaceControlManager.getdeviceConnected().responseCU.FinalTime = lapTimed.RealLapTime;
                    csRaceControlManager.getdeviceConnected().responseCU.ForceStop = true;
                    // forceStop and requested are both true here. With AutoFinishRace off,
                    // sendStopCommand therefore only flags EndRaceRequested and returns. With
                    // AutoFinishRace on, it asks a Yes/No question before stopping.
                    sendStopCommand(true, false, true);
                    return true;
                }
                
                return false;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Decides whether the finish is complete by comparing two counts. The first is swimmers in
        /// the running heat whose lane has a unit that is both manually enabled and connected. The
        /// second is such units that have finished. A unit with both a touch pad and a button needs
        /// both finish flags. A unit with one device needs that device's flag. A unit with neither
        /// never counts. Example: two swimmers with units, where lane 1 has pad and button with
        /// only FinishRaceTP set, and lane 2 is pad-only with FinishRaceTP set, gives 1 against 2,
        /// so false.
        /// </summary>
        private bool checkLaneUnitsFinishRace()
        {
            try
            {
                //Check swimmers having units on 
                int swimmersHavingUnits = 0;

                foreach (csMeetSwimmerEvent swimmer in csRaceControlManager.runningHeat.SwimmersHeatList)
                {
                    // A lane counts only when a unit's LaneNumber string equals the swimmer's lane
                    // number formatted with ToString.
                    if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(swimmer.SwimmerLaneNumber.ToString()) && x.LaneConnectedManual && x.LaneConnected ) != null)
                    {
                        swimmersHavingUnits++;
                    }
                }
                //Check if finished all units 
                int laneUnitsFinished = 0;
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.FindAll(x => x.LaneConnectedManual && x.LaneConnected).ToList())
                {
                    if (laneUnit.TouchPadConnected && laneUnit.ButtonConnected)
                    {
                        if (laneUnit.FinishRaceBT && laneUnit.FinishRaceTP)
                        {
                            laneUnitsFinished++;
                        }
                    }
                    else
                    {
                        if (laneUnit.TouchPadConnected && !laneUnit.ButtonConnected)
                        {
                            if (laneUnit.FinishRaceTP)
                                laneUnitsFinished++;
                        }
                        else
                        {
                            if (!laneUnit.TouchPadConnected && laneUnit.ButtonConnected)
                            {
                                if (laneUnit.FinishRaceBT)
                                    laneUnitsFinished++;
                            }
                        }
                    }
                }
                // Only counts are compared, not which lanes finished. A heat with no unit-equipped
                // swimmers and no finished units yields 0 == 0 and so returns true.
                return laneUnitsFinished == swimmersHavingUnits;
                
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Rejects a relay leg time only when DiffTP_BT is negative and its magnitude equals
        /// MilliSecondsReceived. For example, DiffTP_BT -500 with MilliSecondsReceived 500 gives
        /// false, and -300 with 500 gives true.
        /// </summary>
        private bool checkRelayLegTime(csTimingLap lapTimed)
        {
            try
            {
                bool laptimeOk = lapTimed.DiffTP_BT < 0 && (lapTimed.DiffTP_BT * -1) == lapTimed.MilliSecondsReceived ? false : true;
                return laptimeOk;
            }
            catch (Exception) { return false; }
        }

        #region IMPLEMENTATION OF DEVICEINTERFACE

        /// <summary>
        /// The message text is not read; the lap handling runs on the UI thread through Invoke,
        /// which blocks the device thread until it finishes.
        /// </summary>
        public void ReceiveLapTimes(string msg)
        {
            try
            {
                Invoke(new Action(raceLapControllerTimingSystem));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// These interface members have empty bodies, so this control ignores those device
        /// messages.
        /// </summary>
        public void ReceiveOKCheckSwim3(string msg, bool isStartUnit) { }

        public void ReceiveBATStatus(string msg) { }

        public void ReceiveBATRequest(string msg) { }

        public void ReceiveBATAsignation(string dataReceived) { }

        public void ProcessMTIDMessagesOK(string msg) { }

        public void ProcessMTIDLaneUnits(string msg) { }
        public void ReceiveSDCard(string msg) { }
        public void ReceivePrintTest(string msg) { }
        #endregion IMPLEMENTATION OF DEVICEINTERFACE

        #region EVENTS

        /// <summary>
        /// Opens or resumes the wired timing connection, unless the configured protocol is
        /// "OMEGA_ARES", which starts its own manager instead. When responseCU is still null it is
        /// only created on this call and no connection is attempted. When the port is already open,
        /// the port list is synced to the stored port name before InitTimingSystem runs.
        /// </summary>
        private void startTimingSystemConnection(bool fromButton, bool lastPort = true)
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals( "OMEGA_ARES"))
                {
                    csOmegaAres21Manager.startSystem();
                }
                else
                {
                    if (csRaceControlManager.getdeviceConnected().responseCU == null)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU = new csResponseCU();
                    }
                    else
                    {
                        if (csRaceControlManager.getdeviceConnected().isTimingPortOpen())
                        {
                            listPorts.SelectedText = csRaceControlManager.getdeviceConnected().responseCU.PortName;
                            listPorts.SelectedItem = csRaceControlManager.getdeviceConnected().responseCU.PortName;
                            listPorts.Text = csRaceControlManager.getdeviceConnected().responseCU.PortName;
                            InitTimingSystem(fromButton);
                        }
                        else
                        {
                            // A running race keeps its existing responseCU so that race state is
                            // not discarded while reconnecting.
                            if (!csRaceControlManager.raceRunning(timerChronoRace))
                                csRaceControlManager.getdeviceConnected().responseCU = new csResponseCU();

                            // lastPort is passed on to preselect the previous port. Initialisation
                            // runs only when a non-empty port ends up selected.
                            csUSBManager.checkLastConnection(listPorts, lastPort);
                            if (listPorts.SelectedItem != null && !listPorts.SelectedItem.ToString().Equals(string.Empty))
                            {
                                csRaceControlManager.getdeviceConnected().responseCU.PortName = listPorts.SelectedItem.ToString();
                                InitTimingSystem(fromButton);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Refuses to reconnect over an open port and tells the user so; otherwise it starts a
        /// connection flagged as coming from the button.
        /// </summary>
        private void btnInitSystem_Click(object sender, EventArgs e)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().isTimingPortOpen())
                {
                    csAppManager.Show(Strings.TIMING_SystemAlreadyConnected, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                startTimingSystemConnection(true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Prepares a Bluetooth heat. It first attaches to an open video wall form, or reuses the
        /// cached one, and resets its clock to zero with the current event and heat. Then it hides
        /// the meet panel and sends the heat to the devices.
        /// </summary>
        public void btnSetHeatBluetooth()
        {
            try
            {
                if (csResultsManager.videoWallform == null)
                {
                    // A placeholder is passed by ref so findMainForm can replace it; only a
                    // non-null result is cached on csResultsManager for later calls.
                    Control form = new Control();
                    csAppManager.findMainForm("frmVideoWall", ref form);
                    if (form != null)
                    {
                        csResultsManager.videoWallform = (frmVideoWall)form;
                        csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                        csResultsManager.videoWallform.displayRunningHeat(csRaceControlManager.runningHeat);
                    }
                }
                else
                {
                    csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                    csResultsManager.videoWallform.displayRunningHeat(csRaceControlManager.runningHeat);
                }
            }
            catch (Exception) { }
            // These steps sit outside the try, so they run even when the video wall update fails.
            MeetPanel.Visible = false;
            setStartProcedureBluetooth();
        }

        /// <summary>
        /// Aborts with a warning when no Bluetooth devices are connected. Otherwise it resets the
        /// chrono, clears the tree focus, rebuilds the expected lap list and sends the heat info.
        /// Start is enabled, and the lane picture rebuilt and fully cleared, only when that send
        /// returns true.
        /// </summary>
        private void setStartProcedureBluetooth()
        {
            try
            {
                if (csSolriVanManager.getNumberDevicesConnected() == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Strings.SOLRIVAN_Nodevicesconnected, Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                btnStopBT.Enabled = false;
                // Stop stays disabled until a race actually starts; the chrono reset is marshalled
                // to the UI thread.
                Invoke(new Action(setChronoReset));
                csRaceControlManager.runningTree.FocusedNode = null;
                setLaneUnitLapExpectedList();
                if (csSolriVanManager.sendHeatInfoToDevices(null, null))
                {
                    setStatusRace("HEAT_INFO", string.Empty);
                    btnStartBT.Enabled = true;
                    csPoolManager.createPoolPictureRunningMode(groupLanes, pictureLanes, labelSample, LUEnabledStart, LUEnabledTurn, LUDisabled, labelRTST, labelRTTU, labelTPST, labelTPTU, labelBTST, labelBTTU, labelTimer);
                    setLapPictureVisibility(string.Empty, false, false, true);
                    resetStatusLanesPrimary(false);
                    resetStatusLanesSecondary(false);
                }
                else
                {
                    btnStartBT.Enabled = false;
                }
            }
            catch (Exception) { }
        }
       
        private void btnInitRace_Click(object sender, EventArgs e)
        {
            beginStartProcedure();
        }

        /// <summary>
        /// Starts a race in either mode. Video wall errors are caught by the inner try so they
        /// cannot block the start. The pool picture is rebuilt and all lap labels are cleared
        /// before the mode-specific init, so each heat begins with an empty lane display.
        /// </summary>
        public void beginStartProcedure()
        {
            try
            {
                try
                {
                    if (csResultsManager.videoWallform == null)
                    {
                        Control form = new Control();
                        csAppManager.findMainForm("frmVideoWall", ref form);
                        if (form != null)
                        {
                            csResultsManager.videoWallform = (frmVideoWall)form;
                            csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                            csResultsManager.videoWallform.displayRunningHeat(csRaceControlManager.runningHeat);
                        }
                    }
                    else
                    {
                        csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                        csResultsManager.videoWallform.displayRunningHeat(csRaceControlManager.runningHeat);
                    }
                }
                catch (Exception) { }
                MeetPanel.Visible = false;
                csPoolManager.createPoolPictureRunningMode(groupLanes, pictureLanes, labelSample, LUEnabledStart, LUEnabledTurn, LUDisabled, labelRTST, labelRTTU, labelTPST, labelTPTU, labelBTST, labelBTTU, labelTimer);
                setLapPictureVisibility(string.Empty, false, false, true);
                //Go to Bluetooth Race
                if (csResultsManager.modeBluetooth)
                {
                    initRaceSystemBluetooth();
                }
                else
                {
                    initRaceSystem(false);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stops the Bluetooth race. Confirmation is asked only while the chrono timer is running,
        /// so an idle stop needs no dialog. Afterwards only the Heat button is enabled, so the next
        /// heat must be sent before another start.
        /// </summary>
        public void btnStopBlueTooth()
        {
            try
            {
                if (timerChronoRace.Enabled)
                {
                    if (!showFinishRaceMsg())
                        return;
                }

                timerBT.Enabled = false;
                csSolriVanManager.whistleDevice = false;
                Invoke(new Action(setActionStopBlueTooth));
                Invoke(new Action(disableChronoTimerBluetooth));
                btnStopBT.Enabled = false;
                btnStartBT.Enabled = false;
                btnHeatBT.Enabled = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// SHOWSTOPRACE set to true skips the dialog and allows the stop. When the dialog is shown,
        /// only an explicit No cancels; any other response allows the stop.
        /// </summary>
        private bool showFinishRaceMsg()
        {
            try
            {
                if (!Settings.Default.SHOWSTOPRACE)
                {
                    frmDialogStopRace dialog = new frmDialogStopRace();
                    dialog.loadForm();
                    dialog.ShowDialog();
                    if (dialog.response == DialogResult.No)
                        return false;
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Single entry for stopping. requested marks EndRaceRequested and also sends STOP_&gt; on
        /// the wired path. falseStart shows a notice and then continues into the stop without
        /// asking for confirmation. forceStop picks the automatic-finish questions described below.
        /// </summary>
        public void sendStopCommand(bool forceStop = false, bool falseStart = false, bool requested = false)
        {
            try
            {
                if (requested)
                    csRaceControlManager.getdeviceConnected().responseCU.EndRaceRequested = true;

                if (csResultsManager.modeBluetooth)
                {
                    btnStopBlueTooth();
                }
                else
                {
                    if (falseStart)
                        csAppManager.Show(Strings.TIMING_FalseStart, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        // Without AutoFinishRace, a forced (automatic) stop is ignored and only a
                        // manual stop proceeds, after confirmation. With AutoFinishRace, a forced
                        // stop asks whether the race finished and a manual stop shows the usual
                        // dialog.
                        if (!Program.MeetManager.TaltaniaMeet.TimingSettings.AutoFinishRace)
                        {
                            if (forceStop)
                                return;
                            if (!showFinishRaceMsg())
                                return;
                        }
                        else
                        {
                            if (forceStop)
                            {
                                if (csAppManager.Show(Strings.TIMING_RaceFinished, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    return;
                            }
                            else
                            {
                                if (!showFinishRaceMsg())
                                    return;

                            }
                        }
                    }
                    // responseCU is reinitialised before its end-of-race flags are set, so the
                    // flags written here are the ones that remain.
                    checkCPUTimes.Enabled = true;
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                    csRaceControlManager.getdeviceConnected().responseCU.ModeEndRace = true;
                    csRaceControlManager.getdeviceConnected().responseCU.ForceStop = forceStop;
                    if (requested)
                    {
                        csRaceControlManager.getdeviceConnected().sendCommand("STOP_>", false);
                    }
                    // When there is no device to answer, because the start is manual or the race
                    // runs with the port closed, the end of race is processed locally.
                    if (checkManualStart.Checked || (csRaceControlManager.raceRunning(timerChronoRace) && !csRaceControlManager.getdeviceConnected().isTimingPortOpen()))
                    {
                        ReceiveEndRace(string.Empty);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stops the race from race control at once: no confirmation, no Bluetooth branch, and
        /// STOP_&gt; is always sent.
        /// </summary>
        public void stopRaceFromRaceControl()
        {
            try
            {
                csRaceControlManager.getdeviceConnected().initializeResponseCU();
                csRaceControlManager.getdeviceConnected().responseCU.ModeEndRace = true;
                csRaceControlManager.getdeviceConnected().responseCU.ForceStop = true;
                csRaceControlManager.getdeviceConnected().sendCommand("STOP_>", false);
            }
            catch (Exception) { }
        }
        
        private void btnStopRace_Click_1(object sender, EventArgs e)
        {
            // Counts as a requested stop, so STOP_> is sent once the user confirms.
            sendStopCommand(false, false, true);
        }

        #endregion EVENTS

        #region TIMERS

        /// <summary>
        /// Builds the running time by subtracting the InitTimeChrono offset from the current clock
        /// and formatting it as hh:mm:ss.t, tenths only. For example, 10:15:30.750 minus 10:14:00
        /// gives 00:01:30.7. The same text goes to the output, to the video wall when it is open,
        /// and back to the device when the protocol is SIMULATOR.
        /// </summary>
        private void timerChronoRace_Tick_1(object sender, EventArgs e)
        {
            try
            {
                DateTime TimerRunning = DateTime.Now;
                DateTime startTimeDate = TimerRunning.Subtract(csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono);

                string Green_hh = startTimeDate.Hour.ToString().PadLeft(2, '0');
                string green_mm = startTimeDate.Minute.ToString().PadLeft(2, '0');
                string green_ss = startTimeDate.Second.ToString().PadLeft(2, '0');
                // Integer division by 100 turns milliseconds into tenths, 0 to 9, so the
                // single-digit pad never adds a character.
                string green_ms = ((startTimeDate.Millisecond) / 100).ToString().PadLeft(1, '0');

                string runningTime = Green_hh + ":" + green_mm + ":" + green_ss + "." + green_ms;
                lblTimeCrono.Text = runningTime;

                csTimingOutput.sendRunningTime(Green_hh, green_mm, green_ss, green_ms);

                //Display in VideoWall
                if (csResultsManager.videoWallform != null)
                    csResultsManager.videoWallform.updateRunningTime(runningTime);

                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR"))
                {
                    csRaceControlManager.getdeviceConnected().sendCommand(runningTime, true);
                }

            }
            catch (Exception) { }
        }

        #endregion TIMERS

        /// <summary>
        /// Asks for confirmation, then ends communication. The status and buttons are switched to
        /// disconnected only when endCommunication returns false.
        /// </summary>
        private void btnStopSystem_Click(object sender, EventArgs e)
        {
            try
            {
                if (csAppManager.Show(Strings.TIMING_StopSystemQuestion + "\n" + Strings.RECORDS_DeleteListMsg2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!csRaceControlManager.getdeviceConnected().endCommunication())
                    {
                        setStatusConn(false, csRaceControlManager.getdeviceConnected().responseCU.PortName, string.Empty);
                        setButtonsState(false);
                        setInitButtonsSystem(true, false);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The heat, node, tree and meet are stored on the shared manager before
        /// initRaceControlGroup runs, so they are in place when it runs.
        /// </summary>
        public void setInitialValues(csMeetHeats sendHeat, DevExpress.XtraTreeList.Nodes.TreeListNode sendNode, DevExpress.XtraTreeList.TreeList treeHeat,  ctrlTreeMeet treeMeet, bool modeStart)
        {
            csRaceControlManager.runningHeat = sendHeat;
            csRaceControlManager.runningNode = sendNode;
            csRaceControlManager.runningTree = treeHeat;
            csRaceControlManager.runningMeet = treeMeet;
            initRaceControlGroup(modeStart);
        }

        #region CLIENT MESSAGES

        /// <summary>
        /// Finalises the race on the UI thread in a fixed order: stop actions, chrono timer off,
        /// backstroke end mode, print of race data. It then resets responseCU and clears its
        /// pending general actions so the next race starts empty.
        /// </summary>
        public void ReceiveEndRace(string msg)
        {
            try
            {
                Invoke(new Action(setActionStop));
                Invoke(new Action(disableChronoTimer));
                Invoke(new Action(setBackStrokeModeEndRace));
                Invoke(new Action(printInitRaceData));
                csRaceControlManager.getdeviceConnected().initializeResponseCU();
                csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Clear();
                // A separator line is printed only when lap-by-lap printing is enabled and either
                // COM output or a printer is configured.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled || Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected)
                {
                    if (Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap)
                    {
                        sendPrintCommand("--------------------------");
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion CLIENT MESSAGES
    }
}
