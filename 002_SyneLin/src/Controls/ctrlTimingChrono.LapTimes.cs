/*
 * Turns single timing hits for one lane into lap results and shows them on screen. The code treats
 * sensor 0 as the relay pad, 1 as the touchpad and 2 as the button. setLapTimeInLapList puts each
 * hit into a free lap slot of the lane unit's list for that sensor and logs it. It rejects
 * touchpad and button hits that come too soon after an already processed lap. It also gives the
 * hit the slot's LapCaption, and calculateRTRelays uses that caption to pair a touchpad time with
 * a relay-pad time and work out the relay exchange difference. The pool-picture methods copy
 * readings into labels and lane-unit images, found by control name and swapped between sides when
 * inversion is on. Every method swallows all exceptions, so a failure part-way leaves the lists
 * and views only partly updated.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.DataModel.Meet;
using SyneLin.TranslateResources;
using SyneLin.Timing;
using SyneLin.ViewModel;

#endregion

namespace SyneLin.Controls {
    public partial class ctrlTimingChrono : XtraUserControl, csDeviceInterface {
        /// <summary>
        /// Works out the relay exchange difference for one lap caption: the relay-pad time minus
        /// the touchpad time of the same lap, in milliseconds. It writes the result to the lap
        /// objects, the sensor tree and the race-control RP column, and for legs after the first
        /// also to the output port. Either reading may arrive first; the one that arrives second
        /// completes the pair. A relay-pad hit that comes less than 2000 ms after the previous
        /// lap's touch is moved to that previous lap.
        /// </summary>
        private void calculateRTRelays(csTimingLap lapTimed, csLaneUnit laneUnit, TreeListBand band, TreeListNode laneNode,
            int relayLeg, csTimingLap clonedLap, bool isTurnSide) {
            // Any exception here is swallowed, including a failed lookup below, so whatever was
            // already changed stays as it is.
            try {
                // The caption is saved before rpLap is swapped for another slot, so the current
                // lap's race-control band can still be cleared after its time has moved away.
                var actualLapCaption = lapTimed.LapCaption;

                // Only relay-pad (0) and touchpad (1) hits can form a pair; button hits and any
                // other code stop here.
                if (lapTimed.Sensor != 1 && lapTimed.Sensor != 0) return;
                // Goes on only for a relay event (isRelay not -1) whose start-side touchpad and
                // start unit are both connected, or for a turn-side hit whose turn-side touchpad
                // and start unit are both connected.
                if (!(laneUnit.TouchPadConnected && laneUnit.StartConnected &&
                      csSwimManager.isRelay(
                          csRaceControlManager.runningHeat.HeatEvent.eventKey, false) != -1) &&
                    !(isTurnSide && laneUnit.TouchPadConnectedTurnSide && laneUnit.StartConnectedTurnSide &&
                      csSwimManager.isRelay(
                          csRaceControlManager.runningHeat.HeatEvent.eventKey, false) != -1)) {
                    return;
                }

                // Hits are paired by lap caption. A touchpad slot counts only once it has a
                // display time; a relay-pad slot also counts when it is flagged MarkedRT with its
                // time cleared.
                var tpLap = laneUnit.TouchPadLapList.Find(x =>
                    x.LapCaption.Equals(lapTimed.LapCaption) && !string.IsNullOrEmpty(x.DisplayTime));
                var rpLap = laneUnit.RelayPadLapList.Find(x =>
                    x.LapCaption.Equals(lapTimed.LapCaption) && (!string.IsNullOrEmpty(x.DisplayTime) || x.MarkedRT));

                // A relay-pad hit arrived while its own lap has no touch yet, so it may belong to
                // the previous lap's exchange instead.
                if (lapTimed.Sensor == 0 && tpLap == null) {
                    if (rpLap == null) return;
                    // Index of the touchpad slot before the first slot with this caption. Every
                    // path in the loop breaks or returns, so only that first match is used.
                    // Example: captions 50, 100, 150, 200 and a hit captioned 150 give ii 2 and
                    // index 1 (caption 100).
                    var index = -1;
                    for (var ii = 0; ii < laneUnit.TouchPadLapList.Count; ii++) {
                        // A match at position 0 has no earlier slot, so index stays -1.
                        if (ii <= 0 ||
                            !laneUnit.TouchPadLapList[ii].LapCaption.Equals(
                                lapTimed.LapCaption)) continue;
                        index = ii - 1;
                        // On a one-sided meet, the slot directly before the match is taken.
                        if (!Program.MeetManager.isMeetTwoSides()) break;
                        // On a two-sided meet, the earlier slot must come from the same lane unit
                        // as the hit. Otherwise the code steps back one more slot, and if that
                        // falls before the start of the list the hit is dropped. Example: if index
                        // 1 belongs to the other unit, index becomes 0.
                        if (laneUnit.TouchPadLapList[index].IDLaneUnit.Equals(
                            lapTimed
                                .IDLaneUnit))
                            break;
                        index--;
                        if (index >= 0) break;
                        return;
                    }

                    if (index != -1) {
                        tpLap = laneUnit.TouchPadLapList[index];
                        // The received time is kept because this rpLap is cleared and replaced by
                        // the previous lap's slot just below.
                        var timeDateTest = rpLap.MilliSecondsReceived;

                        // A gap under 2000 ms, negative gaps included, moves the relay-pad time to
                        // the previous lap. Example: touch at 60000 and pad at 61200 give a gap of
                        // 1200, so DiffTP_BT becomes 1200 on the previous lap's slot.
                        if (tpLap != null &&
                            rpLap.MilliSecondsReceived - tpLap.MilliSecondsReceived < 2000) {
                            // Clearing the current slot leaves it free for this lap's own later
                            // relay-pad reading.
                            rpLap.DisplayTime = string.Empty;
                            rpLap.MilliSecondsReceived = 0;
                            // This lookup matches on caption alone; the slot found takes the saved
                            // time and the difference.
                            rpLap = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(tpLap.LapCaption));
                            rpLap.MilliSecondsReceived = timeDateTest;
                            rpLap.LapCaption = tpLap.LapCaption;
                            rpLap.DiffTP_BT = rpLap.MilliSecondsReceived - tpLap.MilliSecondsReceived;
                            csTimingLap tlA = new csTimingLap();
                            // An earlier sensor-0 entry from this unit that already carries the
                            // previous lap's caption loses that caption and is redrawn, so it no
                            // longer shows against that lap.
                            tlA = laneUnit.AllSensorsList.Find(
                                x => x.IDLaneUnit.Equals(rpLap.IDLaneUnit)
                                     && x.Sensor == 0
                                     && x.LapCaption.Equals(tpLap.LapCaption)
                                     && !string.IsNullOrEmpty(x.LapCaption));
                            if (tlA != null) {
                                tlA.LapCaption = string.Empty;
                                // The turn-side tree is used when the hit came from the lane's
                                // turn-side unit, otherwise the lane-unit tree; every
                                // updateSensorTime call below makes the same choice.
                                updateSensorTime(
                                    lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide)
                                        ? treeTurnSide
                                        : treeLaneUnits,
                                    tlA, laneUnit, imageList, true,
                                    lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                            }
                            // lapTimed carries the previous lap's difference to the output port
                            // and to the cloned row.
                            lapTimed.DiffTP_BT = rpLap.DiffTP_BT;
                            sendReactionTimeOutputPort(lapTimed, laneUnit.LaneNumber, relayLeg);
                            clonedLap.LapCaption = rpLap.LapCaption;
                            clonedLap.IsRTDiff = true;
                            clonedLap.DiffTP_BT = rpLap.DiffTP_BT;
                            updateSensorTime(
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits,
                                clonedLap, laneUnit, imageList, true,
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                            // Both the previous lap's band and the current lap's band are visited.
                            // The previous band's RP column shows the moved difference and the
                            // current band's RP column is cleared.
                            foreach (TreeListBand tlBand in treeRaceControl.Bands) {
                                if ((!tlBand.Caption.Equals(rpLap.LapCaption) &&
                                     !tlBand.Caption.Equals(actualLapCaption))) continue;
                                foreach (TreeListColumn colBand in tlBand.Columns) {
                                    if (!colBand.Caption.Equals(Strings.RUN_MEET_RelayPadRP)) continue;
                                    var newTime = tlBand.Caption.Equals(rpLap.LapCaption)
                                        ? csResultsManager.convertTimeFromMilliseconds(
                                            rpLap.DiffTP_BT)
                                        : string.Empty;
                                    // Writes to the tree are marshalled to its UI thread when
                                    // called from another thread.
                                    if (treeRaceControl.InvokeRequired) {
                                        Invoke(new Action(() => {
                                            laneNode.SetValue(colBand.AbsoluteIndex, newTime);
                                        }));
                                    }
                                    else {
                                        laneNode.SetValue(colBand.AbsoluteIndex, newTime);
                                    }
                                }
                            }
                            // Returning here skips the marking below, because the reading now
                            // belongs to the previous lap.
                            return;
                        }
                    }

                    // Reached when no earlier touchpad slot qualifies or the gap is 2000 ms or
                    // more. The slot loses its time but stays findable through MarkedRT, and the
                    // raw time is recovered later from AllSensorsList.
                    rpLap.DisplayTime = string.Empty;
                    rpLap.MilliSecondsReceived = 0;
                    rpLap.MarkedRT = true; //We have to mark the lap as RT to know the status of the RP. Because there can be a success on the RP before the success of the TP
                    // The cloned lap is left without a caption, since this lap has no difference
                    // yet.
                    clonedLap.LapCaption = string.Empty;
                    // Only the band's first column is looked at. It is cleared if it is the RP
                    // column, and the loop ends either way.
                    foreach (TreeListColumn colBand in band.Columns) {
                        if (!colBand.Caption.Equals(Strings.RUN_MEET_RelayPadRP)) break;
                        if (treeRaceControl.InvokeRequired) {
                            Invoke(new Action(() => {
                                laneNode.SetValue(colBand.AbsoluteIndex, string.Empty);
                            }));
                            break;
                        }

                        laneNode.SetValue(colBand.AbsoluteIndex, string.Empty);
                        break;
                    }
                    return;
                }

                // A touch with no relay-pad partner yet waits; a later relay-pad hit will find it
                // as tpLap.
                if (lapTimed.Sensor == 1 && rpLap == null) return;
                // What remains is a relay-pad hit whose touch is present, or a touch whose
                // relay-pad slot is present.
                if ((lapTimed.Sensor != 0 || tpLap == null) && (lapTimed.Sensor != 1 || rpLap == null)) return;
                // double.MinValue marks a time that has not been set; by takes the touchpad time
                // on the next line.
                var bt = double.MinValue;
                var by = double.MinValue;
                by = tpLap.MilliSecondsReceived;
                csTimingLap csBT = new csTimingLap();
                // A marked slot has no time of its own, so the pad time is the latest sensor-0
                // entry of the same unit that still has no caption. Giving that entry this lap's
                // caption keeps it from being picked again. If no such entry exists, First throws
                // and the outer catch ends the method.
                if (rpLap.MarkedRT) {
                    csBT = laneUnit.AllSensorsList.FindAll(
                        x => x.IDLaneUnit.Equals(rpLap.IDLaneUnit) && x.Sensor == 0 && string.IsNullOrEmpty(x.LapCaption))
                            .OrderByDescending(c => c.MilliSecondsReceived).ToList().First();
                    bt = csBT.MilliSecondsReceived;
                    csBT.LapCaption = lapTimed.LapCaption;
                }
                else {
                    // An unmarked slot already holds its own received time.
                    bt = rpLap.MilliSecondsReceived;
                }


                if (bt == double.MinValue || by == double.MinValue) return;
                {
                    // Example: pad 61500 and touch 60000 give 1500. A touch time of 0 gives -61500
                    // instead, the negated pad time.
                    double diff = double.MinValue;
                    //In case that thouchpad has not receive a pulse, display 
                    if (by == 0)
                        diff = -bt;
                    else
                        diff = bt - by;

                    // A marked slot gets the recovered time and a display time written back, so
                    // from now on it counts as filled.
                    if (rpLap.MarkedRT) {
                        rpLap.DiffTP_BT = diff;
                        rpLap.DisplayTime = csResultsManager.convertTimeFromMilliseconds(diff);
                        rpLap.MilliSecondsReceived = bt;
                    }
                    else {
                        // For an unmarked slot, the difference goes only to the local csBT, and
                        // the sensor tree below is refreshed with a clone of rpLap.
                        csBT.DiffTP_BT = diff;
                    }

                    updateSensorTime(
                        lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits,
                        !rpLap.MarkedRT ? csRaceControlManager.cloneTimingLap(rpLap) : csBT, laneUnit, imageList, true,
                        lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                    // lapTimed carries the difference to the output port and to the cloned row
                    // below.
                    lapTimed.DiffTP_BT = diff;
                    // Every RP column of this lap's band gets the formatted difference.
                    foreach (TreeListColumn colBand in band.Columns) {
                        if (!colBand.Caption.Equals(Strings.RUN_MEET_RelayPadRP)) continue;

                        // Only legs after the first send the reaction time and add an
                        // RT-difference row; for the first leg the difference appears only in the
                        // race-control column.
                        if (relayLeg > 1) {
                            sendReactionTimeOutputPort(lapTimed, laneUnit.LaneNumber, relayLeg);
                            clonedLap.LapCaption = lapTimed.LapCaption;
                            clonedLap.IsRTDiff = true;
                            clonedLap.DiffTP_BT = lapTimed.DiffTP_BT;
                            updateSensorTime(
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide)
                                    ? treeTurnSide
                                    : treeLaneUnits,
                                clonedLap, laneUnit, imageList, true,
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                        }
                        if (treeRaceControl.InvokeRequired) {
                            Invoke(new Action(() => {
                                laneNode.SetValue(colBand.AbsoluteIndex,
                                    csResultsManager.convertTimeFromMilliseconds(diff));
                            }));
                        }
                        else {
                            laneNode.SetValue(colBand.AbsoluteIndex,
                                csResultsManager.convertTimeFromMilliseconds(diff));
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores one hit in the first free matching slot of the lane unit's touchpad, button or
        /// relay-pad list. It copies the hit's timing fields into the slot, gives the hit the
        /// slot's caption and appends the hit to the matching log list. Touchpad and button slots
        /// are also marked processed. A touchpad or button hit too close to a processed lap is not
        /// stored; its clone is only redrawn as disarmed.
        /// </summary>
        public void setLapTimeInLapList(csTimingLap lapTimed, csLaneUnit laneUnit, csTimingLap clonedLap,
            bool isRTBackStroke,
            bool isTurnSide = false) {
            try {
                // Touchpad hits, unless this is a backstroke reaction-time hit.
                if (lapTimed.Sensor == 1 && !isRTBackStroke) {
                    if (laneUnit.TouchPadLapList.Count != 0) {
                        // Walks the list from the end, and any processed lap within
                        // SensorsDisableTime rejects the hit. Example: with a window of 5000, a
                        // processed lap at 30000 and a new hit at 33000, the difference is 3000,
                        // so the hit is rejected; at 36000 it would be 6000, and the walk moves
                        // on. A hit earlier than a processed lap gives a negative difference and
                        // is rejected too.
                        for (var ii = laneUnit.TouchPadLapList.Count - 1; ii >= 0; ii--) {
                            var tlTimedCheck = laneUnit.TouchPadLapList[ii];
                            if (!tlTimedCheck.LapProcessed) continue;
                            if (lapTimed.RealLapTime.TotalMilliseconds -
                                tlTimedCheck.RealLapTime.TotalMilliseconds >
                                Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime) continue;
                            // A rejected hit is redrawn with ArmedLane false and is neither stored
                            // nor logged.
                            clonedLap.ArmedLane = false;
                            updateSensorTime(
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits,
                                clonedLap, laneUnit, imageList, false,
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                            return;
                        }
                    }

                    // Candidate slots are empty, on the same side, from the same unit and not yet
                    // processed, taken in list order. Every branch ends with break, so at most one
                    // slot is filled.
                    foreach (var tlTimed in laneUnit.TouchPadLapList.Where(tlTimed =>
                        string.IsNullOrEmpty(tlTimed.DisplayTime) &&
                        tlTimed.IsTurnSide == isTurnSide &&
                        tlTimed.IDLaneUnit.Equals(lapTimed.IDLaneUnit) && !tlTimed.LapProcessed)) {
                        // On two-sided meets checkLapStartTurnSides may name a different slot to
                        // fill; otherwise checkHigherLap may. A non-null result takes the place of
                        // the candidate.
                        if (Program.MeetManager.isMeetTwoSides()) {
                            var lapToCheck =
                                csRaceControlManager.checkLapStartTurnSides(laneUnit.TouchPadLapList, tlTimed,
                                    isTurnSide);
                            if (lapToCheck != null) {
                                // Once LapProcessed is set, the slot drops out of the candidate
                                // filter and becomes a reference point for the time window above.
                                lapToCheck.DateReceived = lapTimed.DateReceived;
                                lapToCheck.DisplayTime = lapTimed.DisplayTime;
                                lapToCheck.IDLaneUnit = lapTimed.IDLaneUnit;
                                lapToCheck.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                lapToCheck.MsgReceived = lapTimed.MsgReceived;
                                lapToCheck.RealLapTime = lapTimed.RealLapTime;
                                lapToCheck.Sensor = lapTimed.Sensor;
                                lapToCheck.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                lapToCheck.TimeParsed = lapTimed.TimeParsed;
                                lapToCheck.IsTurnSide = isTurnSide;
                                lapToCheck.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                                lapToCheck.LapProcessed = true;
                                // This caption is the key calculateRTRelays uses to find the slot
                                // again.
                                lapTimed.LapCaption = lapToCheck.LapCaption;
                                laneUnit.TouchPadLogList.Add(lapTimed);
                                break;
                            }
                        }
                        else {
                            var lapToCheck2 = csRaceControlManager.checkHigherLap(laneUnit.TouchPadLapList, tlTimed);
                            if (lapToCheck2 != null) {
                                lapToCheck2.DateReceived = lapTimed.DateReceived;
                                lapToCheck2.DisplayTime = lapTimed.DisplayTime;
                                lapToCheck2.IDLaneUnit = lapTimed.IDLaneUnit;
                                lapToCheck2.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                lapToCheck2.MsgReceived = lapTimed.MsgReceived;
                                lapToCheck2.RealLapTime = lapTimed.RealLapTime;
                                lapToCheck2.Sensor = lapTimed.Sensor;
                                lapToCheck2.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                lapToCheck2.TimeParsed = lapTimed.TimeParsed;
                                lapToCheck2.IsTurnSide = isTurnSide;
                                lapToCheck2.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                                lapToCheck2.LapProcessed = true;
                                lapTimed.LapCaption = lapToCheck2.LapCaption;
                                laneUnit.TouchPadLogList.Add(lapTimed);
                                break;
                            }
                        }

                        // No other slot was named, so the candidate itself is filled.
                        tlTimed.DateReceived = lapTimed.DateReceived;
                        tlTimed.DisplayTime = lapTimed.DisplayTime;
                        tlTimed.IDLaneUnit = lapTimed.IDLaneUnit;
                        tlTimed.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                        tlTimed.MsgReceived = lapTimed.MsgReceived;
                        tlTimed.RealLapTime = lapTimed.RealLapTime;
                        tlTimed.Sensor = lapTimed.Sensor;
                        tlTimed.SoftwareLapTime = lapTimed.SoftwareLapTime;
                        tlTimed.TimeParsed = lapTimed.TimeParsed;
                        tlTimed.IsTurnSide = isTurnSide;
                        tlTimed.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                        tlTimed.LapProcessed = true;
                        lapTimed.LapCaption = tlTimed.LapCaption;
                        // Touchpad hits are logged here. The button branch below logs in the same
                        // way to ButtonLogList.
                        laneUnit.TouchPadLogList.Add(lapTimed);
                        break;
                    }
                }

                // Button hits follow the same steps, using ButtonLapList and ButtonLogList. They
                // have no backstroke exception.
                if (lapTimed.Sensor == 2) {
                    // Same time window as for touchpad hits, checked against processed button
                    // laps.
                    if (laneUnit.ButtonLapList.Count != 0) {
                        for (var ii = laneUnit.ButtonLapList.Count - 1; ii >= 0; ii--) {
                            var tlTimedCheck = laneUnit.ButtonLapList[ii];
                            if (!tlTimedCheck.LapProcessed) continue;
                            if (lapTimed.RealLapTime.TotalMilliseconds -
                                tlTimedCheck.RealLapTime.TotalMilliseconds >
                                Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime) continue;
                            clonedLap.ArmedLane = false;
                            updateSensorTime(
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits,
                                clonedLap, laneUnit, imageList, false,
                                lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide), true);
                            return;
                        }
                    }

                    // Same candidate rules and slot choice as the touchpad branch.
                    foreach (var tlTimed in laneUnit.ButtonLapList.Where(tlTimed =>
                        string.IsNullOrEmpty(tlTimed.DisplayTime) &&
                        tlTimed.IsTurnSide == isTurnSide &&
                        tlTimed.IDLaneUnit.Equals(lapTimed.IDLaneUnit) && !tlTimed.LapProcessed)) {
                        if (Program.MeetManager.isMeetTwoSides()) {
                            var lapToCheck =
                                csRaceControlManager.checkLapStartTurnSides(laneUnit.ButtonLapList, tlTimed,
                                    isTurnSide);
                            if (lapToCheck != null) {
                                lapToCheck.DateReceived = lapTimed.DateReceived;
                                lapToCheck.DisplayTime = lapTimed.DisplayTime;
                                lapToCheck.IDLaneUnit = lapTimed.IDLaneUnit;
                                lapToCheck.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                lapToCheck.MsgReceived = lapTimed.MsgReceived;
                                lapToCheck.RealLapTime = lapTimed.RealLapTime;
                                lapToCheck.Sensor = lapTimed.Sensor;
                                lapToCheck.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                lapToCheck.TimeParsed = lapTimed.TimeParsed;
                                lapToCheck.IsTurnSide = isTurnSide;
                                lapToCheck.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                                lapToCheck.LapProcessed = true;
                                lapTimed.LapCaption = lapToCheck.LapCaption;
                                laneUnit.ButtonLogList.Add(lapTimed);
                                break;
                            }
                        }
                        else {
                            var lapToCheck2 = csRaceControlManager.checkHigherLap(laneUnit.ButtonLapList, tlTimed);
                            if (lapToCheck2 != null) {
                                lapToCheck2.DateReceived = lapTimed.DateReceived;
                                lapToCheck2.DisplayTime = lapTimed.DisplayTime;
                                lapToCheck2.IDLaneUnit = lapTimed.IDLaneUnit;
                                lapToCheck2.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                                lapToCheck2.MsgReceived = lapTimed.MsgReceived;
                                lapToCheck2.RealLapTime = lapTimed.RealLapTime;
                                lapToCheck2.Sensor = lapTimed.Sensor;
                                lapToCheck2.SoftwareLapTime = lapTimed.SoftwareLapTime;
                                lapToCheck2.TimeParsed = lapTimed.TimeParsed;
                                lapToCheck2.IsTurnSide = isTurnSide;
                                lapToCheck2.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                                lapToCheck2.LapProcessed = true;
                                lapTimed.LapCaption = lapToCheck2.LapCaption;
                                laneUnit.ButtonLogList.Add(lapTimed);
                                break;
                            }
                        }

                        tlTimed.DateReceived = lapTimed.DateReceived;
                        tlTimed.DisplayTime = lapTimed.DisplayTime;
                        tlTimed.IDLaneUnit = lapTimed.IDLaneUnit;
                        tlTimed.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                        tlTimed.MsgReceived = lapTimed.MsgReceived;
                        tlTimed.RealLapTime = lapTimed.RealLapTime;
                        tlTimed.Sensor = lapTimed.Sensor;
                        tlTimed.SoftwareLapTime = lapTimed.SoftwareLapTime;
                        tlTimed.TimeParsed = lapTimed.TimeParsed;
                        tlTimed.IsTurnSide = isTurnSide;
                        tlTimed.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                        tlTimed.LapProcessed = true;
                        lapTimed.LapCaption = tlTimed.LapCaption;
                        laneUnit.ButtonLogList.Add(lapTimed);
                        break;
                    }
                }

                // && binds tighter than ||, so this returns for a non-relay event, or for any
                // sensor other than 0 unless it is a backstroke reaction-time hit.
                if (lapTimed.Sensor != 0 && !isRTBackStroke ||
                    csSwimManager.isRelay(
                        csRaceControlManager.runningHeat.HeatEvent.eventKey, false) == -1) return;
                // Counts the sensor-0 laps in LaneUnitLaps, plus one when a backstroke reaction
                // time has been processed.
                var contRt = 0;

                foreach (var lap in laneUnit.LaneUnitLaps)
                    if (lap.Sensor == 0)
                        contRt += 1;
                if (laneUnit.ProcessedRTBackStroke)
                    contRt += 1;

                // A count of exactly 1, or any backstroke reaction-time hit, stops here, so only
                // other sensor-0 hits reach the relay-pad list. Example: one counted lap means the
                // hit is not stored; two counted laps means it is.
                if (contRt == 1 || isRTBackStroke) return;
                {
                    // Takes the first empty relay-pad slot on the same side from the same unit.
                    // Unlike the other lists, LapProcessed is neither checked nor set here.
                    foreach (var tlTimed in laneUnit.RelayPadLapList.Where(tlTimed =>
                        string.IsNullOrEmpty(tlTimed.DisplayTime) &&
                        tlTimed.IsTurnSide == isTurnSide &&
                        tlTimed.IDLaneUnit.Equals(lapTimed.IDLaneUnit))) {
                        tlTimed.DateReceived = lapTimed.DateReceived;
                        tlTimed.DisplayTime = lapTimed.DisplayTime;
                        tlTimed.IDLaneUnit = lapTimed.IDLaneUnit;
                        tlTimed.MilliSecondsReceived = lapTimed.MilliSecondsReceived;
                        tlTimed.MsgReceived = lapTimed.MsgReceived;
                        tlTimed.RealLapTime = lapTimed.RealLapTime;
                        tlTimed.Sensor = lapTimed.Sensor;
                        tlTimed.SoftwareLapTime = lapTimed.SoftwareLapTime;
                        tlTimed.TimeParsed = lapTimed.TimeParsed;
                        tlTimed.IsTurnSide = isTurnSide;
                        tlTimed.LapProcessedMilliseconds = lapTimed.LapProcessedMilliseconds;
                        // The relay-pad caption lets calculateRTRelays pair this hit with the
                        // touchpad slot of the same lap.
                        lapTimed.LapCaption = tlTimed.LapCaption;
                        laneUnit.RelayPadLogList.Add(lapTimed);
                        break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes a hit's time into the pool-picture label for its lane, sensor and side. Labels
        /// are found by prefix plus lane number; the PAD and BUT prefixes end with an underscore
        /// and the RT prefixes do not, so lane "4" matches LABEL_PAD_ST_4 but LABEL_RT_ST4. A hit
        /// from a unit that is neither the start nor the turn side, or with a sensor code other
        /// than 0 to 2, changes nothing.
        /// </summary>
        public void displayLapPoolPicture(csTimingLap lapTimed, csLaneUnit laneUnit, bool relayPad) {
            try {
                // The swapped layout is used only while the invert box is both checked and
                // enabled.
                if (checkInvertSides.Checked && checkInvertSides.Enabled) {
                    displayLapPoolPictureInverted(lapTimed, laneUnit, relayPad);
                    return;
                }

                // Every control in the group is checked, and every one whose name matches is
                // updated.
                foreach (var controlObj in groupLanes.Controls.Cast<Control>()) {
                    switch (lapTimed.Sensor) {
                        case 0:
                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide)) {
                                if (controlObj.Name.StartsWith("LABEL_RT_ST") &&
                                    controlObj.Name.Substring("LABEL_RT_ST".Length)
                                        .Equals(laneUnit.LaneNumber)) {
                                    // With relayPad set, the start-side relay-pad label shows the
                                    // formatted DiffTP_BT; the turn-side label always shows the
                                    // raw DisplayTime.
                                    controlObj.Text = relayPad
                                        ? csResultsManager.convertTimeFromMilliseconds(lapTimed.DiffTP_BT)
                                        : lapTimed.DisplayTime;
                                    controlObj.Visible = true;
                                }
                            }
                            else if (lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) &&
                                     controlObj.Name.StartsWith("LABEL_RT_TU") &&
                                     controlObj.Name.Substring("LABEL_RT_TU".Length).Equals(laneUnit.LaneNumber)) {
                                controlObj.Text = lapTimed.DisplayTime;
                                controlObj.Visible = true;
                            }

                            break;
                        case 1:
                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide)) {
                                if (controlObj.Name.StartsWith("LABEL_PAD_ST_") &&
                                    controlObj.Name.Substring("LABEL_PAD_ST_".Length)
                                        .Equals(laneUnit.LaneNumber)) {
                                    // Only this label is set through Invoke; every other label is
                                    // set on the calling thread.
                                    Invoke(new Action(() => {
                                        controlObj.Text = lapTimed.DisplayTime;
                                        controlObj.Visible = true;
                                    }));
                                }
                            }
                            else if (lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) &&
                                     controlObj.Name.StartsWith("LABEL_PAD_TU_") &&
                                     controlObj.Name.Substring("LABEL_PAD_TU_".Length).Equals(laneUnit.LaneNumber)) {
                                controlObj.Text = lapTimed.DisplayTime;
                                controlObj.Visible = true;
                            }

                            break;
                        case 2:
                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide)) {
                                if (controlObj.Name.StartsWith("LABEL_BUT_ST_") &&
                                    controlObj.Name.Substring("LABEL_BUT_ST_".Length).Equals(laneUnit.LaneNumber)) {
                                    controlObj.Text = lapTimed.DisplayTime;
                                    controlObj.Visible = true;
                                }
                            }
                            else if (lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) &&
                                     controlObj.Name.StartsWith("LABEL_BUT_TU_") &&
                                     controlObj.Name.Substring("LABEL_BUT_TU_".Length).Equals(laneUnit.LaneNumber)) {
                                controlObj.Text = lapTimed.DisplayTime;
                                controlObj.Visible = true;
                            }

                            break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The mirror of displayLapPoolPicture: start-side hits go to the TU labels and turn-side
        /// hits to the ST labels. The relayPad difference still follows the start-side unit, which
        /// now shows on a TU label.
        /// </summary>
        private void displayLapPoolPictureInverted(csTimingLap lapTimed, csLaneUnit laneUnit, bool relayPad) {
            try {
                foreach (var controlObj in groupLanes.Controls.Cast<Control>()) {
                    switch (lapTimed.Sensor) {
                        case 0:
                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide)) {
                                if (controlObj.Name.StartsWith("LABEL_RT_TU") &&
                                    controlObj.Name.Substring("LABEL_RT_TU".Length).Equals(laneUnit.LaneNumber)) {
                                    controlObj.Text = relayPad
                                        ? csResultsManager.convertTimeFromMilliseconds(lapTimed.DiffTP_BT)
                                        : lapTimed.DisplayTime;
                                    controlObj.Visible = true;
                                }
                            }
                            else if (lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) &&
                                     controlObj.Name.StartsWith("LABEL_RT_ST") &&
                                     controlObj.Name.Substring("LABEL_RT_ST".Length).Equals(laneUnit.LaneNumber)) {
                                controlObj.Text = lapTimed.DisplayTime;
                                controlObj.Visible = true;
                            }

                            break;
                        case 1:
                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide)) {
                                if (controlObj.Name.StartsWith("LABEL_PAD_TU_") &&
                                    controlObj.Name.Substring("LABEL_PAD_TU_".Length).Equals(laneUnit.LaneNumber)) {
                                    controlObj.Text = lapTimed.DisplayTime;
                                    controlObj.Visible = true;
                                }
                            }
                            else if (lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) &&
                                     controlObj.Name.StartsWith("LABEL_PAD_ST_") &&
                                     controlObj.Name.Substring("LABEL_PAD_ST_".Length).Equals(laneUnit.LaneNumber)) {
                                controlObj.Text = lapTimed.DisplayTime;
                                controlObj.Visible = true;
                            }

                            break;
                        case 2:
                            if (lapTimed.IDLaneUnit.Equals(laneUnit.IdStartSide)) {
                                if (controlObj.Name.StartsWith("LABEL_BUT_TU_") &&
                                    controlObj.Name.Substring("LABEL_BUT_TU_".Length).Equals(laneUnit.LaneNumber)) {
                                    controlObj.Text = lapTimed.DisplayTime;
                                    controlObj.Visible = true;
                                }
                            }
                            else if (lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) &&
                                     controlObj.Name.StartsWith("LABEL_BUT_ST_") &&
                                     controlObj.Name.Substring("LABEL_BUT_ST_".Length).Equals(laneUnit.LaneNumber)) {
                                controlObj.Text = lapTimed.DisplayTime;
                                controlObj.Visible = true;
                            }

                            break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets the lane's start-unit picture, and on two-sided meets its turn-unit picture, to the
        /// enabled or disabled image, then shows the lanes group. Controls with these name prefixes
        /// must be PictureEdit; any other type makes the cast null, and the exception that follows
        /// ends the method before the group is shown.
        /// </summary>
        public void setLapPictureConnectivity(string LaneNumber, bool value) {
            try {
                foreach (var controlObj in groupLanes.Controls.Cast<Control>()) {
                    if (controlObj.Name.StartsWith("PIC_LU_START_"))
                        if (controlObj.Name.Substring("PIC_LU_START_".Length).Equals(LaneNumber)) {
                            (controlObj as DevExpress.XtraEditors.PictureEdit).Image =
                                (value == true) ? LUEnabledStart.Image : LUDisabled.Image;
                        }

                    // On a one-sided meet the turn pictures keep whatever image they had.
                    if (Program.MeetManager.isMeetTwoSides())
                        if (controlObj.Name.StartsWith("PIC_LU_TURN_"))
                            if (controlObj.Name.Substring("PIC_LU_TURN_".Length).Equals(LaneNumber))
                                (controlObj as DevExpress.XtraEditors.PictureEdit).Image =
                                    (value == true) ? LUEnabledTurn.Image : LUDisabled.Image;
                }

                // The group is made visible only after every control has been checked.
                groupLanes.Visible = true;
            }
            catch (Exception) { }
        }
    }
}
