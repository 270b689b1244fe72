/*
 * Manages the lane-unit grids of the timing settings screen. It builds the DevExpress tree columns
 * and adds one node per lane unit for the start side and, when pads sit on both pool sides, for
 * the turn side. It checks lane numbers and copies the grids back into the meet's LaneUnitsList
 * before the meet file is saved. Each node holds a cloned csLaneUnit in column 0, its side ID in
 * column 1 and its lane number in column 2. Timing messages are routed by lane ID, start tree
 * first and then turn tree, to update sensor, relay-pad and video-wall state. Shared static fields
 * carry state between calls, and most methods swallow exceptions and return a default.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.Controls;
using SyneLin.DataModel.Timing;
using SyneLin.TranslateResources;
using SyneLin.Timing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using static SyneLin.Timing.csTimingSystemMessages;

namespace SyneLin.ViewModel
{
    /// <summary>
    /// Stateless helpers over the grids, plus a few static fields that must be set or kept in step
    /// by the screens that call in. Column indices are hard-coded to the twelve-column layout built
    /// by createColumnsTreeLanes: 4 touch pad, 5 button and 6 start block sensor images, and 9, 10
    /// and 11 for the touch-pad, button and start relay-pad configuration.
    /// </summary>
    public static class csLaneUnitsManager
    {
        /// <summary>
        /// Source of the three status icons used by setStatusConn: index 0 when connected, 1 when
        /// disconnected, 2 when an error message is shown. It must be assigned before setStatusConn
        /// is called.
        /// </summary>
        public static ImageCollection imageList;
        /// <summary>
        /// Receives relay-pad values found by setRPValueGrid, which calls its grid update methods
        /// for the matching node. It must be assigned before any relay-pad value is routed to the
        /// grid.
        /// </summary>
        public static ctrlTimingSystem timingSystem;
        /// <summary>
        /// True when touch pads are fitted on both pool sides. It is set by initSettingsPads and
        /// setSidesSettings from the meet's pool setting or the radio group. The save and
        /// validation methods read it to decide whether the turn-side tree counts at all.
        /// </summary>
        public static Boolean bothSides = false;
        /// <summary>
        /// Pending relay-pad replies. createRPList replaces this list, processRPValue marks each
        /// entry as answered and stores its value, and updateGridRPAllValues pushes the values into
        /// the grids and then empties the list. The local variables named rpList in the combo-box
        /// builders below hide this field inside those methods.
        /// </summary>
        public static List<csActionRPState> rpList = new List<csActionRPState>();
        /// <summary>
        /// True while rpList covers every node of a tree, and false when it holds a single lane's
        /// request. createRPList sets it and updateGridRPAllValues clears it.
        /// </summary>
        public static Boolean processAll = false;
        /// <summary>
        /// Running count of finished lanes, added to by checkLaneUnitsFinishRace. The count is not
        /// reset in that method, so callers that reuse it across races must set it back to zero
        /// themselves.
        /// </summary>
        public static int currentFinishedLanes = 0;

        /// <summary>
        /// Builds the five-column layout: the column for the unit object, lane ID, lane number,
        /// relay-pad header and relay-pad state. Any existing nodes are dropped first.
        /// </summary>
        public static void createColumnsTreeLanesAdvanced(TreeList treeLaneUnits)
        {
            try
            {
                // Nodes are cleared before columns because node values are indexed by column;
                // clearing columns with nodes still present would leave rows without matching
                // cells.
                treeLaneUnits.Nodes.Clear();
                treeLaneUnits.Columns.Clear();
                // BeginUpdate must be paired with the EndUpdate below. If an exception is thrown
                // in between, the catch swallows it and EndUpdate is never reached, so the tree
                // can stay in update mode.
                treeLaneUnits.BeginUpdate();

                int crrIndex = 0;

                treeLaneUnits.OptionsView.AutoWidth = false;
                treeLaneUnits.OptionsBehavior.Editable = true;

                // Column 0 has an empty caption because it only carries the csLaneUnit object.
                // Every method that reads GetValue(0) depends on this column staying first.
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, String.Empty, false, false, null, 80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_LaneID, false, true, null,80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_LaneNumber, false, true, null, 80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_RP_Header, false, true, null, 120);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_RP_State, false, true, null, 70);

                treeLaneUnits.EndUpdate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the twelve-column layout that every add, load and style method in this class
        /// indexes into. The order must stay fixed: 0 unit, 1 lane ID, 2 lane number, 3 check
        /// state, 4 touch pad, 5 button, 6 start block, 7 check config, 8 apply config, 9 to 11 the
        /// relay-pad touch pad, button and start.
        /// </summary>
        public static void createColumnsTreeLanes(TreeList treeLaneUnits, bool advanced)
        {
            try
            {
                treeLaneUnits.Nodes.Clear();
                treeLaneUnits.Columns.Clear();
                treeLaneUnits.BeginUpdate();

                int crrIndex = 0;

                treeLaneUnits.OptionsView.AutoWidth = false;
                treeLaneUnits.OptionsBehavior.Editable = true;

                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, String.Empty, false, false, null, 80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_LaneID, false, true, null, 80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_LaneNumber, false, true, null,80);
                // The flag argument for the check-state column is true only when the meet's timing
                // protocol is exactly "SWIM3". For any other protocol string the column gets the
                // same false flag as the advanced columns get when advanced is off.
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_StateCheck, false, Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3"), null, 70);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_StatePad, false, true, null, 70);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_StateButton, false, true, null, 70);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_StateStartBlock, false, true, null,70);
                // Columns 7 to 11 take the advanced flag, while the basic sensor columns above
                // always pass true.
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_CheckConfig, false, advanced, null, 80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_ApplyConfig, false, advanced, null, 80);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_RPTouchPad, false, advanced, null, 105);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_RPButton, false, advanced, null, 105);
                csAppManager.addTreeColumn(treeLaneUnits, crrIndex++, Strings.TIMING_RPStart, false, advanced, null, 105);

                treeLaneUnits.EndUpdate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reports whether a lane number string falls in the meet's lane range, both ends included.
        /// With lanes 1 to 8, "8" returns true and "9" returns false. A non-numeric string makes
        /// int.Parse throw inside the loop, which returns false. An empty range (first greater than
        /// last) also returns false.
        /// </summary>
        private static Boolean isLaneNumberOk(string lane)
        {
            try
            {
                int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;
                for (int i = firstIndex; i <= lastIndex; i++)
                {
                    // The string is parsed again on every pass. This gives the same answer as one
                    // range comparison, but the parse exception is what turns bad text into false.
                    if (i == int.Parse(lane))
                        return true;
                }
                return false;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the two-item combo editor used for the relay-pad configuration columns 9 to 11.
        /// Its items are the same two texts that loadAdvancedSettings writes into those cells and
        /// that getRPConfigValue compares against.
        /// </summary>
        public static RepositoryItemComboBox getConfigList()
        {
            try
            {
                RepositoryItemComboBox rpList = new RepositoryItemComboBox();
                rpList.Items.AddRange(new string[] { Strings.TIMING_RP_0, Strings.TIMING_RP_1 });
                return rpList;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a combo editor listing every lane number of the meet as text. For lanes 0 to 9
        /// the size is 9 - 0 + 1 = 10 and the items are "0" through "9". If the last lane is below
        /// the first, the negative size makes the array allocation throw, and null is returned.
        /// </summary>
        public static RepositoryItemComboBox getLanesList()
        {
            try
            {
                int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;
                // The list size matches the lane count used by checkMissingLanes and by the list
                // rebuild in saveIDLanesList and saveLaneUnitsSettings, so the dropdown offers
                // exactly the numbers that pass isLaneNumberOk.
                int sizeList = lastIndex - firstIndex + 1;

                RepositoryItemComboBox rpList = new RepositoryItemComboBox();
                string[] derList = new string[sizeList];
                int i = 0;
                for (int id = firstIndex; id <= lastIndex; id++)
                {

                    derList[i] = id.ToString();
                    i++;
                }

                rpList.Items.AddRange(derList);
                return rpList;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Appends one lane unit to a tree for one side and returns the new node. It returns null
        /// when a node with the same side ID already exists, or when anything throws, in which case
        /// an error box is shown. The stored unit is a deep clone, so later edits in the grid do
        /// not touch the caller's unit until one of the save methods copies them back.
        /// </summary>
        public static TreeListNode addLaneUnitNode(TreeList treeLaneUnits, csLaneUnit paramLaneUnit, bool isTurnSide, bool fromMapping = false)
        {
            try
            {
                // Duplicate check on the side ID. isTurnSide picks which of the two IDs is
                // compared, so a unit may appear once in each tree but never twice in the same
                // tree. A node without a csLaneUnit in column 0 throws here and ends up in the
                // error box path.
                foreach (TreeListNode lane in treeLaneUnits.Nodes)
                {
                    csLaneUnit temp = lane.GetValue(0) as csLaneUnit;

                    if (isTurnSide)
                    {
                        if (temp.IdTurnSide.Equals(paramLaneUnit.IdTurnSide))
                            return null;
                    }
                    else
                    {
                        if (temp.IdStartSide.Equals(paramLaneUnit.IdStartSide))
                            return null;
                    }
                }

                treeLaneUnits.BeginUnboundLoad();
                
                TreeListNode newLaneUnit = null;

                // Without mapping, the clone is split so that its own side's data sits in the
                // start-side fields. Mapping-mode units are kept whole, because they come straight
                // from a live sensor and have no saved side data to move.
                csLaneUnit laneUnitGridProp = cloneLaneUnit(paramLaneUnit);
                if(!fromMapping)
                    splitStartTurnLaneUnit(laneUnitGridProp, isTurnSide);

                laneUnitGridProp.MappingMode = fromMapping;

                // Only columns 0 to 2 are filled here. The node shows the side ID that isTurnSide
                // selected, which is what the message routing methods match against column 1.
                newLaneUnit = treeLaneUnits.AppendNode(new object[] { laneUnitGridProp, (isTurnSide ? laneUnitGridProp.IdTurnSide : laneUnitGridProp.IdStartSide), laneUnitGridProp.LaneNumber }, null);

                if (csResultsManager.videoWallform != null)
                    csResultsManager.videoWallform.displayLaneUnit(isTurnSide ? laneUnitGridProp.IdTurnSide : laneUnitGridProp.IdStartSide);

                // State image 4 is the same index that checkLanesIDandNumbers gives a node with no
                // lane number, and that checkMissingLanes treats as missing. A new node therefore
                // counts as unassigned until validation runs.
                newLaneUnit.StateImageIndex = 4;
                var imageComboBoxEdit = (ImageCollection)treeLaneUnits.StateImageList;

                // Column editors are attached on every call rather than once when the columns are
                // built. This needs the twelve-column layout, since columns 7 to 11 are addressed
                // directly.
                treeLaneUnits.Columns[2].ColumnEdit = getLanesList();
                treeLaneUnits.Columns[2].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[2].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[3].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[7].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[8].OptionsColumn.AllowEdit = true;

                // A PictureEdit repository item is added to the tree's repository on each call and
                // shared by the three sensor columns.
                RepositoryItem editImgStart = treeLaneUnits.RepositoryItems.Add("PictureEdit");

                // Columns 4 to 6 get read-only sensor images. Mapping-mode nodes start with image
                // 4; others start with image 33, which getRPSTATEValues also uses for a sensor
                // that is not connected. loadSensorsConnected later switches connected sensors to
                // image 30.
                for (int i = 4; i <= 6; i++)
                {
                    treeLaneUnits.Columns[i].ColumnEdit = editImgStart;
                    treeLaneUnits.Columns[i].OptionsColumn.AllowEdit = false;
                    newLaneUnit.SetValue(i, (fromMapping ? imageComboBoxEdit.Images[4] : imageComboBoxEdit.Images[33]));
                }

                // A separate configuration combo is built for each of the columns 9 to 11.
                for (int i = 9; i <= 11; i++)
                {
                    treeLaneUnits.Columns[i].ColumnEdit = getConfigList();
                    treeLaneUnits.Columns[i].OptionsColumn.AllowEdit = true;
                }

                treeLaneUnits.ExpandAll();
                treeLaneUnits.EndUnboundLoad();
                treeLaneUnits.Refresh();

                // Focusing the new node is limited to mapping mode, where a sensor has just been
                // found. loadLaneUnitSettings clears focus after each bulk add.
                if (fromMapping)
                    treeLaneUnits.SetFocusedNode(newLaneUnit);

                return newLaneUnit;
            }
            catch(Exception)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Moves one side's sensor data into the start-side fields of a unit and clears every
        /// turn-side field. For the turn side, the turn values replace the start ones. For the
        /// start side, each start field is assigned to itself and only the turn fields are cleared.
        /// Either way the unit then describes a single side through its start-side fields, which
        /// nodeCellStyleNew, resetLaneSensor and saveLaneUnitsSettings rely on.
        /// </summary>
        private static void splitStartTurnLaneUnit(csLaneUnit laneUnit, bool isTurnSide)
        {
            try
            {
                laneUnit.ButtonConfig = (isTurnSide ? laneUnit.ButtonConfigTurnSide : laneUnit.ButtonConfig);
                laneUnit.ButtonConnected = (isTurnSide ? laneUnit.ButtonConnectedTurnSide : laneUnit.ButtonConnected);
                laneUnit.ButtonPressed = (isTurnSide ? laneUnit.ButtonPressedTurnSide : laneUnit.ButtonPressed);
                laneUnit.RPValueStartSide = (isTurnSide ? laneUnit.RPValueTurnSide : laneUnit.RPValueStartSide);
                laneUnit.StartConfig = (isTurnSide ? laneUnit.StartConfigTurnSide : laneUnit.StartConfig);
                laneUnit.StartConnected = (isTurnSide ? laneUnit.StartConnectedTurnSide : laneUnit.StartConnected);
                laneUnit.StartPressed = (isTurnSide ? laneUnit.StartPressedTurnSide : laneUnit.StartPressed);
                laneUnit.TouchPadConfig = (isTurnSide ? laneUnit.TouchPadConfigTurnSide : laneUnit.TouchPadConfig);
                laneUnit.TouchPadConnected = (isTurnSide ? laneUnit.TouchPadConnectedTurnSide : laneUnit.TouchPadConnected);
                laneUnit.TouchPadPressed = (isTurnSide ? laneUnit.TouchPadPressedTurnSide : laneUnit.TouchPadPressed);
                // The turn-side fields are cleared in both cases, so a split unit never carries
                // data for the other side.
                laneUnit.ButtonConfigTurnSide = String.Empty;
                laneUnit.ButtonConnectedTurnSide = false;
                laneUnit.ButtonPressedTurnSide = false;
                laneUnit.RPValueTurnSide = String.Empty;
                laneUnit.StartConfigTurnSide = String.Empty;
                laneUnit.StartConnectedTurnSide = false;
                laneUnit.StartPressedTurnSide = false;
                laneUnit.TouchPadConfigTurnSide = String.Empty;
                laneUnit.TouchPadConnectedTurnSide = false;
                laneUnit.TouchPadPressedTurnSide = false;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Variant of addLaneUnitNode used for the "8H" protocol by loadLaneUnitSettings. The
        /// steps, duplicate rule, column setup and return values are the same, except that
        /// MappingMode is not set here, so the clone keeps whatever value the source unit had.
        /// </summary>
        public static TreeListNode addLaneUnitNode8H(TreeList treeLaneUnits, csLaneUnit paramLaneUnit, bool isTurnSide, bool fromMapping = false)
        {
            try
            {
                foreach (TreeListNode lane in treeLaneUnits.Nodes)
                {
                    csLaneUnit temp = lane.GetValue(0) as csLaneUnit;

                    if (isTurnSide)
                    {
                        if (temp.IdTurnSide.Equals(paramLaneUnit.IdTurnSide))
                            return null;
                    }
                    else
                    { 
                        if (temp.IdStartSide.Equals(paramLaneUnit.IdStartSide))
                            return null;
                    }
                }

                treeLaneUnits.BeginUnboundLoad();

                TreeListNode newLaneUnit = null;

                // As in addLaneUnitNode, the stored unit is a deep clone, and without mapping it
                // is split so its own side sits in the start-side fields.
                csLaneUnit laneUnitGridProp = cloneLaneUnit(paramLaneUnit);
                if (!fromMapping)
                    splitStartTurnLaneUnit(laneUnitGridProp, isTurnSide);

                newLaneUnit = treeLaneUnits.AppendNode(new object[] { laneUnitGridProp, (isTurnSide ? laneUnitGridProp.IdTurnSide : laneUnitGridProp.IdStartSide), laneUnitGridProp.LaneNumber }, null);

                if (csResultsManager.videoWallform != null)
                    csResultsManager.videoWallform.displayLaneUnit(isTurnSide ? laneUnitGridProp.IdTurnSide : laneUnitGridProp.IdStartSide);

                // Starts at state image 4, the unassigned state, until checkLanesIDandNumbers
                // re-evaluates the tree.
                newLaneUnit.StateImageIndex = 4;
                var imageComboBoxEdit = (ImageCollection)treeLaneUnits.StateImageList;

                treeLaneUnits.Columns[2].ColumnEdit = getLanesList();
                treeLaneUnits.Columns[2].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[2].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[3].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[7].OptionsColumn.AllowEdit = true;
                treeLaneUnits.Columns[8].OptionsColumn.AllowEdit = true;

                // One shared PictureEdit for the sensor columns, added to the repository on each
                // call.
                RepositoryItem editImgStart = treeLaneUnits.RepositoryItems.Add("PictureEdit");

                for (int i = 4; i <= 6; i++)
                {
                    treeLaneUnits.Columns[i].ColumnEdit = editImgStart;
                    treeLaneUnits.Columns[i].OptionsColumn.AllowEdit = false;
                    newLaneUnit.SetValue(i, (fromMapping ? imageComboBoxEdit.Images[4] : imageComboBoxEdit.Images[33]));
                }

                for (int i = 9; i <= 11; i++)
                {
                    treeLaneUnits.Columns[i].ColumnEdit = getConfigList();
                    treeLaneUnits.Columns[i].OptionsColumn.AllowEdit = true;
                }

                treeLaneUnits.ExpandAll();
                treeLaneUnits.EndUnboundLoad();
                treeLaneUnits.Refresh();

                if (fromMapping)
                    treeLaneUnits.SetFocusedNode(newLaneUnit);

                return newLaneUnit;
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        
        /// <summary>
        /// Sets each node's state image from its lane number. Image 4 means no number, image 2
        /// means a number outside the meet range or one shared with another node, and image 3 means
        /// a valid unique number. Example with lanes 1 to 8 and numbers "3", "3", "5", "": the
        /// first two get 2, the third gets 3, the fourth gets 4.
        /// </summary>
        public static void checkLanesIDandNumbers(TreeList treeLaneUnits)
        {
            try
            {
                for (int i = 0; i < treeLaneUnits.Nodes.Count; i++)
                {
                    // A null lane cell is treated like an empty one, as unassigned and not as an
                    // error.
                    if (treeLaneUnits.Nodes[i].GetValue(2) == null)
                        treeLaneUnits.Nodes[i].StateImageIndex = 4;
                    else
                    {
                        string laneNumber = treeLaneUnits.Nodes[i].GetValue(2).ToString();
                        bool found = false;
                        if (String.IsNullOrEmpty(laneNumber))
                        {
                            treeLaneUnits.Nodes[i].StateImageIndex = 4;
                            found = true;
                        }
                        else if (!isLaneNumberOk(laneNumber))
                        {
                            treeLaneUnits.Nodes[i].StateImageIndex = 2;
                            found = true;
                        }
                        else
                        {
                            // Duplicates are compared as text after ToString. Both nodes of a
                            // matching pair are set to 2. A node marked 3 earlier in the outer
                            // loop is later reset to 2 when its duplicate is reached, so every
                            // member of a duplicate group ends at 2 whatever the order.
                            for (int j = 0; j < treeLaneUnits.Nodes.Count; j++)
                            {
                                if (j != i && treeLaneUnits.Nodes[j].GetValue(2) != null)
                                {
                                    string otherLaneNumber = treeLaneUnits.Nodes[j].GetValue(2).ToString();
                                    if (laneNumber.Equals(otherLaneNumber))
                                    {
                                        treeLaneUnits.Nodes[i].StateImageIndex = 2;
                                        treeLaneUnits.Nodes[j].StateImageIndex = 2;
                                        found = true;
                                    }
                                }
                            }
                        }
                        // found also counts the empty and out-of-range cases, so image 3 is only
                        // written when the number passed every check.
                        if (!found)
                        {
                            treeLaneUnits.Nodes[i].StateImageIndex = 3;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares every unit in the meet's lane list for a new race. It copies the automatic
        /// connection flag into the manual one and clears the finish and processed flags that
        /// checkLaneUnitsFinishRace and the race handling depend on.
        /// </summary>
        internal static void ActivateLaneUnits()
        {
            try
            {
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    laneUnit.LaneConnectedManual = laneUnit.LaneConnected;
                    laneUnit.FinishRaceBT = false;
                    laneUnit.FinishRaceTP = false;
                    laneUnit.ProcessedRT = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Marks sensor images for a unit loaded from saved settings. It reads the start-side or
        /// turn-side connection flags of the original list unit and sets image 30 in column 6
        /// (start), 4 (touch pad) or 5 (button) for each connected sensor. Sensors that are not
        /// connected keep the image addLaneUnitNode gave them. A null node throws inside the try
        /// and does nothing.
        /// </summary>
        private static void loadSensorsConnected(csLaneUnit laneUnit, TreeList treeObject, TreeListNode node, bool isTurn)
        {
            try
            {
                var rtTouchPad = (ImageCollection)treeObject.StateImageList;
                if (!isTurn)
                {
                    if (laneUnit.StartConnected)
                        node.SetValue(6, rtTouchPad.Images[30]);
                    if (laneUnit.TouchPadConnected)
                        node.SetValue(4, rtTouchPad.Images[30]);
                    if (laneUnit.ButtonConnected)
                        node.SetValue(5, rtTouchPad.Images[30]);
                }
                else
                {
                    if (laneUnit.StartConnectedTurnSide)
                        node.SetValue(6, rtTouchPad.Images[30]);
                    if (laneUnit.TouchPadConnectedTurnSide)
                        node.SetValue(4, rtTouchPad.Images[30]);
                    if (laneUnit.ButtonConnectedTurnSide)
                        node.SetValue(5, rtTouchPad.Images[30]);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Records a sensor reported by an "8H" check message on the node's unit. The sensor code
        /// picks the column (start 6, touch pad 4, button 5), which gets image 30, and the matching
        /// connected flag is set. MappingMode is cleared so nodeCellStyleNew starts colouring the
        /// row. The node is then focused. Sensor codes outside the three cases only clear
        /// MappingMode.
        /// </summary>
        private static void setSensorsConnected8H(csActionCheck laneUnit, TreeList treeObject, TreeListNode node)
        {
            try
            {
                var rtTouchPad = (ImageCollection)treeObject.StateImageList;
                csLaneUnit objLane = node.GetValue(0) as csLaneUnit;

                objLane.MappingMode = false;

                switch (laneUnit.Sensor)
                {
                    case (int)csTimingSensor.START:
                        node.SetValue(6, rtTouchPad.Images[30]);
                        objLane.StartConnected = true;
                        break;
                    case (int)csTimingSensor.TOUCHPAD:
                        node.SetValue(4, rtTouchPad.Images[30]);
                        objLane.TouchPadConnected = true;
                        break;
                    case (int)csTimingSensor.BUTTON:
                        node.SetValue(5, rtTouchPad.Images[30]);
                        objLane.ButtonConnected = true;
                        break;
                }
                node.SetValue(objLane, 0);

                treeObject.SetFocusedNode(node);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the pressed flag matching a sensor code given as text on the node's unit. isStart
        /// picks the start-side or turn-side flag. Text that does not parse, or a code outside
        /// BUTTON, START and TOUCHPAD, leaves the unit unchanged.
        /// </summary>
        private static void setValueStateConnection(string value, TreeListNode node, bool isStart)
        {
            try
            {
                csLaneUnit objLane = node.GetValue(0) as csLaneUnit;

                if (isStart)
                {
                    switch (int.Parse(value))
                    {
                        case (int)csTimingSensor.BUTTON:
                            objLane.ButtonPressed = true;
                            break;
                        case (int)csTimingSensor.START:
                            objLane.StartPressed = true;
                            break;
                        case (int)csTimingSensor.TOUCHPAD:
                            objLane.TouchPadPressed = true;
                            break;
                    }
                }
                else
                {
                    switch (int.Parse(value))
                    {
                        case (int)csTimingSensor.BUTTON:
                            objLane.ButtonPressedTurnSide = true;
                            break;
                        case (int)csTimingSensor.START:
                            objLane.StartPressedTurnSide = true;
                            break;
                        case (int)csTimingSensor.TOUCHPAD:
                            objLane.TouchPadPressedTurnSide = true;
                            break;
                    }
                }
                // The unit object is written back into column 0 after it has been changed.
                node.SetValue(0, objLane);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Shows a unit's saved relay-pad configuration in columns 9 (touch pad), 10 (button) and
        /// 11 (start). "NA" is shown as the first config text and "NC" as the second; any other
        /// value leaves the cell as it was. isStart picks the start-side or turn-side config fields
        /// of the list unit, not the split node unit.
        /// </summary>
        private static void loadAdvancedSettings(csLaneUnit objLane, TreeList treeObject, TreeListNode node, bool isStart)
        {
            try
            {
                var rtTouchPad = (ImageCollection)treeObject.StateImageList;

                if (isStart)
                {
                    switch (objLane.StartConfig)
                    {
                        case "NA":
                            node.SetValue(11, Strings.TIMING_RP_0);
                            break;
                        case "NC":
                            node.SetValue(11, Strings.TIMING_RP_1);
                            break;
                    }

                    switch (objLane.TouchPadConfig)
                    {
                        case "NA":
                            node.SetValue(9, Strings.TIMING_RP_0);
                            break;
                        case "NC":
                            node.SetValue(9, Strings.TIMING_RP_1);
                            break;
                    }

                    switch (objLane.ButtonConfig)
                    {
                        case "NA":
                            node.SetValue(10, Strings.TIMING_RP_0);
                            break;
                        case "NC":
                            node.SetValue(10, Strings.TIMING_RP_1);
                            break;
                    }
                }
                else
                {
                    switch (objLane.StartConfigTurnSide)
                    {
                        case "NA":
                            node.SetValue(11, Strings.TIMING_RP_0);
                            break;
                        case "NC":
                            node.SetValue(11, Strings.TIMING_RP_1);
                            break;
                    }

                    switch (objLane.TouchPadConfigTurnSide)
                    {
                        case "NA":
                            node.SetValue(9, Strings.TIMING_RP_0);
                            break;
                        case "NC":
                            node.SetValue(9, Strings.TIMING_RP_1);
                            break;
                    }

                    switch (objLane.ButtonConfigTurnSide)
                    {
                        case "NA":
                            node.SetValue(10, Strings.TIMING_RP_0);
                            break;
                        case "NC":
                            node.SetValue(10, Strings.TIMING_RP_1);
                            break;
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Finds the node whose lane ID in column 1 equals the message's lane ID, searching the
        /// start tree first and then the turn tree. It passes the first match to
        /// setSensorsConnected8H. A message for an unknown lane changes nothing. A node with a null
        /// column 1 throws and stops the search silently.
        /// </summary>
        public static void setLaneUnitConnections8H(TreeList treeStart, TreeList treeTurn, csActionCheck laneUnit)
        {
            try
            {
                bool found = false;
                foreach (TreeListNode lane in treeStart.Nodes)
                {
                    string laneID = lane.GetValue(1).ToString();
                    if (laneUnit.IdLane.Equals(laneID))
                    {
                        found = true;
                        setSensorsConnected8H(laneUnit, treeStart, lane);
                        break;
                    }
                }

                if (!found)
                {
                    foreach (TreeListNode lane in treeTurn.Nodes)
                    {
                        string laneID = lane.GetValue(1).ToString();
                        if (laneUnit.IdLane.Equals(laneID))
                        {
                            found = true;
                            setSensorsConnected8H(laneUnit, treeTurn, lane);
                            break;
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Looks up a lane ID in one tree and hands the relay-pad value to the timing control's
        /// basic or advanced grid setter, depending on advanced. found is set only on a match and
        /// is never reset here, so a caller can chain several trees and stop after the first hit.
        /// </summary>
        public static void setRPValueGrid(TreeList treeLanes, string idLane, string value, bool advanced, ref bool found, bool isStart)
        {
            try
            {

                foreach (TreeListNode lane in treeLanes.Nodes)
                {
                    string laneID = lane.GetValue(1).ToString();
                    if (idLane.Equals(laneID))
                    {
                        if (!advanced)
                        {
                            timingSystem.setRPValuesGrid(value, treeLanes, lane, true);
                        }
                        else
                        {
                            timingSystem.setRPValuesGridAdvanced(value, treeLanes, lane, true);
                        }
                        found = true;
                        break;
                    }
                }
                
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Applies a single relay-pad value, trying the start tree first and then the turn tree
        /// when the lane ID was not found. Each ID is applied to at most one node.
        /// </summary>
        public static void setStateRPValue(TreeList treeStart, TreeList treeTurn, string idLane, string value, bool advanced)
        {
            try
            {
                bool found = false;
                setRPValueGrid(treeStart, idLane, value, advanced, ref found, true);
                if (!found)
                {
                    setRPValueGrid(treeTurn, idLane, value, advanced, ref found, false);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Flushes every pending reply collected in rpList into the grids, start tree first and
        /// then turn tree per entry. It then empties the list and clears processAll. Callers should
        /// wait until processRPValue reports that every entry has been answered, since entries
        /// without a value are pushed as they are.
        /// </summary>
        public static void updateGridRPAllValues(TreeList treeStart, TreeList treeTurn, bool advanced)
        {
            try
            {
                foreach (csActionRPState actRP in rpList)
                {
                    bool found = false;
                    setRPValueGrid(treeStart, actRP.IdLane, actRP.ValueRP, advanced, ref found, true);

                    if (!found)
                    {
                        setRPValueGrid(treeTurn, actRP.IdLane, actRP.ValueRP, advanced, ref found, false);
                    }
                }
                rpList.Clear();
                processAll = false;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Forwards a sensor hit to the video wall form as a sensor label plus the node's lane
        /// number, searching the start tree and then the turn tree by lane ID. When the matching
        /// node has no lane number, nothing is sent and, because found is already true, the turn
        /// tree is not searched either.
        /// </summary>
        public static void displayConnectionsVideoWall(TreeList treeStart, TreeList treeTurn, csActionCheck sensorPressed)
        {
            try
            {
                bool found = false;
                foreach (TreeListNode curNode in treeStart.Nodes)
                {
                    string idNode = curNode.GetValue(1).ToString();
                    if (sensorPressed.IdLane.Equals(idNode))
                    {
                        found = true;         
                        if (curNode.GetValue(2) != null)
                        {
                            string laneNumber = curNode.GetValue(2).ToString();
                            string currentSensor = string.Empty;
                            // Maps the sensor code to its localized label. A code outside the
                            // three cases sends an empty label.
                            switch (sensorPressed.Sensor)
                            {
                                case (int)csTimingSensor.TOUCHPAD:
                                    currentSensor =Strings.RUN_MEET_TouchPADTP;
                                    break;
                                case (int)csTimingSensor.BUTTON:
                                    currentSensor=Strings.RUN_MEET_ButtonBT;
                                    break;
                                case (int)csTimingSensor.START:
                                    currentSensor = Strings.RUN_MEET_RelayPadRP;
                                    break;
                            }
                            csResultsManager.videoWallform.setTimingSensorsValues(currentSensor, laneNumber);
                            break;
                        }
                    }
                }

                // Same matching and labelling as above for the turn tree, reached only when no
                // start node matched.
                if (!found)
                {
                    foreach (TreeListNode curNode in treeTurn.Nodes)
                    {
                        string idNode = curNode.GetValue(1).ToString();

                        if (sensorPressed.IdLane.Equals(idNode))
                        {
                            found = true;
                            if (curNode.GetValue(2) != null)
                            {
                                string laneNumber = curNode.GetValue(2).ToString();
                                string currentSensor = string.Empty;
                                switch (sensorPressed.Sensor)
                                {
                                    case (int)csTimingSensor.TOUCHPAD:
                                        currentSensor = Strings.RUN_MEET_TouchPADTP;
                                        break;
                                    case (int)csTimingSensor.BUTTON:
                                        currentSensor = Strings.RUN_MEET_ButtonBT;
                                        break;
                                    case (int)csTimingSensor.START:
                                        currentSensor = Strings.RUN_MEET_RelayPadRP;
                                        break;
                                }
                                csResultsManager.videoWallform.setTimingSensorsValues(currentSensor, laneNumber);
                                break;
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
        /// Records a pressed sensor on the node with the message's lane ID and focuses that node,
        /// searching the start tree and then the turn tree. In both trees the start-side pressed
        /// flag of the node's unit is set, since isStart is passed as true each time.
        /// </summary>
        public static void setLaneUnitSensorsConnections(TreeList treeStart, TreeList treeTurn,csActionCheck sensorPressed)
        {
            try
            {
                bool found = false;
                foreach (TreeListNode lane in treeStart.Nodes)
                {
                    string laneID = lane.GetValue(1).ToString();
                    if (sensorPressed.IdLane.Equals(laneID))
                    {
                        found = true;
                        setValueStateConnection(sensorPressed.Sensor.ToString(), lane, true);
                        treeStart.FocusedNode = lane;
                        break;
                    }
                }

                if (!found)
                {
                    foreach (TreeListNode lane in treeTurn.Nodes)
                    {
                        string laneID = lane.GetValue(1).ToString();

                        if (sensorPressed.IdLane.Equals(laneID))
                        {
                            found = true;
                            setValueStateConnection(sensorPressed.Sensor.ToString(), lane, true);
                            treeTurn.FocusedNode = lane;
                            break;
                        }
                    }
                }            
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts one of the localized relay-pad texts listed by getRPList into its
        /// csTimingRPConfig byte and returns true. Unknown text returns false and leaves
        /// returnValue as it was. There is no try here, so a null value throws to the caller.
        /// </summary>
        public static Boolean getRPType(string value, ref byte returnValue)
        {
            if (value.Equals(Strings.TIMING_RP_StartBlock))
            {
                returnValue = (byte)csTimingRPConfig.START;
                return true;
            }
            else if (value.Equals(Strings.TIMING_RP_TouchPad))
            {
                returnValue = (byte)csTimingRPConfig.TOUCHPAD;
                return true;
            }
            else if (value.Equals(Strings.TIMING_RP_Button))
            {
                returnValue = (byte)csTimingRPConfig.BUTTON;
                return true;
            }
            else if (value.Equals(Strings.TIMING_RP_NC))
            {
                returnValue = (byte)csTimingRPConfig.NC;
                return true;
            }
            else if (value.Equals(Strings.TIMING_RP_NA))
            {
                returnValue = (byte)csTimingRPConfig.NA;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Re-checks every node after a cell edit, because a change to one lane number can create
        /// or clear a duplicate on another node. If the check throws, only the edited node is
        /// marked with error state 2.
        /// </summary>
        public static void validateLaneUnitsAssignments(TreeList treeLaneUnits, CellValueChangedEventArgs cellNode)
        {
            try
            {
                checkLanesIDandNumbers(treeLaneUnits);
            }
            catch(Exception)
            {
                cellNode.Node.StateImageIndex = 2;
            }     
        }

        /// <summary>
        /// Reads the meet's pool setting into the radio group and bothSides, then rebuilds the
        /// start tree columns, plus the turn tree columns when both sides are used. Only "ONE_SIDE"
        /// and "TWO_SIDES" are recognised. A null or other value leaves the radio selection and
        /// bothSides unchanged. Tab page 1 is the turn-side page and is disabled for one-sided
        /// pools.
        /// </summary>
        public static void initSettingsPads(RadioGroup radioGroupPads, DevExpress.XtraTab.XtraTabControl tabLanesUnits, TreeList treeLaneUnits, TreeList treeTurnSide, bool advanced)
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE"))
                    {
                        radioGroupPads.SelectedIndex = 0;
                        bothSides = false;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES"))
                    {
                        radioGroupPads.SelectedIndex = 1;
                        bothSides = true;
                    }
                }

                // Rebuilding the columns also clears all nodes, so this must run before
                // loadLaneUnitSettings fills the trees.
                createColumnsTreeLanes(treeLaneUnits, advanced);
                if (bothSides)
                {
                    tabLanesUnits.TabPages[1].PageEnabled = true;
                    createColumnsTreeLanes(treeTurnSide, advanced);
                }
                else
                {
                    tabLanesUnits.TabPages[1].PageEnabled = false;
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Returns false when any node has error state 2, as set by checkLanesIDandNumbers for
        /// out-of-range or duplicate numbers. An empty tree has no errors and returns true.
        /// </summary>
        private static Boolean checkGeneralErros(TreeList treeLanes)
        {
            try
            {
                foreach (TreeListNode lane in treeLanes.Nodes)
                {
                    if (lane.StateImageIndex == 2)
                        return false;
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the IDs of one side from the grid into LaneUnitsList. The list is recreated
        /// only when its size differs from the pool lane count; otherwise the existing units, and
        /// the other side's IDs, are kept.
        /// </summary>
        private static void saveIDLanesList(TreeList treeLaneUnits, TreeList treeTurnSide, bool isStart)
        {
            try
            {
                int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;

                // When the list size does not equal the pool lane count, a new list is made with
                // one unit per lane number and all its old IDs and settings are dropped. For lanes
                // 1 to 8 and a list of 6, eight new units numbered "1" to "8" replace it.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != (lastIndex - firstIndex + 1))
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList = new List<csLaneUnit>();

                    for (int i = firstIndex; i <= lastIndex; i++)
                    {
                        csLaneUnit laneUnit = new csLaneUnit();
                        laneUnit.LaneNumber = i.ToString();
                        Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(laneUnit);
                    }
                }

                // Each unit's ID for the chosen side is cleared before matching, so a lane with no
                // node on that side ends with an empty ID.
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    if (isStart)
                    {
                        laneUnit.IdStartSide = String.Empty;
                        foreach (TreeListNode lane in treeLaneUnits.Nodes)
                        {
                            string laneID = lane.GetValue(1).ToString();
                            string number = Convert.ToString(lane.GetValue(2));

                            // When several nodes carry the same lane number, the last matching
                            // node wins. This method assumes every node has a non-null value in
                            // column 1.
                            if (laneUnit.LaneNumber.Equals(number))
                            {
                                laneUnit.IdStartSide = laneID;
                            }
                        }
                    }

                    // The turn side is written only when both sides are active and the call is for
                    // the turn side; a start-side call never touches turn IDs.
                    if (bothSides && !isStart)
                    {
                        laneUnit.IdTurnSide = String.Empty;
                        foreach (TreeListNode lane in treeTurnSide.Nodes)
                        {
                            string laneID = lane.GetValue(1).ToString();
                            string number = Convert.ToString(lane.GetValue(2));

        
                            if (laneUnit.LaneNumber.Equals(number))
                            {
                                laneUnit.IdTurnSide = laneID;
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Saves one side's lane ID mapping after validation. The steps run in order: refresh the
        /// state images, refuse to save if any node has error state 2, ask the user when lanes are
        /// missing, then write the IDs. Errors always block the save. Missing lanes block only when
        /// the user answers No. With showMessage false, errors still return false silently, but
        /// missing lanes are accepted without asking.
        /// </summary>
        public static Boolean saveSensorsMapping(TreeList treeLaneUnits, TreeList treeTurnSide, bool isStart, bool showMessage = true)
        {
            try
            {

                // Validation must run first so that the state images read by checkGeneralErros and
                // checkMissingLanes describe the current cell values.
                if (isStart)
                {
                    checkLanesIDandNumbers(treeLaneUnits);
                }

                if (bothSides && !isStart)
                {
                    checkLanesIDandNumbers(treeTurnSide);
                }

                if(!checkGeneralErros(treeLaneUnits) && isStart)
                {
                    if (showMessage)
                        csAppManager.Show(Strings.TIMING_ErrSaveSettingsNo, Strings.TIMING_StartSide + " " + Strings.TIMING_TouchpadsSettings);
                    return false;
                }

                if(bothSides && (!checkGeneralErros(treeTurnSide) && !isStart))
                {
                    if (showMessage)
                        csAppManager.Show(Strings.TIMING_ErrSaveSettingsNo, Strings.TIMING_TurnSide + " " + Strings.TIMING_TouchpadsSettings);
                    return false;
                }

                if (!checkMissingLanes(treeLaneUnits) && isStart)
                {
                    if (showMessage)
                    {
                        if(csAppManager.Show(Strings.TIMING_ErrSaveSettingsMissing, Strings.TIMING_StartSide + " " + Strings.TIMING_TouchpadsSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                if (bothSides && !checkMissingLanes(treeTurnSide) && !isStart)
                {
                    if (showMessage)
                    {
                        if (csAppManager.Show(Strings.TIMING_ErrSaveSettingsMissing, Strings.TIMING_TurnSide + " " + Strings.TIMING_TouchpadsSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                // Reached only when every check has passed or the user accepted missing lanes;
                // only IDs are written here, not sensor settings.
                saveIDLanesList(treeLaneUnits, treeTurnSide, isStart);

                return true;
            }
            catch(Exception)
            {
                // Any exception during validation or saving shows a general save error and reports
                // failure.
                csAppManager.Show(Strings.TIMING_ErrSaveSettingsGeneral, Strings.TIMING_TouchpadsSettings);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when no node has state image 4 (no lane number) and the tree has
        /// exactly one node per pool lane. With lanes 1 to 8, seven valid nodes give false, and so
        /// do eight nodes where one has an empty number.
        /// </summary>
        private static Boolean checkMissingLanes(TreeList treeLanes)
        {
            try
            {
                int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;
                int sizeList = lastIndex - firstIndex + 1;

                foreach (TreeListNode lane in treeLanes.Nodes)
                {
                    if (lane.StateImageIndex == 4)
                        return false;
                }
                

                return (treeLanes.Nodes.Count == sizeList);
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the user's radio choice to the meet's pool setting and to bothSides, and enables
        /// or disables tab page 1 to match. The turn tree's columns are only built when it has no
        /// nodes, because createColumnsTreeLanes clears nodes and would drop an existing turn-side
        /// mapping.
        /// </summary>
        public static void setSidesSettings(RadioGroup radioGroupPads, DevExpress.XtraTab.XtraTabControl tabLanesUnits,
            TreeList treeLaneUnits, TreeList treeTurnSide, bool advanced)
        {
            if (radioGroupPads.SelectedIndex == 0)
            {              
                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
                bothSides = false;
            }
            else
            {               
                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "TWO_SIDES";
                bothSides = true;
            }
            
            if (bothSides)
            {
                tabLanesUnits.TabPages[1].PageEnabled = true;
                if (treeTurnSide.Nodes.Count == 0)
                {
                    createColumnsTreeLanes(treeTurnSide, advanced);
                }
            }
            else
            {
                tabLanesUnits.TabPages[1].PageEnabled = false;
            }
        }

        /// <summary>
        /// Colours sensor and configuration cells for one side while the tree paints. A connected
        /// sensor is lime green once pressed and light salmon until then. Unconnected sensors get
        /// no colour. isStart picks the start-side or turn-side fields of the node's unit. A
        /// selected row first gets the shared selection appearance, which the colours below can
        /// override for single cells.
        /// </summary>
        public static void nodeCellStyle(GetCustomNodeCellStyleEventArgs e, bool isStart)
        {
            try
            {
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance);
                }

                csLaneUnit objLane = e.Node.GetValue(0) as csLaneUnit;
                int column = e.Column.AbsoluteIndex;

                bool touchPadConnected = isStart ? objLane.TouchPadConnected : objLane.TouchPadConnectedTurnSide;
                bool touchPadPressed = isStart ? objLane.TouchPadPressed : objLane.TouchPadPressedTurnSide;
                bool startConnected = isStart ? objLane.StartConnected : objLane.StartConnectedTurnSide;
                bool startPressed = isStart ? objLane.StartPressed : objLane.StartPressedTurnSide;
                bool buttonConnected = isStart ? objLane.ButtonConnected : objLane.ButtonConnectedTurnSide;
                bool buttonPressed = isStart ? objLane.ButtonPressed : objLane.ButtonPressedTurnSide;
                string touchPadConfig = isStart ? objLane.TouchPadConfig : objLane.TouchPadConfigTurnSide;
                string buttonConfig = isStart ? objLane.ButtonConfig : objLane.ButtonConfigTurnSide;
                string startConfig = isStart ? objLane.StartConfig : objLane.StartConfigTurnSide;

                if (touchPadConnected && column == 4)
                    e.Appearance.BackColor = touchPadPressed ? System.Drawing.Color.LimeGreen : System.Drawing.Color.LightSalmon;

                if (startConnected && column == 6)
                    e.Appearance.BackColor = startPressed ? System.Drawing.Color.LimeGreen : System.Drawing.Color.LightSalmon;

                if (buttonConnected && column == 5)
                    e.Appearance.BackColor = buttonPressed ? System.Drawing.Color.LimeGreen : System.Drawing.Color.LightSalmon;

                // A config cell is coloured when the unit has a config value or the cell holds a
                // value. It is green when either reads "NA", otherwise salmon. If the unit's
                // config is null, Equals throws, and the catch leaves the cell unstyled.
                if ((!String.IsNullOrEmpty(touchPadConfig) || e.Node.GetValue(9) != null) && column == 9)
                {
                    e.Appearance.BackColor = (touchPadConfig.Equals("NA") || e.Node.GetValue(9).ToString().Equals("NA"))
                        ? System.Drawing.Color.LimeGreen : System.Drawing.Color.LightSalmon;
                }

                if ((!String.IsNullOrEmpty(buttonConfig) || e.Node.GetValue(10) != null) && column == 10)
                {
                    e.Appearance.BackColor = (buttonConfig.Equals("NA") || e.Node.GetValue(10).ToString().Equals("NA"))
                        ? System.Drawing.Color.LimeGreen : System.Drawing.Color.LightSalmon;
                }

                if ((!String.IsNullOrEmpty(startConfig) || e.Node.GetValue(11) != null) && column == 11)
                {
                    e.Appearance.BackColor = (startConfig.Equals("NA") || e.Node.GetValue(11).ToString().Equals("NA"))
                        ? System.Drawing.Color.LimeGreen : System.Drawing.Color.LightSalmon;
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Colours only the start-side sensor fields of the node's unit, which after
        /// splitStartTurnLaneUnit hold that node's own side. Unlike nodeCellStyle, an unconnected
        /// sensor is painted red instead of being left plain. Units still in mapping mode get no
        /// sensor colours at all.
        /// </summary>
        public static void nodeCellStyleNew(GetCustomNodeCellStyleEventArgs e, bool StartSide)
        {
            try
            {
                csLaneUnit objLane = e.Node.GetValue(0) as csLaneUnit;
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance);
                }

                if (!objLane.MappingMode)
                {
                    if (objLane.TouchPadConnected)
                    {
                        if (e.Column.AbsoluteIndex == 4)
                        {
                            e.Appearance.BackColor = objLane.TouchPadPressed ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Red;
                        }
                    }
                    else if (e.Column.AbsoluteIndex == 4)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }

                    if (objLane.StartConnected)
                    {
                        if (e.Column.AbsoluteIndex == 6)
                        {

                            e.Appearance.BackColor = objLane.StartPressed ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Red;
                        }
                    }
                    else if(e.Column.AbsoluteIndex == 6)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }

                    if (objLane.ButtonConnected)
                    {
                        if (e.Column.AbsoluteIndex == 5)
                        {

                            e.Appearance.BackColor = objLane.ButtonPressed ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Red;
                        }
                    }
                    else if (e.Column.AbsoluteIndex == 5)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Returns true as soon as any child control of the group has a name starting with one of
        /// the generated lane-control prefixes, and false when none does. "LABEL_RT_ST" and
        /// "LABEL_RT_TU" have no trailing underscore, so they also match any longer name with those
        /// starts.
        /// </summary>
        public static Boolean searchExistingObjectsSettings(DevExpress.XtraEditors.GroupControl groupLanes)
        {
            foreach(Control ctrl in groupLanes.Controls)
            {
                if (ctrl.Name.StartsWith("LANE_") ||
                    ctrl.Name.StartsWith("LABELSTART_") || 
                    ctrl.Name.StartsWith("LABELTURN_") || 
                    ctrl.Name.StartsWith("PIC_LANE_") ||
                    ctrl.Name.StartsWith("PIC_BUT_START_") ||
                    ctrl.Name.StartsWith("PIC_PAD_START_") || 
                    ctrl.Name.StartsWith("PIC_RT_START_") ||
                    ctrl.Name.StartsWith("PIC_PAD_TURN_") ||
                    ctrl.Name.StartsWith("LABEL_PAD_ST_") ||
                    ctrl.Name.StartsWith("LABEL_PAD_TU_") ||
                    ctrl.Name.StartsWith("LABEL_BUT_ST_") ||
                    ctrl.Name.StartsWith("LABEL_BUT_TU_") ||
                    ctrl.Name.StartsWith("LABEL_RT_ST") ||
                    ctrl.Name.StartsWith("LABEL_RT_TU") ||
                    ctrl.Name.StartsWith("LABEL_TIMER_") ||
                    ctrl.Name.StartsWith("PIC_BUT_TURN_") ||
                    ctrl.Name.StartsWith("PIC_RT_TURN_"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deep-copies a lane unit by serialising it to memory with BinaryFormatter and reading it
        /// back. This requires csLaneUnit and everything it references to be serialisable. On any
        /// failure, including a null input, a new empty unit is returned instead of an error, so
        /// the caller cannot tell a failed copy from a blank unit.
        /// </summary>
        internal static csLaneUnit cloneLaneUnit(csLaneUnit laneUnit)
        {
            try
            {
                csLaneUnit clonedUnit = new csLaneUnit();
                using (var ms = new MemoryStream())
                {
                    var formatter = new BinaryFormatter();
                    formatter.Serialize(ms, laneUnit);
                    // The stream must be rewound after writing, or Deserialize would start reading
                    // at the end.
                    ms.Position = 0;
                    clonedUnit = formatter.Deserialize(ms) as csLaneUnit;
                }

                return clonedUnit;
            }
            catch(Exception)
            {
                return new csLaneUnit();
            }
        }

        /// <summary>
        /// Clears every start-side sensor field of the node's unit and resets the three sensor
        /// images to image 4. Since node units hold their own side in start-side fields, this
        /// resets the node's sensors on either tree. Nothing happens when column 0 holds no
        /// csLaneUnit.
        /// </summary>
        internal static void resetLaneSensor(TreeListNode nodeSelected,  bool isTurn)
        {
            try
            {
                csLaneUnit objLane = nodeSelected.GetValue(0) as csLaneUnit;
                var imageComboBoxEdit = (ImageCollection)nodeSelected.TreeList.StateImageList;

                if (objLane != null)
                {
                    objLane.ButtonConfig = string.Empty;
                    objLane.ButtonConnected = false;
                    objLane.ButtonPressed = false;
                    objLane.RPValueStartSide = string.Empty;
                    objLane.StartConfig = string.Empty;
                    objLane.StartConnected = false;
                    objLane.StartPressed = false;
                    objLane.TouchPadConfig = string.Empty;
                    objLane.TouchPadConnected = false;
                    objLane.TouchPadPressed = false;

                    for (int i = 4; i <= 6; i++)
                    {
                        nodeSelected.SetValue(i, imageComboBoxEdit.Images[4]);
                    }
                }             
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Replaces each of the ten time and log lists of the first unit with clones of the second
        /// unit's matching list. Each list pair is handled by the private overload, which swallows
        /// its own failures, so one bad list does not stop the others.
        /// </summary>
        internal static void cloneLaneUnitLists(csLaneUnit laneUnitTimingSys, csLaneUnit laneUnit)
        {
            try
            {
                cloneLaneUnitLists(laneUnitTimingSys.ButtonLapList, laneUnit.ButtonLapList);
                cloneLaneUnitLists(laneUnitTimingSys.TouchPadLapList, laneUnit.TouchPadLapList);
                cloneLaneUnitLists(laneUnitTimingSys.RelayPadLapList, laneUnit.RelayPadLapList);
                cloneLaneUnitLists(laneUnitTimingSys.ManualLapList, laneUnit.ManualLapList);
                cloneLaneUnitLists(laneUnitTimingSys.LaneUnitLaps, laneUnit.LaneUnitLaps);
                cloneLaneUnitLists(laneUnitTimingSys.AllSensorsList, laneUnit.AllSensorsList);
                cloneLaneUnitLists(laneUnitTimingSys.BackupSensorsList, laneUnit.BackupSensorsList);
                cloneLaneUnitLists(laneUnitTimingSys.ButtonLogList, laneUnit.ButtonLogList);
                cloneLaneUnitLists(laneUnitTimingSys.RelayPadLogList, laneUnit.RelayPadLogList);
                cloneLaneUnitLists(laneUnitTimingSys.TouchPadLogList, laneUnit.TouchPadLogList);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the first list unit that shares either non-empty side ID with the selected node's unit. If
        /// nothing matches, Remove is handed null and the list is left unchanged.
        /// </summary>
        internal static void deleteLaneUnit(TreeListNode nodeSelected)
        {
            try
            {
                csLaneUnit laneUnit = nodeSelected.GetValue(0) as csLaneUnit;
                csLaneUnit foundUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => (!String.IsNullOrEmpty(laneUnit.IdStartSide) && x.IdStartSide.Equals(laneUnit.IdStartSide)) || (!String.IsNullOrEmpty(laneUnit.IdTurnSide) && x.IdTurnSide.Equals(laneUnit.IdTurnSide)));
                Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Remove(foundUnit);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties childList and fills it with clones of every parentList item, so later edits on
        /// either side do not affect the other. A null list or a Clone that throws stops this pair
        /// only, and it may be left part filled.
        /// </summary>
        private static void cloneLaneUnitLists(List<csTimingLap> childList, List<csTimingLap> parentList)
        {
            try
            {
                childList.Clear();
                foreach (csTimingLap item in parentList)
                {
                    csTimingLap copiedObject = (csTimingLap)item.Clone();
                    childList.Add(copiedObject);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the combo editor of the five relay-pad type texts. They are the same texts
        /// getRPType converts back to csTimingRPConfig bytes.
        /// </summary>
        public static RepositoryItemComboBox getRPList()
        {
            RepositoryItemComboBox rpList = new RepositoryItemComboBox();
            rpList.Items.AddRange(new string[] { Strings.TIMING_RP_TouchPad, Strings.TIMING_RP_Button, Strings.TIMING_RP_StartBlock, Strings.TIMING_RP_NA, Strings.TIMING_RP_NC });

            return rpList;
        }

        /// <summary>
        /// Combines the start, touch-pad and button config texts, in that order, into one of eight
        /// csTimingRPConfig values. Each text is matched against the first config text (0) or the
        /// second (1). Example: start 1, touch pad 0, button 1 returns ALL_1_0_1. If any field
        /// matches neither text, for example when it is empty, the result falls back to ALL_0. A
        /// null field throws to the caller.
        /// </summary>
        public static byte getRPConfigValue(csLaneUnit value)
        {
            if(value.StartConfig.Equals(Strings.TIMING_RP_0) && value.TouchPadConfig.Equals(Strings.TIMING_RP_0) && value.ButtonConfig.Equals(Strings.TIMING_RP_0))
            {
                return (byte)csTimingRPConfig.ALL_0;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_0) && value.TouchPadConfig.Equals(Strings.TIMING_RP_0) && value.ButtonConfig.Equals(Strings.TIMING_RP_1))
            {
                return (byte)csTimingRPConfig.ALL_00_1;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_0) && value.TouchPadConfig.Equals(Strings.TIMING_RP_1) && value.ButtonConfig.Equals(Strings.TIMING_RP_0))
            {
                return (byte)csTimingRPConfig.ALL_0_1_0;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_0) && value.TouchPadConfig.Equals(Strings.TIMING_RP_1) && value.ButtonConfig.Equals(Strings.TIMING_RP_1))
            {
                return (byte)csTimingRPConfig.ALL_0_1_1;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_1) && value.TouchPadConfig.Equals(Strings.TIMING_RP_0) && value.ButtonConfig.Equals(Strings.TIMING_RP_0))
            {
                return (byte)csTimingRPConfig.ALL_1_0_0;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_1) && value.TouchPadConfig.Equals(Strings.TIMING_RP_0) && value.ButtonConfig.Equals(Strings.TIMING_RP_1))
            {
                return (byte)csTimingRPConfig.ALL_1_0_1;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_1) && value.TouchPadConfig.Equals(Strings.TIMING_RP_1) && value.ButtonConfig.Equals(Strings.TIMING_RP_0))
            {
                return (byte)csTimingRPConfig.ALL_1_1_0;
            }
            else if (value.StartConfig.Equals(Strings.TIMING_RP_1) && value.TouchPadConfig.Equals(Strings.TIMING_RP_1) && value.ButtonConfig.Equals(Strings.TIMING_RP_1))
            {
                return (byte)csTimingRPConfig.ALL_1;
            }

            return (byte)csTimingRPConfig.ALL_0;
        }

        /// <summary>
        /// Copies both grids into the meet's lane list and saves the meet file. For each list unit,
        /// every node with the same lane number writes its ID and sensor state, and the last match
        /// wins. Units with no matching node keep their previous values. It returns false when
        /// anything throws, for example when a node has a null lane number, after the list may
        /// already have been changed.
        /// </summary>
        public static Boolean saveLaneUnitsSettings(TreeList treeLaneUnits, TreeList treeTurnSide)
        {
            try
            {
                // Connected is set before the copy and again after it, so it is true even when the
                // copy throws part way.
                Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                Program.MeetManager.TaltaniaMeet.SolriVanActivated = false;

                int lastIndex = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int firstIndex = Program.MeetManager.TaltaniaMeet.meet1stLane;

                // Same rebuild rule as saveIDLanesList: a size mismatch replaces the list with
                // blank units numbered across the lane range.
                if(Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != (lastIndex - firstIndex + 1))
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList = new List<csLaneUnit>();
                    
                    for (int i = firstIndex; i <= lastIndex; i++)
                    {
                        csLaneUnit laneUnit = new csLaneUnit();
                        laneUnit.LaneNumber = i.ToString();
                        Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(laneUnit);
                    }
                }

                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    foreach (TreeListNode lane in treeLaneUnits.Nodes)
                    {
                        string laneID = lane.GetValue(1).ToString();
                        string number = lane.GetValue(2).ToString();
                        csLaneUnit objLane = lane.GetValue(0) as csLaneUnit;

                        if (laneUnit.LaneNumber.Equals(number))
                        {
                            laneUnit.IdStartSide = laneID;

                            /* ***********************************
                             * COPY START CONFIGURATION
                             * *********************************** */
                            laneUnit.ButtonConfig = objLane.ButtonConfig;
                            laneUnit.ButtonConnected = objLane.ButtonConnected;
                            laneUnit.ButtonPressed = objLane.ButtonPressed;
                            laneUnit.RPValueStartSide = objLane.RPValueStartSide;
                            laneUnit.StartConfig = objLane.StartConfig;
                            laneUnit.StartConnected = objLane.StartConnected;
                            laneUnit.StartPressed = objLane.StartPressed;
                            laneUnit.TouchPadConfig = objLane.TouchPadConfig;
                            laneUnit.TouchPadConnected = objLane.TouchPadConnected;
                            laneUnit.TouchPadPressed = objLane.TouchPadPressed;
                            // Matching a node marks the lane as connected both automatically and
                            // manually. ActivateLaneUnits and checkLaneUnitsFinishRace later read
                            // these two flags.
                            laneUnit.LaneConnected = true;
                            laneUnit.LaneConnectedManual = true;
                        }
                    }

                    // Turn-side nodes hold their own side in start-side fields after
                    // splitStartTurnLaneUnit, so their start-side values are written into the list
                    // unit's turn-side fields.
                    if (bothSides)
                    {
                        foreach (TreeListNode lane in treeTurnSide.Nodes)
                        {
                            string laneID = lane.GetValue(1).ToString();
                            string number = lane.GetValue(2).ToString();
                            csLaneUnit objLane = lane.GetValue(0) as csLaneUnit;

                            if (laneUnit.LaneNumber.Equals(number))
                            {
                                laneUnit.IdTurnSide = laneID;

                                /* ***********************************
                                * COPY TURN SIDE CONFIGURATION
                                * *********************************** */
                                laneUnit.ButtonConfigTurnSide = objLane.ButtonConfig;
                                laneUnit.ButtonConnectedTurnSide = objLane.ButtonConnected;
                                laneUnit.ButtonPressedTurnSide = objLane.ButtonPressed;
                                // Like the other fields, the relay-pad value is taken from the
                                // start-side field of the split unit.
                                laneUnit.RPValueTurnSide = objLane.RPValueStartSide;
                                laneUnit.StartConfigTurnSide = objLane.StartConfig;
                                laneUnit.StartConnectedTurnSide = objLane.StartConnected;
                                laneUnit.StartPressedTurnSide = objLane.StartPressed;
                                laneUnit.TouchPadConfigTurnSide = objLane.TouchPadConfig;
                                laneUnit.TouchPadConnectedTurnSide = objLane.TouchPadConnected;
                                laneUnit.TouchPadPressedTurnSide = objLane.TouchPadPressed;
                                laneUnit.LaneConnected = true;
                                laneUnit.LaneConnectedManual = true;
                            }
                        }
                    }
                }

                Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;

                /******************************************************
                    * SAVE RUFUSMEET FILE ( TIMING SYSTEM SAVED INSIDE )
                    * **************************************************/
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath) && Properties.Settings.Default.APP_RUN_MODE == csDeployMode.MANAGER)
                {
                    csAppManager.Show(Strings.APPLICATION_SaveError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                

                return true;

            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a fixed ten-slot string of side IDs from the first ten units of the lane list,
        /// with "00" for a slot whose unit has no ID for that side. Example with start IDs "11",
        /// "", "13" and no more units: "11" + "00" + "13" + "00" repeated seven times. Units after
        /// the tenth are never read, and an empty list gives ten "00" blocks.
        /// </summary>
        public static string getPrintLineNumberList(bool isStart)
        {
            try
            {
                string lanesCompleteWithZeros = string.Empty;

                for (int i = 1; i <= 10; i++)
                {

                    // index counts list positions from 1 and is restarted for each slot, so slot i
                    // can only be filled by the i-th unit.
                    int index = 0;
                    Boolean processed = false;
                    foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                    {
                        index++;
                        if (isStart)
                        {
                            if (!String.IsNullOrEmpty(laneUnit.IdStartSide))
                            {
                                if (index == i)
                                {
                                    processed = true;
                                    lanesCompleteWithZeros += laneUnit.IdStartSide;

                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(laneUnit.IdTurnSide))
                            {
                                if (index == i)
                                {
                                    processed = true;
                                    lanesCompleteWithZeros += laneUnit.IdTurnSide;

                                    break;
                                }
                            }
                        }

                        
                    }

                    if (!processed)
                        lanesCompleteWithZeros += "00";


                }
                return lanesCompleteWithZeros;
            }
            catch(Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Stores a relay-pad reply for the rpList entry whose lane ID, read as a number, equals
        /// laneSend, and marks it as processed. updateGrid becomes true when every entry is
        /// processed. With 8 entries, the seventh reply gives false and the eighth gives true. An
        /// empty list also gives true. A reply for an unknown lane only recomputes the flag. An ID
        /// that is not numeric throws and leaves updateGrid unchanged.
        /// </summary>
        internal static void processRPValue(int laneSend, string rPState_VALUE, ref bool updateGrid)
        {
            try
            {
                csActionRPState actRP = rpList.Find(x => int.Parse(x.IdLane) == laneSend);
                if(actRP != null)
                {
                    actRP.Processed = true;
                    actRP.ValueRP = rPState_VALUE;
                }

                updateGrid = rpList.Count == rpList.FindAll(x => x.Processed).Count;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Fills both trees from the saved lane list, one node per non-empty side ID, using the 8H
        /// add path or the general one depending on the protocol. Turn-side nodes are added only
        /// when the meet uses both sides. The general path also restores the relay-pad config
        /// cells. The trees must already have their columns, and both are validated at the end so
        /// each node gets its state image.
        /// </summary>
        public static void loadLaneUnitSettings(TreeList treeStart, TreeList treeTurn)
        {
            try
            {
                TreeListNode node = null;
                foreach (SyneLin.Timing.csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("8H"))
                    {
                        if (!String.IsNullOrEmpty(laneUnit.IdStartSide))
                        {
                            // If the add returns null because of a duplicate ID, the helper calls
                            // below throw inside their own try blocks and do nothing.
                            node = addLaneUnitNode8H(treeStart, laneUnit, false);
                            loadSensorsConnected(laneUnit, treeStart, node, false);
                        }

                        if (Program.MeetManager.isMeetTwoSides() && !String.IsNullOrEmpty(laneUnit.IdTurnSide))
                        {
                            node = addLaneUnitNode8H(treeTurn, laneUnit, true);
                            loadSensorsConnected(laneUnit, treeTurn, node, true);
                        }
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(laneUnit.IdStartSide))
                        {
                            node = addLaneUnitNode(treeStart, laneUnit, false);
                            loadSensorsConnected(laneUnit, treeStart, node, false);
                            loadAdvancedSettings(laneUnit, treeStart, node, true);
                        }

                        if (Program.MeetManager.isMeetTwoSides() && !String.IsNullOrEmpty(laneUnit.IdTurnSide))
                        {
                            node = addLaneUnitNode(treeTurn, laneUnit, true);
                            loadSensorsConnected(laneUnit, treeTurn, node, true);
                            loadAdvancedSettings(laneUnit, treeTurn, node, false);
                        }
                    }
                    
                    // Focus is cleared after each unit so that loading does not leave a node
                    // selected.
                    treeStart.FocusedNode = null;
                    treeTurn.FocusedNode = null;
                }

                checkLanesIDandNumbers(treeStart);
                checkLanesIDandNumbers(treeTurn);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Starts a new round of relay-pad requests by replacing rpList. With a tree, it adds one
        /// unprocessed entry per node that has a lane ID and sets processAll. Without a tree, it
        /// adds a single entry for idLane and clears processAll. processRPValue then marks the
        /// entries as replies arrive.
        /// </summary>
        internal static void createRPList(TreeList treeLanes, string idLane)
        {
            try
            {
                rpList = new List<csActionRPState>();
                if(treeLanes != null)
                {
                    processAll = true;
                    foreach(TreeListNode node in treeLanes.Nodes)
                    {
                        if(node.GetValue(1) != null)
                        {
                            csActionRPState actionRP = new csActionRPState();
                            actionRP.IdLane = node.GetValue(1).ToString();
                            actionRP.Processed = false;

                            rpList.Add(actionRP);
                        }
                    }
                }
                else
                {
                    csActionRPState actionRP = new csActionRPState();
                    actionRP.IdLane = idLane;
                    actionRP.Processed = false;
                    rpList.Add(actionRP);
                    processAll = false;
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Reports whether start relay pads can be used. This is true when the timing system is
        /// marked connected and at least one unit has its start sensor connected, or when the
        /// backstroke flag is set on its own, and false otherwise or on error.
        /// </summary>
        public static Boolean isRTConnected()
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                {
                    foreach (csLaneUnit curLane in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                    {
                        if (curLane.StartConnected)
                        {
                            return true;
                        }
                    }
                }

                if (Program.MeetManager.TaltaniaMeet.TimingSettings.RTBackStroke)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Refuses to proceed, with an error box, when the meet has no timing protocol. Otherwise
        /// it copies the protocol onto the device's response object and returns true.
        /// </summary>
        public static Boolean checkProtocol(csDevice device)
        {
            try
            {
                if (String.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol))
                {
                    csAppManager.Show(Strings.TIMING_MissingProtocol, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    device.responseCU.ProtocolSwim = Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the lane that just finished to the shared counter and reports whether every active
        /// lane has now finished. Only units with both connection flags count. Example: six active
        /// lanes, and the sixth call with a distinct active lane number brings the counter to 6 and
        /// returns true. An unknown or inactive lane adds 0. Calling twice for the same lane counts
        /// it twice.
        /// </summary>
        public static bool checkLaneUnitsFinishRace(String laneNumber)
        {
            try
            {

                int totalFinishes = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.FindAll(x => x.LaneConnectedManual && x.LaneConnected).Count;
                currentFinishedLanes += Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.FindAll(x => x.LaneConnectedManual && x.LaneConnected && x.LaneNumber.Equals(laneNumber)).Count;

                return totalFinishes == currentFinishedLanes;               
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Empties all ten time and log lists of a unit, the same lists that cloneLaneUnitLists
        /// copies. A null list stops the clearing at that point without an error.
        /// </summary>
        internal static void clearTimesList(csLaneUnit laneUnit)
        {
            try
            {
                laneUnit.ButtonLapList.Clear();
                laneUnit.TouchPadLapList.Clear();
                laneUnit.RelayPadLapList.Clear();
                laneUnit.ManualLapList.Clear();
                laneUnit.LaneUnitLaps.Clear();
                laneUnit.AllSensorsList.Clear();
                laneUnit.BackupSensorsList.Clear();
                laneUnit.ButtonLogList.Clear();
                laneUnit.RelayPadLogList.Clear();
                laneUnit.TouchPadLogList.Clear();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes a relay-pad state reply, given as text, into the three sensor images and
        /// connected flags of the node's unit. The reply is treated as a bit set of START, TOUCHPAD
        /// and BUTTON. Each set bit gets image 30 and true, and each clear bit gets image 33 and
        /// false. Example: START|BUTTON gives image 30 in columns 6 and 5 and image 33 in column 4.
        /// Values outside the eight listed combinations leave the node's images as they were.
        /// </summary>
        private static void getRPSTATEValues(string value, TreeList treeObject, TreeListNode node)
        {
            try
            {
                var rtTouchPad = (ImageCollection)treeObject.StateImageList;
                csLaneUnit objLane = node.GetValue(0) as csLaneUnit;

                switch (int.Parse(value))
                {
                    case (int)csTimingRPConfig.NA:
                        node.SetValue(6, rtTouchPad.Images[33]); //START
                        node.SetValue(4, rtTouchPad.Images[33]); //TOUCHPAD
                        node.SetValue(5, rtTouchPad.Images[33]); //BUTTON
                        objLane.StartConnected = false;
                        objLane.TouchPadConnected = false;
                        objLane.ButtonConnected = false;
                        break;
                    case (int)csTimingRPConfig.BUTTON:
                        node.SetValue(6, rtTouchPad.Images[33]);
                        node.SetValue(4, rtTouchPad.Images[33]);
                        node.SetValue(5, rtTouchPad.Images[30]);
                        objLane.StartConnected = false;
                        objLane.TouchPadConnected = false;
                        objLane.ButtonConnected = true;
                        break;
                    case (int)csTimingRPConfig.TOUCHPAD:
                        node.SetValue(6, rtTouchPad.Images[33]);
                        node.SetValue(4, rtTouchPad.Images[30]);
                        node.SetValue(5, rtTouchPad.Images[33]);
                        objLane.StartConnected = false;
                        objLane.TouchPadConnected = true;
                        objLane.ButtonConnected = false;
                        break;
                    case (int)csTimingRPConfig.TOUCHPAD|(int)csTimingRPConfig.BUTTON:
                        node.SetValue(6, rtTouchPad.Images[33]);
                        node.SetValue(4, rtTouchPad.Images[30]);
                        node.SetValue(5, rtTouchPad.Images[30]);
                        objLane.StartConnected = false;
                        objLane.TouchPadConnected = true;
                        objLane.ButtonConnected = true;
                        break;
                    case (int)csTimingRPConfig.START:
                        node.SetValue(6, rtTouchPad.Images[30]);
                        node.SetValue(4, rtTouchPad.Images[33]);
                        node.SetValue(5, rtTouchPad.Images[33]);
                        objLane.StartConnected = true;
                        objLane.TouchPadConnected = false;
                        objLane.ButtonConnected = false;
                        break;
                    case (int)csTimingRPConfig.START | (int)csTimingRPConfig.BUTTON:
                        node.SetValue(6, rtTouchPad.Images[30]);
                        node.SetValue(4, rtTouchPad.Images[33]);
                        node.SetValue(5, rtTouchPad.Images[30]);
                        objLane.StartConnected = true;
                        objLane.TouchPadConnected = false;
                        objLane.ButtonConnected = true;
                        break;
                    case (int)csTimingRPConfig.START | (int)csTimingRPConfig.TOUCHPAD:
                        node.SetValue(6, rtTouchPad.Images[30]);
                        node.SetValue(4, rtTouchPad.Images[30]);
                        node.SetValue(5, rtTouchPad.Images[33]);
                        objLane.StartConnected = true;
                        objLane.TouchPadConnected = true;
                        objLane.ButtonConnected = false;
                        break;
                    case (int)csTimingRPConfig.START | (int)csTimingRPConfig.TOUCHPAD | (int)csTimingRPConfig.BUTTON:
                        node.SetValue(6, rtTouchPad.Images[30]);
                        node.SetValue(4, rtTouchPad.Images[30]);
                        node.SetValue(5, rtTouchPad.Images[30]);
                        objLane.StartConnected = true;
                        objLane.TouchPadConnected = true;
                        objLane.ButtonConnected = true;
                        break;
                }

                node.SetValue(objLane, 0);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Sets the start relay-pad, touch-pad and button connected flags of a unit in one call.
        /// </summary>
        internal static void setLaneUnitValues(csLaneUnit objLane, bool rp, bool tp, bool bt)
        {
            try
            {
                objLane.StartConnected = rp;
                objLane.TouchPadConnected = tp;
                objLane.ButtonConnected = bt;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the status strip content with one drop-down button showing the connection
        /// state. Its single menu item shows the port text, prefixed by a connected or disconnected
        /// caption. A non-empty error message replaces that text and switches to the error icon.
        /// imageList must already be assigned.
        /// </summary>
        public static void setStatusConn(StatusStrip statusConnection, bool connected, string port, string errMessage = "") {

            try
            {
                statusConnection.Items.Clear();
                // The first button created here is replaced by a new instance on the next line
                // before it is used.
                ToolStripDropDownButton button3 = new ToolStripDropDownButton();

                button3 = new ToolStripDropDownButton();
                button3.Image = connected ? imageList.Images[0] : imageList.Images[1];
                button3.Text = connected ? Strings.TIMING_Connected : Strings.TIMING_Disconnected;
                var temp = (connected ? Strings.TIMING_PortConnected : Strings.TIMING_PortDisConnected) + port;

                if (!String.IsNullOrEmpty(errMessage))
                {
                    temp = errMessage;
                    button3.Image = imageList.Images[2];
                }

                ToolStripMenuItem menuItem = new ToolStripMenuItem(temp, button3.Image, new EventHandler(nullMenuOption));

                button3.DropDownItems.Add(menuItem);
                statusConnection.Items.Add(button3);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Empty click handler for the status menu item, so the item does nothing when clicked.
        /// </summary>
        private static void nullMenuOption(object sender ,EventArgs e)
        {
        
        }
    }
}
