/*
 * Turns each lap reported by the connected timing device into lane results and times on screen. It
 * also keeps the manual race-setup panel, the false-start reset and some timing settings in step
 * with the form. raceLapController clones the device's latest lap, finds each lane unit whose
 * start-side or turn-side ID matches it, computes a software-clock time and a device lap time, and
 * appends the lap to that lane unit. Touchpad, button and relay pad laps are then copied into the
 * first unfilled entry of the lane's matching list, and that entry's LapCaption picks the tree
 * band where the time is shown. The lane's tree row receives the times and, where two sensors
 * share a band, their difference; every SetValue on the tree goes through Invoke when called off
 * the UI thread. The setup handlers rebuild the event name and key on each edit, and
 * ReceiveFalseStart resets the device response state and sends a stop command.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using SyneLin;
using SyneLin.Timing;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using SyneLin.AppActions.Timing;
using SyneLin.TranslateResources;

using System.Xml.Serialization;

namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        /// <summary>
        /// Handles one lap event for each lane unit whose start-side or turn-side ID equals the
        /// lap's IDLaneUnit, then updates that lane's row in treeRaceControl. The outer catch
        /// swallows every exception, so a failure part-way leaves whatever was already added or
        /// displayed and reports nothing.
        /// </summary>
        public void raceLapController()
        {
            try
            {
                // Get Time
                //
                csTimingLap lapTimed = (csTimingLap)SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().responseCU.LapReceived.Clone();

                // Every configured lane unit is checked. A lane unit has a start-side ID and a
                // turn-side ID, and the lap is processed for it when its IDLaneUnit equals either
                // one.
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    // Computed before the match test: it is true when the lap came from this
                    // unit's turn-side ID. It limits which list entries (by IsTurnSide) the lap
                    // may fill, and it enables the turn-side branch of both difference checks.
                    var isTurnSideLap = laneUnit.IdTurnSide.Equals(lapTimed.IDLaneUnit);

                    if (laneUnit.IdStartSide.Equals(lapTimed.IDLaneUnit) || laneUnit.IdTurnSide.Equals(lapTimed.IDLaneUnit))
                    {
                        #region Soft lap time
                        //
                        DateTime dtResponse = DateTime.Now;
                        // Subtract returns a DateTime here, so the chrono start is a span taken
                        // off the current clock. The Hour to Millisecond fields read below give
                        // the software time.
                        DateTime softTimeDiff = dtResponse.Subtract(SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono);

                        lapTimed.SoftwareLapTime = softTimeDiff;

                        // Each time-of-day component is padded to two digits, so 1 minute becomes
                        // "01".
                        String softHours = softTimeDiff.Hour.ToString().PadLeft(2, '0');
                        String softMinutes = softTimeDiff.Minute.ToString().PadLeft(2, '0');
                        String softSeconds = softTimeDiff.Second.ToString().PadLeft(2, '0');
                        // Millisecond / 10 keeps hundredths: 347 ms becomes 34, and 5 ms becomes
                        // 0, which is padded to "00".
                        String softMiliSeconds = (softTimeDiff.Millisecond / 10).ToString().PadLeft(2, '0');
                        // This string always has four fields, such as "00:01:04.34", and is stored
                        // as TimeParsed, separately from the device-based DisplayTime built below.
                        String softDisplayTime = softHours + ":" + softMinutes + ":" + softSeconds + "." + softMiliSeconds;

                        lapTimed.TimeParsed = softDisplayTime;
                        #endregion

                        #region Lap time
                        //
                        Double lapTime = Double.MinValue;
                        Boolean lapTimeNegative = false;

                        // A start pad lap that arrives while the unit start reference is still 0
                        // gives a negative time (0 minus the received milliseconds) and is flagged
                        // for a leading minus sign. Every other lap is the received value minus
                        // the start reference: 65340 - 1000 = 64340 ms.
                        if (SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT == 0 && lapTimed.Sensor == csTimingLap.csSensorType.STARTPAD)
                        {
                            lapTime = SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT - lapTimed.MilliSecondsReceived;
                            lapTimeNegative = true;
                        }
                        else
                        {
                            lapTime = lapTimed.MilliSecondsReceived - SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT;
                        }
                        // 5 seconds period of time between TP or button laps (to avoid big connections changes)
                        //
                        if(lapTimed.Sensor == csTimingLap.csSensorType.TOUCHPAD || lapTimed.Sensor == csTimingLap.csSensorType.BUTTON)
                        {
                            // No saved the lap if last time is less than 5 seconds
                            //
                            if(lapTime <= 5000)
                            {
                                // break leaves the lane-unit foreach, not just this lane. The lap
                                // is dropped before it is added to LaneUnitLaps, logged or shown,
                                // and no later lane unit is tried. A touchpad lap at 4800 ms after
                                // the start reference is discarded; one at 5001 ms is kept.
                                break;
                            }
                        }

                        // lapTime can be negative here (the start pad case), which gives a
                        // negative TimeSpan whose Hours, Minutes, Seconds and Milliseconds are all
                        // zero or negative.
                        lapTimed.RealLapTime = TimeSpan.FromMilliseconds(lapTime);

                        TimeSpan realTimeDiff = lapTimed.RealLapTime;

                        string hours = realTimeDiff.Hours.ToString().PadLeft(2, '0');
                        string minutes = realTimeDiff.Minutes.ToString().PadLeft(2, '0');
                        string seconds = realTimeDiff.Seconds.ToString().PadLeft(2, '0');
                        string miliSeconds = (realTimeDiff.Milliseconds / 10).ToString().PadLeft(2, '0'); ;
                        // Hours and minutes are each left out when they are "00", so 64340 ms
                        // shows as "01:04.34" and 4340 ms as "04.34".
                        string displayTime = (hours.Equals("00") ? String.Empty : hours + ":") + (minutes.Equals("00") ? String.Empty : minutes + ":") + seconds + "." + miliSeconds;

                        lapTimed.DisplayTime = displayTime;
                        // The video wall string always keeps all four fields, such as
                        // "00:01:04.34".
                        lapTimed.DisplayTimeVideoWall = hours + ":" + minutes + ":" + seconds + "." + miliSeconds;

                        if (lapTimeNegative)
                        {
                            // Each negative component carries its own sign, so -1500 ms formats as
                            // "-1.-50". Removing every '-' and adding one in front gives "-1.50".
                            // DisplayTimeVideoWall is not changed here.
                            lapTimed.DisplayTime = "-" + lapTimed.DisplayTime.Replace("-", string.Empty);
                        }
                        #endregion

                        // The lap is stored and logged before the touchpad and button repeat
                        // checks below. A lap that those checks reject therefore stays in
                        // LaneUnitLaps and in the log, but gets no list entry and no tree update.
                        laneUnit.LaneUnitLaps.Add(lapTimed);

                        // Write Log
                        //
                        csLogManager.writeLogTimes(lapTimed, laneUnit.LaneNumber, "", false);

                        // Detect Others connected interfaces
                        //
                        if (lapTimed.Sensor == csTimingLap.csSensorType.TOUCHPAD)
                        {
                            // Ignore the lap if the last processed one is less than 5 seconds before
                            //
                            if(laneUnit.TouchPadLapList.Count > 0)
                            {
                                // Scans every processed touchpad entry, newest first. If any
                                // entry's RealLapTime is at most 5000 ms below the new lap's, the
                                // method returns; entries later than the new lap give a negative
                                // difference and match too. A processed entry at 30000 ms and a
                                // new lap at 34000 ms differ by 4000, so the lap is ignored.
                                for(int i= laneUnit.TouchPadLapList.Count - 1;i >= 0;i--)
                                {
                                    if(laneUnit.TouchPadLapList[i].LapProcessed)
                                    {
                                        if (lapTimed.RealLapTime.TotalMilliseconds - laneUnit.TouchPadLapList[i].RealLapTime.TotalMilliseconds <= 5000)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }

                            foreach (csTimingLap tpLap in laneUnit.TouchPadLapList)
                            {
                                // Fills the first entry in list order that has no DisplayTime yet,
                                // is on the same side, comes from the same lane unit ID and is not
                                // yet processed. Successive laps therefore fill the list's entries
                                // one after another.
                                if (string.IsNullOrEmpty(tpLap.DisplayTime) && tpLap.IsTurnSide == isTurnSideLap && tpLap.IDLaneUnit.Equals(lapTimed.IDLaneUnit) && !tpLap.LapProcessed)
                                {
                                    #region Touchpad Log
                                    //
                                    tpLap.DateReceived = lapTimed.DateReceived;
                                    tpLap.DisplayTime = lapTimed.DisplayTime;
                                    tpLap.IDLaneUnit = lapTimed.IDLaneUnit;
                                    tpLap.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                    tpLap.MsgReceived = lapTimed.MsgReceived;
                                    tpLap.RealLapTime = lapTimed.RealLapTime;
                                    tpLap.Sensor = lapTimed.Sensor;
                                    tpLap.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                    tpLap.TimeParsed = lapTimed.TimeParsed;
                                    tpLap.IsTurnSide = isTurnSideLap;
                                    // Marking the entry processed removes it from this search and
                                    // makes it a reference for the 5000 ms repeat check on the
                                    // next touchpad lap.
                                    tpLap.LapProcessed = true;
                                    // The entry's LapCaption is copied back onto the lap, and it
                                    // is how the tree band for this lap is found further down. If
                                    // no entry matches, the lap keeps whatever LapCaption it
                                    // already had.
                                    lapTimed.LapCaption = tpLap.LapCaption;
                                    // The log list receives the lap object itself, not the list
                                    // entry.
                                    laneUnit.TouchPadLogList.Add(lapTimed);
                                    #endregion

                                    // Each lap fills at most one entry.
                                    break;
                                }
                            }
                        }

                        // Button laps follow the same repeat check and entry filling as touchpad
                        // laps, but use ButtonLapList and ButtonLogList.
                        if (lapTimed.Sensor == csTimingLap.csSensorType.BUTTON)
                        {
                            // Ignore the lap if the last processed one is less than 5 seconds before
                            //
                            if (laneUnit.ButtonLapList.Count > 0)
                            {
                                // As for touchpads, any processed button entry that is no more
                                // than 5000 ms earlier than the new lap, or later than it, ends
                                // the method.
                                for (int i = laneUnit.ButtonLapList.Count - 1; i >= 0; i--)
                                {
                                    if (laneUnit.ButtonLapList[i].LapProcessed)
                                    {
                                        if (lapTimed.RealLapTime.TotalMilliseconds - laneUnit.ButtonLapList[i].RealLapTime.TotalMilliseconds <= 5000)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }

                            foreach (csTimingLap btLap in laneUnit.ButtonLapList)
                            {
                                if (string.IsNullOrEmpty(btLap.DisplayTime) && btLap.IsTurnSide == isTurnSideLap && btLap.IDLaneUnit.Equals(lapTimed.IDLaneUnit) && !btLap.LapProcessed)
                                {
                                    #region Button Log
                                    //
                                    btLap.DateReceived = lapTimed.DateReceived;
                                    btLap.DisplayTime = lapTimed.DisplayTime;
                                    btLap.IDLaneUnit = lapTimed.IDLaneUnit;
                                    btLap.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                    btLap.MsgReceived = lapTimed.MsgReceived;
                                    btLap.RealLapTime = lapTimed.RealLapTime;
                                    btLap.Sensor = lapTimed.Sensor;
                                    btLap.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                    btLap.TimeParsed = lapTimed.TimeParsed;
                                    btLap.IsTurnSide = isTurnSideLap;
                                    btLap.LapProcessed = true;
                                    lapTimed.LapCaption = btLap.LapCaption;
                                    laneUnit.ButtonLogList.Add(lapTimed);
                                    #endregion

                                    break;
                                }
                            }
                        }

                        // Start pad laps fill relay pad entries only when the event key is a
                        // relay. In this method, an isRelay result of -1 is treated as a non-relay
                        // event.
                        if (lapTimed.Sensor == csTimingLap.csSensorType.STARTPAD && csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) != -1)
                        {
                            var nLapsSTPD = 0;
                            // The count includes the lap just added to LaneUnitLaps, so the lane's
                            // first start pad lap counts as 1.
                            foreach (csTimingLap oLap in laneUnit.LaneUnitLaps)
                            {
                                if(oLap.Sensor == csTimingLap.csSensorType.STARTPAD)
                                {
                                    nLapsSTPD++;
                                }
                            }

                            // In a relay the lap connected is the last
                            //
                            if (nLapsSTPD != 1)
                            {
                                // Every start pad lap after the first goes into the first relay
                                // pad entry that has no DisplayTime and matches the side and lane
                                // unit ID. Unlike the touchpad and button lists, LapProcessed is
                                // neither checked nor set here, and no 5000 ms window applies.
                                foreach (csTimingLap rpLap in laneUnit.RelayPadLapList)
                                {
                                    if (string.IsNullOrEmpty(rpLap.DisplayTime) && rpLap.IsTurnSide == isTurnSideLap && rpLap.IDLaneUnit.Equals(lapTimed.IDLaneUnit))
                                    {
                                        #region Relaypad Log
                                        //
                                        rpLap.DateReceived = lapTimed.DateReceived;
                                        rpLap.DisplayTime = lapTimed.DisplayTime;
                                        rpLap.IDLaneUnit = lapTimed.IDLaneUnit;
                                        rpLap.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                        rpLap.MsgReceived = lapTimed.MsgReceived;
                                        rpLap.RealLapTime = lapTimed.RealLapTime;
                                        rpLap.Sensor = lapTimed.Sensor;
                                        rpLap.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                        rpLap.TimeParsed = lapTimed.TimeParsed;
                                        rpLap.IsTurnSide = isTurnSideLap;
                                        lapTimed.LapCaption = rpLap.LapCaption;
                                        laneUnit.RelayPadLogList.Add(lapTimed);
                                        #endregion

                                        break;
                                    }
                                }
                            }
                        }

                        // Save data
                        //
                        foreach (TreeListNode laneNode in treeRaceControl.Nodes)
                        {
                            // Rows are matched by the text in column 4 against the lane number,
                            // not by their position in the tree.
                            if (laneNode.GetDisplayText(4).Equals(laneUnit.LaneNumber))
                            {
                                // Column 7 holds the start time, and it is written only for the
                                // lane's first start pad lap.
                                if (lapTimed.Sensor == csTimingLap.csSensorType.STARTPAD)
                                {
                                    if (csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) == -1)
                                    {
                                        // This counts the same way as the relay branch above,
                                        // including the lap just added.
                                        var nLapsSTPD = 0;
                                        foreach (csTimingLap oLap in laneUnit.LaneUnitLaps)
                                        {
                                            if (oLap.Sensor == csTimingLap.csSensorType.STARTPAD)
                                            {
                                                nLapsSTPD++;
                                            }
                                        }
                                        // For a non-relay event, the start time is written only
                                        // when the lane has a start-side start pad connected and
                                        // no turn-side one.
                                        if (nLapsSTPD == 1 && laneUnit.StartConnected && !laneUnit.StartConnectedTurnSide)
                                        {
                                            // InvokeRequired is true off the UI thread. Invoke
                                            // runs SetValue on the UI thread and waits for it, so
                                            // the captured lapTimed and laneNode are used before
                                            // this code moves on.
                                            if (treeRaceControl.InvokeRequired)
                                            {
                                                // Start Time
                                                //
                                                Invoke(new Action(() => laneNode.SetValue(7, lapTimed.DisplayTime)));
                                            }
                                            else
                                            {
                                                // Start Time
                                                //
                                                laneNode.SetValue(7, lapTimed.DisplayTime);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var nLapsSTPD = 0;
                                        foreach (csTimingLap oLap in laneUnit.LaneUnitLaps)
                                        {
                                            if (oLap.Sensor == csTimingLap.csSensorType.STARTPAD)
                                            {
                                                nLapsSTPD++;
                                            }
                                        }
                                        // In a relay, the first start pad lap is written to column
                                        // 7 whenever a start pad is connected, with no turn-side
                                        // condition. Later start pad laps were sent to relay pad
                                        // entries above.
                                        if (nLapsSTPD == 1 && laneUnit.StartConnected)
                                        {
                                            if (treeRaceControl.InvokeRequired)
                                            {
                                                // Start Time
                                                //
                                                Invoke(new Action(() => laneNode.SetValue(7, lapTimed.DisplayTime)));
                                            }
                                            else
                                            {
                                                // Start Time
                                                //
                                                laneNode.SetValue(7, lapTimed.DisplayTime);
                                            }
                                        }
                                    }
                                }

                                // The lap is shown only in the band whose caption equals its
                                // LapCaption. A lap whose caption matches no band gets no lap cell
                                // and no difference.
                                foreach (TreeListBand band in treeRaceControl.Bands)
                                {
                                    if (band.Caption.Equals(lapTimed.LapCaption))
                                    {
                                        foreach (TreeListColumn colBand in band.Columns)
                                        {
                                            // Within the band, each sensor type writes only into
                                            // its own column, which is chosen by the translated
                                            // column caption.
                                            switch (lapTimed.Sensor)
                                            {
                                                // A start pad lap is shown in the band's relay pad
                                                // column.
                                                case csTimingLap.csSensorType.STARTPAD:
                                                    if (colBand.Caption.Equals(Strings.RUN_MEET_RelayPadRP))
                                                    {
                                                        // Relay Man time
                                                        //
                                                        if (treeRaceControl.InvokeRequired)
                                                        {
                                                            // AbsoluteIndex is the column's position in the
                                                            // tree's column collection, and SetValue uses it as
                                                            // the cell index.
                                                            Invoke(new Action(() => laneNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime)));
                                                        }
                                                        else
                                                        {
                                                            laneNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime);
                                                        }
                                                    }
                                                    break;
                                                // A touchpad lap is shown only in the touchpad
                                                // column of the band.
                                                case csTimingLap.csSensorType.TOUCHPAD:
                                                    if (colBand.Caption.Equals(Strings.RUN_MEET_TouchPADTP))
                                                    {
                                                        if (treeRaceControl.InvokeRequired)
                                                        {
                                                            Invoke(new Action(() => laneNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime)));
                                                        }
                                                        else
                                                        {
                                                            laneNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime);
                                                        }
                                                    }
                                                    break;
                                                // A button lap is shown only in the button column of
                                                // the band.
                                                case csTimingLap.csSensorType.BUTTON:
                                                    if (colBand.Caption.Equals(Strings.RUN_MEET_ButtonBT))
                                                    {
                                                        if (treeRaceControl.InvokeRequired)
                                                        {
                                                            Invoke(new Action(() => laneNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime)));
                                                        }
                                                        else
                                                        {
                                                            laneNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime);
                                                        }
                                                    }
                                                    break;
                                            }
                                        }

                                        #region Diff TouchPad - Relaypad
                                        //
                                        if ((laneUnit.TouchPadConnected && laneUnit.StartConnected && csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) != -1) || (isTurnSideLap && laneUnit.TouchPadConnectedTurnSide && laneUnit.StartConnectedTurnSide && csSwimManager.isRelay(runningHeat.HeatEvent.eventKey, false) != -1))
                                        {
                                            // This runs for relay events when both start pad and
                                            // touchpad are connected on the start side, or for a
                                            // turn-side lap when both are connected on the turn
                                            // side. The cell texts read back from the row decide
                                            // which of the two times exist in this band.
                                            var strRelayPad = string.Empty;
                                            var strTouchPad = string.Empty;

                                            foreach (TreeListColumn colBand in band.Columns)
                                            {
                                                if (colBand.Caption.Equals(Strings.RUN_MEET_RelayPadRP) && !string.IsNullOrEmpty(laneNode.GetDisplayText(colBand.AbsoluteIndex)))
                                                {
                                                    strRelayPad = laneNode.GetDisplayText(colBand.AbsoluteIndex);
                                                }
                                                if (colBand.Caption.Equals(Strings.RUN_MEET_TouchPADTP) && !string.IsNullOrEmpty(laneNode.GetDisplayText(colBand.AbsoluteIndex)))
                                                {
                                                    strTouchPad = laneNode.GetDisplayText(colBand.AbsoluteIndex);
                                                }
                                            }
                                            // The block continues if either cell has text. If the
                                            // touchpad cell is empty, its value is forced to 0,
                                            // which below means that no touchpad time exists.
                                            if (!string.IsNullOrEmpty(strRelayPad) || !string.IsNullOrEmpty(strTouchPad))
                                            {
                                                var diffRP = Double.MinValue;
                                                var diffTP = Double.MinValue;

                                                if (!string.IsNullOrEmpty(strRelayPad))
                                                {
                                                    foreach (csTimingLap rpLap in laneUnit.RelayPadLapList)
                                                    {
                                                        // The raw MilliSecondsReceived is used, not
                                                        // RealLapTime, so the difference does not depend on
                                                        // the start reference. Entries still holding
                                                        // Double.MinValue are skipped.
                                                        if (rpLap.LapCaption.Equals(lapTimed.LapCaption) && rpLap.MilliSecondsReceived != Double.MinValue)
                                                        {
                                                            diffRP = rpLap.MilliSecondsReceived;
                                                            break;
                                                        }
                                                    }
                                                }

                                                if (!string.IsNullOrEmpty(strTouchPad))
                                                {
                                                    foreach (csTimingLap tpLap in laneUnit.TouchPadLapList)
                                                    {
                                                        if (tpLap.LapCaption.Equals(lapTimed.LapCaption) && tpLap.MilliSecondsReceived != Double.MinValue)
                                                        {
                                                            diffTP = tpLap.MilliSecondsReceived;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    diffTP = 0;
                                                }

                                                // Nothing is stored unless both values were found. A
                                                // missing relay pad entry leaves diffRP at
                                                // Double.MinValue and skips the rest.
                                                if (diffRP != Double.MinValue && diffTP != Double.MinValue)
                                                {
                                                    Double diff = Double.MinValue;

                                                    // Take out the StarPad if TouchPad start time is not detected
                                                    //
                                                    if (diffTP == 0)
                                                    {
                                                        // With no touchpad time, the result is the negated
                                                        // relay pad value: 65200 ms gives -65200.
                                                        diff = -diffRP;
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the result is relay pad minus touchpad:
                                                        // 65200 - 65000 = 200 ms.
                                                        diff = diffRP - diffTP;
                                                    }

                                                    // Save diff in its Bean Item
                                                    //
                                                    foreach (csTimingLap rpLap in laneUnit.RelayPadLapList)
                                                    {
                                                        if (rpLap.LapCaption.Equals(lapTimed.LapCaption))
                                                        {
                                                            // Only the first relay pad entry with this caption
                                                            // receives the difference, and the lap object gets
                                                            // the same value.
                                                            rpLap.DiffTP_BT = diff;
                                                            break;
                                                        }
                                                    }

                                                    lapTimed.DiffTP_BT = diff;

                                                    foreach (TreeListColumn colBand in band.Columns)
                                                    {
                                                        // The difference, formatted by
                                                        // convertTimeFromMilliseconds, goes into the band's
                                                        // relay pad column, so that cell then shows the
                                                        // difference rather than the relay pad time.
                                                        if (colBand.Caption.Equals(Strings.RUN_MEET_RelayPadRP))
                                                        {
                                                            // Save diff in View
                                                            //
                                                            if (treeRaceControl.InvokeRequired)
                                                            {
                                                                Invoke(new Action(() => laneNode.SetValue(colBand.AbsoluteIndex, SyneLin.ViewModel.csResultsManager.convertTimeFromMilliseconds(diff))));
                                                            }
                                                            else
                                                            {
                                                                laneNode.SetValue(colBand.AbsoluteIndex, SyneLin.ViewModel.csResultsManager.convertTimeFromMilliseconds(diff));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        #endregion

                                        #region Calculate diff between TouchPad and Button
                                        //
                                        if ((laneUnit.TouchPadConnected && laneUnit.ButtonConnected) || (isTurnSideLap && laneUnit.TouchPadConnectedTurnSide && laneUnit.ButtonConnectedTurnSide))
                                        {
                                            // This runs when touchpad and button are both
                                            // connected on the start side, or for a turn-side lap
                                            // when both are connected on the turn side. Unlike the
                                            // relay pad block, both cells must already have text.
                                            var strButton = string.Empty;
                                            var strTouchPad = string.Empty;

                                            foreach (TreeListColumn colBand in band.Columns)
                                            {
                                                if (colBand.Caption.Equals(Strings.RUN_MEET_ButtonBT) && !string.IsNullOrEmpty(laneNode.GetDisplayText(colBand.AbsoluteIndex)))
                                                {
                                                    strButton = laneNode.GetDisplayText(colBand.AbsoluteIndex);
                                                }
                                                if (colBand.Caption.Equals(Strings.RUN_MEET_TouchPADTP) && !string.IsNullOrEmpty(laneNode.GetDisplayText(colBand.AbsoluteIndex)))
                                                {
                                                    strTouchPad = laneNode.GetDisplayText(colBand.AbsoluteIndex);
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(strButton) && !string.IsNullOrEmpty(strTouchPad))
                                            {
                                                var diffBT = Double.MinValue;
                                                var diffTP = Double.MinValue;

                                                // Each value comes from the first entry in its list
                                                // that has this caption and a received time other
                                                // than Double.MinValue. If either is missing,
                                                // nothing is stored.
                                                foreach (csTimingLap btLap in laneUnit.ButtonLapList)
                                                {
                                                    if (btLap.LapCaption.Equals(lapTimed.LapCaption) && btLap.MilliSecondsReceived != Double.MinValue)
                                                    {
                                                        diffBT = btLap.MilliSecondsReceived;
                                                        break;
                                                    }
                                                }

                                                foreach (csTimingLap tpLap in laneUnit.TouchPadLapList)
                                                {
                                                    if (tpLap.LapCaption.Equals(lapTimed.LapCaption) && tpLap.MilliSecondsReceived != Double.MinValue)
                                                    {
                                                        diffTP = tpLap.MilliSecondsReceived;
                                                        break;
                                                    }
                                                }

                                                if (diffBT != Double.MinValue && diffTP != Double.MinValue)
                                                {
                                                    // The difference is touchpad minus button: 65340 -
                                                    // 65300 = 40 ms. A button press later than the touch
                                                    // gives a negative value.
                                                    Double diff = diffTP - diffBT;

                                                    // Save diff in its Bean Item
                                                    //
                                                    foreach (csTimingLap btLap in laneUnit.ButtonLapList)
                                                    {
                                                        // The difference is stored on the first button entry
                                                        // and the first touchpad entry with this caption,
                                                        // and on the lap itself. It is then shown in the
                                                        // band's Diff column.
                                                        if (btLap.LapCaption.Equals(lapTimed.LapCaption))
                                                        {
                                                            btLap.DiffTP_BT = diff;
                                                            break;
                                                        }
                                                    }

                                                    foreach (csTimingLap tpLap in laneUnit.TouchPadLapList)
                                                    {
                                                        if (tpLap.LapCaption.Equals(lapTimed.LapCaption))
                                                        {
                                                            tpLap.DiffTP_BT = diff;
                                                            break;
                                                        }
                                                    }

                                                    lapTimed.DiffTP_BT = diff;

                                                    foreach (TreeListColumn colBand in band.Columns)
                                                    {
                                                        if (colBand.Caption.Equals(Strings.RUN_MEET_Diff))
                                                        {
                                                            // Save diff in View
                                                            //
                                                            if (treeRaceControl.InvokeRequired)
                                                            {
                                                                Invoke(new Action(() => laneNode.SetValue(colBand.AbsoluteIndex, SyneLin.ViewModel.csResultsManager.convertTimeFromMilliseconds(diff))));
                                                            }
                                                            else
                                                            {
                                                                laneNode.SetValue(colBand.AbsoluteIndex, SyneLin.ViewModel.csResultsManager.convertTimeFromMilliseconds(diff));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }


                                // Column 0 of the row holds the lane unit object, which is set
                                // again after every lap that reaches this point.
                                if (treeRaceControl.InvokeRequired)
                                {
                                    // Save lapUnit
                                    //
                                    Invoke(new Action(() => laneNode.SetValue(0, laneUnit)));
                                }
                                else
                                {
                                    // Save lapUnit
                                    //
                                    laneNode.SetValue(0, laneUnit);
                                }

                                // Change Focused node without call any event
                                //
                                treeRaceControl.SetFocusedNode(laneNode);
                            }

                        }
                    }
                }

            }
            catch (Exception) { }
        }

        #region Precarga de datos
        /// <summary>
        /// Shows the relay label and combo only while the relay box is checked, then rebuilds the
        /// name and key, because relayText and the "R" marker depend on the checkbox.
        /// </summary>
        private void checkRelay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                labelRelay.Visible = checkRelay.Checked;
                comboRelay.Visible = checkRelay.Checked;

                buildEventName();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the display name and the event key of a manually set-up race from the distance,
        /// stroke, heat, relay and gender controls. It replaces timingSystemRunningHeat with a new
        /// heat that carries that key and heat number. Every control change calls it, so each call
        /// starts from a fresh heat object.
        /// </summary>
        private void buildEventName()
        {
            try
            {
                var distanceText = string.Empty;
                var strokeText = string.Empty;
                var heatText = string.Empty;
                var relayText = string.Empty;
                var genderText = string.Empty;

                timingSystemRunningHeat = new csMeetHeats();

                distanceText = comboDistance.SelectedText != null ? comboDistance.SelectedText : string.Empty;
                strokeText = comboStroke.SelectedText != null ? comboStroke.SelectedText : string.Empty;

                // Change in test mode focus
                //
                distanceText = comboDistance.Text != null ? comboDistance.Text : string.Empty;
                // The controls' Text is what ends up in the name, so both typed and picked values
                // count.
                strokeText = comboStroke.Text != null ? comboStroke.Text : string.Empty;

                // Heat "3" becomes the prefix "3.", and an empty heat box adds nothing.
                heatText = !string.IsNullOrEmpty(textHeat.Text) ? textHeat.Text + "." : string.Empty;

                genderText = comboGender.SelectedText != null ? comboGender.SelectedText : string.Empty;

                genderText = comboGender.Text != null ? comboGender.Text : string.Empty;

                relayText = checkRelay.Checked ? (comboRelay.SelectedText != null ? comboRelay.SelectedText + "X" : string.Empty) : string.Empty;

                // With relay checked and combo text "4" this gives "4X". With relay unchecked it
                // gives an empty string.
                relayText = checkRelay.Checked ? (comboRelay.Text != null ? comboRelay.Text + "X" : string.Empty) : string.Empty;

                // Heat 3, relay 4, distance 100, Freestyle and Male give "3.4X100 Freestyle Male",
                // using the translated stroke and gender captions.
                timingSystemRunningEventName = heatText + relayText + distanceText + " " + strokeText + " " + genderText;

                // All control texts have been read before the stroke, relay and gender item lists
                // are cleared and refilled below on every call.
                var strStrokeCode = string.Empty;
                var strGenderCode = string.Empty;

                // Reload Strokes, Relay and Gender collections
                //
                comboStroke.Properties.Items.Clear();
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Freestyle);
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Backstroke);
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Breaststroke);
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Butterfly);
                comboStroke.Properties.Items.Add(Strings.TIMING_MODE_Medley);

                comboRelay.Properties.Items.Clear();
                // The relay counts offered are 4, 6, 8 and 10, which become the "4X" style prefix.
                comboRelay.Properties.Items.Add(4);
                comboRelay.Properties.Items.Add(6);
                comboRelay.Properties.Items.Add(8);
                comboRelay.Properties.Items.Add(10);

                comboGender.Properties.Items.Clear();
                comboGender.Properties.Items.Add(Strings.APPLICATION_Male);
                comboGender.Properties.Items.Add(Strings.APPLICATION_Female);
                comboGender.Properties.Items.Add(Strings.APPLICATION_Mixed);

                // Maps the translated stroke caption to a two-letter code. Text that matches none
                // of the five captions leaves the code empty.
                if (!string.IsNullOrEmpty(strokeText))
                {
                    if (strokeText.Equals(Strings.APPLICATION_Freestyle))
                    {
                        strStrokeCode = "FR";
                    }
                    if (strokeText.Equals(Strings.APPLICATION_Backstroke))
                    {
                        strStrokeCode = "BK";
                    }
                    if (strokeText.Equals(Strings.APPLICATION_Breaststroke))
                    {
                        strStrokeCode = "BR";
                    }
                    if (strokeText.Equals(Strings.APPLICATION_Butterfly))
                    {
                        strStrokeCode = "BU";
                    }
                    if (strokeText.Equals(Strings.TIMING_MODE_Medley))
                    {
                        strStrokeCode = "ME";
                    }
                }

                // Gender maps to M, F or X in the same way, and unmatched text leaves the code
                // empty.
                if (!string.IsNullOrEmpty(genderText))
                {
                    if (genderText.Equals(Strings.APPLICATION_Male))
                    {
                        strGenderCode = "M";
                    }
                    if (genderText.Equals(Strings.APPLICATION_Female))
                    {
                        strGenderCode = "F";
                    }
                    if (genderText.Equals(Strings.APPLICATION_Mixed))
                    {
                        strGenderCode = "X";
                    }
                }

                // The key is built in this order: relay prefix, distance, "R" for relays, stroke
                // code, gender code. Relay 4, 100, Freestyle and Male give "4X100RFRM"; the same
                // race without relay gives "100FRM". The heat prefix is not part of the key.
                timingSystemRunningHeat.HeatEvent.eventKey = relayText + distanceText + (checkRelay.Checked ? "R" : string.Empty) + strStrokeCode + strGenderCode;

                // The key-press filter limits typing to digits, but a value that int.Parse cannot
                // read, such as one too large for int, throws. The catch then skips the caption
                // update while the new heat keeps its key.
                timingSystemRunningHeat.HeatNumber = !string.IsNullOrEmpty(textHeat.Text) ? int.Parse(textHeat.Text) : 0;

                // The group box caption shows the event name built above.
                groupChrono.Text = timingSystemRunningEventName;

            }
            catch (Exception) { }
        }

        private void textHeat_TextChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void textHeat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true swallows the key, so only digits and control keys such as
            // Backspace reach the heat box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnSaveRace_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each combo has both a SelectedValueChanged handler and a TextChanged handler that call
        /// buildEventName. Each call is independent and replaces the heat object.
        /// </summary>
        private void comboDistance_SelectedValueChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboStroke_SelectedValueChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboGender_SelectedValueChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboRelay_SelectedValueChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboDistance_TextChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboStroke_TextChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboGender_TextChanged(object sender, EventArgs e)
        {
            buildEventName();
        }

        private void comboRelay_TextChanged(object sender, EventArgs e)
        {
            buildEventName();
        }
        #endregion

        #region csDeviceInterface

        /// <summary>
        /// Handles a false start: it clears RaceRunning, re-initialises the device response, sends
        /// a start-reset event tagged with the running heat number and "R", and finally sends
        /// STOP_&gt; to the device. Exceptions are swallowed, so a failing step silently skips the
        /// steps after it.
        /// </summary>
        public void ReceiveFalseStart()
        {
            try
            {
                // Turn OFF RaceRunning
                //
                SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().responseCU.RaceRunning = false;

                // Init Response Scoreboard
                //
                SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().initializeResponseCU();

                // Start - Reset Log Event / Race Control Event
                //
                csTimingOutput.sendStartResetEvent(this.runningHeat.HeatNumber.ToString(), "R");

                // Native command STOP_>
                //
                SyneLin.AppActions.Meet.csRaceControlManager.getdeviceConnected().sendCommand("STOP_>", false, null);
            }
            catch (Exception) { }
        }

        #endregion

        #region RT Backstroke
        private void checkRTBackStroke_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox value is written straight into the meet's timing settings, and nothing
            // else is recomputed here.
            Program.MeetManager.TaltaniaMeet.TimingSettings.RTBackStroke = checkRTBackStroke.Checked;
        }
        #endregion

        #region RT Disable
        private void textDisableTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digit-only filter as the heat box: only digits and control keys are
            // accepted.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textDisableTime_Enter(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
