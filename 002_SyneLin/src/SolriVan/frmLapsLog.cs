/*
 * Shows the raw timing messages that one lane unit logged from its touchpads, buttons and relay
 * pads. The operator assigns each message to a lap caption, and the accepted assignments are
 * written back into the lane unit and into two grids supplied by the caller. loadForm must run
 * first: it stores the race-control node, whose column 0 holds the lane unit, plus the
 * race-control tree and the heat tree, and fills one tree per sensor kind through loadLogList,
 * addLaneUnitNode and getLapCaptionList. getLapCaptionList refills the shared raceLapCaptionList,
 * which checkLapsStatus uses to mark each row's state image, and every edit of a lap caption
 * reruns both. On Save, updateTimes applies only the selected tab: it clears that kind's times,
 * then copies each row marked valid onto the lap with the same caption and republishes its time.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin.SolriVan
{
    public partial class frmLapsLog : XtraForm
    {
        /// <summary>
        /// Lane unit read from column 0 of raceNode by loadForm; its three log lists feed the tabs
        /// and its three lap lists are the objects updateTimes overwrites.
        /// </summary>
        private csLaneUnit laneUnit;
        /// <summary>
        /// Row of the race-control tree for this lane; updateTimes and clearSwimmerRaceGridTimes
        /// write times into its cells, and updateTimes stores laneUnit back into its column 0.
        /// </summary>
        private TreeListNode raceNode;
        private TreeList raceControlTree;
        /// <summary>
        /// Heat grid whose nodes carry a csMeetSwimmerEvent in column 0; only columns from index 12
        /// onward are matched to lap captions, column 8 receives the latest applied time and column
        /// 10 the result status.
        /// </summary>
        private TreeList heatTree;
        /// <summary>
        /// Reset to false by loadForm, Cancel, Escape and a failed save; it is public so the caller
        /// can read it once the form is hidden.
        /// </summary>
        public bool dataUpdated = false;
        /// <summary>
        /// Captions accepted for the tree being checked: an empty string first, then the caption of
        /// each lap in the current lap list. getLapCaptionList rebuilds it and checkLapsStatus
        /// reads it, so it must be rebuilt from the right lap list before each check because all
        /// three trees share it.
        /// </summary>
        List<string> raceLapCaptionList = new List<string>();
        public frmLapsLog()
        {
            InitializeComponent();
            // Styling needs the controls that InitializeComponent creates, so it runs second.
            applyDesign();
        }
        /// <summary>
        /// Applies the shared tree and button styling, then the localized texts; any exception is
        /// swallowed, leaving designer defaults for whatever was not yet applied.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeBT);
                csDesignManager.setTreeListAppearance(treeTP);
                csDesignManager.setTreeListAppearance(treeRP);
                csDesignManager.applyButtonsHovered(btnCancel, false);
                csDesignManager.applyButtonsHovered(btnOk, false);
                loadLanguage();
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// The form title set here is replaced by loadForm with the lane-specific log title.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                Text = Strings.APPLICATION_TaltaniaMeet;
                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Must be called before the form is shown; the same hidden instance can be loaded again
        /// because every tab with entries has its tree cleared and rebuilt. Any exception is
        /// swallowed and leaves the form partly filled.
        /// </summary>
        public void loadForm(TreeListNode praceNode, TreeList prunning, TreeList pheat)
        {
            try
            {
                raceNode = praceNode;
                heatTree = pheat;
                raceControlTree = prunning;
                // The as cast yields null if column 0 holds another type; the next line then
                // throws and the catch ends loading.
                laneUnit = raceNode.GetValue(0) as csLaneUnit;
                dataUpdated = false;
                this.Text = Strings.TIMING_LogTitle + " " + laneUnit.LaneNumber;
                // The first tab's caption depends on whether SolriVan is active for the meet.
                tabLog.TabPages[0].Text = Program.MeetManager.TaltaniaMeet.SolriVanActivated ? Strings.TIMING_LogBlue : Strings.TIMING_LogTP;
                tabLog.TabPages[1].Text = Strings.TIMING_LogBT;
                tabLog.TabPages[2].Text = Strings.TIMING_LogRP;

                // A sensor kind with no logged messages gets no visible tab, and its tree is not
                // rebuilt, so it keeps whatever rows it had before.
                if (laneUnit.TouchPadLogList.Count==0)
                {
                    tabLog.TabPages[0].PageVisible = false;
                }
                else
                {
                    tabLog.TabPages[0].PageVisible = true;
                    loadLogList(treeTP, laneUnit.TouchPadLogList, laneUnit.TouchPadLapList);
                }          
               
                if (laneUnit.ButtonLogList.Count == 0)
                {
                    tabLog.TabPages[1].PageVisible = false;
                }
                else
                {
                    tabLog.TabPages[1].PageVisible = true;
                    loadLogList(treeBT, laneUnit.ButtonLogList, laneUnit.ButtonLapList);
                }

                if (laneUnit.RelayPadLogList.Count == 0)
                {
                    tabLog.TabPages[2].PageVisible = false;
                }
                else
                {
                    tabLog.TabPages[2].PageVisible = true;
                    loadLogList(treeRP, laneUnit.RelayPadLogList, laneUnit.RelayPadLapList);
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Appends one column to treeAux with sorting always off, so rows stay in the order they
        /// were appended, which is the log order. A colwidth of 0 keeps the tree's default width
        /// and a null itemCombo keeps the default editor.
        /// </summary>
        public void addTreeColumn(TreeList treeAux, int visibleIndex, String columnCaption, bool allowEdit, bool visible, RepositoryItemComboBox itemCombo, int colwidth = 0)
        {

            TreeListColumn whistleColumn = new TreeListColumn();
            whistleColumn = treeAux.Columns.Add();
            whistleColumn.Caption = columnCaption;
            whistleColumn.VisibleIndex = visibleIndex;
            whistleColumn.OptionsColumn.AllowEdit = allowEdit;
            whistleColumn.Visible = visible;
            whistleColumn.OptionsColumn.AllowSort = false;

            if (colwidth != 0)
                whistleColumn.Width = colwidth;

            if (itemCombo != null)
                whistleColumn.ColumnEdit = itemCombo;
        }

        /// <summary>
        /// Rebuilds treeAux with three columns: a hidden column 0 holding the csTimingLap object
        /// itself, which updateTimes reads back, then the lap caption and the display time. Each
        /// entry of logList becomes one root row, and realLapList supplies the captions a row may
        /// be given.
        /// </summary>
        public void loadLogList(TreeList treeAux, List<csTimingLap> logList, List<csTimingLap> realLapList)
        {
            treeAux.Nodes.Clear();
            treeAux.Columns.Clear();

            treeAux.BeginUpdate();
            int column = 0;
            treeAux.OptionsView.AutoWidth = false;
            // The tree is made editable here, but every column starts with editing off;
            // addLaneUnitNode turns it on for the caption column only.
            treeAux.OptionsBehavior.Editable = true;
            addTreeColumn(treeAux, column++, string.Empty, false, false, null, 80); //0
            addTreeColumn(treeAux, column++, Strings.SOLRIVAN_Lap, false, true,null,100);
            addTreeColumn(treeAux, column++, Strings.TIMING_LogTime, false, true,null,150);

            treeAux.EndUpdate();

            treeAux.Nodes.Clear();

            foreach (csTimingLap lapSent in logList)
            {
                addLaneUnitNode(treeAux, lapSent,realLapList);
            }

            // The last addLaneUnitNode call has just refilled raceLapCaptionList from realLapList,
            // which this check depends on; with an empty logList the list would still hold an
            // earlier tab's captions, and loadForm avoids that by skipping empty lists.
            checkLapsStatus(treeAux);
           
        }

        /// <summary>
        /// Sets each row's state image from its caption. A caption shared with another row marks
        /// both rows with image 2 (cancel_32x32.png) when it is non-empty, or with image 4
        /// (question_32x32.png) when it is empty. A unique caption gets image 3 (apply_32x32.png)
        /// if raceLapCaptionList contains it, else image 2. Only rows with image 3 are applied by
        /// updateTimes. Example: captions L1, L1, L2 against laps L1, L2 give images 2, 2, 3.
        /// </summary>
        private void checkLapsStatus(TreeList treeAux)
        {
            try
            {

                for (int i = 0; i < treeAux.Nodes.Count; i++)
                {

                    TreeListNode lOK = treeAux.Nodes[i];
                    // ToString throws on a null cell; the catch then ends the pass, leaving the
                    // remaining rows with their previous images.
                    string lapCaption = lOK.GetValue(1).ToString();
                    bool duplicated = false;
                    for (int j = 0; j < treeAux.Nodes.Count; j++)
                    {
                        if (j != i)
                        {
                            TreeListNode lNOK = treeAux.Nodes[j];
                            string lapCaptionDefined = lNOK.GetValue(1).ToString();
                            if (lapCaption.Equals(lapCaptionDefined))
                            {
                                // Two rows that are both unassigned are flagged as undecided
                                // rather than as conflicting.
                                if (!string.IsNullOrEmpty(lapCaption))
                                {
                                    lOK.StateImageIndex = 2;
                                    lNOK.StateImageIndex = 2;
                                }
                                else
                                {
                                    lOK.StateImageIndex = 4;
                                    lNOK.StateImageIndex = 4;
                                }

                                duplicated = true;
                            }
                        }
                    }

                    // A single row with an empty caption matches the empty first entry of
                    // raceLapCaptionList and so gets image 3.
                    if (!duplicated)
                    {


                        if (raceLapCaptionList.Find(x => x.Equals(lapCaption)) == null)
                        {
                            lOK.StateImageIndex = 2;
                        }
                        else
                        {
                            lOK.StateImageIndex = 3;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Appends one row holding the lap object, its caption and its display time, marked with
        /// image 3 until checkLapsStatus runs. Each call also rebuilds the caption combo from
        /// realLapList and assigns it to column 1, which refreshes raceLapCaptionList as a side
        /// effect. Returns null if anything throws.
        /// </summary>
        public TreeListNode addLaneUnitNode(TreeList treeAux, csTimingLap lap, List<csTimingLap> realLapList)
        {
            try
            {
                treeAux.BeginUnboundLoad();
                // A null parent makes this a root node; checkLapsStatus and updateTimes only walk
                // treeAux.Nodes, the root level.
                TreeListNode node = treeAux.AppendNode(new object[] { lap,lap.LapCaption,lap.DisplayTime}, null);
                node.StateImageIndex = 3;

                ImageCollection imgCollection = (ImageCollection)treeAux.StateImageList;
                
                treeAux.Columns[1].ColumnEdit = getLapCaptionList(realLapList);
                treeAux.Columns[1].OptionsColumn.AllowEdit = true;              
                treeAux.RepositoryItems.Add("PictureEdit");

                treeAux.ExpandAll();
                treeAux.EndUnboundLoad();
                treeAux.Refresh();
                return node;
            }
            catch (Exception vEx)
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds raceLapCaptionList as an empty string followed by every caption in realLapList,
        /// and returns a combo editor offering those values, so a row can also be set back to no
        /// caption. Example: laps L1 and L2 give the items "", L1, L2. The CellValueChanged
        /// handlers call it only to refresh raceLapCaptionList and discard the editor.
        /// </summary>
        private RepositoryItem getLapCaptionList(List<csTimingLap> realLapList)
        {
            try
            {
                // Cleared first so that captions from another tab's lap list do not stay in the
                // list.
                raceLapCaptionList.Clear();
                RepositoryItemComboBox checkEdit = new RepositoryItemComboBox();
               
                raceLapCaptionList.Add(string.Empty);
                foreach (csTimingLap lap in realLapList)
                {
                    raceLapCaptionList.Add(lap.LapCaption);
                }
              
                checkEdit.Items.AddRange(raceLapCaptionList);
                return checkEdit;
            }
            catch (Exception vEx)
            {
                return null;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hiding keeps this instance and its trees. Caption edits made in a tree reach the lap
            // objects only when Save runs updateTimes.
            dataUpdated = false;
            Hide();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            updateTimes();
        }

        /// <summary>
        /// Applies the selected tab only, after a Yes/No confirmation. It first blanks every lap of
        /// that sensor kind and clears the lane's times in both grids, so a lap with no accepted
        /// row ends with no time. Each row with image 3 is then copied onto the lap with the
        /// matching caption, and the copied time is written to the race-control row and to the
        /// swimmer's heat row. An exception that reaches the outer catch shows the error message
        /// and hides the form, after any changes already made.
        /// </summary>
        private void updateTimes()
        {
            try
            {
                DialogResult result = XtraMessageBox.Show(Strings.TIMING_UpdateLogs, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
               
                if (result == DialogResult.No)
                {
                    return;
                }

                TreeList treeAux = null;
                List<csTimingLap> realLapList = new List<csTimingLap>();
                String typeSearch = string.Empty;

                // typeSearch must equal the caption of this sensor kind's columns inside the
                // race-control tree's bands. If no index matches, treeAux stays null and the node
                // loop below throws into the outer catch.
                if (tabLog.SelectedTabPageIndex == 0)
                {
                    treeAux = treeTP;
                    realLapList = laneUnit.TouchPadLapList;
                    typeSearch = "TP";
                }

                if (tabLog.SelectedTabPageIndex == 1)
                {
                    treeAux = treeBT;
                    realLapList = laneUnit.ButtonLapList;
                    typeSearch = "BT";
                }

                if (tabLog.SelectedTabPageIndex == 2)
                {
                    treeAux = treeRP;
                    realLapList = laneUnit.RelayPadLapList;
                    typeSearch = "RP";
                }

                foreach (csTimingLap realLap in realLapList)
                {
                    // Every lap is reset before copying so that a caption moved to another row
                    // leaves no old time behind; MinValue is the received-time value these laps
                    // keep when no row is applied to them.
                    realLap.DisplayTime = string.Empty;
                    realLap.MilliSecondsReceived = double.MinValue;
                }

                // The heat grid is cleared for this lane in every column from 12 on, whatever the
                // sensor kind, while the race-control row is cleared only in columns captioned
                // typeSearch.
                clearSwimmerRunningGridTimes(laneUnit);
                clearSwimmerRaceGridTimes(typeSearch);

                foreach (TreeListNode node in treeAux.Nodes)
                {
                    string lapCaption = node.GetValue(1).ToString();
                    string displayTime = node.GetValue(2).ToString();
                    csTimingLap lapSent = node.GetValue(0) as csTimingLap;
                    // The edited caption is written into the log entry even when the row is not
                    // applied.
                    lapSent.LapCaption = lapCaption;
                  
                    // Only rows that checkLapsStatus marked valid are applied. Because two rows
                    // sharing a non-empty caption are both marked with image 2, each lap receives
                    // at most one row.
                    if (node.StateImageIndex == 3)
                    {

                        for (int i = 0; i < realLapList.Count; i++)
                        {
                            csTimingLap lapTimed = realLapList[i];
                            if (lapTimed.LapCaption.Equals(lapCaption))
                            {
                                // Fields are copied onto the existing lap object instead of
                                // replacing it in the list, so anything else holding that object
                                // sees the new values.
                                lapTimed.MsgReceived = lapSent.MsgReceived;
                                lapTimed.IDLaneUnit = lapSent.IDLaneUnit;
                                lapTimed.TimeParsed = lapSent.TimeParsed;
                                lapTimed.Sensor = lapSent.Sensor;
                                lapTimed.SoftwareLapTime = lapSent.SoftwareLapTime;
                                lapTimed.RealLapTime = lapSent.RealLapTime;
                                lapTimed.DisplayTime = lapSent.DisplayTime;
                                lapTimed.DisplayTimeVideoWall = lapSent.DisplayTimeVideoWall;
                                lapTimed.IsFinalTime = lapSent.IsFinalTime;
                                lapTimed.LapCaption = lapSent.LapCaption;
                                lapTimed.DateReceived = lapSent.DateReceived;
                                lapTimed.MilliSecondsReceived = lapSent.MilliSecondsReceived;
                                lapTimed.DiffTP_BT = lapSent.DiffTP_BT;
                                lapTimed.CentralUnitData = lapSent.CentralUnitData;
                                lapTimed.IsTurnSide = lapSent.IsTurnSide;
                                lapTimed.LapProcessed = lapSent.LapProcessed;

                                // Within the band whose caption equals the lap caption, the column
                                // captioned typeSearch receives this lap's time on raceNode.
                                foreach (TreeListBand band in raceControlTree.Bands)
                                {
                                    if (band.Caption.Equals(lapTimed.LapCaption))
                                    {
                                        foreach (TreeListColumn colBand in band.Columns)
                                        {                                 
                                            if (colBand.Caption.Equals(typeSearch))
                                            {
                                                try
                                                {
                                                    // Invoke runs the update on the thread that owns the
                                                    // form when this code is called from another thread.
                                                    if (raceControlTree.InvokeRequired)
                                                    {
                                                        this.Invoke(new Action(() => raceNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime)));
                                                    }
                                                    else
                                                    {
                                                        raceNode.SetValue(colBand.AbsoluteIndex, lapTimed.DisplayTime);
                                                    }

                                                    // Column 0 is set again with the lane unit after its
                                                    // laps were changed in place.
                                                    raceNode.SetValue(0, laneUnit);
                                                }
                                                catch (Exception vEx)
                                                {
                                                   //do nothing
                                                }
                                            }
                                        }
                                    }
                                }

                                foreach (TreeListNode swimmerNode in heatTree.Nodes)
                                {
                                    csMeetSwimmerEvent swimmer = swimmerNode.GetValue(0) as csMeetSwimmerEvent;
                                    int indexLaneToSearch = swimmer.SwimmerLaneNumber;
                                    // The swimmer's lane number is compared as text with the lane
                                    // unit's LaneNumber.
                                    if (indexLaneToSearch.ToString().Equals(laneUnit.LaneNumber))
                                    {
                                        for (int j = 12; j < heatTree.Columns.Count; j++)
                                        {
                                            if (heatTree.Columns[j].Caption.Equals(lapTimed.LapCaption))
                                            {

                                                // cloneLaneUnit is called again for each matching
                                                // lap, so the swimmer ends with the copy taken after
                                                // the last applied lap.
                                                swimmer.LaneUnitTimingSys = csLaneUnitsManager.cloneLaneUnit(laneUnit);
                                                swimmerNode.SetValue(0, swimmer);
                                                try
                                                {
                                                    if (heatTree.InvokeRequired)
                                                    {
                                                        this.Invoke(new Action(() => swimmerNode.SetValue(j, lapTimed.DisplayTime)));
                                                    }
                                                    else
                                                    {
                                                        swimmerNode.SetValue(j, lapTimed.DisplayTime);
                                                    }

                                                }
                                                catch (Exception dispTim)
                                                {
                                                }

                                                //Last time found
                                                try
                                                {

                                                    if (heatTree.InvokeRequired)
                                                    {
                                                        // Column 8 is overwritten by each applied lap, so it
                                                        // ends with the time of the last row applied in tree
                                                        // order, not necessarily the last lap of the swim.
                                                        this.Invoke(new Action(() => swimmerNode.SetValue(8, lapTimed.DisplayTime)));
                                                    }
                                                    else
                                                    {
                                                        swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                                    }
                                                    
                                                }
                                                catch (Exception lastTime)
                                                {
                                                }

                                                // A lap that matches the heat grid's last column
                                                // completes the swim: the swimmer is set to VALID in
                                                // column 10 and the row gets the OK image. Example:
                                                // with lap columns 12 to 15, only a lap captioned
                                                // like column 15 does this.
                                                if (j == heatTree.Columns.Count - 1)
                                                {
                                                    try
                                                    {

                                                        if (heatTree.InvokeRequired)
                                                        {
                                                            this.Invoke(new Action(() =>
                                                            {
                                                                swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                                                swimmer.ResultStatus = "VALID";
                                                                swimmerNode.SetValue(10, swimmer.ResultStatus);
                                                                swimmerNode.SetValue(0, swimmer);
                                                                swimmerNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            swimmerNode.SetValue(8, lapTimed.DisplayTime);
                                                            swimmer.ResultStatus = "VALID";
                                                            swimmerNode.SetValue(10, swimmer.ResultStatus);
                                                            swimmerNode.SetValue(0, swimmer);
                                                            swimmerNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                                                        }
                                                        
                                                    }
                                                    catch (Exception dispTim)
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Shown after the apply finishes; the form stays open.
                XtraMessageBox.Show(Strings.TIMING_UpdateLogs2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception vEx)
            {
                // Failures in the individual cell updates are swallowed locally, so only failures
                // outside them reach this point, such as a null tree or a heat-grid node whose
                // column 0 does not hold a csMeetSwimmerEvent.
                XtraMessageBox.Show(Strings.TIMING_UpdateLogs3, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataUpdated = false;
                Hide();
            }


        }

        /// <summary>
        /// Blanks, on raceNode, every column captioned typeSearch across all bands of the
        /// race-control tree, so this sensor kind's entry is cleared for every lap. Exceptions are
        /// ignored both per cell and for the whole pass.
        /// </summary>
        private void clearSwimmerRaceGridTimes(string typeSearch)
        {
            try
            {

                foreach (TreeListBand band in raceControlTree.Bands)
                {
                    foreach (TreeListColumn colBand in band.Columns)
                    {
                        if (colBand.Caption.Equals(typeSearch))
                        {

                            try
                            {
                                if (raceControlTree.InvokeRequired)
                                {
                                    this.Invoke(new Action(() => raceNode.SetValue(colBand.AbsoluteIndex, string.Empty)));
                                }
                                else
                                {
                                    raceNode.SetValue(colBand.AbsoluteIndex, string.Empty);
                                }

                            }
                            catch (Exception vEx)
                            {
                                //do nothing
                            }
                        }
                    }
                }
            }
            catch (Exception vEx)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Blanks column 8 and every column from 12 on in the heat-grid row whose swimmer lane
        /// number matches the lane unit's LaneNumber. The parameter hides the field of the same
        /// name, and updateTimes passes that field. A node whose column 0 does not hold a
        /// csMeetSwimmerEvent throws, and the outer catch stops the clearing.
        /// </summary>
        private void clearSwimmerRunningGridTimes(csLaneUnit laneUnit)
        {
            try
            {

                foreach (TreeListNode swimmerNode in heatTree.Nodes)
                {
                    csMeetSwimmerEvent swimmer = swimmerNode.GetValue(0) as csMeetSwimmerEvent;
                    int indexLaneToSearch = swimmer.SwimmerLaneNumber;
                    if (indexLaneToSearch.ToString().Equals(laneUnit.LaneNumber))
                    {
                        for (int j = 12; j < heatTree.Columns.Count; j++)
                        {

                            try
                            {
                                if (heatTree.InvokeRequired)
                                {
                                    this.Invoke(new Action(() =>
                                    {
                                        swimmerNode.SetValue(j, string.Empty);
                                        //Last time
                                        swimmerNode.SetValue(8, string.Empty);
                                    }));
                                }
                                else
                                {
                                    swimmerNode.SetValue(j, string.Empty);
                                    //Last time
                                    swimmerNode.SetValue(8, string.Empty);
                                }
                            }
                            catch (Exception vEx)
                            {
                                //do nothing
                            }
                        }
                    }
                }
            }
            catch (Exception vEx)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Only edits of the caption column trigger a recheck. getLapCaptionList runs first to
        /// restore raceLapCaptionList to this tab's laps, because the list is shared by all three
        /// trees.
        /// </summary>
        private void treeTP_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 1)
            {
                getLapCaptionList(laneUnit.TouchPadLapList);
                checkLapsStatus(treeTP);                
            }
        }

        /// <summary>
        /// Same as treeTP_CellValueChanged, for the button tree and its lap list.
        /// </summary>
        private void treeBT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 1)
            {
                getLapCaptionList(laneUnit.ButtonLapList);
                checkLapsStatus(treeBT);
            }
        }

        /// <summary>
        /// Same as treeTP_CellValueChanged, for the relay pad tree and its lap list.
        /// </summary>
        private void treeRP_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 1)
            {
                getLapCaptionList(laneUnit.RelayPadLapList);
                checkLapsStatus(treeRP);
            }
        }

        /// <summary>
        /// Header drawing for all three trees is handed to the shared design manager.
        /// </summary>
        private void treeTP_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void treeBT_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void treeRP_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        /// Only selected rows are restyled, through csDesignManager.setAppearance; the button and
        /// touchpad trees use the same handler body.
        /// </summary>
        private void treeRP_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Selected)
            {
                csDesignManager.setAppearance(3, e.Appearance);
            }
        }

        private void treeBT_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Selected)
            {
                csDesignManager.setAppearance(3, e.Appearance);
            }
        }

        private void treeTP_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Selected)
            {
                csDesignManager.setAppearance(3, e.Appearance);
            }
        }

        /// <summary>
        /// Escape acts like Cancel: the form is hidden with dataUpdated false, and returning true
        /// stops the key from reaching other controls. An exception also returns true, so the key
        /// is swallowed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.Escape))
                {
                    dataUpdated = false;
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                return true;
            }
        }
    }
}
