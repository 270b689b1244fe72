/*
 * Event handlers for a timing-system settings control. Most of them forward text, checkbox and
 * button input to csTimingProtocolManager or to the current meet's TimingSettings, and the rest
 * hand header and group painting to csDesignManager. The two larger methods take a numeric code
 * from 0 to 7 in string form. They read it as three NA/NC positions, write matching cells into a
 * TreeList node, and update the csLaneUnit held in that node's column 0. Tree writes are
 * marshalled with Invoke when the caller is not on the tree's thread, and both methods discard
 * every exception.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Timing;
using SyneLin.Reports;
using SyneLin.TranslateResources;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System.Data;
using System.Windows.Forms;
using static SyneLin.AppActions.Common.csToolbarManager;
using DevExpress.Utils;
using System;

namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region "Events"

        /// <summary>
        /// The raw text is passed on every change, so each keystroke is forwarded, including one
        /// that leaves the box empty or holds a partly typed value. Any parsing or range checking
        /// is left to changeArmedRearmedTime.
        /// </summary>
        private void textDisableTime_TextChanged(object sender, EventArgs e)
        {
            csTimingProtocolManager.changeArmedRearmedTime(textDisableTime.Text);
        }

        /// <summary>
        /// The three tree header handlers share one body, so header styling for treeLaneUnits,
        /// treeTurnSide and treeRaceControl is changed in applyHeaderAppearance and not here.
        /// </summary>
        private void treeLaneUnits_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void treeTurnSide_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void treeRaceControl_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void groupConnection_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void groupMTID_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void groupChrono_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void groupBATSU_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Passes the group itself along with the paint arguments so applyGroupAppearance can
            // draw on that group. The other non-empty group paint handlers below follow the same
            // pattern.
            csDesignManager.applyGroupAppearance(e, groupBATSU);
        }

        private void groupBATCU_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupBATCU);
        }

        private void groupPrinter_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void groupPoolMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void groupTimingSettings_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupTimingSettings);
        }

        private void radioLap_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 stores true. Index 0, any other index and -1 (no selection) all store
            // false, so a third option added to radioLap would also store false unless this
            // comparison is changed.
            Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap = radioLap.SelectedIndex == 1 ? true : false;
        }

        /// <summary>
        /// Applies a 0–7 code to the node's image cells and to the lane's connected flags, either
        /// the start-side set or the TurnSide set. The code is parsed with int.Parse. A null or
        /// non-numeric string throws, the catch discards it, and nothing after the throw runs.
        /// </summary>
        public void setRPValuesGrid(string value, TreeList treeObject, TreeListNode node, bool isStart)
        {
            try
            {
                // If StateImageList is not an ImageCollection, this cast throws and the catch
                // discards the whole update, so neither the cells nor the lane change.
                var imagesTree = (DevExpress.Utils.ImageCollection)treeObject.StateImageList;

                // Column 0 is expected to hold the csLaneUnit. If it holds something else, `as`
                // gives null, the next line throws, and the catch ends the method before any cell
                // is touched.
                var objLane = (node.GetValue(0) as csLaneUnit);
                // MappingMode is cleared before the code is parsed. It therefore stays false even
                // when parsing fails and everything after this point is skipped.
                objLane.MappingMode = false;

                //"NA", "NC"
                //0: 'NA', 'NA', 'NA'
                //1: 'NA', 'NA', 'NC'
                //2: 'NA', 'NC', 'NA'
                //3: 'NA', 'NC', 'NC'
                //4: 'NC', 'NA', 'NA'
                //5: 'NC', 'NA', 'NC'
                //6: 'NC', 'NC', 'NA'
                //7: 'NC', 'NC', 'NC'

                switch (int.Parse(value))
                {
                    // The case number is read as three bits: 4 for the first position, 2 for the
                    // second and 1 for the third, with a set bit meaning NC. Example: "5" = 4 + 1
                    // gives NC, NA, NC, so columns 6 and 5 get image 30, column 4 gets image 33,
                    // and setLaneUnitValues receives true, false, true.
                    case 0: //NA, NA, NA
                        // On a thread other than the tree's, the three writes are marshalled
                        // through this.Invoke, which waits until the UI thread has run them.
                        // Otherwise they run directly. Every case repeats this pattern, and the
                        // two branches must be kept identical when a case is edited.
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                // Column 6 follows the first position, column 4 the second and
                                // column 5 the third. In every case index 33 is written for NA and
                                // index 30 for NC.
                                node.SetValue(6, imagesTree.Images[33]);
                                node.SetValue(4, imagesTree.Images[33]);
                                node.SetValue(5, imagesTree.Images[33]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[33]);
                            node.SetValue(4, imagesTree.Images[33]);
                            node.SetValue(5, imagesTree.Images[33]);
                        }

                        // setLaneUnitValues receives one bool per position, in first, second,
                        // third order, with true where that position is NC. For case 0 all three
                        // are false.
                        csLaneUnitsManager.setLaneUnitValues(objLane, false, false, false);
                        // isStart picks the start-side flags. When it is false, the same pattern
                        // is applied to the TurnSide flags, so one call never touches both sets.
                        if (isStart)
                        {
                            // Every position in case 0 is NA, so all three connected flags on the
                            // chosen side are cleared.
                            objLane.StartConnected = false;
                            objLane.TouchPadConnected = false;
                            objLane.ButtonConnected = false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = false;
                            objLane.TouchPadConnectedTurnSide = false;
                            objLane.ButtonConnectedTurnSide = false;
                        }
                        break;
                    case 1://NA, NA, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[33]);
                                node.SetValue(4, imagesTree.Images[33]);
                                node.SetValue(5, imagesTree.Images[30]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[33]);
                            node.SetValue(4, imagesTree.Images[33]);
                            node.SetValue(5, imagesTree.Images[30]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, false, false, true);
                        if (isStart)
                        {
                            objLane.StartConnected = false;
                            objLane.TouchPadConnected = false;
                            // The `? true : false` form assigns the flag its own value, so an NC
                            // position keeps whatever connection state the lane already had. Only
                            // NA positions change a flag, and always to false. No case in this
                            // method ever sets a connected flag to true.
                            objLane.ButtonConnected = objLane.ButtonConnected ? true : false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = false;
                            objLane.TouchPadConnectedTurnSide = false;
                            objLane.ButtonConnectedTurnSide = objLane.ButtonConnectedTurnSide ? true : false;
                        }
                        break;
                    case 2://NA, NC, NA
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[33]);
                                node.SetValue(4, imagesTree.Images[30]);
                                node.SetValue(5, imagesTree.Images[33]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[33]);
                            node.SetValue(4, imagesTree.Images[30]);
                            node.SetValue(5, imagesTree.Images[33]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, false, true, false);
                        if (isStart)
                        {
                            objLane.StartConnected = false;
                            // Case 2 keeps only the second position, so TouchPadConnected survives
                            // while the start and button flags are cleared.
                            objLane.TouchPadConnected = objLane.TouchPadConnected ? true : false;
                            objLane.ButtonConnected = false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = false;
                            objLane.TouchPadConnectedTurnSide = objLane.TouchPadConnectedTurnSide ? true : false;
                            objLane.ButtonConnectedTurnSide = false;
                        }
                        break;
                    case 3://NA, NC, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[33]);
                                node.SetValue(4, imagesTree.Images[30]);
                                node.SetValue(5, imagesTree.Images[30]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[33]);
                            node.SetValue(4, imagesTree.Images[30]);
                            node.SetValue(5, imagesTree.Images[30]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, false, true, true);
                        if (isStart)
                        {
                            objLane.StartConnected = false;
                            objLane.TouchPadConnected = objLane.TouchPadConnected ? true : false;
                            objLane.ButtonConnected = objLane.ButtonConnected ? true : false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = false;
                            objLane.TouchPadConnectedTurnSide = objLane.TouchPadConnectedTurnSide ? true : false;
                            objLane.ButtonConnectedTurnSide = objLane.ButtonConnectedTurnSide ? true : false;
                        }
                        break;
                    case 4://NC, NA, NA
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[30]);
                                node.SetValue(4, imagesTree.Images[33]);
                                node.SetValue(5, imagesTree.Images[33]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[30]);
                            node.SetValue(4, imagesTree.Images[33]);
                            node.SetValue(5, imagesTree.Images[33]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, true, false, false);
                        if (isStart)
                        {
                            // The first position controls StartConnected. Cases 0–3 clear it and
                            // cases 4–7 keep it.
                            objLane.StartConnected = objLane.StartConnected ? true : false;
                            objLane.TouchPadConnected = false;
                            objLane.ButtonConnected = false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = objLane.StartConnectedTurnSide ? true : false;
                            objLane.TouchPadConnectedTurnSide = false;
                            objLane.ButtonConnectedTurnSide = false;
                        }
                        break;
                    case 5://NC, NA, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[30]);
                                node.SetValue(4, imagesTree.Images[33]);
                                node.SetValue(5, imagesTree.Images[30]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[30]);
                            node.SetValue(4, imagesTree.Images[33]);
                            node.SetValue(5, imagesTree.Images[30]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, true, false, true);
                        if (isStart)
                        {
                            objLane.StartConnected = objLane.StartConnected ? true : false;
                            objLane.TouchPadConnected = false;
                            objLane.ButtonConnected = objLane.ButtonConnected ? true : false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = objLane.StartConnectedTurnSide ? true : false;
                            objLane.TouchPadConnectedTurnSide = false;
                            objLane.ButtonConnectedTurnSide = objLane.ButtonConnectedTurnSide ? true : false;
                        }
                        break;
                    case 6://NC, NC, NA
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[30]);
                                node.SetValue(4, imagesTree.Images[30]);
                                node.SetValue(5, imagesTree.Images[33]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[30]);
                            node.SetValue(4, imagesTree.Images[30]);
                            node.SetValue(5, imagesTree.Images[33]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, true, true, false);
                        if (isStart)
                        {
                            objLane.StartConnected = objLane.StartConnected ? true : false;
                            objLane.TouchPadConnected = objLane.TouchPadConnected ? true : false;
                            objLane.ButtonConnected = false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = objLane.StartConnectedTurnSide ? true : false;
                            objLane.TouchPadConnectedTurnSide = objLane.TouchPadConnectedTurnSide ? true : false;
                            objLane.ButtonConnectedTurnSide = false;
                        }
                        break;
                    case 7://NC, NC, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(6, imagesTree.Images[30]);
                                node.SetValue(4, imagesTree.Images[30]);
                                node.SetValue(5, imagesTree.Images[30]);
                            }));
                        }
                        else
                        {
                            node.SetValue(6, imagesTree.Images[30]);
                            node.SetValue(4, imagesTree.Images[30]);
                            node.SetValue(5, imagesTree.Images[30]);
                        }

                        csLaneUnitsManager.setLaneUnitValues(objLane, true, true, true);
                        if (isStart)
                        {
                            // Case 7 is NC in every position, so all three flags on the chosen
                            // side keep their current values. Only the images and the
                            // setLaneUnitValues call change.
                            objLane.StartConnected = objLane.StartConnected ? true : false;
                            objLane.TouchPadConnected = objLane.TouchPadConnected ? true : false;
                            objLane.ButtonConnected = objLane.ButtonConnected ? true : false;
                        }
                        else
                        {
                            objLane.StartConnectedTurnSide = objLane.StartConnectedTurnSide ? true : false;
                            objLane.TouchPadConnectedTurnSide = objLane.TouchPadConnectedTurnSide ? true : false;
                            objLane.ButtonConnectedTurnSide = objLane.ButtonConnectedTurnSide ? true : false;
                        }
                        break;
                }

                // Runs after every parsed value, including numbers outside 0–7. Those match no
                // case, so no cell, flag or setLaneUnitValues call changes, although MappingMode
                // has already been cleared. The same thread check is used as for the cell writes.
                if (treeObject.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        node.SetValue(objLane, 0);
                    }));
                }
                else
                {
                    node.SetValue(objLane, 0);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the same 0–7 code as setRPValuesGrid, but writes translated text into columns
        /// 11, 9 and 10 and stores the configuration strings on the lane instead of the connected
        /// flags. MappingMode is not touched. Parse failures and other exceptions are discarded in
        /// the same way.
        /// </summary>
        public void setRPValuesGridAdvanced(string value, TreeList treeObject, TreeListNode node, bool isStart)
        {
            try
            {
                var imagesTree = (DevExpress.Utils.ImageCollection)treeObject.StateImageList;

                // Unlike setRPValuesGrid, nothing is read from objLane before the switch. If
                // column 0 does not hold a csLaneUnit, the three cells are still written before
                // the first Config assignment throws, so the tree changes while the lane does not.
                var objLane = (node.GetValue(0) as csLaneUnit);

                //"NA", "NC"
                //0: 'NA', 'NA', 'NA'
                //1: 'NA', 'NA', 'NC'
                //2: 'NA', 'NC', 'NA'
                //3: 'NA', 'NC', 'NC'
                //4: 'NC', 'NA', 'NA'
                //5: 'NC', 'NA', 'NC'
                //6: 'NC', 'NC', 'NA'
                //7: 'NC', 'NC', 'NC'

                switch (int.Parse(value))
                {
                    // Column 11 follows the first position, column 9 the second and column 10 the
                    // third, with TIMING_RP_0 shown for NA and TIMING_RP_1 for NC. Example: "6" =
                    // 4 + 2 gives NC, NC, NA, so columns 11 and 9 show TIMING_RP_1 and column 10
                    // shows TIMING_RP_0.
                    case 0: //NA, NA, NA
                        // The same marshalling pattern as in setRPValuesGrid. Invoke waits for the
                        // UI thread, so the lane properties below are set only after the cells
                        // have been updated.
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_0);
                                node.SetValue(9, Strings.TIMING_RP_0);
                                node.SetValue(10, Strings.TIMING_RP_0);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_0);
                            node.SetValue(9, Strings.TIMING_RP_0);
                            node.SetValue(10, Strings.TIMING_RP_0);
                        }

                        // Every case overwrites all three Config strings on the chosen side with
                        // literal "NA" or "NC". Unlike the connected flags in setRPValuesGrid, the
                        // result does not depend on the lane's previous values.
                        if (isStart)
                        {
                            objLane.StartConfig = "NA"; //0
                            objLane.TouchPadConfig = "NA";
                            objLane.ButtonConfig = "NA";
                        }
                        else
                        {
                            // isStart false writes the TurnSide strings and leaves the start-side
                            // ones as they were.
                            objLane.StartConfigTurnSide = "NA";//0
                            objLane.TouchPadConfigTurnSide = "NA";
                            objLane.ButtonConfigTurnSide = "NA";
                        }
                        break;
                    case 1://NA, NA, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_0);
                                node.SetValue(9, Strings.TIMING_RP_0);
                                node.SetValue(10, Strings.TIMING_RP_1);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_0);
                            node.SetValue(9, Strings.TIMING_RP_0);
                            node.SetValue(10, Strings.TIMING_RP_1);
                        }

                        if (isStart)
                        {
                            objLane.StartConfig = "NA"; //1
                            objLane.TouchPadConfig = "NA";
                            objLane.ButtonConfig = "NC";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NA";//1
                            objLane.TouchPadConfigTurnSide = "NA";
                            objLane.ButtonConfigTurnSide = "NC";
                        }
                        break;
                    case 2://NA, NC, NA
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_0);
                                node.SetValue(9, Strings.TIMING_RP_1);
                                node.SetValue(10, Strings.TIMING_RP_0);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_0);
                            node.SetValue(9, Strings.TIMING_RP_1);
                            node.SetValue(10, Strings.TIMING_RP_0);
                        }

                        if (isStart)
                        {
                            objLane.StartConfig = "NA"; //2
                            objLane.TouchPadConfig = "NC";
                            objLane.ButtonConfig = "NA";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NA";//2
                            objLane.TouchPadConfigTurnSide = "NC";
                            objLane.ButtonConfigTurnSide = "NA";
                        }
                        break;
                    case 3://NA, NC, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_0);
                                node.SetValue(9, Strings.TIMING_RP_1);
                                node.SetValue(10, Strings.TIMING_RP_1);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_0);
                            node.SetValue(9, Strings.TIMING_RP_1);
                            node.SetValue(10, Strings.TIMING_RP_1);
                        }

                        if (isStart)
                        {
                            objLane.StartConfig = "NA"; //3
                            objLane.TouchPadConfig = "NC";
                            objLane.ButtonConfig = "NC";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NA";//3
                            objLane.TouchPadConfigTurnSide = "NC";
                            objLane.ButtonConfigTurnSide = "NC";
                        }
                        break;
                    case 4://NC, NA, NA
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_1);
                                node.SetValue(9, Strings.TIMING_RP_0);
                                node.SetValue(10, Strings.TIMING_RP_0);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_1);
                            node.SetValue(9, Strings.TIMING_RP_0);
                            node.SetValue(10, Strings.TIMING_RP_0);
                        }

                        if (isStart)
                        {
                            // From case 4 upward the first position is NC, so StartConfig becomes
                            // "NC". The two lower bits then choose TouchPadConfig and ButtonConfig
                            // exactly as in cases 0–3.
                            objLane.StartConfig = "NC"; //4
                            objLane.TouchPadConfig = "NA";
                            objLane.ButtonConfig = "NA";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NC";//4
                            objLane.TouchPadConfigTurnSide = "NA";
                            objLane.ButtonConfigTurnSide = "NA";
                        }
                        break;
                    case 5://NC, NA, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_1);
                                node.SetValue(9, Strings.TIMING_RP_0);
                                node.SetValue(10, Strings.TIMING_RP_1);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_1);
                            node.SetValue(9, Strings.TIMING_RP_0);
                            node.SetValue(10, Strings.TIMING_RP_1);
                        }

                        if (isStart)
                        {
                            objLane.StartConfig = "NC"; //5
                            objLane.TouchPadConfig = "NA";
                            objLane.ButtonConfig = "NC";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NC";//5
                            objLane.TouchPadConfigTurnSide = "NA";
                            objLane.ButtonConfigTurnSide = "NC";
                        }
                        break;
                    case 6://NC, NC, NA
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_1);
                                node.SetValue(9, Strings.TIMING_RP_1);
                                node.SetValue(10, Strings.TIMING_RP_0);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_1);
                            node.SetValue(9, Strings.TIMING_RP_1);
                            node.SetValue(10, Strings.TIMING_RP_0);
                        }

                        if (isStart)
                        {
                            objLane.StartConfig = "NC"; //6
                            objLane.TouchPadConfig = "NC";
                            objLane.ButtonConfig = "NA";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NC";//6
                            objLane.TouchPadConfigTurnSide = "NC";
                            objLane.ButtonConfigTurnSide = "NA";
                        }
                        break;
                    case 7://NC, NC, NC
                        if (treeObject.InvokeRequired)
                        {
                            this.Invoke(new Action(() =>
                            {
                                node.SetValue(11, Strings.TIMING_RP_1);
                                node.SetValue(9, Strings.TIMING_RP_1);
                                node.SetValue(10, Strings.TIMING_RP_1);
                            }));
                        }
                        else
                        {
                            node.SetValue(11, Strings.TIMING_RP_1);
                            node.SetValue(9, Strings.TIMING_RP_1);
                            node.SetValue(10, Strings.TIMING_RP_1);
                        }

                        if (isStart)
                        {
                            objLane.StartConfig = "NC"; //7
                            objLane.TouchPadConfig = "NC";
                            objLane.ButtonConfig = "NC";
                        }
                        else
                        {
                            objLane.StartConfigTurnSide = "NC";//7
                            objLane.TouchPadConfigTurnSide = "NC";
                            objLane.ButtonConfigTurnSide = "NC";
                        }
                        break;
                }

                // Runs for every parsed value. A number outside 0–7 matches no case and leaves the
                // cells and Config strings unchanged before this final write.
                if (treeObject.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        node.SetValue(objLane, 0);
                    }));
                }
                else
                {
                    node.SetValue(objLane, 0);
                }
            }
            catch (Exception)
            {
            }
        }

        private void checkPrinter_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking hides labelPrint, clears PrinterConnected and disables the sample print
            // button. Checking only re-enables the button; this handler does not set
            // PrinterConnected or show labelPrint.
            if (!checkPrinter.Checked)
            {
                labelPrint.Visible = false;
                Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected = false;
                btnPrintSample.Enabled = false;
            }
            else
            {
                btnPrintSample.Enabled = true;
            }
        }

        private void btnProtocol_Click(object sender, EventArgs e)
        {
            try
            {
                // The swim protocol layout is applied only when changeProtocol(0) returns 0; any
                // other result leaves the control as it was. An exception from either call is
                // discarded, so a failed switch gives the user no message.
                if (csTimingProtocolManager.changeProtocol(0) == 0)
                {
                    this.setSwimProtocol();
                }
            }
            catch (Exception)
            {
            }
        }

        private void groupTabSDCard_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupTabSDCard);
        }

        private void groupTabPrinter_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupTabPrinter);
        }

        private void checkCOMOut_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored before the toolbar action runs, so anything that
            // RETRIEVE_RACE_RESULTS reads from OutputCOMEnabled already sees the new value. The
            // action targets "frmRaceControl" and is passed null as its argument.
            Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled = checkCOMOut.Checked;
            csToolbarManager.executeToolBarAction("frmRaceControl", MENU_ACTIONS.RETRIEVE_RACE_RESULTS, null);
        }

        private void btnExportSettings_Click(object sender, EventArgs e)
        {
            // The dialog instance is handed over whole, so choosing the file and writing it are
            // both done inside exportTimingSettings.
            csTimingProtocolManager.exportTimingSettings(exportDialog);
        }

        private void btnImportSettings_Click(object sender, EventArgs e)
        {
            // The controls are refreshed from the settings only when the import returns true. A
            // false result leaves every control showing the values it had before.
            if (csTimingProtocolManager.importTimingSettings(importDialog))
            {
                initTimingSystemSettings();
            }
        }

        #endregion

        private void checkCPUTime_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox itself is passed, not its Checked value, so setCPUTime reads the state
            // from the control.
            csTimingProtocolManager.setCPUTime(checkCPUTime);
        }

        private void checkUSB_CheckedChanged(object sender, EventArgs e)
        {
            // As with the CPU time box, the control itself is passed and setUSBProtocol reads its
            // state.
            csTimingProtocolManager.setUSBProtocol(checkUSB);
        }

        /// <summary>
        /// Designer dispose pattern: components is disposed only on an explicit Dispose call
        /// (disposing true) and only when the container exists, and the base class is always called
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
