/*
 * Handles three right-click menu actions on the lane timing grid: swapping two lap times of one
 * sensor, deleting a time and typing in a new one. Each handler reads a csTimingMenu from the
 * clicked DXMenuItem's Tag, writes the focused grid row, then finds the matching csTimingLap in
 * the lane unit's button, touch-pad or relay-pad list by lap caption. The running tree in
 * csRaceControlManager is then kept in step: the node whose swimmer lane number equals the focused
 * row's column 4 text gets the result of cloneLaneUnit and the changed cells. Swapping also
 * recomputes the touch-pad/button and relay-pad/touch-pad difference cells. Delete and edit finish
 * by passing a cloned lap to updateSensorTime and then calling updateRankRaceControl.
 */
using System;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.Timing;
using SyneLin.ViewModel;


namespace SyneLin.Controls
{
    // Summary:
    //     This user control implements a timing strip control for displaying a chorcometer in multi data source
    public partial class ctrlTimingChrono : XtraUserControl, csDeviceInterface
    {
        #region CHRONOMETER METHODS - ELECTRONIC MENU ACTIONS

        /// <summary>
        /// Replaces two race timer values fro right-click menu item
        /// </summary>
        /// <param name="laneUnitReplacingValues">original values to replace</param>
        /// <param name="laneUnitNewValues">new replaced values</param>
        private void replaceRaceTimes(csTimingMenu laneUnitReplacingValues, csTimingMenu laneUnitNewValues)
        {
            // The first argument describes the swap: the two grid columns, their cell texts, the
            // snapshot laps and the sensor. The second starts empty and is filled with the lane
            // unit's own list entries for both captions. Those entries receive the swapped fields.
            // Any exception ends the method silently, and grid cells already written keep their
            // new values.
            try
            {                  
                // The two cells are swapped from values stored in the menu object rather than read
                // back from the grid, so the order of these two writes does not matter.
                laneUnitReplacingValues.FocusedNode.SetValue(laneUnitReplacingValues.SourceIndex, laneUnitReplacingValues.TargetValue);
                laneUnitReplacingValues.FocusedNode.SetValue(laneUnitReplacingValues.TargetIndex, laneUnitReplacingValues.SourceValue);

                // Column 0 of the focused row holds the lane unit, whose lap lists are the data
                // being changed. It is written back to column 0 further down.
                csLaneUnit laneUnit = laneUnitReplacingValues.FocusedNode.GetValue(0) as csLaneUnit;

                // Sensor is compared with translated resource captions, so at most one of these
                // three lookups runs. Which list is searched depends on the caption the menu was
                // built with.
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                {
                    // Find returns the first lap whose caption matches, or null. A null lap makes
                    // the field copies below throw, and the catch then ends the method.
                    laneUnitNewValues.SourceLap = laneUnit.ButtonLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                    laneUnitNewValues.TargetLap = laneUnit.ButtonLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                }

                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                {
                    laneUnitNewValues.SourceLap = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                    laneUnitNewValues.TargetLap = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                }

                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP))
                {
                    laneUnitNewValues.SourceLap = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                    laneUnitNewValues.TargetLap = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                }
                                    
                // With both button and touch pad connected, the grid shows a touch-pad minus
                // button difference for each lap. Each swapped lap then needs its difference
                // recomputed against the other sensor's time at the same caption.
                if (laneUnit.ButtonConnected && laneUnit.TouchPadConnected)
                {
                    if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT) || laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                        {

                        // double.MinValue and int.MinValue mark "no time" and "no column". The
                        // difference is written only when both times and the column were found.
                        double timeBT = double.MinValue, timeTP = double.MinValue;
                        int columIndex = int.MinValue;

                        csTimingLap temp = new csTimingLap();
                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                        {
                            // After the swap, the source cell holds the target lap's time, so that
                            // time pairs with the touch-pad time stored under the source caption.
                            timeBT = laneUnitReplacingValues.TargetLap.MilliSecondsReceived;
                            timeTP = csRaceControlManager.findOtherSensorValues(laneUnit.TouchPadLapList, laneUnitReplacingValues.SourceLap.LapCaption);
                            temp = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                            // The difference column is one to the right of a button cell and two
                            // to the right of a touch-pad cell. Together with the pairing in the
                            // delete handler, this places the touch-pad column just left of the
                            // button column and the difference column just right of it.
                            columIndex = laneUnitReplacingValues.SourceIndex + 1;
                        }

                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                        {
                            // This is the mirror case for a touch-pad swap: the touch-pad time
                            // comes from the moved lap, and the button time comes from the button
                            // list under the source caption.
                            timeTP = laneUnitReplacingValues.TargetLap.MilliSecondsReceived;
                            timeBT = csRaceControlManager.findOtherSensorValues(laneUnit.ButtonLapList, laneUnitReplacingValues.SourceLap.LapCaption);
                            columIndex = laneUnitReplacingValues.SourceIndex + 2;
                            temp = laneUnit.ButtonLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                        }


                        // IsReplaced is set to true just before it is tested, so the difference is
                        // computed whenever both times were found.
                        laneUnitReplacingValues.IsReplaced = true;                                                                        
                        if (laneUnitReplacingValues.IsReplaced)
                        {
                            if (timeBT != double.MinValue && timeTP != double.MinValue)
                            {
                                // Example: the button time is 61230 ms and the touch pad at the
                                // same caption has 61180 ms, giving 61180 - 61230 = -50. A zero
                                // difference is shown as an empty cell.
                                double differenceSec = timeTP - timeBT;

                                // Both the edited sensor's lap and the other sensor's lap under
                                // the same caption (temp) record the same difference. A later edit
                                // of either one can then find it.
                                laneUnitNewValues.SourceLap.DiffTP_BT = differenceSec;
                                if (temp != null)
                                    temp.DiffTP_BT = differenceSec;

                                if (columIndex != int.MinValue)
                                    laneUnitReplacingValues.FocusedNode.SetValue(columIndex, differenceSec == 0d ? string.Empty : csResultsManager.convertTimeFromMilliseconds(differenceSec));
                            }
                        }
                        else
                        {
                            laneUnitReplacingValues.FocusedNode.SetValue(columIndex, string.Empty);
                            laneUnitNewValues.SourceLap.DiffTP_BT = double.MinValue;
                        }


                        // The sentinels are reset before the second pair is built, so the target
                        // row's check does not reuse times from the source row.
                        timeBT = double.MinValue;
                        timeTP = double.MinValue;
                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                        {
                            // The target cell now holds the source lap's old time. It is paired
                            // with the other sensor's time under the target caption and written
                            // one or two columns right of TargetIndex.
                            timeBT = laneUnitReplacingValues.SourceLap.MilliSecondsReceived;
                            timeTP = csRaceControlManager.findOtherSensorValues(laneUnit.TouchPadLapList, laneUnitReplacingValues.TargetLap.LapCaption);
                            temp = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                            columIndex = laneUnitReplacingValues.TargetIndex + 1;
                        }

                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                        {
                            timeTP = laneUnitReplacingValues.SourceLap.MilliSecondsReceived;
                            timeBT = csRaceControlManager.findOtherSensorValues(laneUnit.ButtonLapList, laneUnitReplacingValues.TargetLap.LapCaption);                            
                            temp = laneUnit.ButtonLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                            columIndex = laneUnitReplacingValues.TargetIndex + 2;
                        }

                        laneUnitReplacingValues.IsReplaced = true;                      
                        if (laneUnitReplacingValues.IsReplaced)                       
                        {
                            if (timeBT != double.MinValue && timeTP != double.MinValue)
                            {
                                double differenceSec = timeTP - timeBT;

                                laneUnitNewValues.TargetLap.DiffTP_BT = differenceSec;

                                if (temp != null)
                                    temp.DiffTP_BT = differenceSec;

                                if (columIndex != int.MinValue)
                                    laneUnitReplacingValues.FocusedNode.SetValue(columIndex, differenceSec == 0d ? string.Empty : csResultsManager.convertTimeFromMilliseconds(differenceSec));
                            }
                        }
                        else
                        {
                            laneUnitReplacingValues.FocusedNode.SetValue(columIndex, string.Empty);
                            laneUnitNewValues.TargetLap.DiffTP_BT = double.MinValue;
                        }
                    }
                }

                // A relay pad pairs with the touch pad when start and touch pad are both
                // connected. The difference here is relay minus touch pad, and it is stored in the
                // same DiffTP_BT field.
                if (laneUnit.StartConnected && laneUnit.TouchPadConnected)
                {
                    if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP) || laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                    {
                        double timeRP = double.MinValue, timeTP = double.MinValue;
                        int columIndex = int.MinValue;

                        csTimingLap temp = new csTimingLap();
                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP))
                        {
                            // For a relay-pad swap, the moved target time is paired with the
                            // touch-pad time at the source caption. The difference goes one column
                            // right of the source cell.
                            timeRP = laneUnitReplacingValues.TargetLap.MilliSecondsReceived;
                            timeTP = csRaceControlManager.findOtherSensorValues(laneUnit.TouchPadLapList, laneUnitReplacingValues.SourceLap.LapCaption);                            
                            temp = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                            columIndex = laneUnitReplacingValues.SourceIndex + 1;
                        }

                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                        {
                            timeTP = laneUnitReplacingValues.TargetLap.MilliSecondsReceived;
                            timeRP = csRaceControlManager.findOtherSensorValues(laneUnit.RelayPadLapList, laneUnitReplacingValues.SourceLap.LapCaption);                            
                            columIndex = laneUnitReplacingValues.SourceIndex + 2;
                            temp = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                        }

                        // IsReplaced is not set in this block. It carries the value set by the
                        // caller, or true if the button/touch-pad block above already ran.
                        if (laneUnitReplacingValues.IsReplaced && timeRP != double.MinValue && timeTP != double.MinValue)
                        {
                            // Example: relay pad 30500 ms and touch pad 30420 ms give 30500 -
                            // 30420 = 80. The result is formatted by convertTimeFromMilliseconds,
                            // and zero is shown as empty.
                            double differenceSec = timeRP - timeTP;
                            laneUnitNewValues.SourceLap.DiffTP_BT = differenceSec;

                            if (temp != null)
                                temp.DiffTP_BT = differenceSec;

                            laneUnitReplacingValues.FocusedNode.SetValue(columIndex, differenceSec == 0d ? string.Empty : csResultsManager.convertTimeFromMilliseconds(differenceSec));
                        }

                        // The relay and touch-pad times are reset before the target caption's pair
                        // is looked up.
                        timeRP = double.MinValue;
                        timeTP = double.MinValue;
                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP))
                        {
                            timeRP = laneUnitReplacingValues.SourceLap.MilliSecondsReceived;
                            timeTP = csRaceControlManager.findOtherSensorValues(laneUnit.TouchPadLapList, laneUnitReplacingValues.TargetLap.LapCaption);                            
                            temp = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                            columIndex = laneUnitReplacingValues.TargetIndex + 1;
                        }

                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                        {
                            // For a touch-pad swap, the moved source time pairs with the relay-pad
                            // time stored under the target caption. The result goes two columns
                            // right of TargetIndex.
                            timeTP = laneUnitReplacingValues.SourceLap.MilliSecondsReceived;
                            timeRP = csRaceControlManager.findOtherSensorValues(laneUnit.RelayPadLapList, laneUnitReplacingValues.TargetLap.LapCaption);                            
                            temp = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.TargetLap.LapCaption));
                            columIndex = laneUnitReplacingValues.TargetIndex + 2;
                        }

                        if (laneUnitReplacingValues.IsReplaced && timeRP != double.MinValue && timeTP != double.MinValue)
                        {                            
                            double differenceSec = timeRP - timeTP;
                            
                            laneUnitNewValues.TargetLap.DiffTP_BT = differenceSec;
                            if (temp != null)
                                temp.DiffTP_BT = differenceSec;

                            // This target cell is written without the zero-to-empty rule used for
                            // the source cell, so a zero difference is shown as formatted text
                            // here.
                            laneUnitReplacingValues.FocusedNode.SetValue(columIndex, csResultsManager.convertTimeFromMilliseconds(differenceSec));
                        }
                    }
                }


                // The lane unit's source lap takes every timing field of the target snapshot and
                // is marked processed. Caption and lap number are left unchanged, so each lap
                // keeps its position while its time moves.
                laneUnitNewValues.SourceLap.DateReceived = laneUnitReplacingValues.TargetLap.DateReceived;
                laneUnitNewValues.SourceLap.DisplayTime = laneUnitReplacingValues.TargetLap.DisplayTime;
                laneUnitNewValues.SourceLap.MilliSecondsReceived = laneUnitReplacingValues.TargetLap.MilliSecondsReceived;
                laneUnitNewValues.SourceLap.MsgReceived = laneUnitReplacingValues.TargetLap.MsgReceived;
                laneUnitNewValues.SourceLap.RealLapTime = laneUnitReplacingValues.TargetLap.RealLapTime;
                laneUnitNewValues.SourceLap.SoftwareLapTime = laneUnitReplacingValues.TargetLap.SoftwareLapTime;
                laneUnitNewValues.SourceLap.TimeParsed = laneUnitReplacingValues.TargetLap.TimeParsed;
                laneUnitNewValues.SourceLap.LapProcessed = true;
    
                // This is the reverse copy: the lane unit's target lap takes the source snapshot's
                // timing fields and is also marked processed.
                laneUnitNewValues.TargetLap.DateReceived = laneUnitReplacingValues.SourceLap.DateReceived;
                laneUnitNewValues.TargetLap.DisplayTime = laneUnitReplacingValues.SourceLap.DisplayTime;
                laneUnitNewValues.TargetLap.MilliSecondsReceived = laneUnitReplacingValues.SourceLap.MilliSecondsReceived;
                laneUnitNewValues.TargetLap.MsgReceived = laneUnitReplacingValues.SourceLap.MsgReceived;
                laneUnitNewValues.TargetLap.RealLapTime = laneUnitReplacingValues.SourceLap.RealLapTime;
                laneUnitNewValues.TargetLap.SoftwareLapTime = laneUnitReplacingValues.SourceLap.SoftwareLapTime;
                laneUnitNewValues.TargetLap.TimeParsed = laneUnitReplacingValues.SourceLap.TimeParsed;
                laneUnitNewValues.TargetLap.LapProcessed = true;
                
                    

                // The changed lane unit is stored back in the focused row's column 0 before the
                // running tree is synced.
                laneUnitReplacingValues.FocusedNode.SetValue(0, laneUnit);
                // The running tree row for this lane is found by comparing each event's
                // SwimmerLaneNumber text with the focused row's column 4 text. Every matching node
                // is updated.
                foreach (TreeListNode node in csRaceControlManager.runningTree.Nodes)
                {
                    csMeetSwimmerEvent meetSwimmerEvent = node.GetValue(0) as csMeetSwimmerEvent;
                    if (meetSwimmerEvent.SwimmerLaneNumber.ToString().Equals(laneUnitReplacingValues.FocusedNode.GetDisplayText(4)))
                    {
                        // The event stores what cloneLaneUnit returns for the lane unit changed
                        // above.
                        meetSwimmerEvent.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);

                        // count is the absolute index of the last column. When a swapped caption
                        // sits in that column, column 8 gets the same value. For example, with 12
                        // columns, a match at index 11 also writes column 8.
                        int count = csRaceControlManager.runningTree.Columns.Count - 1;
                        foreach (TreeListColumn column in csRaceControlManager.runningTree.Columns)
                        {
                            if (column.Caption.Equals(laneUnitReplacingValues.SourceLap.LapCaption))
                            {
                                // Column captions in the running tree match lap captions, so the
                                // source caption's column takes the target value and the target
                                // caption's column takes the source value.
                                node.SetValue(column.AbsoluteIndex, laneUnitReplacingValues.TargetValue);
                                if (column.AbsoluteIndex == count)
                                    node.SetValue(8, laneUnitReplacingValues.TargetValue);
                            }

                            if (column.Caption.Equals(laneUnitReplacingValues.TargetLap.LapCaption))
                            {
                                node.SetValue(column.AbsoluteIndex, laneUnitReplacingValues.SourceValue);
                                if (column.AbsoluteIndex == count)
                                    node.SetValue(8, laneUnitReplacingValues.SourceValue);
                            }                                
                        }

                        // Column 0 is set again to the event so the node holds the updated event
                        // object.
                        node.SetValue(0, meetSwimmerEvent);
                    }
                }                
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Replaces two race timer values fro right-click menu item
        /// </summary>
        /// <param name="sender"> source menu</param>
        /// <param name="e">event arguments</param>
        private void replaceLapTimesMenu(object sender, EventArgs e)
        {
            // The Tag of the clicked menu item carries the swap description built when the menu
            // was shown. A fresh csTimingMenu is passed to be filled with the lane unit's lap
            // entries. A missing Tag or any failure in the swap is caught here.
            try
            {
                DXMenuItem menuItem = sender as DXMenuItem;
                csTimingMenu laneUnitReplacingValues = menuItem.Tag as csTimingMenu;

                csTimingMenu laneUnitNewValues = new csTimingMenu();

                replaceRaceTimes(laneUnitReplacingValues, laneUnitNewValues);
            }
            catch (Exception)
            {

            }
        }


        

        /// <summary>
        /// Deletes a time in the Race Control window
        /// </summary>
        /// <param name="sender">event makes action</param>
        /// <param name="e">DevExpress items</param>
        private void deleteTimeRaceControl(object sender, EventArgs e)
        {
            try
            {
                // The delete handler clears one sensor cell or the reaction time, syncs the
                // running tree, empties the lap's timing fields, then refreshes the sensor tree
                // and the ranking. Any exception stops it silently partway through.
                DXMenuItem menuItem = sender as DXMenuItem;
                csTimingMenu laneUnitReplacingValues = menuItem.Tag as csTimingMenu;

                csTimingMenu laneUnitNewValues = new csTimingMenu();

                // Updates main node being edited               
                laneUnitReplacingValues.FocusedNode.SetValue(laneUnitReplacingValues.SourceIndex, string.Empty);
                // The focused cell has already been emptied, so the pair check below sees this
                // sensor as having no time.
                csLaneUnit laneUnit = laneUnitReplacingValues.FocusedNode.GetValue(0) as csLaneUnit;

                // deleteDiffTime receives the menu description and lane unit before any lap lookup
                // or running tree update.
                csRaceControlManager.deleteDiffTime(laneUnitReplacingValues, laneUnit);

                // The lap being cleared is found in the list for the menu's sensor by caption. Its
                // fields are reset after the running tree is synced.
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                {
                    laneUnitNewValues.SourceLap = laneUnit.ButtonLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                }
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                {
                    laneUnitNewValues.SourceLap = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                }
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP))
                {
                    laneUnitNewValues.SourceLap = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));
                }

                // Replaces laneUnit in runningTree
                
                foreach (TreeListNode node in csRaceControlManager.runningTree.Nodes)
                {
                    csMeetSwimmerEvent meetSwimmerEvent = node.GetValue(0) as csMeetSwimmerEvent;
                    if (meetSwimmerEvent.SwimmerLaneNumber.ToString().Equals(laneUnitReplacingValues.FocusedNode.GetDisplayText(4)))
                    {
                        meetSwimmerEvent.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);
                        // A reaction time is not stored under a lap caption. The event's reaction
                        // fields are cleared, with int.MinValue marking no value, and column 9 of
                        // the node is blanked.
                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ReactionTime))
                        {
                            meetSwimmerEvent.ReactionTime = string.Empty;
                            meetSwimmerEvent.ReactionTimeMilliSeconds = int.MinValue;
                            node.SetValue(9, string.Empty);
                        }
                        else
                        {
                            // As in the swap, a match in the last column is mirrored into column
                            // 8.
                            int count = csRaceControlManager.runningTree.Columns.Count - 1;
                            foreach (TreeListColumn column in csRaceControlManager.runningTree.Columns)
                            {
                                if (column.Caption.Equals(laneUnitReplacingValues.SourceLap.LapCaption))
                                {
                                    node.SetValue(column.AbsoluteIndex, string.Empty);
                                    if (column.AbsoluteIndex == count)
                                        node.SetValue(8, string.Empty);

                                    // When both button and touch pad are connected, the running
                                    // tree shows one time per lap. After clearing, it falls back
                                    // to the other sensor's time if that one still has a value.
                                    if (laneUnit.ButtonConnected && laneUnit.TouchPadConnected)
                                    {
                                        if (laneUnitReplacingValues.Sensor
                                                                    .Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP) ||
                                            laneUnitReplacingValues.Sensor
                                                                    .Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                                        {
                                            // index is the touch-pad column and index2 the button
                                            // column next to it. Deleting a touch-pad time at
                                            // column 5 checks columns 5 and 6, and deleting a
                                            // button time at column 5 checks columns 4 and 5.
                                            int index = 0, index2 = 0;
                                            if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                                            {
                                                index = laneUnitReplacingValues.SourceIndex;
                                                index2 = laneUnitReplacingValues.SourceIndex + 1;
                                            }
                                            else
                                            {
                                                index2 = laneUnitReplacingValues.SourceIndex;
                                                index = laneUnitReplacingValues.SourceIndex - 1;
                                            }

                                            // Because the deleted cell is one of the pair and is
                                            // now empty, only the other sensor's text can be
                                            // copied. If it is also empty, the running tree cell
                                            // stays blank as set above.
                                            if (!string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index)) &&
                                                string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index2)))
                                            {
                                                node.SetValue(column.AbsoluteIndex, laneUnitReplacingValues.FocusedNode.GetDisplayText(index));
                                            }
                                            if (string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index)) && !string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index2)))
                                            {
                                                node.SetValue(column.AbsoluteIndex, laneUnitReplacingValues.FocusedNode.GetDisplayText(index2));
                                            }                                           
                                        }
                                    }                                    
                                }
                            }                            
                        }

                        // Column 0 is set again to the event so the node holds the updated event.
                        node.SetValue(0, meetSwimmerEvent);
                    }
                }

                // The lap is cloned before its fields are cleared, so updateSensorTime receives
                // the clone with the old time data and a blank caption.
                csTimingLap timingLap = csRaceControlManager.cloneTimingLap(laneUnitNewValues.SourceLap);
                laneUnitNewValues.SourceLap.DateReceived = default(DateTime);
                laneUnitNewValues.SourceLap.DisplayTime = string.Empty;
                // double.MinValue marks no received time and no processed time, and a lap number
                // of -1 marks no lap. LapProcessed is false so the lap reads as unfilled.
                laneUnitNewValues.SourceLap.MilliSecondsReceived = double.MinValue;
                laneUnitNewValues.SourceLap.MsgReceived = string.Empty;
                laneUnitNewValues.SourceLap.RealLapTime = default(TimeSpan);
                laneUnitNewValues.SourceLap.SoftwareLapTime = default(DateTime);
                laneUnitNewValues.SourceLap.TimeParsed = string.Empty;
                laneUnitNewValues.SourceLap.LapProcessed = false;
                laneUnitNewValues.SourceLap.LapProcessedMilliseconds = double.MinValue;
                laneUnitNewValues.SourceLap.LapNumber = -1;
                timingLap.LapCaption = string.Empty;

                // The lane unit with the cleared lap is stored back in the focused row.
                laneUnitReplacingValues.FocusedNode.SetValue(0, laneUnit);

                // IsTurnSide chooses between the turn-side tree and the lane unit tree. The
                // ranking is recomputed only after the sensor tree update.
                updateSensorTime(laneUnitNewValues.SourceLap.IsTurnSide ? treeTurnSide : treeLaneUnits, timingLap, laneUnit, imageList, false, laneUnitNewValues.SourceLap.IsTurnSide, true);
                updateRankRaceControl();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Replaces one sensor time or the reaction time with a value typed by the user. It follows
        /// the same path as the delete handler but writes the validated time instead of blanks, and
        /// the lap stays marked processed.
        /// </summary>
        private void editTimeRaceControl(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem menuItem = sender as DXMenuItem;
                csTimingMenu laneUnitReplacingValues = menuItem.Tag as csTimingMenu;

                csTimingMenu laneUnitNewValues = new csTimingMenu();

                // An empty or cancelled entry returns before anything is changed.
                string newtime = XtraInputBox.Show(TranslateResources.Strings.TIMING_Newtime, @TranslateResources.Strings.APPLICATION_TaltaniaMeet, string.Empty);
                if (string.IsNullOrEmpty(newtime))
                    return;

                string sFormattedTime = string.Empty;
                int iMilliseconds = 0;
                // validateEntryTime fills in the millisecond value and the display text. Input it
                // rejects returns silently, leaving grid and lists unchanged.
                bool timeValidated = Program.MeetManager.validateEntryTime(newtime, ref iMilliseconds, ref sFormattedTime);
                if (!timeValidated)
                    return;

                // Updates main node being edited               
                laneUnitReplacingValues.FocusedNode.SetValue(laneUnitReplacingValues.SourceIndex, sFormattedTime);
                // The focused cell already shows the new time when the lane unit is read, so the
                // sensor pair check below sees it as filled.
                csLaneUnit laneUnit = laneUnitReplacingValues.FocusedNode.GetValue(0) as csLaneUnit;

                // deleteDiffTime runs before the lap lookup, as it does in the delete handler.
                csRaceControlManager.deleteDiffTime(laneUnitReplacingValues, laneUnit);

                // The lap for this caption is taken from the list of the edited sensor and
                // receives the new time after the running tree sync.
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                {
                    laneUnitNewValues.SourceLap = laneUnit.ButtonLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));                    
                }
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                {
                    laneUnitNewValues.SourceLap = laneUnit.TouchPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));                    
                }
                if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_RelayPadRP))
                {
                    laneUnitNewValues.SourceLap = laneUnit.RelayPadLapList.Find(x => x.LapCaption.Equals(laneUnitReplacingValues.SourceLap.LapCaption));                    
                }

                // Replaces laneUnit in runningTree
                foreach (TreeListNode node in csRaceControlManager.runningTree.Nodes)
                {
                    csMeetSwimmerEvent meetSwimmerEvent = node.GetValue(0) as csMeetSwimmerEvent;
                    if (meetSwimmerEvent.SwimmerLaneNumber.ToString().Equals(laneUnitReplacingValues.FocusedNode.GetDisplayText(4)))
                    {
                        meetSwimmerEvent.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);
                        // A reaction time edit sets the event's text and millisecond value and
                        // writes the text to column 9. No lap caption column is touched.
                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ReactionTime))
                        {
                            meetSwimmerEvent.ReactionTime = sFormattedTime;
                            meetSwimmerEvent.ReactionTimeMilliSeconds = iMilliseconds;
                            node.SetValue(9, sFormattedTime);
                        }
                        else
                        {
                            int count = csRaceControlManager.runningTree.Columns.Count - 1;
                            foreach (TreeListColumn column in csRaceControlManager.runningTree.Columns)
                            {
                                if (column.Caption.Equals(laneUnitReplacingValues.SourceLap.LapCaption))
                                {
                                    // The new time goes into the caption's column, and into column
                                    // 8 as well when that caption is in the last column.
                                    node.SetValue(column.AbsoluteIndex, sFormattedTime);
                                    if (column.AbsoluteIndex == count)
                                        node.SetValue(8, sFormattedTime);

                                    if (laneUnit.ButtonConnected && laneUnit.TouchPadConnected)
                                    {
                                        if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP) ||
                                            laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_ButtonBT))
                                        {
                                            // index is the touch-pad column and index2 the button
                                            // column, derived from SourceIndex as in the delete
                                            // handler.
                                            int index = 0, index2 = 0;
                                            if (laneUnitReplacingValues.Sensor.Equals(TranslateResources.Strings.RUN_MEET_TouchPADTP))
                                            {
                                                index = laneUnitReplacingValues.SourceIndex;
                                                index2 = laneUnitReplacingValues.SourceIndex + 1;
                                            }
                                            else
                                            {
                                                index2 = laneUnitReplacingValues.SourceIndex;
                                                index = laneUnitReplacingValues.SourceIndex - 1;
                                            }

                                            // The edited cell now has text, so a copy happens only
                                            // when the other cell of the pair is empty. That copy
                                            // writes the new time again. When both are filled, the
                                            // running tree keeps the new time written above.
                                            if (!string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index))
                                                && string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index2)))
                                            {
                                                node.SetValue(column.AbsoluteIndex, laneUnitReplacingValues.FocusedNode.GetDisplayText(index));                                                
                                            }
                                                
                                            if (string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index)) && !string.IsNullOrEmpty(laneUnitReplacingValues.FocusedNode.GetDisplayText(index2)))
                                            {
                                                node.SetValue(column.AbsoluteIndex, laneUnitReplacingValues.FocusedNode.GetDisplayText(index2));
                                            }                                                
                                        }
                                    }
                                }
                            }
                        }

                        // Column 0 is set again to the event after its lane unit and cells change.
                        node.SetValue(0, meetSwimmerEvent);
                    }
                }

                // The clone keeps the lap's previous fields, including its caption, and is what
                // updateSensorTime receives. The list entry itself is then overwritten with the
                // new time.
                csTimingLap timingLap = csRaceControlManager.cloneTimingLap(laneUnitNewValues.SourceLap);
                laneUnitNewValues.SourceLap.DateReceived = default(DateTime);
                // The validated text fills DisplayTime, MsgReceived and TimeParsed. The date and
                // span fields go back to their defaults because a typed time has no received
                // timestamp.
                laneUnitNewValues.SourceLap.DisplayTime = sFormattedTime;
                laneUnitNewValues.SourceLap.MilliSecondsReceived = iMilliseconds;
                laneUnitNewValues.SourceLap.MsgReceived = sFormattedTime;
                laneUnitNewValues.SourceLap.RealLapTime = default(TimeSpan);
                laneUnitNewValues.SourceLap.SoftwareLapTime = default(DateTime);
                laneUnitNewValues.SourceLap.TimeParsed = sFormattedTime;
                // The lap stays processed with the typed milliseconds, and its caption and lap
                // number are kept.
                laneUnitNewValues.SourceLap.LapProcessed = true;
                laneUnitNewValues.SourceLap.LapProcessedMilliseconds = iMilliseconds;

                // The edited lane unit is written back to the focused row's column 0 before the
                // sensor tree refresh.
                laneUnitReplacingValues.FocusedNode.SetValue(0, laneUnit);

                // The turn-side flag of the edited lap picks the tree to refresh. The ranking is
                // then recomputed from the updated data.
                updateSensorTime(laneUnitNewValues.SourceLap.IsTurnSide ? treeTurnSide : treeLaneUnits, timingLap, laneUnit, imageList, false, laneUnitNewValues.SourceLap.IsTurnSide, true);
                updateRankRaceControl();

            }
            catch(Exception)
            {

            }
        }

        #endregion



    }
}
