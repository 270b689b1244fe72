using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.DataModel;
using SyneLin.DataModel.Timing;
using SyneLin.Properties;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static SyneLin.AppActions.Common.csDesignManager;

namespace SyneLin.Controls
{
    /// <summary>
    /// A control with the timing system running hardware connection, logging and race control
    /// </summary>
    public partial class ctrlTimingChrono : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region

        #region METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// Update lap time in a tree display passed as an argument
        /// </summary>
        /// <param name="treeList">Display passed to update the lap time</param>
        /// <param name="clonedLap">The lap with the time which is going to be updated</param>
        /// <param name="laneUnit">The lane unit used</param>
        /// <param name="imageList">List of images of this control</param>
        public void updateSensorTime(DevExpress.XtraTreeList.TreeList treeList,
        csTimingLap clonedLap, csLaneUnit laneUnit,
        DevExpress.Utils.ImageCollection imageList, bool updatePoolPicture, bool isTurn, bool relayPad = true)
        {
            try
            {
                foreach (TreeListNode node in treeList.Nodes)
                {

                    // Lane nodes hold a csLaneUnit in column 0, and their child nodes hold a
                    // csTimingLap. Nodes of any other kind are skipped.
                    csLaneUnit laneUnitSaved = node.GetValue(0) as csLaneUnit;

                    if (laneUnitSaved == null)
                        continue;

                    if (!laneUnitSaved.LaneNumber.Equals(laneUnit.LaneNumber))
                        continue;

                    foreach (TreeListNode nodeTime in node.Nodes)
                    {
                        csTimingLap nodeLap = nodeTime.GetValue(0) as csTimingLap;
                        if (nodeLap == null)
                            continue;

                        // A time node matches only when the lane unit id, the lane number text in
                        // column 1, the display time and the sensor all equal the cloned lap.
                        if (!((nodeLap.IDLaneUnit).Equals(clonedLap.IDLaneUnit)))
                            continue;

                        if (!nodeTime.GetValue(1).ToString().Equals(laneUnit.LaneNumber))
                            continue;

                        if (!nodeLap.DisplayTime.Equals(clonedLap.DisplayTime))
                            continue;

                        if (!nodeLap.Sensor.Equals(clonedLap.Sensor))
                            continue;

                        // The handler is detached so the SetValue calls below do not run the
                        // cell-edit processing again. The choice of tree follows isTurn, not the
                        // treeList argument.
                        if (isTurn)
                            treeTurnSide.CellValueChanged -= treeTurnSide_CellValueChanged;
                        else
                            treeLaneUnits.CellValueChanged -= treeLaneUnits_CellValueChanged;

                        try
                        {
                        nodeLap.LapCaption = clonedLap.LapCaption;
                        nodeLap.ArmedLane = clonedLap.ArmedLane;

                        // Cell values set from another thread are marshalled to the UI thread.
                        if (treeList.InvokeRequired)
                            Invoke(new Action(() => { nodeTime.SetValue(4, nodeLap.LapCaption); }));
                        else
                            nodeTime.SetValue(4, nodeLap.LapCaption);

                        // State image 2 marks a lap without a caption and 3 a lap with one.
                        nodeTime.StateImageIndex = string.IsNullOrEmpty(nodeLap.LapCaption) ? 2 : 3;

                        if (clonedLap.IsRT)
                        {
                            if (treeList.InvokeRequired)
                                Invoke(new Action(() => { nodeTime.SetValue(2, "RT"); }));
                            else
                                nodeTime.SetValue(2, "RT");

                            // For an RT lap, reaching the matched node itself sets image 3 on it,
                            // whatever the caption.
                            foreach (TreeListNode nodeTimeLocal in node.Nodes)
                            {
                                if (!nodeTime.Equals(nodeTimeLocal))
                                {
                                    csTimingLap nodeLapLocal = nodeTimeLocal.GetValue(0) as csTimingLap;

                                    if (nodeLap.IDLaneUnit.Equals(nodeLapLocal.IDLaneUnit))
                                        if (nodeTime.GetValue(1).ToString().Equals(laneUnit.LaneNumber))
                                            if (nodeLapLocal.Sensor == 0)
                                                if (!nodeLap.DisplayTime.Equals(clonedLap.DisplayTime))
                                                    if (nodeLap.Sensor == nodeLapLocal.Sensor)
                                                        if (string.IsNullOrEmpty(nodeLapLocal.LapCaption) && string.IsNullOrEmpty(nodeLap.LapCaption))
                                                        {
                                                            nodeTime.StateImageIndex = 2;
                                                        }

                                }
                                else
                                {
                                    nodeTime.StateImageIndex = 3;
                                }
                            }
                        }

                        // Column 5 shows image 35 for an armed lap and 36 otherwise. addSensorTime
                        // uses 28 and 33 for the same column.
                        if (treeList.InvokeRequired)
                            Invoke(new Action(() => { nodeTime.SetValue(5, clonedLap.ArmedLane ? imageList.Images[35] : imageList.Images[36]); }));
                        else
                            nodeTime.SetValue(5, clonedLap.ArmedLane ? imageList.Images[35] : imageList.Images[36]);
                        }
                        finally
                        {
                        if (isTurn)
                            treeTurnSide.CellValueChanged += treeTurnSide_CellValueChanged;
                        else
                            treeLaneUnits.CellValueChanged += treeLaneUnits_CellValueChanged;
                        }
                    }
                }

                // The pool picture is updated even when no node matched the lap.
                if (updatePoolPicture)
                    displayLapPoolPicture(clonedLap, laneUnit, relayPad);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Add a new time in a list
        /// </summary>
        /// <param name="paramTree">List with the lap lane times</param>
        /// <param name="laptime">The time which is going to be added</param>
        /// <param name="laneUnit">The lane unit used</param>
        public void addSensorTime(DevExpress.XtraTreeList.TreeList paramTree,
        csTimingLap laptime, csLaneUnit laneUnit,
        DevExpress.Utils.ImageCollection images)
        {
            try
            {
                string sensorValue = string.Empty;
                paramTree.BeginUnboundLoad();
                try
                {

                // Sensor codes: 2 is the button ("BT"), 1 the touchpad ("TP") and 0 the relay pad.
                // Any other code leaves the label empty.
                switch (laptime.Sensor)
                {
                    case 2:
                        sensorValue = "BT"; //BOTONERA
                        break;
                    case 1:
                        sensorValue = "TP"; //TOUCHPAD
                        break;
                    case 0:
                        // This needs a running heat. Without one, the exception is swallowed and
                        // no row is added.
                        if (DataModel.csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) == -1)
                            sensorValue = "RT"; //RELAY RACE
                        else
                            sensorValue = "RP"; //RELAY PAD
                        break;
                }

                // The RT flag overrides the label chosen from the sensor code.
                if (laptime.IsRT)
                    sensorValue = "RT"; // RELAY TIMING

                foreach (TreeListNode node in paramTree.Nodes)
                {
                    csLaneUnit test = node.GetValue(0) as csLaneUnit;

                    if (test == null)
                        continue; //This node do not have keys

                    if (!test.LaneNumber.Equals(laneUnit.LaneNumber))
                        continue; //This node is not of the same lane unit

                    // The lap is appended under every lane node whose number matches, once under
                    // each.
                    if (paramTree.InvokeRequired)
                        Invoke(new Action(() =>
                        {
                            TreeListNode nodeNew = paramTree.AppendNode(new object[] { laptime, laneUnit.LaneNumber, sensorValue, laptime.DisplayTime, laptime.LapCaption },
                            node);
                            // Each appended lap adds another PictureEdit to the tree's repository
                            // items.
                            RepositoryItem pic = paramTree.RepositoryItems.Add("PictureEdit");
                            // The editor belongs to the whole column 4, so the last appended lap
                            // decides the caption list for every row. Code 2 uses button laps, 1
                            // touchpad laps, and anything else relay pad laps.
                            paramTree.Columns[4].ColumnEdit = csRaceControlManager.getLapCaptionList(laptime.Sensor == 2 ? laneUnit.ButtonLapList : laptime.Sensor == 1 ? laneUnit.TouchPadLapList : laneUnit.RelayPadLapList, laneUnit);
                            paramTree.Columns[4].OptionsColumn.AllowEdit = true;
                            paramTree.Columns[5].ColumnEdit = pic;
                            // Column 5 shows image 28 for an armed lap and 33 otherwise.
                            nodeNew.SetValue(5, laptime.ArmedLane ? images.Images[28] : images.Images[33]); //Up
                            nodeNew.StateImageIndex = string.IsNullOrEmpty(laptime.LapCaption) ? 2 : 3;
                        }));
                    else
                    {
                        TreeListNode nodeNew = paramTree.AppendNode(new object[] { laptime, laneUnit.LaneNumber, sensorValue, laptime.DisplayTime, laptime.LapCaption },
                        node);
                        RepositoryItem pic = paramTree.RepositoryItems.Add("PictureEdit");
                        paramTree.Columns[4].ColumnEdit = csRaceControlManager.getLapCaptionList(laptime.Sensor == 2 ? laneUnit.ButtonLapList : laptime.Sensor == 1 ? laneUnit.TouchPadLapList : laneUnit.RelayPadLapList, laneUnit);
                        paramTree.Columns[4].OptionsColumn.AllowEdit = true;
                        paramTree.Columns[5].ColumnEdit = pic;
                        nodeNew.SetValue(5, laptime.ArmedLane ? images.Images[28] : images.Images[33]); //Up
                        nodeNew.StateImageIndex = string.IsNullOrEmpty(laptime.LapCaption) ? 2 : 3;
                    }
                }
                }
                finally
                {
                // This closes the BeginUnboundLoad above. Refresh and ExpandAll follow so the new
                // row is drawn and visible under its lane.
                if (paramTree.InvokeRequired)
                    Invoke(new Action(() => { paramTree.EndUnboundLoad(); }));
                else
                    paramTree.EndUnboundLoad();
                }

                if (paramTree.InvokeRequired)
                    Invoke(new Action(() => { paramTree.Refresh(); }));
                else
                    paramTree.Refresh();

                if (paramTree.InvokeRequired)
                    Invoke(new Action(() => { paramTree.ExpandAll(); }));
                else
                    paramTree.ExpandAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Update the rank on the tree passed as an argument
        /// </summary>
        public void updateRankRaceControl()
        {
            try
            {
                List<csLaps> myTime = new List<csLaps>();
                foreach (csLaneUnit laneUnitLap in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    if (laneUnitLap.LaneConnectedManual)
                    {
                        // Ranking uses touchpad laps when the touchpad is connected, otherwise
                        // button laps. Only lanes flagged LaneConnectedManual take part.
                        List<csTimingLap> laneLaps = laneUnitLap.TouchPadConnected ? laneUnitLap.TouchPadLapList : laneUnitLap.ButtonLapList; //Get the list of laptimes
                        List<csTimingLap> laneLapsRank = new List<csTimingLap>();
                        int numberLap = 0;
                        //Start displaying times from the beginning on the display
                        foreach (csTimingLap laptime in laneLaps)
                        {
                            // The counter also advances for laps not yet processed, so LapNumber
                            // is the 1-based position in the full lap list, not a count of
                            // processed laps.
                            numberLap += 1;
                            if (laptime.LapProcessed)
                            {
                                csTimingLap laptimeClone = csRaceControlManager.cloneTimingLap(laptime);
                                // Elapsed time is measured from the unit's start: a lap received
                                // at 125000 with a start of 60000 gives 65000.
                                laptimeClone.LapProcessedMilliseconds = laptimeClone.MilliSecondsReceived - csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT;

                                // A lap received at or before the start gets the lowest possible
                                // time and lap number -1, so it sorts last in this lane and never
                                // counts as progress in the ranking.
                                if (laptimeClone.LapProcessedMilliseconds <= 0)
                                {
                                    laptimeClone.LapProcessedMilliseconds = double.MinValue;
                                    laptimeClone.LapNumber = -1;
                                }
                                else
                                    laptimeClone.LapNumber = numberLap;
                                laneLapsRank.Add(laptimeClone);
                            }
                        }

                        // The sort is descending by elapsed time, so First() below is the most
                        // recent valid lap of the lane.
                        laneLapsRank.Sort((x, y) => y.LapProcessedMilliseconds.CompareTo(x.LapProcessedMilliseconds));

                        csLaps laps = new csLaps();

                        if (laneLapsRank.Count != 0)
                        {
                            laps.TimeMilliSeconds = (int)laneLapsRank.First().LapProcessedMilliseconds;
                            laps.LapNumberForRank = laneLapsRank.First().LapNumber;
                            laps.LaneNumberForRank = laneUnitLap.LaneNumber;
                            myTime.Add(laps);
                        }
                    }
                }

                int rankIndex = 0;
                // Rank order: more laps first, then the smaller time. Lane 5 at lap 4 with 64800
                // ranks ahead of lane 3 at lap 4 with 65000, and both rank ahead of any lane at
                // lap 3. Lanes holding only laps numbered -1 come last.
                myTime = myTime.OrderByDescending(x => x.LapNumberForRank).ThenBy(y => y.TimeMilliSeconds).ToList();

                foreach (csLaps laps in myTime)
                {
                    rankIndex++;
                    foreach (TreeListNode laneNode in treeRaceControl.Nodes)
                    {
                        // Lanes are matched by the display text of column 4. The rank column is
                        // found by its translated band and column captions, so those captions must
                        // stay equal to these strings. Lanes without a processed lap keep whatever
                        // rank text they had.
                        if (laneNode.GetDisplayText(4).Equals(laps.LaneNumberForRank))
                            foreach (TreeListBand band in treeRaceControl.Bands)
                            {
                                if (band.Caption.Equals(Strings.RUN_MEET_LaneUnit))
                                    foreach (TreeListColumn colBand in band.Columns)
                                    {
                                        if (colBand.Caption.Equals(Strings.RUN_MEET_Rank))
                                        {
                                            // Invoke is synchronous, so the lambda reads rankIndex
                                            // before the loop advances it.
                                            if (treeRaceControl.InvokeRequired)
                                                Invoke(new Action(() => { laneNode.SetValue(colBand.AbsoluteIndex, rankIndex.ToString()); }));
                                            else
                                                laneNode.SetValue(colBand.AbsoluteIndex, rankIndex.ToString());
                                        }
                                    }
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region PRIVATE METHODS

        private void treeRaceControl_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            csRaceControlManager.updateSwimmerStatus(e, treeLaneUnits, treeTurnSide,
            string.Empty, null);
        }

        private void btnOfficialResults_Click(object sender, EventArgs e)
        {
        }

        private void timerRearmSecondary_Tick(object sender, EventArgs e)
        {
            try
            {
                // Countdown values are counted in ticks of this timer.
                armingDisarmingCountdownSecondary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Update the display with the armed countdown
        /// </summary>
        private void armingDisarmingCountdownSecondary()
        {
            try
            {
                foreach (ToolStripDropDownButton item in statusSecondary.Items)
                {
                    // Every status item must carry a csDisableTime in Tag. Any other Tag throws
                    // here and stops the pass for the items after it.
                    csDisableTime disableTime = (csDisableTime)item.Tag;

                    // One decrement per timer tick. With Countdown 3, ticks show 2, 1 and 0, and
                    // the fourth tick takes it to -1 and rearms. After that, Countdown is below
                    // zero and CountDownProcessed is set, so the item is skipped. When IsFinal is
                    // true, only the decrement happens.
                    if (disableTime.Countdown >= 0 || !disableTime.CountDownProcessed)
                    {
                        disableTime.Countdown--;

                        if (disableTime.IsTwoSides)
                        {
                            // Once the countdown passes zero, only the side named by MappingLane
                            // is rearmed: LaneStart if it matches, otherwise LaneTurn. The other
                            // side is reported as disarmed.
                            if (disableTime.Countdown < 0 && !disableTime.IsFinal)
                            {
                                disableTime.CountDownProcessed = true;
                                disableTime.ArmedLane = disableTime.MappingLane.Equals(disableTime.LaneStart) ?
                                disableTime.LaneStart : disableTime.LaneTurn;

                                // Every item's Lane must exist in armedLaneUnitsSecondary.
                                // Otherwise Find returns null, the exception ends the whole pass,
                                // and the remaining items are not updated on this tick.
                                armedLaneUnitsSecondary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = disableTime.MappingLane.Equals(disableTime.LaneStart) ?
                                    disableTime.LaneStart : disableTime.LaneTurn;

                                //Indicates start or turn
                                string sideIndicator = Strings.TIMING_StartArmed +
                                    (disableTime.MappingLane.Equals(disableTime.LaneStart) ? Strings.TIMING_Rearmed : Strings.TIMING_Disarmed) +
                                    Strings.TIMING_TurnArmed +
                                    (disableTime.MappingLane.Equals(disableTime.LaneStart) ? Strings.TIMING_Disarmed : Strings.TIMING_Rearmed);

                                item.Image = imageList.Images[28];
                                item.Text = Strings.TIMING_LaneL + " " + disableTime.Lane + " " + sideIndicator;
                                item.Tag = disableTime;
                            }
                            else if (!disableTime.IsFinal)
                            {
                                // While counting, the lane unit's ArmedLaneUnit stays empty, so
                                // the lane counts as disarmed until the countdown ends.
                                item.Tag = disableTime;
                                disableTime.CountDownProcessed = true;
                                armedLaneUnitsSecondary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;

                                //Indicates start or turn
                                string sideIndicator = Strings.TIMING_StartArmed +
                                    (!disableTime.MappingLane.Equals(disableTime.LaneStart) ? Strings.TIMING_Disarmed :
                                     Strings.TIMING_RearmTime + " " + disableTime.Countdown.ToString()) +
                                    Strings.TIMING_TurnArmed +
                                    (!disableTime.MappingLane.Equals(disableTime.LaneTurn) ? Strings.TIMING_Disarmed :
                                    Strings.TIMING_RearmTime + " " + disableTime.Countdown.ToString());

                                item.Text = Strings.TIMING_LaneL + " " + disableTime.Lane + " " + sideIndicator;
                                item.Image = imageList.Images[28];
                                item.Tag = disableTime;
                            }
                        }
                        else
                        {
                            if (disableTime.Countdown < 0 && !disableTime.IsFinal)
                            {
                                disableTime.CountDownProcessed = true;

                                armedLaneUnitsSecondary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = disableTime.LaneStart;

                                item.Image = imageList.Images[28];
                                item.Text = Strings.TIMING_LaneL + " " + disableTime.Lane + " " + Strings.TIMING_Rearmed;
                                item.Tag = disableTime;
                            }
                            else if (!disableTime.IsFinal)
                            {
                                // Single-side lanes show image 8 while counting down and image 28
                                // once rearmed to LaneStart.
                                armedLaneUnitsSecondary.Find(x => x.LaneNumber.Equals(disableTime.Lane)).ArmedLaneUnit = string.Empty;
                                item.Tag = disableTime;
                                item.Text = Strings.TIMING_LaneL + " " + disableTime.Lane + " " + Strings.TIMING_RearmTime + " " + disableTime.Countdown.ToString();
                                item.Image = imageList.Images[8];
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Change check inverted sides based on the value
        /// </summary>
        /// <param name="value"></param>
        public void changeCheckInverted(bool value)
        {
            // The handler is detached so setting the value from code does not run
            // processInvertStartTurn. Only user clicks invert the sides.
            checkInvertSides.CheckedChanged -= checkInvertSides_CheckedChanged;
            checkInvertSides.Checked = value;
            checkInvertSides.CheckedChanged += checkInvertSides_CheckedChanged;
        }

        /// <summary>
        /// Invert start and turn sides
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkInvertSides_CheckedChanged(object sender, EventArgs e)
        {
            csRaceControlManager.processInvertStartTurn(checkInvertSides.Checked, tabLanesUnits, true);
        }

        /// <summary>
        /// Show the official result on the video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVideoWallResults_Click(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowRankHeat(true);
        }

        /// <summary>
        /// Sets the screen on in the video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOnVideoWall_Click(object sender, EventArgs e)
        {
            csResultsManager.videoWallTurnOn();
        }

        /// <summary>
        /// Sets the screen off in the video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOffVideoWall_Click(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowBlankSreen();
        }

        /// <summary>
        /// Show the running heat in the video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowHeat_Click(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowRunningHeat();
        }

        /// <summary>
        /// Show the heat presentation in the video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHeatPresentation_Click(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowHeatPresentation();
        }

        #region ROW_CELL_STYLE

        /// <summary>
        /// Define the design for the header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeRaceControl_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            applyHeaderAppearance(e);
        }

        /// <summary>
        /// Define the design for the header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeTurnSide_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            applyHeaderAppearance(e);
        }

        /// <summary>
        /// Define the design for the rows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeTurnSide_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Selected)
            {
                setAppearance(3, e.Appearance);
            }
        }

        /// <summary>
        /// Define the design for the group StartPages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupConnection_Paint(object sender, PaintEventArgs e)
        {
            applyGroupAppearance(e, groupConnection);
        }

        private void groupChrono_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Define the design for the group StartPages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupSensors_Paint(object sender, PaintEventArgs e)
        {
            applyGroupAppearance(e, groupSensors);
        }

        private void groupRaceControl_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion ROW_CELL_STYLE

        /// <summary>
        /// Get the official results and add the heat to the results report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOfficialResults_Click_1(object sender, EventArgs e)
        {
            csResultsManager.saveResults(csRaceControlManager.runningTree, "HEAT_OFFICIAL",
            csResultsManager.heatResultBar, csResultsManager.btnSaveResults, statusLanes, false, true);
        }

        #region ROW_CELL_STYLE

        /// <summary>
        /// Define the design for the rows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeLaneUnits_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Selected)
            {
                setAppearance(3, e.Appearance);
            }
        }

        /// <summary>
        /// Define the design for the header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeLaneUnits_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            applyHeaderAppearance(e);
        }

        private void treeLaneUnits_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        private void treeTurnSide_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        #endregion ROW_CELL_STYLE

        #endregion

        /// <summary>
        /// Show the lap on the chrono
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeLaneUnits_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Detaching the handler keeps the edits made by cellValueChanged from re-entering
                // it. The rank is recomputed after every edit.
                treeLaneUnits.CellValueChanged -= treeLaneUnits_CellValueChanged;
                csRaceControlManager.cellValueChanged(e, treeLaneUnits);

                updateRankRaceControl();
                treeLaneUnits.CellValueChanged += treeLaneUnits_CellValueChanged;
            }
            catch (Exception)
            {
                // The handler is reattached on failure too, so a failed edit does not stop later
                // edits from being processed.
                treeLaneUnits.CellValueChanged += treeLaneUnits_CellValueChanged;
            }
        }

        /// <summary>
        /// Call the simulator form and restart the timing connection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenSimulator_Click(object sender, EventArgs e)
        {
            startTimingSystemConnection(true, true);
        }

        /// <summary>
        /// Open the web page of the timing hardware maker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picMacsha_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure to open the address from the settings is ignored.
                Process.Start(SyneLin.Properties.Settings.Default.MACSHA_WEB);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Change the status of the connection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckBT_Click(object sender, EventArgs e)
        {
            setStatusConnBTAsync();
        }

        /// <summary>
        /// Changes the textbox  timing results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            csOmegaAres21Manager.setOmegaFolder(txtFolder);
        }

        /// <summary>
        /// Browse the folder for the timing results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            csOmegaAres21Manager.browseOmegaFolder(txtFolder, omegaFolder);
        }

        /// <summary>
        /// Fetch the timing results from OMEGA ARES 21
        /// </summary>
        private void btnOmegaGetResults_Click(object sender, EventArgs e)
        {
            csOmegaAres21Manager.getTimingResults(false);
        }

        /// <summary>
        /// Open the OMEGA ARES 21 simulator
        /// </summary>
        private void btnSimulator_Click(object sender, EventArgs e)
        {
            csOmegaAres21Manager.openSimulator();
        }

        /// <summary>
        /// Send the heat with start list for OMEGA ARES 21 from the heat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOmegaSendHeat_Click(object sender, EventArgs e)
        {
            csOmegaAres21Manager.createOmegaTimingFiles(true);
        }

        /// <summary>
        /// Allow only numbers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTimeCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters are let through so Backspace still works.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Changes the global time to delay check and restart the timer if auto fetch has been activated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTimeCheck_TextChanged(object sender, EventArgs e)
        {
            csOmegaAres21Manager.changeCheckTime(txtTimeCheck.Text);
        }

        /// <summary>
        /// If check the results will be automatically fetch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkOmegaFolder_CheckedChanged(object sender, EventArgs e)
        {
            csOmegaAres21Manager.changeAutoCheck(checkOmegaFolder.Checked, txtTimeCheck, timerOmega);
        }

        /// <summary>
        /// Fetch the results with the interval from the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerOmega_Tick(object sender, EventArgs e)
        {
            csOmegaAres21Manager.checkResultsFile();
        }

        /// <summary>
        /// View the log file from session
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewLog_Click(object sender, EventArgs e)
        {
            csLogManager.openLogForm();
        }

        /// <summary>
        /// Evento del control del inicio manual
        /// Manual start control event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkManualStart_CheckedChanged(object sender, EventArgs e)
        {
            csRaceControlManager.handleManualStart(checkManualStart);
        }

        /// <summary>
        /// Show the panel of the CPU times
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkCPUTimes_CheckedChanged(object sender, EventArgs e)
        {
            csRaceControlManager.viewSensorsList(checkCPUTimes.Checked, imageList, tabLanesUnits);
        }

        #endregion PUBLIC METHODS

        #endregion

        #region

        #region DEVEXPRESS GENERATED

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion DEVEXPRESS GENERATED

        #endregion
    }
}
