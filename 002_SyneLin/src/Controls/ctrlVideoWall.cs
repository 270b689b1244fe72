/*
 * Fills the video wall screen with official heat results, event records and a swimmer
 * presentation, reading each row from a tree list node whose column 0 holds a csMeetSwimmerEvent
 * and whose column 2 holds the rank. Results use one of two layouts: a ListView grid (gridResults)
 * or, when videoWallSettings.TimeSizeMode is set, fixed rows of lane, rank, swimmer, split and
 * time labels for lanes 1 to 10. displayRankHeat and updateWDR_DNS test that setting and hand off
 * to their _TIMESIZEMODE counterparts, so both layouts must be changed together. The presentation
 * methods share treeHeat, lanesDisplayed, presentationShowPhoto and timerPresentation with
 * displaySwimmersPresentation. Every method here catches all exceptions, so a failure part way
 * leaves the screen partly updated rather than stopping the caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using SyneLin.DataModel;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Meet;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;

namespace SyneLin.Controls
{
    public partial class ctrlVideo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shows up to two record lines for the event, or four when a mixed individual event gets
        /// separate female and male records. Nothing is looked up unless ShowSwimmersRecords is
        /// set; otherwise both record groups are hidden.
        /// </summary>
        private void displayRecords(string eventKey)
        {
            try
            {
                // All eight labels are blanked first so that text from the previous event cannot
                // stay on screen when a lookup for this event writes nothing.
                if (videoWallSettings.ShowSwimmersRecords)
                {
                    this.labelRecType1F.Text =
                        this.labelRecType2F.Text =
                        this.labelRecTime1F.Text =
                        this.labelRecTime2F.Text =
                        this.labelRec1.Text =
                        this.labelRec2.Text =
                        this.labelRecTime1.Text =
                        this.labelRecTime2.Text = string.Empty;

                    // Made visible now and decided for good at the end from the male lookups.
                    this.groupRecord.Visible = true;
                    // The returned item is only used for its gender here; a null item throws
                    // inside the if and the catch hides the record group.
                    csMeetBasicEvent item = Program.MeetManager.getItemEvent(eventKey);

                    string key = eventKey;
                    // Only events for which isRelay returns -1 and whose gender is "X" get the
                    // split female/male view; Replace swaps every "X" in the key, not just the
                    // gender letter.
                    if (csSwimManager.isRelay(eventKey, false) == -1 && item.eventGender.Equals("X"))
                    {
                        this.groupFemaleRecord.Visible = true;
                        key = eventKey.Replace("X", "F");

                        // Each call gets one configured record line with its country and a label
                        // pair; the two boolean results decide whether the female group stays
                        // visible.
                        bool f = csRecordsManager.setVideoWallRecord(key, this.videoWallSettings.FirstRecordLine, this.videoWallSettings.FirstRecordLineCountry, labelRecType1F, labelRecTime1F);
                        bool s1 = csRecordsManager.setVideoWallRecord(key, this.videoWallSettings.SecondRecordLine, this.videoWallSettings.SecondRecordLineCountry, labelRecType2F, labelRecTime2F);

                        // The "F " prefix is added even when a lookup returned false; in that case
                        // the group is hidden at 47 anyway.
                        this.labelRecType1F.Text = "F " + this.labelRecType1F.Text;
                        this.labelRecType2F.Text = "F " + this.labelRecType2F.Text;
                        // Switching key here lets the shared lookups at 55 fetch the male records
                        // for a mixed event, and the unchanged event key for any other event.
                        key = eventKey.Replace("X", "M");

                        this.groupFemaleRecord.Visible = f || s1 ? true : false;

                    }
                    else
                    {
                        this.groupFemaleRecord.Visible = false;
                    }

                    // The male (or only) record lines always go into labelRec1/labelRecTime1 and
                    // labelRec2/labelRecTime2.
                    bool s = csRecordsManager.setVideoWallRecord(key, this.videoWallSettings.FirstRecordLine, this.videoWallSettings.FirstRecordLineCountry, labelRec1, labelRecTime1);
                    bool t = csRecordsManager.setVideoWallRecord(key, this.videoWallSettings.SecondRecordLine, this.videoWallSettings.SecondRecordLineCountry, labelRec2, labelRecTime2);

                    // The "M " prefix appears only when the female group is on screen, so a single
                    // set of records is shown unprefixed.
                    this.labelRec1.Text = (this.groupFemaleRecord.Visible ? "M " : string.Empty) + this.labelRec1.Text;
                    this.labelRec2.Text = (this.groupFemaleRecord.Visible ? "M " : string.Empty) + this.labelRec2.Text;

                    // If both male lookups fail, groupRecord is hidden even when groupFemaleRecord
                    // was left visible at 47.
                    this.groupRecord.Visible = s || t ? true : false;
                }
                else
                {
                    this.groupRecord.Visible = false;
                    this.groupFemaleRecord.Visible = false;
                }
            }
            catch (Exception e)
            {
                // Only groupRecord is hidden on failure; groupFemaleRecord keeps whatever
                // visibility it had when the exception occurred.
                this.groupRecord.Visible = false;
            }
        }
        /// <summary>
        /// Operator-driven variant of displayPresentation: it shows the entry at index and turns
        /// the presentation timer off so nothing advances on its own.
        /// </summary>
        public void displayManualPresentation(TreeList presentationList,int index,bool showPhoto)
        {
            try
            {
                this.setVideoWallMode((int)csVideoWallModes.showPresentation);
                this.setScreenVisibility(true);
                // treeHeat is replaced by the presentation list, so later code reading treeHeat
                // sees this list, not a heat.
                this.treeHeat = presentationList;

                // Reset before displaySwimmersPresentation is called, in the same order as in
                // displayPresentation.
                lanesDisplayed = int.MinValue;
                presentationShowPhoto = showPhoto;
                // The first argument true together with index selects a specific entry;
                // displayPresentation passes false and -1 instead.
                displaySwimmersPresentation(true, index, showPhoto);
                // Disabled after the first entry is drawn so a timer left running by
                // displayPresentation does not move on.
                timerPresentation.Enabled = false;
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// Starts a presentation from its first entry and, when auto is true, lets
        /// timerPresentation advance it.
        /// </summary>
        public void displayPresentation(TreeList presentationList, int timeMilliSeconds,bool auto,bool showPhoto)
        {
            try
            {
                this.setVideoWallMode((int)csVideoWallModes.showPresentation);
                this.setScreenVisibility(true);
                this.treeHeat = presentationList;

                lanesDisplayed = int.MinValue;
                presentationShowPhoto = showPhoto;
                // Reads presentationShowPhoto, which was just set from showPhoto, so both are the
                // same value here.
                displaySwimmersPresentation(false,-1,presentationShowPhoto);
                timerPresentation.Enabled = auto;
                // The argument is multiplied by 1000, so it is treated as seconds: 5 gives an
                // Interval of 5000 ms.
                timerPresentation.Interval = timeMilliSeconds * 1000;
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// Label-row version of displayRankHeat. Each node fills the row matching its lane number;
        /// lanes outside 1 to 10 are skipped, and rows for lanes with no node keep their previous
        /// text.
        /// </summary>
        private void displayRankHeatTIMESIZEMODE(TreeList runningTree)
        {
            try
            {
                setVideoWallMode((int)csVideoWallModes.showResults);
                setScreenVisibility(true);

                if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                {
                    // For events where isRelay does not return -1, every capital "X" in the
                    // description becomes "x" before the results caption is appended.
                    this.labelEvent.Text = csResultsManager.labelEventDescription.Text.Replace("X", "X".ToLower()) + " " + Strings.VIDEO_WALL_OfficialResults;
                }
                else
                {
                    this.labelEvent.Text = csResultsManager.labelEventDescription.Text + " " + Strings.VIDEO_WALL_OfficialResults;
                }

                foreach (object it in runningTree.Nodes)
                {
                    // A node whose column 0 is not a csMeetSwimmerEvent makes item null; the next
                    // line then throws, and lanes not yet reached keep their old text.
                    TreeListNode node = it as TreeListNode;
                    csMeetSwimmerEvent item = node.GetValue(0) as csMeetSwimmerEvent;

                    string swimmer = item.SwimmerEntered.swimmerName.ToUpper() + " " + item.SwimmerEntered.swimmerFamilyName.ToUpper();

                    // Names are cut to 30 characters and then padded with spaces to 50, so every
                    // name has the same length before the optional cut below.
                    if (swimmer.Length > 30)
                    {
                        swimmer = swimmer.Substring(0, 30);
                    }

                    while (swimmer.Length < 50)
                    {
                        swimmer += " ";
                    }

                    // Example: "ANNA SMITH" (10 chars) is padded to 50, and with SwimmersChars 20
                    // it becomes the name plus 10 spaces. SwimmersChars must be at most 50 because
                    // the padded string is exactly 50 long; 0 keeps all 50 characters.
                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                    {
                        swimmer = swimmer.Substring(0, videoWallSettings.SwimmersChars);
                    }

                    // The ten cases differ only in which label row they write; a change to one
                    // lane's behaviour has to be repeated in all ten.
                    switch (item.SwimmerLaneNumber)
                    {
                        case 1:
                            this.lane1.Text = item.SwimmerLaneNumber.ToString();

                            // Only a "VALID" result shows its rank; any other status leaves the
                            // rank blank and puts the status text where the time would be.
                            if (item.ResultStatus.Equals("VALID"))
                                this.rank1.Text = node.GetValue(2).ToString();
                            else
                                this.rank1.Text = string.Empty;

                            this.swimmer1.Text = swimmer;
                            // The split label is always blanked because official results show only
                            // the final time.
                            this.split1.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time1.Text = item.SwimmerResultTime;
                            else
                                this.time1.Text = item.ResultStatus;

                            break;
                        case 2:
                            this.lane2.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank2.Text = node.GetValue(2).ToString();
                            else
                                this.rank2.Text = string.Empty;

                            this.swimmer2.Text = swimmer;
                            this.split2.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time2.Text = item.SwimmerResultTime;
                            else
                                this.time2.Text = item.ResultStatus;

                            break;
                        case 3:
                            this.lane3.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank3.Text = node.GetValue(2).ToString();
                            else
                                this.rank3.Text = string.Empty;

                            this.swimmer3.Text = swimmer;
                            this.split3.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time3.Text = item.SwimmerResultTime;
                            else
                                this.time3.Text = item.ResultStatus;
                            break;
                        case 4:
                            this.lane4.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank4.Text = node.GetValue(2).ToString();
                            else
                                this.rank4.Text = string.Empty;

                            this.swimmer4.Text = swimmer;
                            this.split4.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time4.Text = item.SwimmerResultTime;
                            else
                                this.time4.Text = item.ResultStatus;
                            break;
                        case 5:
                            this.lane5.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank5.Text = node.GetValue(2).ToString();
                            else
                                this.rank5.Text = string.Empty;

                            this.swimmer5.Text = swimmer;
                            this.split5.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time5.Text = item.SwimmerResultTime;
                            else
                                this.time5.Text = item.ResultStatus;
                            break;
                        case 6:
                            this.lane6.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank6.Text = node.GetValue(2).ToString();
                            else
                                this.rank6.Text = string.Empty;

                            this.swimmer6.Text = swimmer;
                            this.split6.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time6.Text = item.SwimmerResultTime;
                            else
                                this.time6.Text = item.ResultStatus;
                            break;
                        case 7:
                            this.lane7.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank7.Text = node.GetValue(2).ToString();
                            else
                                this.rank7.Text = string.Empty;

                            this.swimmer7.Text = swimmer;
                            this.split7.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time7.Text = item.SwimmerResultTime;
                            else
                                this.time7.Text = item.ResultStatus;
                            break;
                        case 8:
                            this.lane8.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank8.Text = node.GetValue(2).ToString();
                            else
                                this.rank8.Text = string.Empty;

                            this.swimmer8.Text = swimmer;
                            this.split8.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time8.Text = item.SwimmerResultTime;
                            else
                                this.time8.Text = item.ResultStatus;
                            break;
                        case 9:
                            this.lane9.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank9.Text = node.GetValue(2).ToString();
                            else
                                this.rank9.Text = string.Empty;

                            this.swimmer9.Text = swimmer;
                            this.split9.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time9.Text = item.SwimmerResultTime;
                            else
                                this.time9.Text = item.ResultStatus;
                            break;
                        case 10:
                            this.lane10.Text = item.SwimmerLaneNumber.ToString();

                            if (item.ResultStatus.Equals("VALID"))
                                this.rank10.Text = node.GetValue(2).ToString();
                            else
                                this.rank10.Text = string.Empty;

                            this.swimmer10.Text = swimmer;
                            this.split10.Text = string.Empty;

                            if (item.ResultStatus.Equals("VALID"))
                                this.time10.Text = item.SwimmerResultTime;
                            else
                                this.time10.Text = item.ResultStatus;
                            break;
                    }
                }
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// Returns true when record display is on and at least one swimmer in the tree has a
        /// non-empty BrokenRecordList; it returns false when records are off, the tree is empty, or
        /// reading a node throws.
        /// </summary>
        private bool checkRecord(TreeList runningTree)
        {
            try
            {
                if (!this.videoWallSettings.ShowSwimmersRecords)
                {
                    return false;
                }
                foreach (object it in runningTree.Nodes)
                {
                    TreeListNode node = it as TreeListNode;
                    csMeetSwimmerEvent item = node.GetValue(0) as csMeetSwimmerEvent;

                    // Stops at the first swimmer found with a broken record; later nodes are not
                    // read.
                    if (item.BrokenRecordList.Count != 0)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Draws official heat results in the grid. Order matters: columns are rebuilt and records
        /// shown before old rows are cleared and new ones added, and column sizing runs only after
        /// all rows exist.
        /// </summary>
        public void displayRankHeat(TreeList runningTree)
        {
            try
            {
                setVideoWallMode((int)csVideoWallModes.showResults);
                setScreenVisibility(true);

                if (videoWallSettings.TimeSizeMode)
                {
                    displayRankHeatTIMESIZEMODE(runningTree);
                    // The label-row layout is entirely separate; none of the grid, record or
                    // column steps below run in that mode.
                    return;
                }

                // Computed once for the heat, so record suffixes below only appear when
                // ShowSwimmersRecords is on.
                bool isANewRecord = checkRecord(runningTree);

                createColumns(false, true);

                displayRecords(csResultsManager.runningEvent.eventKey);

                this.gridResults.Items.Clear();
                if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                {
                    this.labelEvent.Text = csResultsManager.labelEventDescription.Text.Replace("X", "X".ToLower()) + " " + Strings.VIDEO_WALL_OfficialResults;
                }
                else
                {
                    this.labelEvent.Text = csResultsManager.labelEventDescription.Text + " " + Strings.VIDEO_WALL_OfficialResults;
                }

                foreach (object it in runningTree.Nodes)
                {
                    TreeListNode node = it as TreeListNode;
                    csMeetSwimmerEvent item = node.GetValue(0) as csMeetSwimmerEvent;

                    // The rank from column 2 becomes the item text, which is SubItems[0].
                    ListViewItem itemV = new ListViewItem(node.GetValue(2).ToString());

                    string swimmer = item.SwimmerEntered.swimmerName.ToUpper() + " " + item.SwimmerEntered.swimmerFamilyName.ToUpper();

                    if (swimmer.Length > 30)
                    {
                        swimmer = swimmer.Substring(0, 30);
                    }

                    while (swimmer.Length < 50)
                    {
                        swimmer += " ";
                    }

                    if (this.videoWallSettings.SwimmersChars != 0 && this.videoWallSettings.ShowSwimmersNames)
                    {
                        swimmer = swimmer.Substring(0, this.videoWallSettings.SwimmersChars);
                    }

                    // Sub-items are added in a fixed order: 0 rank, 1 lane, 2 swimmer, 3 blank
                    // spacer, 4 time or status; updateWDR_DNS depends on these positions.
                    itemV.SubItems.Add(item.SwimmerLaneNumber.ToString());

                    // Clearing SubItems[0] after the item is built blanks the rank for any
                    // non-"VALID" result, matching the label-row layout.
                    if (!item.ResultStatus.Equals("VALID"))
                    {
                        itemV.SubItems[0].Text = string.Empty;
                    }

                    itemV.SubItems.Add(swimmer);
                    // A fixed run of spaces keeps an empty column between the name and the time.
                    itemV.SubItems.Add("                   ");
                    if(item.ResultStatus.Equals("VALID"))
                        itemV.SubItems.Add(item.SwimmerResultTime+((item.BrokenRecordList.Count != 0) & isANewRecord ? " " + item.BrokenRecordList[0].User_type : string.Empty));
                    else
                        itemV.SubItems.Add(item.ResultStatus);

                    this.gridResults.Items.Add(itemV);
                }

                // Every column is first sized to its content, then the rank and lane columns are
                // reset to their header width.
                this.gridResults.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                this.gridResults.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                this.gridResults.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                this.gridResults.Columns[0].TextAlign = HorizontalAlignment.Center;
                this.gridResults.Columns[5].TextAlign = HorizontalAlignment.Left;
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// Blanks every label of the row for the given lane in the label-row layout. A lane string
        /// that is not an integer makes int.Parse throw, which the catch swallows; numbers outside
        /// 1 to 10 change nothing.
        /// </summary>
        private void updateWRD_DNS_TIMESIZEMODE(string lane)
        {
            try
            {
                setScreenVisibility(true);
                switch (int.Parse(lane))
                {
                    case 1:
                        this.lane1.Text = string.Empty;
                        this.rank1.Text = string.Empty;
                        this.swimmer1.Text = string.Empty;
                        this.split1.Text = string.Empty;
                        this.time1.Text = string.Empty;
                        break;
                    case 2:
                        this.lane2.Text = string.Empty;
                        this.rank2.Text = string.Empty;
                        this.swimmer2.Text = string.Empty;
                        this.split2.Text = string.Empty;
                        this.time2.Text = string.Empty;
                        break;
                    case 3:
                        this.lane3.Text = string.Empty;
                        this.rank3.Text = string.Empty;
                        this.swimmer3.Text = string.Empty;
                        this.split3.Text = string.Empty;
                        this.time3.Text = string.Empty;
                        break;
                    case 4:
                        this.lane4.Text = string.Empty;
                        this.rank4.Text = string.Empty;
                        this.swimmer4.Text = string.Empty;
                        this.split4.Text = string.Empty;
                        this.time4.Text = string.Empty;
                        break;
                    case 5:
                        this.lane5.Text = string.Empty;
                        this.rank5.Text = string.Empty;
                        this.swimmer5.Text = string.Empty;
                        this.split5.Text = string.Empty;
                        this.time5.Text = string.Empty;
                        break;
                    case 6:
                        this.lane6.Text = string.Empty;
                        this.rank6.Text = string.Empty;
                        this.swimmer6.Text = string.Empty;
                        this.split6.Text = string.Empty;
                        this.time6.Text = string.Empty;
                        break;
                    case 7:
                        this.lane7.Text = string.Empty;
                        this.rank7.Text = string.Empty;
                        this.swimmer7.Text = string.Empty;
                        this.split7.Text = string.Empty;
                        this.time7.Text = string.Empty;
                        break;
                    case 8:
                        this.lane8.Text = string.Empty;
                        this.rank8.Text = string.Empty;
                        this.swimmer8.Text = string.Empty;
                        this.split8.Text = string.Empty;
                        this.time8.Text = string.Empty;
                        break;
                    case 9:
                        this.lane9.Text = string.Empty;
                        this.rank9.Text = string.Empty;
                        this.swimmer9.Text = string.Empty;
                        this.split9.Text = string.Empty;
                        this.time9.Text = string.Empty;
                        break;
                    case 10:
                        this.lane10.Text = string.Empty;
                        this.rank10.Text = string.Empty;
                        this.swimmer10.Text = string.Empty;
                        this.split10.Text = string.Empty;
                        this.time10.Text = string.Empty;
                        break;
                }
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// Clears a lane's row, called with the lane as text. The grid is matched by string
        /// comparison, so "01" clears nothing in the grid, while the label-row layout parses it as
        /// lane 1 and clears that row.
        /// </summary>
        public void updateWDR_DNS(string lane)
        {
            try
            {
                setScreenVisibility(true);
                if (videoWallSettings.TimeSizeMode)
                {
                    updateWRD_DNS_TIMESIZEMODE(lane);
                    return;
                }

                // Every row whose trimmed lane cell equals the argument is cleared, so duplicate
                // lane rows are all blanked.
                foreach (ListViewItem item in this.gridResults.Items)
                {
                    if (item.SubItems[1].Text.Trim().Equals(lane))
                    {
                        // The rank, lane, swimmer and time cells are emptied while the row itself
                        // and its spacer cell stay, which keeps the other rows in place.
                        item.SubItems[1].Text = string.Empty;
                        item.SubItems[0].Text = string.Empty;
                        item.SubItems[2].Text = string.Empty;
                        item.SubItems[4].Text = string.Empty;
                        item.SubItems[5].Text = string.Empty;
                    }
                }
            }
            catch (Exception e) { }
        }
    }
}
