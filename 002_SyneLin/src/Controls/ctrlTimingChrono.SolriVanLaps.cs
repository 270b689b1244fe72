/*
 * Turns a lap signal received from the connected timing unit into lap times on the lane units and
 * the race grids. raceLapControllerTimingSystem clones the received lap and finds its lane unit by
 * start-side or turn-side ID. It measures the time against the start unit's time and formats
 * display strings. Signals it rejects are still logged in the sensor lists and trees. Accepted
 * laps then go to the lap list and grid updaters. The three SolriVan methods do the same kind of
 * work on lap lists, the race control tree and the running heat tree, writing shared DevExpress
 * tree nodes through Invoke when called off the UI thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Writes a timed lap into the running heat tree row of the swimmer in the lap's lane, in
        /// the column whose caption matches the lap caption, and marks the result valid when that
        /// column is the last. Returns true when a cell was written, and false when no lane or
        /// column matched or an exception was thrown. The running heat triggers are switched off on
        /// entry and switched back on before each of the three returns, including the exception
        /// path, so every cell write here happens with them off.
        /// </summary>
        bool updateRunMeetHeatGridSolriVan(csLaneUnit laneUnit, csTimingLap lapTimed, string hours, string minutes, string hundreths1, string hundreths2, string displayTime, bool isTurnSide, TreeListNode raceNodeFocused)
        {
            try
            {
                csRaceControlManager.runningMeet.setRunningHeatTriggers(false);
                foreach (TreeListNode swimmerNode in csRaceControlManager.runningTree.Nodes)
                {
                    csMeetSwimmerEvent swimmer = swimmerNode.GetValue(0) as csMeetSwimmerEvent;
                    # region RUFUSFIVE
                    // A swimmer matches when its lane number, as a string, equals the lane unit's
                    // LaneNumber. The first matching swimmer and column end the method through the
                    // return below.
                    if (swimmer.SwimmerLaneNumber.ToString().Equals(laneUnit.LaneNumber))
                    {
                        // The scan starts at column 12, so only columns from index 12 onward can
                        // hold a lap caption. The first column whose caption equals
                        // lapTimed.LapCaption takes the lap.
                        for (int i = 12; i < csRaceControlManager.runningTree.Columns.Count; i++)
                        {
                            if (csRaceControlManager.runningTree.Columns[i].Caption.Equals(lapTimed.LapCaption))
                            {
                                // The swimmer keeps its own clone of the lane unit's state at the
                                // moment this lap was timed.
                                swimmer.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);

                                #region METEORFIVE
                                try
                                {
                                    // The tree cell is written on the UI thread. When the caller
                                    // is on another thread, the write is marshalled through
                                    // this.Invoke. A failure is caught and processing continues.
                                    if (csRaceControlManager.runningTree.InvokeRequired)
                                    {
                                        this.Invoke((Action)(() =>
                                        {
                                            swimmerNode.SetValue(i, lapTimed.DisplayTime);
                                        }));
                                    }
                                    else
                                    {
                                        swimmerNode.SetValue(i, lapTimed.DisplayTime);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    String error = ex.Message;
                                }
                                #endregion
                                // The second argument tells resetCountdownPrimary whether the lap
                                // landed in the last column, that is, the finishing lap.
                                resetCountdownPrimary(laneUnit.LaneNumber, (i == csRaceControlManager.runningTree.Columns.Count - 1));
                                updateRankRaceControl();

                                #region VIDEOWALLCALCSPLITS
                                // A split is only computed while a video wall form is open.
                                if (csResultsManager.videoWallform != null)
                                {
                                    string splitTime = string.Empty;
                                    if (i > 1)
                                    {
                                        try
                                        {
                                            // The previous lap column holds a formatted time.
                                            // validateEntryTime turns it into milliseconds, and
                                            // the split is the current lap minus that value.
                                            // Example: lap 65,430 ms and previous cell "31.20"
                                            // (31,200 ms) give 34,230 ms, shown in parentheses. If
                                            // parsing fails, splitTime stays empty.
                                            string prevValueString = swimmerNode.GetValue(i - 1).ToString();
                                            if (prevValueString != null)
                                            {
                                                int prevValueMili = int.MinValue;
                                                string errMess = string.Empty;
                                                if (Program.MeetManager.validateEntryTime(prevValueString, ref prevValueMili, ref errMess))
                                                {
                                                    int splitValue = ((int)lapTimed.RealLapTime.TotalMilliseconds) - prevValueMili;
                                                    splitTime = "(" + csResultsManager.convertTimeFromMilliseconds(splitValue) + ")";
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    // Column 8 of the swimmer row gets the split text, inside an
                                    // Invoke onto the control's thread.
                                    this.Invoke((Action)(() =>
                                    {
                                        #region METEORFIVE
                                        if (csRaceControlManager.runningTree.InvokeRequired)
                                        {
                                            this.Invoke((Action)(() =>
                                            {
                                                swimmerNode.SetValue(8, splitTime);
                                            }));
                                        }
                                        else
                                        {
                                            swimmerNode.SetValue(8, splitTime);
                                        }
                                        #endregion
                                    }));
                                }
                                #endregion

                                #region METEORFIVE
                                // Column 8 of the swimmer row gets the lap's display time.
                                try
                                {
                                    if (csRaceControlManager.runningTree.InvokeRequired)
                                    {
                                        this.Invoke((Action)(() =>
                                        {
                                            swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                        }));
                                    }
                                    else
                                    {
                                        swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    String error = ex.Message;
                                }
                                #endregion

                                // Only when the lap filled the last column is the swimmer's result
                                // finished: time in column 8, status "VALID" in column 10, the
                                // updated swimmer object stored back in column 0, and the OK state
                                // image on the node.
                                if (i == csRaceControlManager.runningTree.Columns.Count - 1)
                                {
                                    try
                                    {
                                        if (csRaceControlManager.runningTree.InvokeRequired)
                                        {
                                            this.Invoke((Action)(() =>
                                            {
                                                swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                                swimmer.ResultStatus = "VALID";
                                                swimmerNode.SetValue(10, swimmer.ResultStatus);
                                                #region SWIMDATA
                                                // Storing the swimmer object again in column 0 keeps
                                                // the node's data object in step with the
                                                // ResultStatus change just made.
                                                swimmerNode.SetValue(0, swimmer);
                                                #endregion

                                                swimmerNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                                            }));
                                        }
                                        else
                                        {
                                            swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                            swimmer.ResultStatus = "VALID";
                                            swimmerNode.SetValue(10, swimmer.ResultStatus);
                                            #region SWIMDATA
                                            swimmerNode.SetValue(0, swimmer);
                                            #endregion

                                            swimmerNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                                        }

                                        // The raceNodeFocused row passed in by the caller has
                                        // column 39 set to true. This write always goes through
                                        // Invoke.
                                        this.Invoke((Action)(() =>
                                        {
                                            csRaceControlManager.runningTree.SetRowCellValue(raceNodeFocused, csRaceControlManager.runningTree.Columns[39], true);
                                        }));
                                    }
                                    catch (Exception ex)
                                    {
                                        String error = ex.Message;
                                    }
                                }

                                // Column 19 of the swimmer row is set to true for every lap
                                // written here, not only the last.
                                bool isValid = true;
                                this.Invoke((Action)(() =>
                                {
                                    # region METEORFIVE
                                    if (csRaceControlManager.runningTree.InvokeRequired)
                                    {
                                        this.Invoke((Action)(() =>
                                        {
                                            csRaceControlManager.runningTree.SetRowCellValue(swimmerNode, csRaceControlManager.runningTree.Columns[19], isValid);
                                        }));
                                    }
                                    else
                                    {
                                        csRaceControlManager.runningTree.SetRowCellValue(swimmerNode, csRaceControlManager.runningTree.Columns[19], isValid);
                                    }
                                    #endregion
                                }));


                                # region METEORFIVE
                                // The swimmer's row becomes the focused node, so the grid shows
                                // the lane that just timed.
                                if (csRaceControlManager.runningTree.InvokeRequired)
                                {
                                    this.Invoke((Action)(() =>
                                    {
                                        csRaceControlManager.runningTree.SetFocusedNode(swimmerNode);
                                    }));
                                }
                                else
                                {
                                    csRaceControlManager.runningTree.SetFocusedNode(swimmerNode);
                                }

                                #endregion

                                csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                                return true;
                            }
                        }
                    }
                    # endregion
                }
                // Reached when no swimmer lane and lap column matched. The triggers are restored
                // and false tells the caller nothing was written.
                csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                return false;
            }
            catch (Exception ex)
            {
                csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                return false;
            }
        }

        /// <summary>
        /// Shows a touchpad lap in the race control tree on the row whose column 4 text equals the
        /// lane number. It then refreshes the lane units tree and stores the lane unit back into
        /// the row. Any exception is swallowed, so a failure leaves the rows partly updated without
        /// notice.
        /// </summary>
        void updateRaceControlGridSolriVan(csTimingLap lapTimed, csLaneUnit laneUnit, csTimingLap clonedLap, bool isTurnSide, TreeListNode raceNodeFocused)
        {
            try
            {
                foreach (TreeListNode raceNode in treeRaceControl.Nodes)
                {
                    if (raceNode.GetDisplayText(4).Equals(laneUnit.LaneNumber))
                    {
                        foreach (TreeListBand colBand in treeRaceControl.Bands)
                        {
                            // Lap columns are grouped in bands captioned by lap. Only the band
                            // whose caption equals the lap caption is touched.
                            if (colBand.Caption.Equals(lapTimed.LapCaption))
                            {
                                foreach (TreeListColumn col in colBand.Columns)
                                {
                                    // Within that band, only a touchpad lap is written, and only
                                    // into the column captioned with the touchpad string. Other
                                    // sensors leave the band's cells as they are.
                                    if (lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD && col.Caption.Equals(Strings.RUN_MEET_TouchPADTP))
                                    {
                                        try
                                        {
                                            #region METEORFIVE
                                            // This assignment changes only the local parameter.
                                            // The caller's variable is not updated.
                                            raceNodeFocused = raceNode;
                                            if (treeRaceControl.InvokeRequired)
                                            {
                                                this.Invoke((Action)(() =>
                                                {
                                                    raceNode.SetValue(col.AbsoluteIndex, lapTimed.DisplayTime);
                                                }));
                                            }
                                            else
                                            {
                                                raceNode.SetValue(col.AbsoluteIndex, lapTimed.DisplayTime);
                                            }
                                            #endregion
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                                // The cloned lap takes the caption resolved for lapTimed before
                                // updateSensorTime shows it in the lane units tree.
                                clonedLap.LapCaption = lapTimed.LapCaption;
                                updateSensorTime(treeLaneUnits, clonedLap, laneUnit, imageList, true, false, true);
                            }
                        }

                        #region METEORFIVE
                        try
                        {
                            // Column 0 holds the lane unit object. It is reset so the row's data
                            // reflects the lap just added, then the row is focused.
                            if (treeRaceControl.InvokeRequired)
                            {
                                this.Invoke((Action)(() =>
                                {
                                    #region SWIMDATA
                                    raceNode.SetValue(0, laneUnit);
                                    #endregion
                                    treeRaceControl.SetFocusedNode(raceNode);
                                }));
                            }
                            else
                            {
                                #region SWIMDATA
                                raceNode.SetValue(0, laneUnit);
                                #endregion
                                treeRaceControl.SetFocusedNode(raceNode);
                            }
                        }
                        catch (Exception ex)
                        {
                            string err = ex.Message;
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Assigns a touchpad lap to an entry of the lane unit's TouchPadLapList, which gives
        /// lapTimed its LapCaption. Other sensors are ignored. A touch too close to an already
        /// processed lap is shown in the sensor tree as unarmed and not assigned. Exceptions are
        /// swallowed.
        /// </summary>
        void setLapTimeInLapListSolriVan(csTimingLap lapTimed, csLaneUnit laneUnit, csTimingLap clonedLap, bool isTurnSide)
        {
            try
            {
                if (lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD)
                {
                    if (laneUnit.TouchPadLapList.Count != 0)
                    {
                        // Time filter: the list is scanned from the end, and the new touch is
                        // dropped if it comes within SensorsDisableTime milliseconds after any
                        // processed lap. Example: disable time 2,000, processed lap at 30,000 ms,
                        // new touch at 31,500 ms gives 1,500 ≤ 2,000, so the touch is ignored.
                        for (int i = laneUnit.TouchPadLapList.Count - 1; i >= 0; i--)
                        {
                            csTimingLap lap = laneUnit.TouchPadLapList[i];
                            if (lap.LapProcessed)
                            {
                                if ((lapTimed.RealLapTime.TotalMilliseconds - lap.RealLapTime.TotalMilliseconds) <= Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime)
                                {
                                    clonedLap.ArmedLane = false; // ignore this signal because it is too close to the previous
                                    // The rejected touch is shown in the turn side tree when it
                                    // came from the lane's turn-side unit, otherwise in the lane
                                    // units tree.
                                    updateSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, clonedLap, laneUnit, imageList, false, lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                                    return;
                                }
                            }
                        }
                    }

                    bool lapFound = false;
                    if (!lapTimed.IsFinalTime) // if is a TOUCHPAD from cpu the flag IsFinalTime is false, otherwise it is true. Is from CPU, we must update the TOUCHPAD object from the user's GUI. 
                    {
                        // The first lap that has no display time, is on the same side, comes from
                        // the same unit and is not yet processed is filled from the received lap.
                        // It is marked processed, so a later touch takes the next empty slot.
                        foreach (csTimingLap lap in laneUnit.TouchPadLapList)
                        {
                            if (string.IsNullOrEmpty(lap.DisplayTime) && lap.IsTurnSide == isTurnSide && lap.IDLaneUnit.Equals(lapTimed.IDLaneUnit) && !lap.LapProcessed)
                            {
                                #region update lap user interface object
                                lap.DateReceived = lapTimed.DateReceived;
                                lap.DisplayTime = lapTimed.DisplayTime;
                                lap.IDLaneUnit = lapTimed.IDLaneUnit;
                                lap.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                lap.MsgReceived = lapTimed.MsgReceived;
                                lap.RealLapTime = lapTimed.RealLapTime;
                                lap.Sensor = lapTimed.Sensor;
                                lap.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                lap.TimeParsed = lapTimed.TimeParsed;
                                lap.IsTurnSide = isTurnSide;
                                lap.LapProcessed = true;
                                // The caption flows back from the list entry to lapTimed. The grid
                                // updaters use this caption to find the lap column.
                                lapTimed.LapCaption = lap.LapCaption;
                                lapFound = true;
                                laneUnit.TouchPadLogList.Add(lapTimed);
                                #endregion
                                break;
                            }
                        }
                    }
                    // The lap was not found in the user's interface lap structure, this case only happens from CPU TOUCHPAD program.
                    if (lapTimed.IsFinalTime || !lapFound)
                    {
                        #region update last lap values with data sent from CPU
                        csTimingLap lap = laneUnit.TouchPadLapList[laneUnit.TouchPadLapList.Count - 1];
                        lap.DateReceived = lapTimed.DateReceived;
                        lap.DisplayTime = lapTimed.DisplayTime;
                        lap.IDLaneUnit = lapTimed.IDLaneUnit;
                        lap.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                        lap.MsgReceived = lapTimed.MsgReceived;
                        lap.RealLapTime = lapTimed.RealLapTime;
                        lap.Sensor = lapTimed.Sensor;
                        lap.SoftwareLapTime = lapTimed.SoftwareLapTime;
                        lap.TimeParsed = lapTimed.TimeParsed;
                        lap.IsTurnSide = isTurnSide;
                        lap.LapProcessed = true;
                        lapTimed.LapCaption = lap.LapCaption;
                        laneUnit.TouchPadLogList.Add(lapTimed);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Handles one lap just received from the connected device. Exceptions are swallowed, and
        /// several checks end processing early. A lap whose unit ID matches no lane unit is
        /// dropped. Laps from disconnected lanes, and from units not armed for a START_1 or
        /// touchpad lap, are recorded only in the sensor lists and trees. An accepted lap goes on
        /// to the lap list, the race control grid and the running heat grid, in that order.
        /// </summary>
        void raceLapControllerTimingSystem()
        {
            try
            {
                String HHc = String.Empty;
                String MMc = String.Empty;
                String SSc = String.Empty;
                String hhhc = String.Empty;
                String SENSORCHRONO = String.Empty;
                // The received lap is cloned, so the edits below do not change the device's
                // LapReceived object.
                csTimingLap lapTimed = (csTimingLap)csRaceControlManager.getdeviceConnected().responseCU.LapReceived.Clone();
                csLaneUnit laneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.IdStartSide.Equals(lapTimed.IDLaneUnit) || x.IdTurnSide.Equals(lapTimed.IDLaneUnit));
                if (laneUnit != null)
                {
                    // isTurnSide is true when the lap's unit ID is the lane's turn-side ID rather
                    // than its start-side ID.
                    bool isTurnSide = laneUnit.IdTurnSide.Equals(lapTimed.IDLaneUnit);
                    if (laneUnit.IdStartSide.Equals(lapTimed.IDLaneUnit) || laneUnit.IdTurnSide.Equals(lapTimed.IDLaneUnit))
                    {
                        // InitTimeChrono is taken off the current clock, and the time-of-day parts
                        // of the result are formatted as HH:MM:SS.hh. Hundredths are milliseconds
                        // / 10, so 345 ms gives "34".
                        DateTime currentChrono = DateTime.Now.Subtract(csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono);
                        lapTimed.SoftwareLapTime = currentChrono;
                        HHc = currentChrono.Hour.ToString().PadLeft(2, '0');
                        MMc = currentChrono.Minute.ToString().PadLeft(2, '0');
                        SSc = currentChrono.Second.ToString().PadLeft(2, '0');
                        hhhc = (currentChrono.Millisecond / 10).ToString().PadLeft(2, '0');
                        SENSORCHRONO = HHc + ":" + MMc + ":" + SSc + "." + hhhc;
                        lapTimed.TimeParsed = SENSORCHRONO;
                        double lapTime = Double.MinValue;
                        bool negativeSplit = false;
                        // A START_0 signal in a non-relay event, arriving after the start unit
                        // time is set, is dropped once the lane's ProcessedRT is set. isRelay
                        // returns -1 for a non-relay event.
                        if (csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT != 0 && lapTimed.Sensor == (int)csTimingLap.sensors.START_0 && csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) == -1 && laneUnit.ProcessedRT)
                        {
                            return;
                        }
                        // A START_0 signal before the start unit time is set ends processing here,
                        // with nothing recorded or displayed.
                        if (csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT == 0 && lapTimed.Sensor == (int)csTimingLap.sensors.START_0)
                        {
                            lapTime = csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT - lapTimed.MilliSecondsReceived;
                            negativeSplit = true;
                            return;
                        }
                        else
                        {
                            // The lap time is the device's received milliseconds minus the start
                            // unit time. Example: received 95,340 and start 12,000 give 83,340 ms,
                            // so RealLapTime is 1 min 23.340 s.
                            lapTime = lapTimed.MilliSecondsReceived - csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT;
                        }

                        lapTimed.LapProcessedMilliseconds = lapTime;
                        lapTimed.RealLapTime = TimeSpan.FromMilliseconds(lapTime);

                        # region MeetManager
                        csRaceControlManager.setCPULapTime(lapTimed, false);
                        #endregion

                        HHc = lapTimed.RealLapTime.Hours.ToString().PadLeft(2, '0');
                        MMc = lapTimed.RealLapTime.Minutes.ToString().PadLeft(2, '0');
                        SSc = lapTimed.RealLapTime.Seconds.ToString().PadLeft(2, '0');
                        hhhc = (lapTimed.RealLapTime.Milliseconds / 10).ToString().PadLeft(2, '0');
                        // Leading "00" hours and minutes are dropped from DisplayTime. For 83,340
                        // ms this gives "01:23.34", and 59,990 ms gives "59.99". The video wall
                        // string always keeps all three parts, for example "00:01:23.34".
                        lapTimed.DisplayTime = (HHc.Equals("00") ? string.Empty : HHc + ":") + (MMc.Equals("00") ? string.Empty : MMc + ":") + SSc + "." + hhhc;
                        lapTimed.DisplayTimeVideoWall = HHc + ":" + MMc + ":" + SSc + "." + hhhc;
                        // A lap counts as armed only when the lane is connected both by the system
                        // and manually.
                        lapTimed.ArmedLane = laneUnit.LaneConnected && laneUnit.LaneConnectedManual ? true : false;
                        csRaceControlManager.checkNegativeSplitBug(lapTimed, lapTime);
                        // clonedLap is the copy written to the log and the sensor lists and trees.
                        // lapTimed goes on to the lap lists and grids.
                        csTimingLap clonedLap = csRaceControlManager.cloneTimingLap(lapTimed);
                        csLogManager.writeLogTimes(clonedLap, laneUnit.LaneNumber, "", false);
                        // On a lane that is not connected, the signal is still logged and shown in
                        // the sensor tree. It is then dropped before any lap list or grid update.
                        if (!laneUnit.LaneConnected || !laneUnit.LaneConnectedManual)
                        {
                            laneUnit.AllSensorsList.Add(clonedLap);
                            csRaceControlManager.addCPUTime(clonedLap, laneUnit);
                            addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, clonedLap, laneUnit, imageList);
                            return;
                        }
                        bool negTimeSpecialSituation = false;
                        bool updatedTree = false;
                        // Backstroke reaction check: it applies only with the SWIM3 protocol,
                        // RTBackStroke enabled, a touchpad signal and the lane in backstroke start
                        // mode. All other cases leave negTimeSpecialSituation false.
                        if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3"))
                        {
                            if (Program.MeetManager.TaltaniaMeet.TimingSettings.RTBackStroke && lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD && laneUnit.BackStrokeMode == (int)csTimingConstants.BACKSTROKE_MODE.start)
                            {
                                // Applies to events whose key contains "BK", or contains "ME" and
                                // is a relay. Other events skip straight to the normal path.
                                if (csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("BK") || (csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("ME") && csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) != -1))
                                {
                                    // If neither the start unit time nor the race timer has
                                    // started, the signal ends processing unrecorded. Otherwise it
                                    // is recorded now, and updatedTree stops the later steps from
                                    // recording it twice.
                                    if (csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT != 0 || timerChronoRace.Enabled)
                                    {
                                        laneUnit.AllSensorsList.Add(clonedLap);
                                        csRaceControlManager.addCPUTime(clonedLap, laneUnit);
                                        addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, clonedLap, laneUnit, imageList);
                                        updatedTree = true;
                                        // A touch earlier than SensorsDisableTime after the start,
                                        // on the start-side unit, is flagged as the special
                                        // negative-time case for the list and grid updaters.
                                        if (lapTime >= Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime)
                                        {
                                            negTimeSpecialSituation = false;
                                        }
                                        else
                                        {
                                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide))
                                                negTimeSpecialSituation = true;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    negTimeSpecialSituation = false;
                                }
                            }
                            else
                            {
                                negTimeSpecialSituation = false;
                            }
                        }
                        else
                        {
                            negTimeSpecialSituation = false;
                        }
                        if (!updatedTree && (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 || lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD))
                        {
                            // START_1 and touchpad signals before the start unit time is set and
                            // while the race timer is off end processing unrecorded.
                            if (csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT == 0 && !timerChronoRace.Enabled)
                            {
                                return;
                            }
                            List<csLaneUnit> listArmLaneUnits = new List<csLaneUnit>();
                            // Which armed list applies depends on the side and on whether that
                            // side has a touchpad. Touchpad signals, and START_1 on a side without
                            // a touchpad, use the primary list. START_1 on a side with a touchpad
                            // uses the secondary list.
                            if (isTurnSide)
                            {
                                if (lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD || (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 && !laneUnit.TouchPadConnectedTurnSide))
                                {
                                    listArmLaneUnits = armedLaneUnitsPrimary;
                                }
                                if (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 && laneUnit.TouchPadConnectedTurnSide)
                                {
                                    listArmLaneUnits = armedLaneUnitsSecondary;
                                }
                            }
                            else
                            {
                                if (lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD || (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 && !laneUnit.TouchPadConnected))
                                {
                                    listArmLaneUnits = armedLaneUnitsPrimary;
                                }
                                if (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 && laneUnit.TouchPadConnected)
                                {
                                    listArmLaneUnits = armedLaneUnitsSecondary;
                                }
                            }

                            if (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 || lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD)
                            {
                                // The signal is accepted only if the chosen list holds this lane
                                // number armed for exactly this unit ID. Otherwise the unit is not
                                // armed in the system.
                                csLaneUnit laneArmedUnit = listArmLaneUnits.Find(x => x.LaneNumber.Equals(laneUnit.LaneNumber) && lapTimed.IDLaneUnit.Equals(x.ArmedLaneUnit));
                                if (laneArmedUnit == null)
                                {
                                    /// clonedLap ---> is the one that goes to the log file so is not ignored.
                                    clonedLap.ArmedLane = false; // ignore this signal because it is from a unit not armed in the system.
                                    laneUnit.AllSensorsList.Add(clonedLap);
                                    csRaceControlManager.addCPUTime(clonedLap, laneUnit);
                                    addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, clonedLap, laneUnit, imageList);
                                    return;
                                }
                            }
                            if (lapTimed.Sensor == (int)csTimingLap.sensors.START_1 || lapTimed.Sensor == (int)csTimingLap.sensors.TOUCHPAD)
                            {
                                if (csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT == 0 && !timerChronoRace.Enabled)
                                {
                                    return; // here only chronometer has not started but CPU sent a signal already.
                                }
                            }
                        }
                        // The normal recording path for laps not already recorded by the
                        // backstroke branch: sensor list, CPU time list and sensor tree.
                        if (!updatedTree)
                        {
                            laneUnit.AllSensorsList.Add(clonedLap);
                            csRaceControlManager.addCPUTime(clonedLap, laneUnit);
                            #region RUFUSCHRONO
                            addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, clonedLap, laneUnit, imageList);
                            #endregion
                        }

                        if (negativeSplit)
                        {
                            lapTimed.DisplayTime = "-" + lapTimed.DisplayTime.Replace("-", string.Empty);
                        }

                        // Accepted laps are shown on the pool picture and added to the lane's lap
                        // history. The list update then runs before the two grid updates, because
                        // it sets the LapCaption they use to find their columns.
                        displayLapPoolPicture(lapTimed, laneUnit, false);
                        laneUnit.LaneUnitLaps.Add(lapTimed);

                        /// configure lap count specific caption.
                        setLapTimeInLapList(lapTimed, laneUnit, clonedLap, negTimeSpecialSituation, isTurnSide);
                        updateRaceControlGrid(lapTimed, laneUnit, negTimeSpecialSituation, clonedLap, isTurnSide, false, "");
                        updateRunMeetHeatGrid(laneUnit, negTimeSpecialSituation, lapTimed, HHc, MMc, SSc, hhhc, SENSORCHRONO, isTurnSide);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
