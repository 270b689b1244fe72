/*
 * Runs the Bluetooth test-race panel. It configures lanes and settings, prepares a test heat and
 * sends it to the connected lane devices, then starts and stops the race and shows a running
 * chronometer. Received lap times are routed into lane units and the race grid. The buttons are
 * meant to be used in order: Set Test Heat (setStartProcedureBluetooth) enables Init, Init
 * (startTestRace) arms timerBT, and timerBT waits for csSolriVanManager.whistleDevice before
 * resetting and starting the chrono. A device message flows through processLapTestRace, then
 * raceLapControllerSolriVan, then setLapTimeListTestRace, and finally
 * updateRaceControlGridSolriVan. Most methods catch every exception and keep only its message in a
 * local, so a failure stops that method where it happened and leaves the UI as it was.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.SolriVan.Global;
using SyneLin.DataModel;
using SyneLin.Timing;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : XtraUserControl
    {
        #region PAINT

        /// <summary>
        /// Each group Paint handler hands its event to csDesignManager.applyGroupAppearance; this
        /// one styles groupLaneUnits rather than a box named after the handler.
        /// </summary>
        private void groupBluetooth_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupLaneUnits);
        }

        private void groupPoolMain_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupPoolMain);
        }

        #endregion PAINT

        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            // The pool picture is reloaded only when the save succeeds. Either way the lane-unit
            // status strip shows the outcome through setLaneUnitStatusBar.
            bool backupSaved = csSolriVanManager.saveLaneUnitsSettings();

            if (backupSaved)
            {
                ctrlPoolPicture.loadPool(true, true);
                ctrlPoolPicture.loadPool(true, true);
                setLaneUnitStatusBar("SAVED");
            }
            else
            {
                setLaneUnitStatusBar("SAVED_ERR");
            }
        }

        private void txtMeet1stLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and control characters such as Backspace and swallows everything
            // else, so only keyed input is restricted to numbers.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtMeetLastLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textDisableTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtMeet1stLane_TextChanged(object sender, EventArgs e)
        {
            // Both lane boxes pass the current text of both fields. Editing either one re-derives
            // the pool lanes from the full first/last pair and redraws ctrlPoolPicture.
            csSolriVanFormController.changePoolLanes(txtMeet1stLane.Text, txtMeetLastLane.Text, ctrlPoolPicture);
        }

        private void txtMeetLastLane_TextChanged(object sender, EventArgs e)
        {
            csSolriVanFormController.changePoolLanes(txtMeet1stLane.Text, txtMeetLastLane.Text, ctrlPoolPicture);
        }

        private void groupConnection_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupConnection);
        }

        private void groupChrono_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupChrono);
        }

        private void btnProtocol_Click(object sender, EventArgs e)
        {
            csTimingProtocolManager.changeProtocol(3);
        }

        private void textDisableTime_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change, so partial values and the empty string left after deleting all
            // digits are also passed on.
            csTimingProtocolManager.changeArmedRearmedTime(textDisableTime.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides the hosting form, so the control and its timers and state stay alive for
            // when the form is shown again.
            this.ParentForm.Hide();
        }

        /// <summary>
        /// Keeps at most one tagged save-status button on statusConnection. The first item tagged
        /// "SAVED" is removed, and a new button is added. Both known states tag the new button
        /// "SAVED", so each save replaces the previous message instead of stacking. Any other state
        /// string, such as "CHECK_CONN", still adds a button, but one without tag, image or text,
        /// and later calls will not remove it.
        /// </summary>
        private void setLaneUnitStatusBar(string state)
        {
            try
            {
                ToolStripDropDownButton toolStripDropDownButtonSearching = null;

                // The loop casts every item of statusConnection to ToolStripDropDownButton.
                foreach (ToolStripDropDownButton t1 in statusConnection.Items)
                {
                    if (t1.Tag != null && t1.Tag.Equals("SAVED"))
                    {
                        toolStripDropDownButtonSearching = t1;
                        break;
                    }
                }
                if (toolStripDropDownButtonSearching != null)
                {
                    statusConnection.Items.Remove(toolStripDropDownButtonSearching);
                }
                ToolStripDropDownButton toolStripDropDownButton = new ToolStripDropDownButton();
                toolStripDropDownButton = new ToolStripDropDownButton();
                switch (state)
                {
                    case "SAVED":
                        toolStripDropDownButton.Tag = "SAVED";
                        toolStripDropDownButton.Image = imageList.Images[28];
                        toolStripDropDownButton.Text = TranslateResources.Strings.TIMING_SettingsSaved;
                        break;

                    case "SAVED_ERR":
                        toolStripDropDownButton.Tag = "SAVED";
                        toolStripDropDownButton.Image = imageList.Images[29];
                        toolStripDropDownButton.Text = TranslateResources.Strings.TIMING_SettingsSavedErr;
                        break;
                }
                statusConnection.Items.Add(toolStripDropDownButton);
            }
            catch (Exception exm)
            {
                string mensError = exm.Message;
            }
        }

        #region BLUETOOTH

        #region CONFIG_BLUE

        private void btnCheckBT_Click(object sender, EventArgs e)
        {
            checkBlueToothConnectionAsync();
        }

        #endregion CONFIG_BLUE

        private void setStartProcedureBluetooth()
        {
            try
            {
                // With zero connected devices the user is warned and nothing else changes, so
                // btnInitRace keeps its previous state.
                if (csSolriVanManager.getNumberDevicesConnected() == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(TranslateResources.Strings.SOLRIVAN_Nodevicesconnected, TranslateResources.Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                this.btnStopRace.Enabled = false;

                // Invoke runs setChronoReset synchronously on the UI thread before the heat is
                // built, so the chrono label and device start state are cleared first.
                this.Invoke(new Action(setChronoReset));

                // Borrando nodo de control de salida
                csRaceControlManager.runningTree.FocusedNode = null;

                // Generando Lista de Lapsos
                List<string> lapsList = new List<string>();

                // Configura carrera para uso independiente
                runningHeat = ViewModel.csResultsManager.createTimingSystemRaceLaps(timingSystemRunningHeat);
                // The lap captions come from the heat's event. If none are returned, the method
                // stops here, with Stop already disabled and Init unchanged.
                lapsList = Program.MeetManager.getLapsEvent(runningHeat.HeatEvent.eventKey);
                if (lapsList == null)
                {
                    return;
                }
                // The tree is filled before setLaneUnitSampleLapList and sendHeatInfoToDevices.
                // The send receives treeRaceControl, and later lap routing matches its rows and
                // bands.
                ViewModel.csResultsManager.loadDataRaceControl(this.treeRaceControl, lapsList, runningHeat, true, false, false, false, false);
                ViewModel.csResultsManager.setLaneUnitSampleLapList(lapsList.Count, lapsList);
                // Init is enabled only once heat info reaches the devices. A failed send leaves
                // Init disabled, so a race cannot start on stale device data.
                if (csSolriVanManager.sendHeatInfoToDevices(runningHeat, treeRaceControl))
                {
                    // "HEAT_INFO" matches no case in setStatusRace, so the race strip is replaced
                    // by an empty button.
                    setStatusRace("HEAT_INFO");
                    this.btnInitRace.Enabled = true;
                }
                else
                {
                    this.btnInitRace.Enabled = false;
                }
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        /// <summary>
        /// Resets the connected control unit's start state: it leaves init-race mode, starts a
        /// fresh csActionsStart and empties GeneralActionsList. It then colours the chrono green
        /// for a normal reset or red in test mode and zeroes the display. It is called through
        /// Invoke when a heat is prepared, and directly from timerBT_Tick when the start signal
        /// arrives.
        /// </summary>
        private void setChronoReset()
        {
            try
            {
                //***************************************************
                // RESET DEL SISTEMA
                //***************************************************
                csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace = false;
                csRaceControlManager.getdeviceConnected().responseCU.ActionsStart = new csActionsStart();
                csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Clear();

                //***************************************************
                // PRUEBA CON CARRERA EN CURSO
                //***************************************************
                if (!csRaceControlManager.getdeviceConnected().responseCU.ModeTest)
                {
                    //***********************************************
                    // MODO RESET SISTEMA
                    //***********************************************
                    this.lblTimeCrono.ForeColor = System.Drawing.Color.Green;
                    setStatusRace("OK_START_UNIT2<");
                }
                else
                {
                    //***********************************************
                    // MODO TEST
                    //***********************************************
                    this.lblTimeCrono.ForeColor = System.Drawing.Color.Red;
                }
                // Only test mode posts "CHECK_CONN" to the lane-unit strip. That value matches no
                // case in setLaneUnitStatusBar.
                if (csRaceControlManager.getdeviceConnected().responseCU.ModeTest)
                {
                    setLaneUnitStatusBar("CHECK_CONN");
                }

                initChronoData();
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        private void initChronoData()
        {
            // The format matches what timerChronoRace_Tick produces: hours, minutes, seconds and
            // two digits of hundredths.
            this.lblTimeCrono.Text = "00:00:00.00";
        }

        private void btnInitRace_Click(object sender, EventArgs e)
        {
            startTestRace();
        }

        private void startTestRace()
        {
            try
            {
                int blockingId = 0;
                // Clears the recorded start time and the take-your-marks flag before the start is
                // requested, so values from a previous race cannot leak into this one.
                csSolriVanManager.startTimeSet = false;
                csSolriVanManager.realStartTime = string.Empty;

                csSolriVanManager.TakeYourMarksBuzzer = false;

                // Only a successful start arms timerBT, which polls for the start signal, and
                // enables Stop. On failure both stay as they were.
                if (startRaceBluetooth(true, ref blockingId))
                {
                    timerBT.Enabled = true;
                    this.btnStopRace.Enabled = true;
                }
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        /// <summary>
        /// Replaces the whole statusRace strip with one button, so only the latest race status is
        /// visible. The image comes from imageAux and the text from translated resources. fileName
        /// is used only by the two file cases: it is placed after the message on error and before
        /// it on success. A status matching no case leaves an empty button with no image.
        /// </summary>
        private void setStatusRace(string status, string fileName = "")
        {
            try
            {
                ToolStripDropDownButton tlbStatus = new ToolStripDropDownButton();
                tlbStatus = new ToolStripDropDownButton();
                string message = string.Empty;

                switch (status)
                {
                    case "OK_START<":
                        tlbStatus.Image = imageAux.Images[14];
                        message = TranslateResources.Strings.TIMING_StartRaceOK;
                        break;

                    case "OK_START_UNIT<":       //Color ready to start
                        tlbStatus.Image = imageAux.Images[17];
                        message = TranslateResources.Strings.TIMING_RaceStarted;
                        break;

                    // Uses the same image and text as "OK_START<"; it is the status posted by
                    // setChronoReset outside test mode.
                    case "OK_START_UNIT2<":       //SEND START CU2S
                        tlbStatus.Image = imageAux.Images[14];
                        message = TranslateResources.Strings.TIMING_StartRaceOK;
                        break;
                    case "OK_STOP<":
                        tlbStatus.Image = imageAux.Images[18];
                        message = TranslateResources.Strings.TIMING_StopRaceOK;
                        break;

                    case "WAIT_START":
                        tlbStatus.Image = imageAux.Images[29];
                        message = TranslateResources.Strings.RUN_MEET_StartingRace;
                        break;

                    case "EVENT_FILE_SAVED":
                        tlbStatus.Image = imageAux.Images[7];
                        message = fileName + " " + TranslateResources.Strings.TIMING_MODE_FileSaved;
                        break;

                    case "EVENT_FILE_ERR":
                        tlbStatus.Image = imageAux.Images[2];
                        message = TranslateResources.Strings.TIMING_MODE_FileSavedErr + " " + fileName;
                        break;
                }
                tlbStatus.Text = message;
                statusRace.Items.Clear();
                statusRace.Items.Add(tlbStatus);
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        private void btnSetTestHeat_Click(object sender, EventArgs e)
        {
            setStartProcedureBluetooth();
        }

        private void stopTestRace()
        {
            try
            {
                // timerBT is disabled before whistleDevice is cleared, so a start signal arriving
                // during the stop cannot trigger setChronoReset and startChronoRaceBluetooth.
                timerBT.Enabled = false;
                csSolriVanManager.whistleDevice = false;
                // Invoke is synchronous, so setActionStopBlueTooth has finished, including its
                // re-enabling of btnInitRace, before the lines below run. The final state is
                // therefore Stop and Init disabled and Set Test Heat enabled, which forces a new
                // heat before the next race.
                this.Invoke(new Action(setActionStopBlueTooth));
                this.Invoke(new Action(disableChronoTimerBluetooth));

                this.btnStopRace.Enabled = false;
                this.btnInitRace.Enabled = false;
                this.btnSetTestHeat.Enabled = true;
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        private void btnStopRace_Click(object sender, EventArgs e)
        {
            stopTestRace();
        }

        /// <summary>
        /// Marks the race as stopped on screen: red chrono, "OK_STOP&lt;" status and Init enabled.
        /// It then sends "STOP" to every device through the shared control settings.
        /// </summary>
        private void setActionStopBlueTooth()
        {
            try
            {
                this.lblTimeCrono.ForeColor = System.Drawing.Color.Red;
                this.btnInitRace.Enabled = true;
                setStatusRace("OK_STOP<");

                csSolriVanManager.controlSettings.sendCommandToAllDevices("STOP", false);
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        private void disableChronoTimerBluetooth()
        {
            timerChronoRace.Enabled = false;
        }

        #endregion BLUETOOTH

        #region DEVICE_CONTROLLER_BLUE

        /// <summary>
        /// Polls for the start signal set on csSolriVanManager. The flag is cleared and the timer
        /// disabled before anything else, so one signal starts the chrono exactly once.
        /// setChronoReset then runs before startChronoRaceBluetooth(false), so the display starts
        /// from zero.
        /// </summary>
        private void timerBT_Tick(object sender, EventArgs e)
        {
            try
            {
                if (csSolriVanManager.whistleDevice)
                {
                    csSolriVanManager.whistleDevice = false;
                    timerBT.Enabled = false;
                    setChronoReset();
                    startChronoRaceBluetooth(false);
                }
            }
            catch (Exception exm)
            {
                string messError = exm.Message;
            }
        }

        private void timerChronoRace_Tick(object sender, EventArgs e)
        {
            try
            {
                // Subtracting InitTimeChrono from now yields a DateTime here, and its clock fields
                // are formatted as the elapsed time.
                DateTime chronoTimeDiff = DateTime.Now.Subtract(csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono);

                string hours = chronoTimeDiff.Hour.ToString().PadLeft(2, '0');
                string minutes = chronoTimeDiff.Minute.ToString().PadLeft(2, '0');
                string seconds = chronoTimeDiff.Second.ToString().PadLeft(2, '0');
                // Milliseconds are cut to hundredths by integer division. For example, 457 ms
                // gives 45 and 5 ms gives 0, so 1 h 2 min 3 s 457 ms shows as "01:02:03.45".
                string milliseconds = (chronoTimeDiff.Millisecond / 10).ToString().PadLeft(2, '0');
                string diferencia = hours + ":" + minutes + ":" + seconds + "." + milliseconds;
                this.lblTimeCrono.Text = diferencia;
            }
            catch (Exception exm)
            {
                string message_ex = exm.Message;
            }
        }

        #endregion DEVICE_CONTROLLER_BLUE

        #region ADD_SWIM_BLUE

        /// <summary>
        /// Раскладывает восприятые данные по линиям
        /// </summary>
        /// <param name="lapTimed"></param>
        /// <param name="raceNodeController"></param>
        public void raceLapControllerSolriVan(csTimingLap lapTimed, DevExpress.XtraTreeList.Nodes.TreeListNode raceNodeController)
        {
            try
            {
                // A lap is applied to every lane unit whose start-side or turn-side ID equals the
                // lap's IDLaneUnit. Each matching lane gets its own clone.
                foreach (csLaneUnit lane in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    // isOneArm is true when the match is not on the start side, which means it
                    // came through IdTurnSide. It is passed on as the isTurnSide argument.
                    bool isOneArm = !lane.IdStartSide.Equals(lapTimed.IDLaneUnit);
                    if (lane.IdStartSide.Equals(lapTimed.IDLaneUnit) || lane.IdTurnSide.Equals(lapTimed.IDLaneUnit))
                    {
                        // The lap counts as armed only when the lane is connected both
                        // automatically and manually. The flag is set on lapTimed before cloning,
                        // so the clone carries it.
                        lapTimed.ArmedLane = (lane.LaneConnected && lane.LaneConnectedManual) ? true : false;
                        // A clone goes into LaneUnitLaps, so later changes to lapTimed, such as
                        // the LapCaption set by setLapTimeListTestRace, are not made to the stored
                        // copy.
                        csTimingLap lapTimedCloned = csRaceControlManager.cloneTimingLap(lapTimed);
                        lane.LaneUnitLaps.Add(lapTimedCloned);

                        //-- Actualizar la lista de ultimos laps de las unidades
                        setLapTimeListTestRace(lapTimed, lane, lapTimedCloned, isOneArm);

                        DevExpress.XtraTreeList.Nodes.TreeListNode raceNodeFocused = null;
                        updateRaceControlGridSolriVan(lapTimed, lane, lapTimedCloned, isOneArm, raceNodeFocused);
                    }
                }
            }
            catch (Exception exm)
            {
                string messError = exm.Message;
            }
        }

        // actualiza grid cuando hay recepción de tiempos  INI
        private void updateRaceControlGridSolriVan(csTimingLap lapTimed, csLaneUnit laneUnit, csTimingLap clonedLap, Boolean isTurnSide, DevExpress.XtraTreeList.Nodes.TreeListNode raceNodeFocused)
        {
            try
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode raceNode in this.treeRaceControl.Nodes)
                {
                    //lane
                    if (raceNode.GetDisplayText(4).Equals(laneUnit.LaneNumber))
                    {
                        //bands
                        foreach (DevExpress.XtraTreeList.Columns.TreeListBand bandcolumn in this.treeRaceControl.Bands)
                        {
                            if (bandcolumn.Caption.Equals(lapTimed.LapCaption))
                            {
                                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn colBand in bandcolumn.Columns)
                                {
                                    //Actualiza tiempos del Pad
                                    if (lapTimed.Sensor == 1 && colBand.Caption.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                                    {
                                        try
                                        {
                                            raceNodeFocused = raceNode;
                                            if (this.treeRaceControl.InvokeRequired)
                                            {
                                                this.Invoke(new Action(() => raceNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime)));
                                            }
                                            else
                                            {
                                                raceNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime);
                                            }
                                        }
                                        catch (Exception exm)
                                        {
                                            string mens = exm.Message;
                                        }
                                    }
                                }

                                // The clone takes the band caption that matched, so the stored lap
                                // records which lap band it filled.
                                clonedLap.LapCaption = lapTimed.LapCaption;
                            }
                        }

                        //Nodo Activado
                        try
                        {
                            // Row focus happens for the lane's row even if no band matched the lap
                            // caption.
                            if (this.treeRaceControl.InvokeRequired)
                            {
                                this.Invoke(new Action(() =>
                                {
                                    raceNode.SetValue(0, laneUnit);
                                    treeRaceControl.SetFocusedNode(raceNode);
                                }));
                            }
                            else
                            {
                                raceNode.SetValue(0, laneUnit);
                                treeRaceControl.SetFocusedNode(raceNode);
                            }
                        }
                        catch (Exception exm)
                        {
                            string mens = exm.Message;
                        }
                    }
                }
            }
            catch (Exception exm)
            {
                string messError = exm.Message;
            }
        }

        /// <summary>
        /// Records a sensor 1 touch-pad time in the lane's TouchPadLapList. Other sensors are
        /// ignored. A non-final lap fills the first slot that has no DisplayTime, matches the side
        /// and lane-unit ID, and is not yet processed. A final lap, or one finding no such slot,
        /// overwrites the last slot. For example, with slots L1 (filled), L2 and L3 (empty) on the
        /// same side, a non-final lap fills L2, and lapTimed takes L2's caption. Each recorded lap
        /// is also appended to TouchPadLogList.
        /// </summary>
        private void setLapTimeListTestRace(csTimingLap lapTimed, csLaneUnit laneUnit, csTimingLap clonedLap, bool isTurnSide)
        {
            try
            {
                if (lapTimed.Sensor == 1)
                {
                    bool exit_ = false;
                    if (!lapTimed.IsFinalTime)
                    {
                        foreach (csTimingLap lapItem in laneUnit.TouchPadLapList)
                        {
                            if (string.IsNullOrEmpty(lapItem.DisplayTime) && lapItem.IsTurnSide == isTurnSide
                            && lapItem.IDLaneUnit.Equals(lapTimed.IDLaneUnit) && !lapItem.LapProcessed)
                            {
                                lapItem.DateReceived = lapTimed.DateReceived;
                                lapItem.DisplayTime = lapTimed.DisplayTime;
                                lapItem.IDLaneUnit = lapTimed.IDLaneUnit;
                                lapItem.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                lapItem.MsgReceived = lapTimed.MsgReceived;
                                lapItem.RealLapTime = lapTimed.RealLapTime;
                                lapItem.Sensor = lapTimed.Sensor;
                                lapItem.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                lapItem.TimeParsed = lapTimed.TimeParsed;
                                lapItem.IsTurnSide = isTurnSide;
                                lapItem.LapProcessed = true;
                                // The grid update matches the lap's band by LapCaption, so this
                                // copy must happen before updateRaceControlGridSolriVan runs.
                                lapTimed.LapCaption = lapItem.LapCaption;

                                exit_ = true;

                                laneUnit.TouchPadLogList.Add(lapTimed);
                                break;
                            }
                        }
                    }
                    if (lapTimed.IsFinalTime || !exit_)
                    {
                        // With an empty TouchPadLapList the index is -1. The access throws, and
                        // the catch ends the method without logging the lap.
                        csTimingLap lapItem = laneUnit.TouchPadLapList[laneUnit.TouchPadLapList.Count - 1];
                        lapItem.DateReceived = lapTimed.DateReceived;
                        lapItem.DisplayTime = lapTimed.DisplayTime;
                        lapItem.IDLaneUnit = lapTimed.IDLaneUnit;
                        lapItem.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                        lapItem.MsgReceived = lapTimed.MsgReceived;
                        lapItem.RealLapTime = lapTimed.RealLapTime;
                        lapItem.Sensor = lapTimed.Sensor;
                        lapItem.SoftwareLapTime = lapTimed.SoftwareLapTime;
                        lapItem.TimeParsed = lapTimed.TimeParsed;
                        lapItem.IsTurnSide = isTurnSide;
                        lapItem.LapProcessed = true;
                        lapTimed.LapCaption = lapItem.LapCaption;
                        laneUnit.TouchPadLogList.Add(lapTimed);
                    }
                }
            }
            catch (Exception e)
            {
                string message = e.Message;
            }
        }

        private void processLapTestRace(csBTLaneUnit laneUnit, string message)
        {
            try
            {
                // The raw device message is parsed into a lap. A message that does not parse to a
                // lap, returned as null, is dropped without touching lanes or grid.
                csTimingLap lapTimedControlled = csSolriVanManager.getLapTime(message);
                if (lapTimedControlled == null)
                {
                    return;
                }
                raceLapControllerSolriVan(lapTimedControlled, laneUnit.NodeRaceController);
            }
            catch (Exception e)
            {
                string message_ex = e.Message;
            }
        }

        #endregion ADD_SWIM_BLUE

        private void treeRaceControl_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Selected nodes get a fixed appearance from csDesignManager, applied to the cell
                // style as each cell is drawn.
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, false);
                }
            }
            catch (Exception e1)
            {
                string mens = e1.Message;
            }
        }

        private void btnImportXML_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, which holds components such as the timers
        /// and image lists, when disposing managed resources, then lets the base control finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
