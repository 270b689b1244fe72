/*
 * Keeps per-lane arming status for the timing control. For each swimmer in the running heat whose
 * lane unit is connected manually, the reset methods build a drop-down button for the primary and
 * secondary strips. Each button's Tag holds a csDisableTime countdown descriptor, and a cloned
 * csLaneUnit with the same lane number goes into a parallel armed list. Menu clicks on those
 * buttons go through reArmLaneUnit to both strips at once; resetCountdown restarts a lane's
 * countdown, and timerRearmLanes_Tick steps the primary strip down until the mapped side is
 * rearmed. The other handlers change heats, redraw the pool picture and forward turn-side grid
 * edits.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using SyneLin;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel;
using SyneLin.DataModel.Timing;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SyneLin.AppActions.Meet.csRaceControlManager;
using static SyneLin.Timing.csDeviceInterface;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Rebuilds the secondary status strip and armedLaneUnitsSecondary for the running heat,
        /// matching resetStatusLanesPrimary step for step. initValue only changes the caption: true
        /// shows the rearm countdown and false shows the lane as disarmed. Any exception is
        /// swallowed, so the strip keeps whatever buttons were added before the failure.
        /// </summary>
        private void resetStatusLanesSecondary(bool initValue = false)
        {
            try
            {
                // The strip and the list are reset together so that each button is paired with
                // exactly one cloned unit of the same lane number. resetCountdownSecondary relies
                // on that pairing when it calls Find.
                statusSecondary.Items.Clear();
                armedLaneUnitsSecondary = new List<csLaneUnit>();
                foreach (csMeetSwimmerEvent swimmer in AppActions.Meet.csRaceControlManager.runningHeat.SwimmersHeatList)
                {
                    // A lane gets a button only when a lane unit with the same lane number text
                    // exists and is both connected and manually connected. Swimmers in other lanes
                    // are skipped. Lane numbers are compared as strings, so swimmer lane 3 matches
                    // only "3".
                    csLaneUnit unitManualConnected = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(swimmer.SwimmerLaneNumber.ToString()) && x.LaneConnected && x.LaneConnectedManual);
                    if (unitManualConnected != null)
                    {
                        ToolStripDropDownButton statusButton = new ToolStripDropDownButton();
                        statusButton = new ToolStripDropDownButton();
                        statusButton.Image = imageList.Images[2];

                        // SensorsDisableTime is divided down to whole seconds by integer division.
                        // For example, 5000 gives 5, 1500 gives 1 and anything under 1000 gives 0.
                        int countDownTime = Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000;
                        // Later arming state is written to this cloned entry in the armed list,
                        // which is looked up by lane number, not to the unit found in
                        // TimingSettings.
                        csLaneUnit unitToArmed = csLaneUnitsManager.cloneLaneUnit(unitManualConnected);
                        armedLaneUnitsSecondary.Add(unitToArmed);

                        // This descriptor becomes the button's Tag. It starts unprocessed with the
                        // full countdown, so the next tick picks it up, and the countdown and
                        // reset methods update it in place.
                        csDisableTime disableTime = new csDisableTime { Lane = unitManualConnected.LaneNumber, Countdown = countDownTime, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, CountDownProcessed = false, IsDescending = true };

                        // Two-sided pools get four menu entries: arm and disarm for the start
                        // side, and arm and disarm for the turn side. Each entry carries its own
                        // descriptor that names the side in ArmedLane and the action in ModeArmed.
                        if (Program.MeetManager.isMeetTwoSides())
                        {
                            ToolStripMenuItem menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_ArmStart, imageList.Images[28],
                                                                                new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdStartSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = true } };
                            statusButton.DropDownItems.Add(menuOption);

                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Disarmstart, imageList.Images[33],
                                                                    new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdStartSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = false } };
                            statusButton.DropDownItems.Add(menuOption);

                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Armturn, imageList.Images[28],
                                                                    new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdTurnSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = true } };
                            statusButton.DropDownItems.Add(menuOption);

                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Disarmturn, imageList.Images[33], new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdTurnSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = false } };
                            statusButton.DropDownItems.Add(menuOption);

                            // MappingLane starts on the turn side. The first resetCountdown call
                            // for this lane flips it to the start side, and each later call swaps
                            // it again.
                            disableTime.MappingLane = unitManualConnected.IdTurnSide;
                            disableTime.IsTwoSides = true;

                            // With initValue the caption lists both sides and the rearm seconds;
                            // otherwise it only says the lane is disarmed.
                            statusButton.Text = TranslateResources.Strings.TIMING_LaneL + " " + unitManualConnected.LaneNumber + (initValue ? TranslateResources.Strings.TIMING_StartArmed + TranslateResources.Strings.TIMING_Disarmed + TranslateResources.Strings.TIMING_TurnArmed + TranslateResources.Strings.TIMING_RearmTime + " " + countDownTime : " " + TranslateResources.Strings.TIMING_Disarmed);
                        }
                        else
                        {
                            // Single-sided pools get just an arm entry and a disarm entry. The
                            // disarm descriptor carries an empty ArmedLane.
                            ToolStripMenuItem menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_ArmLane, imageList.Images[28],
                                                                                new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdStartSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = true } };
                            statusButton.DropDownItems.Add(menuOption);

                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Disarmlane, imageList.Images[33],
                                                                new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = string.Empty, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = false } };
                            statusButton.DropDownItems.Add(menuOption);

                            // On this path IsTwoSides and MappingLane are not set, so the
                            // countdown takes its single-sided branches and arms LaneStart when it
                            // expires.
                            disableTime.ArmedLane = unitManualConnected.IdStartSide;
                            statusButton.Text = TranslateResources.Strings.TIMING_LaneL + " " + unitManualConnected.LaneNumber + (initValue ? " " + TranslateResources.Strings.TIMING_RearmTime + " " + countDownTime : " " + TranslateResources.Strings.TIMING_Disarmed);
                        }

                        statusButton.Tag = disableTime;
                        statusSecondary.Items.Add(statusButton);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds statusLanes and armedLaneUnitsPrimary the same way as the secondary version. This
        /// is the pair that armingDisarmingCountdown advances, so both must be rebuilt together
        /// before the timer ticks for a new heat; otherwise Find would miss a lane.
        /// </summary>
        private void resetStatusLanesPrimary(bool initValue = false)
        {
            try
            {
                statusLanes.Items.Clear();
                armedLaneUnitsPrimary = new List<csLaneUnit>();
                foreach (csMeetSwimmerEvent swimmer in AppActions.Meet.csRaceControlManager.runningHeat.SwimmersHeatList)
                {
                    csLaneUnit unitManualConnected = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(swimmer.SwimmerLaneNumber.ToString()) && x.LaneConnected && x.LaneConnectedManual);
                    if (unitManualConnected != null)
                    {
                        ToolStripDropDownButton statusButton = new ToolStripDropDownButton();
                        statusButton = new ToolStripDropDownButton();
                        statusButton.Image = imageList.Images[2];

                        // Same conversion as the secondary strip: milliseconds truncated to whole
                        // seconds, which become the number of ticks before rearming.
                        int countDownTime = Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000;
                        csLaneUnit unitToArmed = csLaneUnitsManager.cloneLaneUnit(unitManualConnected);
                        armedLaneUnitsPrimary.Add(unitToArmed);

                        csDisableTime disableTime = new csDisableTime { Lane = unitManualConnected.LaneNumber, Countdown = countDownTime, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, CountDownProcessed = false, IsDescending = true };

                        if (Program.MeetManager.isMeetTwoSides())
                        {
                            ToolStripMenuItem menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_ArmStart, imageList.Images[28],
                                                                                new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdStartSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = true } };
                            statusButton.DropDownItems.Add(menuOption);
                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Disarmstart, imageList.Images[33],
                                                                    new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdStartSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = false } };
                            statusButton.DropDownItems.Add(menuOption);

                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Armturn, imageList.Images[28],
                                                                    new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdTurnSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = true } };
                            statusButton.DropDownItems.Add(menuOption);
                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Disarmturn, imageList.Images[33],
                                                                    new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdTurnSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = false } };
                            statusButton.DropDownItems.Add(menuOption);

                            // As on the secondary strip, the turn side is mapped first so that the
                            // first reset moves the mapping to the start side.
                            disableTime.MappingLane = unitManualConnected.IdTurnSide;
                            disableTime.IsTwoSides = true;
                            statusButton.Text = TranslateResources.Strings.TIMING_LaneL + " " + unitManualConnected.LaneNumber + (initValue ? TranslateResources.Strings.TIMING_StartArmed + TranslateResources.Strings.TIMING_Disarmed + TranslateResources.Strings.TIMING_TurnArmed + TranslateResources.Strings.TIMING_RearmTime + " " + countDownTime : " " + TranslateResources.Strings.TIMING_Disarmed);
                        }
                        else
                        {
                            ToolStripMenuItem menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_ArmLane, imageList.Images[28],
                                                                                new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = unitManualConnected.IdStartSide, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = true } };
                            statusButton.DropDownItems.Add(menuOption);
                            menuOption = new ToolStripMenuItem(TranslateResources.Strings.TIMING_Disarmlane, imageList.Images[33],
                                                                new EventHandler(reArmLaneUnit))
                            { Tag = new csDisableTime { Lane = unitManualConnected.LaneNumber, ArmedLane = string.Empty, LaneStart = unitManualConnected.IdStartSide, LaneTurn = unitManualConnected.IdTurnSide, ModeArmed = false } };
                            statusButton.DropDownItems.Add(menuOption);

                            // Records the start side as the lane's armed side; the single-sided
                            // countdown branches rearm LaneStart when it reaches below zero.
                            disableTime.ArmedLane = unitManualConnected.IdStartSide;
                            statusButton.Text = TranslateResources.Strings.TIMING_LaneL + " " + unitManualConnected.LaneNumber + (initValue ? " " + TranslateResources.Strings.TIMING_RearmTime + " " + countDownTime : " " + TranslateResources.Strings.TIMING_Disarmed);
                        }

                        statusButton.Tag = disableTime;
                        statusLanes.Items.Add(statusButton);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Shared Click handler for every arm and disarm entry built by the reset methods. The
        /// entry's Tag descriptor names the lane, the side and whether to arm. Clicks from anything
        /// other than a menu item, or with a Tag that is not a csDisableTime, are ignored.
        /// </summary>
        private void reArmLaneUnit(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem menuOption = sender as ToolStripMenuItem;
                if (menuOption == null)
                    return;
                csDisableTime disableTime = menuOption.Tag as csDisableTime;
                if (disableTime == null)
                    return;
                // The same descriptor goes to both strips, each with its own armed list, so the
                // primary and secondary state change together.
                rearmDesarmFromMenu(statusLanes, imageList, armedLaneUnitsPrimary, disableTime);
                rearmDesarmFromMenu(statusSecondary, imageList, armedLaneUnitsSecondary, disableTime);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs once per timer tick over the primary strip only, decrementing each active lane's
        /// counter, and either shows the remaining seconds or, once the counter goes below zero,
        /// arms the mapped side in armedLaneUnitsPrimary. Example for a two-sided lane starting at
        /// 3: ticks one to three give 2, 1 and 0 with the lane kept disarmed, and tick four gives
        /// -1 and arms the side. From tick five on, the lane is left alone until it is reset.
        /// </summary>
        private void armingDisarmingCountdown()
        {
            try
            {
                // Every item in statusLanes must be a ToolStripDropDownButton tagged with a
                // csDisableTime. Any other item throws, and the outer catch ends the pass for the
                // remaining buttons.
                foreach (ToolStripDropDownButton button in statusLanes.Items)
                {
                    csDisableTime disableTime = (csDisableTime)button.Tag;
                    // A descriptor stays active while its counter is non-negative or it has not
                    // yet been processed. The branches below set CountDownProcessed, so after
                    // arming only a reset makes it active again.
                    if (disableTime.Countdown >= 0 || !disableTime.CountDownProcessed)
                    {
                        disableTime.Countdown--;

                        if (disableTime.IsTwoSides)
                        {
                            // Every branch below also requires IsFinal to be false. A lane reset
                            // with isFinal true keeps decrementing, but its button and armed unit
                            // are not changed.
                            if (disableTime.Countdown < 0 && !disableTime.IsFinal)
                            {
                                disableTime.CountDownProcessed = true;
                                // Arms whichever side MappingLane points at: the start side if it
                                // equals LaneStart, otherwise the turn side.
                                disableTime.ArmedLane = disableTime.MappingLane.Equals(disableTime.LaneStart) ? disableTime.LaneStart : disableTime.LaneTurn;
                                // Find must return a unit for this lane, which holds when
                                // resetStatusLanesPrimary built both the button and the clone. A
                                // null result throws and stops the pass through the outer catch.
                                armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = disableTime.MappingLane.Equals(disableTime.LaneStart) ? disableTime.LaneStart : disableTime.LaneTurn;
                                // The caption has two side segments. When getStartInverted is true
                                // the turn label comes first and the start label second, but the
                                // rearmed and disarmed words still follow MappingLane.
                                string resultSideArmingDesarming = (getStartInverted() ? TranslateResources.Strings.TIMING_TurnArmed : TranslateResources.Strings.TIMING_StartArmed) + (disableTime.MappingLane.Equals(disableTime.LaneStart) ? TranslateResources.Strings.TIMING_Rearmed : TranslateResources.Strings.TIMING_Disarmed) + (getStartInverted() ? TranslateResources.Strings.TIMING_StartArmed : TranslateResources.Strings.TIMING_TurnArmed) + (disableTime.MappingLane.Equals(disableTime.LaneStart) ? TranslateResources.Strings.TIMING_Disarmed : TranslateResources.Strings.TIMING_Rearmed);

                                button.Image = imageList.Images[28];
                                button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + " " + resultSideArmingDesarming;
                                // Only a MappingLane equal to LaneStart or LaneTurn updates the
                                // pool picture. Any other value still changes the button and the
                                // armed unit but leaves the picture as it was.
                                if (disableTime.MappingLane.Equals(disableTime.LaneStart))
                                {
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, false, true, true);
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, false, false, false);
                                    setLapPictureVisibility(disableTime.Lane, false, true, false);
                                    setLapPictureVisibility(disableTime.Lane, false, false, false);
                                }
                                else if (disableTime.MappingLane.Equals(disableTime.LaneTurn))
                                {
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, false, true, false);
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, false, false, true);
                                    setLapPictureVisibility(disableTime.Lane, false, false, false);
                                    setLapPictureVisibility(disableTime.Lane, false, true, false);
                                }

                                button.Tag = disableTime;
                            }
                            else if (!disableTime.IsFinal)
                            {
                                button.Tag = disableTime;
                                // Setting CountDownProcessed while still counting leaves Countdown
                                // >= 0 as the only condition keeping this lane active. The tick
                                // that takes it below zero therefore arms it once and it then goes
                                // quiet.
                                disableTime.CountDownProcessed = true;
                                // While a two-sided lane counts down, neither side is armed in the
                                // primary list.
                                armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                                string armingStartCounting = getStartInverted() ? TranslateResources.Strings.TIMING_TurnArmed : TranslateResources.Strings.TIMING_StartArmed;
                                // Only the mapped side shows the remaining seconds; the other side
                                // reads as disarmed.
                                string disArmingStartCounting = disableTime.MappingLane.Equals(disableTime.LaneStart) ? TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown : TranslateResources.Strings.TIMING_Disarmed;


                                string endArmingStartCounting = getStartInverted() ? TranslateResources.Strings.TIMING_StartArmed : TranslateResources.Strings.TIMING_TurnArmed;
                                string disArmingEndCounting = disableTime.MappingLane.Equals(disableTime.LaneTurn) ? TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown : TranslateResources.Strings.TIMING_Disarmed;
                                string text = armingStartCounting + disArmingStartCounting + endArmingStartCounting + disArmingEndCounting;

                                button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + " " + text; ;
                                button.Image = imageList.Images[28];
                                if (disableTime.MappingLane.Equals(disableTime.LaneStart))
                                {
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, true, false, true);
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, true, false, false);
                                }
                                else if (disableTime.MappingLane.Equals(disableTime.LaneTurn))
                                {
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, true, false, true);
                                    displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, true, false, false);
                                }
                                button.Tag = disableTime;
                            }
                        }
                        else if (disableTime.Countdown < 0 && !disableTime.IsFinal)
                        {
                            disableTime.CountDownProcessed = true;
                            armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = disableTime.LaneStart;
                            button.Image = imageList.Images[28];
                            button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + " " + TranslateResources.Strings.TIMING_Rearmed;
                            button.Tag = disableTime;
                            setLapPictureVisibility(disableTime.Lane, false, true, false);
                            displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, false, true, true);
                        }
                        else if (!disableTime.IsFinal)
                        {
                            armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                            button.Tag = disableTime;
                            button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + " " + TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown;
                            button.Image = imageList.Images[38];
                            displayLaneArmingTimer(disableTime.Lane, disableTime.Countdown.ToString(), true, true, false, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Inversion applies only while the checkbox is both checked and enabled, so disabling the
        /// checkbox cancels it without unchecking it.
        /// </summary>
        private bool getStartInverted()
        {
            return (checkInvertSides.Checked && checkInvertSides.Enabled);
        }

        /// <summary>
        /// Restarts the countdown for every secondary-strip button whose lane text equals lane, and
        /// clears that lane's armed side in armedLaneUnitsSecondary. armingDisarmingCountdown walks
        /// only statusLanes, so it does not advance descriptors reset here.
        /// </summary>
        private void resetCountdownSecondary(string lane, bool isFinal)
        {
            try
            {
                foreach (ToolStripDropDownButton button in statusSecondary.Items)
                {
                    csDisableTime disableTime = (csDisableTime)button.Tag;
                    // Lane numbers are compared as text, so callers must pass the same string form
                    // that is stored in LaneNumber.
                    if (disableTime.Lane.Equals(lane))
                    {
                        if (!disableTime.IsTwoSides)
                        {
                            // Same seconds conversion as the rebuild, so each reset gives the full
                            // disable time again.
                            disableTime.Countdown = Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000;
                            disableTime.IsFinal = isFinal;
                            disableTime.CountDownProcessed = false;
                            button.Tag = disableTime;
                            button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + " " + (isFinal ? TranslateResources.Strings.TIMING_Disarmed : TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown);
                            button.Image = imageList.Images[2];
                            armedLaneUnitsSecondary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                        }
                        else
                        {
                            // Two-sided lanes alternate sides: each reset moves MappingLane to the
                            // other side, for example from turn to start. The side rearmed when
                            // the countdown ends therefore switches with every call.
                            disableTime.MappingLane = disableTime.MappingLane.Equals(disableTime.LaneStart) ? disableTime.LaneTurn : disableTime.LaneStart;
                            armedLaneUnitsSecondary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                            disableTime.Countdown = Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000;
                            disableTime.IsFinal = isFinal;
                            disableTime.CountDownProcessed = false;
                            button.Tag = disableTime;
                            string text = TranslateResources.Strings.TIMING_StartArmed + (disableTime.MappingLane.Equals(disableTime.LaneStart) ? TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown : TranslateResources.Strings.TIMING_Disarmed) + TranslateResources.Strings.TIMING_TurnArmed + (disableTime.MappingLane.Equals(disableTime.LaneTurn) ? TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown : TranslateResources.Strings.TIMING_Disarmed);

                            // A final reset shows both sides as disarmed. Otherwise the text built
                            // above shows the countdown on the newly mapped side and disarmed on
                            // the other.
                            button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + (isFinal ? TranslateResources.Strings.TIMING_StartArmed + TranslateResources.Strings.TIMING_Disarmed + TranslateResources.Strings.TIMING_TurnArmed + TranslateResources.Strings.TIMING_Disarmed : " " + text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Primary counterpart of resetCountdownSecondary. It disarms the lane in
        /// armedLaneUnitsPrimary and restarts its descriptor, so the next ticks of
        /// armingDisarmingCountdown count it down and rearm it. With isFinal true, no rearming
        /// happens until a later reset with isFinal false.
        /// </summary>
        private void resetCountdownPrimary(string lane, bool isFinal)
        {
            try
            {
                foreach (ToolStripDropDownButton button in statusLanes.Items)
                {
                    csDisableTime disableTime = (csDisableTime)button.Tag;
                    if (disableTime.Lane.Equals(lane))
                    {
                        if (!disableTime.IsTwoSides)
                        {
                            // The counter restarts at the full disable time in seconds and
                            // CountDownProcessed is cleared, which makes the descriptor active
                            // again for the tick loop.
                            disableTime.Countdown = Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000;
                            disableTime.IsFinal = isFinal;
                            disableTime.CountDownProcessed = false;
                            button.Tag = disableTime;
                            button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + " " + (isFinal ? TranslateResources.Strings.TIMING_Disarmed : TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown);
                            button.Image = imageList.Images[2];
                            // Find assumes the lane has a clone in the primary list. A missing one
                            // throws, and the catch stops the loop over the remaining buttons.
                            armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                        }
                        else
                        {
                            // Flips the side that the next expiry will arm: a mapping on the start
                            // side moves to the turn side, and any other value moves to the start
                            // side.
                            disableTime.MappingLane = disableTime.MappingLane.Equals(disableTime.LaneStart) ? disableTime.LaneTurn : disableTime.LaneStart;
                            armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                            disableTime.Countdown = Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000;
                            disableTime.IsFinal = isFinal;
                            disableTime.CountDownProcessed = false;
                            button.Tag = disableTime;
                            string text = TranslateResources.Strings.TIMING_StartArmed + (disableTime.MappingLane.Equals(disableTime.LaneStart) ? TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown : TranslateResources.Strings.TIMING_Disarmed) + TranslateResources.Strings.TIMING_TurnArmed + (disableTime.MappingLane.Equals(disableTime.LaneTurn) ? TranslateResources.Strings.TIMING_RearmTime + " " + disableTime.Countdown : TranslateResources.Strings.TIMING_Disarmed);

                            // For a final reset both sides read as disarmed; otherwise the caption
                            // shows the restarted countdown on the newly mapped side.
                            button.Text = TranslateResources.Strings.TIMING_LaneL + " " + disableTime.Lane + (isFinal ? TranslateResources.Strings.TIMING_StartArmed + TranslateResources.Strings.TIMING_Disarmed + TranslateResources.Strings.TIMING_TurnArmed + TranslateResources.Strings.TIMING_Disarmed : " " + text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each tick lowers every active primary countdown by one, so the tick count is the unit of
        /// the countdown shown in the captions. Exceptions are swallowed so a failing tick does not
        /// stop the timer.
        /// </summary>
        private void timerRearmLanes_Tick(object sender, EventArgs e)
        {
            try
            {
                armingDisarmingCountdown();
            }
            catch (Exception ex)
            {
            }
        }

        private void checkAutoFinishRace_CheckedChanged(object sender, EventArgs e)
        {
            // Writes straight into the meet's TimingSettings, so the choice affects any code that
            // later reads AutoFinishRace.
            Program.MeetManager.TaltaniaMeet.TimingSettings.AutoFinishRace = checkAutoFinishRace.Checked;
        }

        private void btnPrevHeat_Click(object sender, EventArgs e)
        {
            // Moves the running meet to the previous heat and then redraws the pool picture. The
            // status strips and armed lists are not rebuilt here.
            AppActions.Meet.csRaceControlManager.runningMeet.previousHeat();
            clearPoolPicture();
        }

        private void btnNextHeat_Click(object sender, EventArgs e)
        {
            // Moves the running meet to the next heat and then redraws the pool picture, as the
            // previous-heat button does.
            AppActions.Meet.csRaceControlManager.runningMeet.nextHeat();
            clearPoolPicture();
        }

        /// <summary>
        /// Redraws the running-mode pool picture into the lane group and labels, then resets the
        /// lap pictures through setLapPictureVisibility with an empty lane. The secondary strip and
        /// both armed lists are left unchanged, and any exception is swallowed.
        /// </summary>
        private void clearPoolPicture()
        {
            try
            {
                AppActions.Timing.csPoolManager.createPoolPictureRunningMode(groupLanes, pictureLanes, labelSample, LUEnabledStart, LUEnabledTurn, LUDisabled, labelRTST, labelRTTU, labelTPST, labelTPTU, labelBTST, labelBTTU, labelTimer);
                setLapPictureVisibility(string.Empty, false, false, true);
                // The protocol text is compared with case-sensitive ordinal equality. Only for
                // this protocol are the primary lane buttons dropped, so other protocols keep the
                // previous heat's buttons until resetStatusLanesPrimary runs.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("OMEGA_ARES"))
                {
                    statusLanes.Items.Clear();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forwards turn-side grid edits to the race-control manager and then refreshes the
        /// ranking.
        /// </summary>
        private void treeTurnSide_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs cellValue)
        {
            // The handler unsubscribes itself first so that cell writes made by cellValueChanged
            // or the rank update do not re-enter it, and it subscribes again afterwards.
            treeTurnSide.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeTurnSide_CellValueChanged);
            AppActions.Meet.csRaceControlManager.cellValueChanged(cellValue, treeTurnSide);
            updateRankRaceControl();
            treeTurnSide.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeTurnSide_CellValueChanged);
        }
    }
}
