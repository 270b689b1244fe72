/*
 * Routes one timing event for a lane into two DevExpress tree grids: the running heat tree held by
 * csRaceControlManager, whose rows carry a csMeetSwimmerEvent, and treeRaceControl, whose rows
 * show per-sensor times. updateRaceControlGrid fills the race control row and stores it in the
 * shared field raceNodeFocused. updateRunMeetHeatGrid writes the reaction or lap time into the
 * heat tree and drives the printer, countdowns, video wall and serial output. On the final lap it
 * marks the swimmer valid by passing raceNodeFocused to updateSwimmerStatusResults. Grid writes go
 * through Invoke, and exceptions are swallowed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using SyneLin.Timing;
using SyneLin.Forms;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Export;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraTreeList;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Finds the heat tree row whose swimmer lane equals laneUnit.LaneNumber and records either
        /// a reaction time (start signal or backstroke RT) or the lap time in the column whose
        /// caption equals lapTimed.LapCaption. Returns true when a lap time from the lane's
        /// deciding sensor was stored, or when a hit from the other sensor reached the last lap
        /// column and checkFinishRace confirmed it. Reaction-time paths, unmatched lanes and
        /// exceptions return false.
        /// </summary>
        public bool updateRunMeetHeatGrid(csLaneUnit laneUnit, bool isRTBackStroke, csTimingLap lapTimed, string sDisplayHour, string
                       sDisplayMin, string sDisplaySec, string sDisplayHundreths, string sDisplayCurrentTime, bool isTurnSide)
        {
            try
            {
                // Heat triggers are off for the whole update; each return below, the catch
                // included, turns them back on, so any new exit path must do the same.
                csRaceControlManager.runningMeet.setRunningHeatTriggers(false);

                IEnumerator laneNodeEnumerator;

                TreeListNode swimmerNode;
                int laneTest;

                csMeetSwimmerEvent meetRunningData;

                // Walks only the top-level nodes of the running tree; column 0 of each is read as
                // a csMeetSwimmerEvent.
                laneNodeEnumerator = csRaceControlManager.runningTree.Nodes.GetEnumerator();
                while (laneNodeEnumerator.MoveNext())
                {
                    swimmerNode = (TreeListNode)laneNodeEnumerator.Current;

                    
                    // If column 0 holds anything else, the as cast yields null and the next line
                    // throws, which ends the call through the catch with false.
                    meetRunningData = swimmerNode.GetValue(0) as csMeetSwimmerEvent;

                    laneTest = meetRunningData.SwimmerLaneNumber;
                    // Lane numbers are matched as text: lane 3 becomes "3", which matches a
                    // LaneNumber of "3" but not "03".
                    if (laneTest.ToString().Equals(laneUnit.LaneNumber))
                    {
                        // The non-short-circuit | evaluates both sides; a start signal (sensor 0)
                        // or a backstroke RT is handled as a reaction time, every other event as a
                        // lap.
                        if (lapTimed.Sensor == 0 | isRTBackStroke)
                        {
                            // Taken when csSwimManager.isRelay returns -1 for the running event;
                            // the else branch applies the same gate with fewer side effects.
                            if (csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) == -1)
                            {
                                // Counts the sensor 0 laps the lane unit holds, so only its first
                                // start qualifies as a reaction time.
                                int countStartLap = 0;
                                foreach (csTimingLap laneUnitLaps in laneUnit.LaneUnitLaps)
                                {
                                    if (laneUnitLaps.Sensor == 0)
                                    {
                                        countStartLap++;
                                    }
                                }

                                // Unless this is exactly the first start with the start device
                                // connected, or a backstroke RT, the row is skipped; continue
                                // moves to the next node, and with no other row for this lane the
                                // call returns false.
                                if (!((countStartLap == 1 && laneUnit.StartConnected) | isRTBackStroke))
                                {
                                    continue;
                                }
                                // Column 9 of the heat tree holds the reaction time.
                                swimmerNode.SetValue(9, lapTimed.DisplayTime);

                                // The reaction time goes to the timing output under the "R01" code
                                // instead of a lap number.
                                csTimingOutput.sendLapTime(sDisplayHour, sDisplayMin, sDisplaySec, sDisplayHundreths, "R01",
                                    laneUnit.LaneNumber, false);

                                laneUnit.ProcessedRT = true;

                                laneUnit.ProcessedRTBackStroke = true;

                                // The clone is taken after both processed flags are set but before
                                // BackStrokeMode changes, so the swimmer's snapshot carries the
                                // flags and the previous BackStrokeMode.
                                meetRunningData.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);

                                // BackStrokeMode becomes 2 and the start-side device then gets an
                                // RP assignment with 0; neither step runs in the else branch.
                                laneUnit.BackStrokeMode = 2;

                                sendRPAsignation(laneUnit.IdStartSide, 0);

                                // break leaves the node loop, so the method falls through to
                                // return false: recording a reaction time never reports true.
                                break;
                            }
                            else
                            {
                                // Same gate and outputs as the branch above, but only
                                // ProcessedRTBackStroke is set, with no BackStrokeMode change and
                                // no RP assignment.
                                int countStartLap = 0;

                                foreach (csTimingLap laneUnitLaps in laneUnit.LaneUnitLaps)
                                {
                                    if (laneUnitLaps.Sensor == 0)
                                    {
                                        countStartLap++;
                                    }
                                }

                                if (!((countStartLap == 1 && laneUnit.StartConnected) | isRTBackStroke))
                                {
                                    continue;
                                }

                                swimmerNode.SetValue(9, lapTimed.DisplayTime);

                                csTimingOutput.sendLapTime(sDisplayHour, sDisplayMin, sDisplaySec, sDisplayHundreths, "R01",
                                    laneUnit.LaneNumber, false);

                                laneUnit.ProcessedRTBackStroke = true;
                                meetRunningData.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);

                                break;
                            }
                        }
                        else
                        {
                            // Lap columns start at index 12; countLegIndex is the 1-based lap
                            // number, so column 12 is lap 1 and column 15 is lap 4.
                            int countLegIndex = 0;
                            for (int i = 12; i < csRaceControlManager.runningTree.Columns.Count; i++)
                            {
                                countLegIndex = i - 12 + 1;
                                // Only the column whose caption equals the lap caption is
                                // processed; the caption is what ties the timing event to a grid
                                // column.
                                if (csRaceControlManager.runningTree.Columns[i].Caption.Equals(lapTimed.LapCaption))
                                {
                                    // The lane unit is snapshotted onto the swimmer for every
                                    // matching lap, whichever sensor sent it.
                                    meetRunningData.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);

                                    if (lapTimed.Sensor == 2 || lapTimed.Sensor == 1)
                                    {

                                        // Printer line for a touch pad (1) or button (2) hit; e.g.
                                        // sensor 1, time 28.45, lane "3", column 13 gives "TP
                                        // 28.45 <-- L 03, Lap 02".
                                        string mensajeImpresora = (lapTimed.Sensor == 2 
                                            ? "BT" 
                                            : "TP") + " " + 
                                            lapTimed.DisplayTime + " <-- L " 
                                            + laneUnit.LaneNumber.PadLeft(2, '0') + ", Lap " + 
                                            countLegIndex.ToString().PadLeft(2, '0');

                                        sendPrintCommand(mensajeImpresora);
                                    }
                                    //Poner countdown a cero y empezar a correr para la siguiente pasada
                                    if (isTurnSide)
                                    {
                                        if (lapTimed.Sensor == 1 || (lapTimed.Sensor == 2 && !laneUnit.TouchPadConnectedTurnSide))
                                            resetCountdownPrimary(laneUnit.LaneNumber, i == csRaceControlManager.runningTree.Columns.Count - 1);

                                        if (lapTimed.Sensor == 2 && laneUnit.TouchPadConnectedTurnSide)
                                            resetCountdownSecondary(laneUnit.LaneNumber, i == csRaceControlManager.runningTree.Columns.Count - 1);
                                    }
                                    else
                                    {
                                        // Same split on the start side, decided by
                                        // TouchPadConnected instead of the turn-side flag.
                                        if (lapTimed.Sensor == 1 || (lapTimed.Sensor == 2 && !laneUnit.TouchPadConnected))
                                            resetCountdownPrimary(laneUnit.LaneNumber, i == csRaceControlManager.runningTree.Columns.Count - 1);

                                        if (lapTimed.Sensor == 2 && laneUnit.TouchPadConnected)
                                            resetCountdownSecondary(laneUnit.LaneNumber, i == csRaceControlManager.runningTree.Columns.Count - 1);
                                    }

                                    // Decides whether this sensor sets the official lap time on
                                    // its side: the touch pad whenever one is connected there,
                                    // otherwise the button if one is connected. A hit from the
                                    // other sensor only reaches the else branch below.
                                    if (((!isTurnSide && ((lapTimed.Sensor == 2 && !laneUnit.TouchPadConnected && laneUnit.ButtonConnected) || (lapTimed.Sensor == 1 && laneUnit.TouchPadConnected))) || (isTurnSide &&
                                        ((lapTimed.Sensor == 2 && !laneUnit.TouchPadConnectedTurnSide && laneUnit.ButtonConnectedTurnSide) || (lapTimed.Sensor == 1 && laneUnit.TouchPadConnectedTurnSide)))))
                                    {
                                        // Control.Invoke runs the delegate synchronously on the UI
                                        // thread, so the captured loop variable i still holds this
                                        // column's index when it runs.
                                        Invoke(new Action(() => swimmerNode.SetValue(i, lapTimed.DisplayTime)));

                                        // Ranks are recomputed once the new time is in the grid.
                                        updateRankRaceControl();

                                        // The video wall is updated only while its form exists.
                                        if (csResultsManager.videoWallform != null)
                                        {
                                            string splitMsec = string.Empty;
                                            // The split is this lap's real time minus the previous
                                            // column's time, parsed by validateEntryTime into iVal
                                            // and used as milliseconds. Example: iVal 30100 and a
                                            // RealLapTime of 61250 ms give 31150 ms, shown in
                                            // parentheses.
                                            if (i > 1)
                                            {
                                                // Any failure reading or parsing the previous cell
                                                // leaves splitMsec empty, and the video wall still
                                                // receives the time.
                                                try
                                                {
                                                    string prevSplit = swimmerNode.GetValue(i - 1).ToString();
                                                    if (prevSplit != null)
                                                    {
                                                        int iVal = Int32.MinValue; string sSpecificMsg = string.Empty;

                                                        if (Program.MeetManager.validateEntryTime(prevSplit, ref iVal, ref sSpecificMsg))
                                                        {
                                                            int splitDiff = (int)(lapTimed.RealLapTime.TotalMilliseconds) - iVal;
                                                            splitMsec = "(" + csResultsManager.convertTimeFromMilliseconds(splitDiff) + ")";
                                                        }
                                                    }
                                                }
                                                catch (Exception) { }
                                            }
                                            // Passes lane, time, split text, the rank computed
                                            // from the running tree for this lap caption, a
                                            // last-lap flag, the caption, the video-wall time
                                            // format and the relay name.
                                            csResultsManager.videoWallform.updateSplitandTime(meetRunningData.SwimmerLaneNumber, lapTimed.DisplayTime, 
                                                splitMsec, csResultsManager.getRankForWideoWall(csRaceControlManager.runningTree, lapTimed.LapCaption,
                                                meetRunningData.SwimmerLaneNumber.ToString()), i == csRaceControlManager.runningTree.Columns.Count - 1, 
                                                lapTimed.LapCaption, lapTimed.DisplayTimeVideoWall, meetRunningData.DisplayRelayName);
                                        }

                                        // Serial output is sent only when OutputCOMEnabled is set,
                                        // with the lap number as the lap code.
                                        if (Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled)
                                            csTimingOutput.sendLapTime(sDisplayHour, sDisplayMin, sDisplaySec, sDisplayHundreths,
                                            i == csRaceControlManager.runningTree.Columns.Count - 1 ? countLegIndex.ToString() : countLegIndex.ToString(), laneUnit.LaneNumber, false);

                                        // Column 8 always shows the latest accepted time, so it
                                        // holds the running time until the final lap writes the
                                        // result.
                                        Invoke(new Action(() => swimmerNode.SetValue(8, lapTimed.DisplayTime)));

                                        // The last column of the tree is the final lap, where the
                                        // swimmer's result is finalised.
                                        if (i == csRaceControlManager.runningTree.Columns.Count - 1)
                                        {
                                            Invoke(new Action(() =>
                                            {
                                                swimmerNode.SetValue(8, lapTimed.DisplayTime);

                                                // Status VALID goes into the data object and column
                                                // 10, and the object is set back into column 0 so
                                                // the row reflects it.
                                                meetRunningData.ResultStatus = "VALID";
                                                swimmerNode.SetValue(10, meetRunningData.ResultStatus);
                                                swimmerNode.SetValue(0, meetRunningData);
                                                swimmerNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                                            }));

                                            // Records which sensor finished the race: 1 sets the
                                            // touch pad flag, 2 the button flag, any other value
                                            // neither.
                                            switch (lapTimed.Sensor)
                                            {
                                                case 1:
                                                    laneUnit.FinishRaceTP = true;
                                                    break;
                                                case 2:
                                                    laneUnit.FinishRaceBT = true;
                                                    break;
                                            }

                                            // raceNodeFocused is the row updateRaceControlGrid
                                            // last matched, or null, in which case nothing is
                                            // marked.
                                            updateSwimmerStatusResults(raceNodeFocused);
                                            // The result of checkFinishRace is not used here; an
                                            // official final time returns true either way.
                                            checkFinishRace(lapTimed);

                                            csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                                            return true;
                                        }
                                        // Intermediate laps from the deciding sensor also return
                                        // true.
                                        csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                                        return true;
                                    }
                                    else
                                    {
                                        // A hit from the non-deciding sensor writes nothing to the
                                        // heat tree; only on the last column does it set the
                                        // finish flag and ask checkFinishRace.
                                        if (i == csRaceControlManager.runningTree.Columns.Count - 1)
                                        {
                                            switch (lapTimed.Sensor)
                                            {
                                                case 1:
                                                    laneUnit.FinishRaceTP = true;
                                                    break;
                                                case 2:
                                                    laneUnit.FinishRaceBT = true;
                                                    break;
                                            }

                                            updateSwimmerStatusResults(raceNodeFocused);

                                            // When checkFinishRace returns false the loops carry
                                            // on, and the call usually ends at the return false
                                            // below.
                                            if (checkFinishRace(lapTimed))
                                            {
                                                csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                                                return true;
                                            }

                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // Reached when no row matched, a reaction time was recorded, or a non-deciding hit
                // did not finish the race.
                csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                return false;
            }
            catch (Exception)
            {
                // Any exception still re-enables the heat triggers before returning false.
                csRaceControlManager.runningMeet.setRunningHeatTriggers(true);
                return false;
            }
        }     
        /// <summary>
        /// updateRaceControlGrid
        /// </summary>
        /// <param name="lapTimed"></param>
        /// <param name="laneUnit"></param>
        /// <param name="isRTBackStroke"></param>
        /// <param name="clonedLap"></param>
        public void updateRaceControlGrid(csTimingLap lapTimed, csLaneUnit laneUnit, bool isRTBackStroke, csTimingLap clonedLap, bool isTurnSide, bool fromOmega = false, string statusRaceOmega = "")
        {
            try
            {
                // Updates the treeRaceControl row whose column 4 text equals laneUnit.LaneNumber:
                // reaction time in column 7, the raw time in the RP, TP or BT column of the band
                // captioned like the lap, the TP minus BT difference when both sensors are
                // connected, and the lane unit in column 0. countStartLap stays 0 except in the
                // relay start branch, where it becomes the leg number.
                int countStartLap = 0;

                // raceNodeFocused is cleared first and set only when a lane row matches, so after
                // an unmatched call it stays null and updateSwimmerStatusResults marks nothing.
                raceNodeFocused = null;
                IEnumerator laneNodeEnumerator = treeRaceControl.Nodes.GetEnumerator();
                while (laneNodeEnumerator.MoveNext())
                {
                    TreeListNode laneNode = (TreeListNode)laneNodeEnumerator.Current;
                    // Matching uses the displayed text of column 4, so the lane must be shown in
                    // exactly the same form as LaneNumber.
                    if (laneNode.GetDisplayText(4).Equals(laneUnit.LaneNumber))
                    {
                        // Start signal or backstroke reaction time; both sides of | are evaluated.
                        if (lapTimed.Sensor == 0 | isRTBackStroke)
                        {
                            // isRelay returning -1 picks this branch; the relay branch below also
                            // records a leg number.
                            if (csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) == -1)
                            {
                                int countStartLapIndividual = 0;
                                foreach (csTimingLap laneUnitLaps in laneUnit.LaneUnitLaps)
                                {
                                    if (laneUnitLaps.Sensor == 0)
                                    {
                                        countStartLapIndividual++;
                                    }
                                }

                                //We only take the RT on the first start (start lap)
                                if ((countStartLapIndividual == 1 && laneUnit.StartConnected && !laneUnit.StartConnectedTurnSide) | isRTBackStroke)
                                {
                                    // Grid writes go through Invoke only when called off the UI
                                    // thread.
                                    if (treeRaceControl.InvokeRequired)
                                        Invoke(new Action(() => laneNode.SetValue(7, lapTimed.DisplayTime)));
                                    else
                                        laneNode.SetValue(7, lapTimed.DisplayTime);

                                    // Example: time 0.65 on lane "4" prints "RT 0.65 <-- L 04".
                                    string mensajeImpresora = "RT " + lapTimed.DisplayTime + " <-- L " + laneUnit.LaneNumber.PadLeft(2, '0');
                                    sendPrintCommand(mensajeImpresora);

                                    // The clone is flagged as RT and sent to the turn-side tree
                                    // when the lap came from the lane's turn-side device,
                                    // otherwise to the lane units tree; the last argument is false
                                    // here and true in the relay branch.
                                    clonedLap.IsRT = true;
                                    updateSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits,
                                        clonedLap, laneUnit, imageList, true, lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), false);
                                }
                            }
                            else
                            {
                                // Relay branch: the count of start signals is kept in
                                // countStartLap for the printer line and for calculateRTRelays
                                // further down.
                                int countStartLapRelay = 0;
                                foreach (csTimingLap laneUnitLaps in laneUnit.LaneUnitLaps)
                                {
                                    if (laneUnitLaps.Sensor == 0)
                                    {
                                        countStartLapRelay++;
                                    }
                                }
                                countStartLap = countStartLapRelay;

                                // && binds tighter than ||, so a reaction time is taken either on
                                // the first start with the start device connected and an event key
                                // without "ME", or on a backstroke RT before any start signal
                                // exists.
                                if (countStartLapRelay == 1 && laneUnit.StartConnected && !csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("ME")
                                    || (countStartLapRelay == 0 & isRTBackStroke))
                                {
                                    if (treeRaceControl.InvokeRequired)
                                        Invoke(new Action(() => laneNode.SetValue(7, lapTimed.DisplayTime)));
                                    else
                                        laneNode.SetValue(7, lapTimed.DisplayTime);

                                    // The leg is the start count, so the first start on lane "2"
                                    // prints "RT 0.41 <-- L 02, Leg 01" and the backstroke case
                                    // prints "Leg 00".
                                    string mensajeImpresora = "RT " + lapTimed.DisplayTime + " <-- L " + laneUnit.LaneNumber.PadLeft(2, '0') 
                                        + ", Leg " + countStartLap.ToString().PadLeft(2, '0');

                                    sendPrintCommand(mensajeImpresora);

                                    clonedLap.IsRT = true;
                                    // The lap caption is copied onto the clone before
                                    // updateSensorTime receives it.
                                    clonedLap.LapCaption = lapTimed.LapCaption;
                                    updateSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, 
                                        clonedLap, laneUnit, imageList, true, lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                                }
                            }
                        }
                      
                        // Only the band whose caption equals the lap caption is updated; its RP,
                        // TP, BT and Diff columns are found by caption inside it.
                        IEnumerator colBandEnumerator = treeRaceControl.Bands.GetEnumerator();
                        while (colBandEnumerator.MoveNext())
                        {
                            TreeListBand colBand = (TreeListBand)colBandEnumerator.Current;
                            if (colBand.Caption.Equals(lapTimed.LapCaption))
                            {
                                /// When we receive the time from the buttonSensor or TouchSensor
                                /// assign it to corresponding lap
                                /// when we receive any of this 2, assign the radiopad just to show the lap
                                switch (lapTimed.Sensor)
                                {
                                    // A start signal goes to the RP column only when the clone is
                                    // not flagged as RT, so a start already shown as reaction time
                                    // is not also written as a relay pad time.
                                    case 0:
                                        foreach (var collaps in colBand.Columns)
                                        {
                                            if (collaps.Caption.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_RelayPadRP) && !clonedLap.IsRT)
                                            {
                                                if (treeRaceControl.InvokeRequired)
                                                    Invoke(new Action(() => laneNode.SetValue(collaps.AbsoluteIndex, lapTimed.DisplayTime)));
                                                else
                                                    laneNode.SetValue(collaps.AbsoluteIndex, lapTimed.DisplayTime);
                                            }
                                        }
                                        break;
                                    // Touch pad time goes into the TP column of this band.
                                    case 1:
                                        foreach (var collaps in colBand.Columns)
                                        {
                                            if (collaps.Caption.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_TouchPADTP))
                                            {
                                                if (treeRaceControl.InvokeRequired)
                                                    Invoke(new Action(() => laneNode.SetValue(collaps.AbsoluteIndex, lapTimed.DisplayTime)));
                                                else
                                                    laneNode.SetValue(collaps.AbsoluteIndex, lapTimed.DisplayTime);
                                            }
                                        }
                                        break;

                                    // Button time goes into the BT column; any other sensor value
                                    // writes nothing but still runs the steps after the switch.
                                    case 2:
                                        foreach (var collaps in colBand.Columns)
                                        {
                                            if (collaps.Caption.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_ButtonBT))
                                            {
                                                if (treeRaceControl.InvokeRequired)
                                                    Invoke(new Action(() => laneNode.SetValue(collaps.AbsoluteIndex, lapTimed.DisplayTime)));
                                                else
                                                    laneNode.SetValue(collaps.AbsoluteIndex, lapTimed.DisplayTime);
                                            }
                                        }
                                        break;
                                }
                                clonedLap.LapCaption = lapTimed.LapCaption;

                                // calculateRTRelays receives the leg count from the relay start
                                // branch, or 0 when that branch did not run.
                                calculateRTRelays(lapTimed, laneUnit, colBand, laneNode, countStartLap, clonedLap, isTurnSide);
                                
                                // updateSensorTime runs again here, so an RT lap whose caption
                                // matches a band reaches it twice in one call.
                                updateSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, 
                                    clonedLap, laneUnit, imageList, true, lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);

                                // The TP minus BT difference is computed when touch pad and button
                                // are both connected on the start side, or, for a turn-side event,
                                // both on the turn side.
                                if ((laneUnit.TouchPadConnected && laneUnit.ButtonConnected) || (isTurnSide && laneUnit.TouchPadConnectedTurnSide && laneUnit.ButtonConnectedTurnSide))
                                {
                                    string btTime = string.Empty;
                                    string tpTime = string.Empty;
                                    foreach (var btCol in colBand.Columns)
                                    {
                                        if (btCol.Caption.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_ButtonBT) && !string.IsNullOrEmpty(laneNode.GetDisplayText(btCol.AbsoluteIndex)))
                                        {
                                            btTime = laneNode.GetDisplayText(btCol.AbsoluteIndex);
                                        }
                                        if (btCol.Caption.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_TouchPADTP) && !string.IsNullOrEmpty(laneNode.GetDisplayText(btCol.AbsoluteIndex)))
                                        {
                                            tpTime = laneNode.GetDisplayText(btCol.AbsoluteIndex);
                                        }
                                    }

                                    // Both cells must already show a time; among the band's
                                    // columns, a later non-empty match overwrites an earlier one.
                                    if (!string.IsNullOrEmpty(btTime) && !string.IsNullOrEmpty(tpTime))
                                    {
                                        // Double.MinValue marks a time not received, both in the
                                        // lap lists and in these locals.
                                        double btTimeMilliseconds = Double.MinValue;
                                        double tpTimeMilliseconds = Double.MinValue;

                                        foreach (csTimingLap btLap in laneUnit.ButtonLapList)
                                        {
                                            if (btLap.LapCaption.Equals(lapTimed.LapCaption) && btLap.MilliSecondsReceived != Double.MinValue)
                                            {
                                                btTimeMilliseconds = btLap.MilliSecondsReceived;
                                                break;
                                            }
                                        }

                                        foreach (csTimingLap tpLap in laneUnit.TouchPadLapList)
                                        {
                                            if (tpLap.LapCaption.Equals(lapTimed.LapCaption) && tpLap.MilliSecondsReceived != Double.MinValue)
                                            {
                                                tpTimeMilliseconds = tpLap.MilliSecondsReceived;
                                                break;
                                            }
                                        }

                                        if (btTimeMilliseconds != Double.MinValue && tpTimeMilliseconds != Double.MinValue)
                                        {
                                            // Example: TP received at 61230 ms and BT at 61010 ms
                                            // gives 220 ms; a button later than the pad gives a
                                            // negative value.
                                            double msecDiff = tpTimeMilliseconds - btTimeMilliseconds;
                                            foreach (csTimingLap btLap in laneUnit.ButtonLapList)
                                            {
                                                if (btLap.LapCaption.Equals(lapTimed.LapCaption))
                                                {
                                                    btLap.DiffTP_BT = msecDiff;
                                                    break;
                                                }
                                            }

                                            foreach (csTimingLap tpLap in laneUnit.TouchPadLapList)
                                            {
                                                if (tpLap.LapCaption.Equals(lapTimed.LapCaption))
                                                {
                                                    tpLap.DiffTP_BT = msecDiff;
                                                    break;
                                                }
                                            }

                                            // The same difference is stored on the button lap, the
                                            // touch pad lap and lapTimed.
                                            lapTimed.DiffTP_BT = msecDiff;
                                            foreach (var btCol in colBand.Columns)
                                            {
                                                // The Diff column shows it formatted by
                                                // convertTimeFromMilliseconds.
                                                if (btCol.Caption.Equals(SyneLin.TranslateResources.Strings.RUN_MEET_Diff))
                                                {
                                                    if (treeRaceControl.InvokeRequired)
                                                        Invoke(new Action(() => laneNode.SetValue(btCol.AbsoluteIndex, csResultsManager.convertTimeFromMilliseconds(msecDiff))));
                                                    else
                                                        laneNode.SetValue(btCol.AbsoluteIndex, csResultsManager.convertTimeFromMilliseconds(msecDiff));
                                                }
                                            }
                                        }
                                    }
                                }
                            }    
                        }
                      
                        // The matched row is kept in the shared field that updateRunMeetHeatGrid
                        // passes to updateSwimmerStatusResults.
                        raceNodeFocused = laneNode;

                        // Events flagged fromOmega are also passed to csOmegaAres21Manager with
                        // the race status text.
                        if (fromOmega)
                            csOmegaAres21Manager.updateRunMeetHeatGrid(laneNode, laneUnit, lapTimed, statusRaceOmega);

                        // Refresh tree
                        if (treeRaceControl.InvokeRequired)
                            Invoke(new Action(() => laneNode.SetValue(0, laneUnit)));
                        else
                            laneNode.SetValue(0, laneUnit);

                        // The matched row becomes the focused node of the race control tree.
                        treeRaceControl.SetFocusedNode(laneNode);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// updateSwimmerStatusResults
        /// </summary>
        /// <param name="raceNodeFocused"></param>
        public void updateSwimmerStatusResults(TreeListNode raceNodeFocused)
        {
            // Writes VALID into column 6 of the given race control row on the UI thread; a null
            // row is ignored and any exception is swallowed.
            try
            {
                // The parameter shadows the field of the same name, so the caller decides which
                // row is marked.
                if (treeRaceControl.InvokeRequired)
                {
                    Invoke(new Action(() =>
                    {
                        if (raceNodeFocused != null)
                            raceNodeFocused.SetValue(6, "VALID");
                    }));
                }
                else
                {
                    if (raceNodeFocused != null)
                        raceNodeFocused.SetValue(6, "VALID");
                }
            }
            catch (Exception) { }

        }
    }
}
