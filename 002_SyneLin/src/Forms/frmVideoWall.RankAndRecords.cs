/*
 * Fills the video wall form's results and record areas for the running heat, and switches it into
 * presentation mode. Results come from a DevExpress TreeList whose nodes hold a csMeetSwimmerEvent
 * in column 0 and a rank in column 2. displayRankHeat writes them either into the gridResults
 * ListView or, when TimeSizeMode is set, into per-lane labels for lanes 1 to 10. Record lines come
 * from csRecordsManager through displayRecords, and checkRecord decides whether record types are
 * appended to times. updateWDR_DNS later blanks one lane in the layout that TimeSizeMode selects
 * at the time of the call, and each public method catches any exception and returns without
 * rethrowing.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmVideoWall : XtraForm
    {
        /// <summary>
        /// Fills the record labels for an event key and decides which record groups are shown. For
        /// a mixed relay it runs the lookup twice: first with the key's X replaced by F into the
        /// ...1F and ...2F labels, then with X replaced by M into the main labels. For any other
        /// event the key is used unchanged, for the main labels only. Each group is shown only if
        /// at least one of its two setVideoWallRecord calls returned true. An exception hides
        /// groupRecord but leaves groupFemaleRecord as it was.
        /// </summary>
        private void displayRecords(string eventKey)
        {
            try
            {

                if (videoWallSettings.ShowSwimmersRecords)
                {
                    // All eight labels are cleared first, so text from the previous event does not
                    // carry over when a lookup leaves a label untouched.
                    this.labelRecType1F.Text = string.Empty;
                    this.labelRecType2F.Text = string.Empty;
                    this.labelRecTime1F.Text = string.Empty;
                    this.labelRecTime2F.Text = string.Empty;
                    this.labelRec1.Text = string.Empty;
                    this.labelRec2.Text = string.Empty;
                    this.labelRecTime1.Text = string.Empty;
                    this.labelRecTime2.Text = string.Empty;
                    // Shown up front; the final visibility is set from the lookup results at the
                    // end of this branch.
                    this.groupRecord.Visible = true;

                    csMeetBasicEvent eventCurr = Program.MeetManager.getItemEvent(eventKey);

                    // A relay is detected by isRelay returning -1, and it counts as mixed only
                    // when the event's gender is X. eventCurr is read only for that gender check,
                    // and only when the event is a relay.
                    bool isRelay = csSwimManager.isRelay(eventKey, false) == -1;
                    bool isMixed = isRelay && eventCurr.eventGender.Equals("X");
                    // searchKey is rewritten only in the mixed-relay branch, which leaves it on
                    // the M variant for the main lookups below.
                    string searchKey = eventKey;
                    if (isRelay && isMixed)
                    {
                        this.groupFemaleRecord.Visible = true;
                        // Replace changes every X in the key, not just one, so a key with two X
                        // characters gets both turned into F.
                        searchKey = eventKey.Replace("X", "F");
                        bool isRecordOk1F = csRecordsManager.setVideoWallRecord(searchKey, videoWallSettings.FirstRecordLine, videoWallSettings.FirstRecordLineCountry, this.labelRecType1F, this.labelRecTime1F); ;
                        bool isRecordOk2F = csRecordsManager.setVideoWallRecord(searchKey, videoWallSettings.SecondRecordLine, videoWallSettings.SecondRecordLineCountry, this.labelRecType2F, this.labelRecTime2F); ;
                        // The prefix is added even when a lookup returned false. If only one
                        // lookup succeeded, the other label shows just "F " while the group stays
                        // visible.
                        this.labelRecType1F.Text = "F " + this.labelRecType1F.Text;
                        this.labelRecType2F.Text = "F " + this.labelRecType2F.Text;
                        searchKey = eventKey.Replace("X", "M");
                        // This visibility also drives the M prefix below, so it must be set before
                        // labelRec1 and labelRec2 are prefixed.
                        this.groupFemaleRecord.Visible = isRecordOk1F || isRecordOk2F;
                    }
                    else
                    {
                        this.groupFemaleRecord.Visible = false;
                    }
                    bool isRecordOk1 = csRecordsManager.setVideoWallRecord(searchKey, videoWallSettings.FirstRecordLine, videoWallSettings.FirstRecordLineCountry, this.labelRec1, this.labelRecTime1);
                    bool isRecordOk2 = csRecordsManager.setVideoWallRecord(searchKey, videoWallSettings.SecondRecordLine, videoWallSettings.SecondRecordLineCountry, this.labelRec2, this.labelRecTime2);
                    // The M prefix appears only when the female group is visible. A mixed relay
                    // with no F record therefore shows plain labels, and other events get no
                    // prefix because groupFemaleRecord was set false above.
                    this.labelRec1.Text = (this.groupFemaleRecord.Visible ? "M " : string.Empty) + this.labelRec1.Text;
                    this.labelRec2.Text = (this.groupFemaleRecord.Visible ? "M " : string.Empty) + this.labelRec2.Text;
                    this.groupRecord.Visible = isRecordOk1 || isRecordOk2;
                }
                else
                {
                    // With records switched off, both groups are hidden and the labels keep
                    // whatever text they already had.
                    this.groupRecord.Visible = false;
                    this.groupFemaleRecord.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.groupRecord.Visible = false;
            }
        }
        /// <summary>
        /// Shows the presentation at one chosen position: it passes true and the index to
        /// displaySwimmersPresentation. The tree and the photo flag are stored in the shared fields
        /// treeHeat and presentationShowPhoto before that call.
        /// </summary>
        public void displayManualPresentation(DevExpress.XtraTreeList.TreeList presentationList, int index, bool showPhoto)
        {
            try
            {
                this.setVideoWallMode(5);
                this.setScreenVisibility(true, false);
                treeHeat = presentationList;
                lanesDisplayed = int.MinValue;
                this.presentationShowPhoto = showPhoto;
                this.displaySwimmersPresentation(true, index, showPhoto);
                // The timer is turned off after drawing, so any automatic advance started by
                // displayPresentation stops and the slide changes only on another call.
                this.timerPresentation.Enabled = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Starts a presentation from its beginning by passing false and -1 to
        /// displaySwimmersPresentation. The presentation timer runs only when auto is true.
        /// </summary>
        public void displayPresentation(DevExpress.XtraTreeList.TreeList presentationList, int timeMilliSeconds, bool auto, bool showPhoto)
        {
            try
            {
                this.setVideoWallMode(5);
                this.setScreenVisibility(true, false);
                treeHeat = presentationList;
                lanesDisplayed = int.MinValue;
                this.presentationShowPhoto = showPhoto;
                this.displaySwimmersPresentation(false, -1, presentationShowPhoto);
                this.timerPresentation.Enabled = auto;
                // Interval is in milliseconds and the argument is multiplied by 1000, so 5 gives
                // 5000. An argument of 0 or below, or one large enough to wrap past int.MaxValue,
                // makes the Interval setter throw; the catch then returns with Enabled already set
                // from auto.
                this.timerPresentation.Interval = timeMilliSeconds * 1000;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Per-lane label layout for results: each node's lane number, 1 to 10, picks its row of
        /// lane, rank, swimmer, split and time labels, and nodes with other lane numbers are
        /// skipped. Labels of lanes that have no node are not cleared here, so they keep their
        /// earlier text.
        /// </summary>
        private void displayRankHeatTIMESIZEMODE(DevExpress.XtraTreeList.TreeList runningTree)
        {
            try
            {
                this.setVideoWallMode(4);
                this.setScreenVisibility(true, false);

                // For relay events every uppercase X in the description becomes a lowercase x,
                // e.g. "4X100" shows as "4x100". Unlike displayRankHeat, this text is not passed
                // through getEventVideoWallString.
                this.labelEvent.Text = (csSwimManager.isRelayEvent(csResultsManager.runningEvent.eventKey) ? csResultsManager.labelEventDescription.Text.Replace("X", "X".ToLower()) : csResultsManager.labelEventDescription.Text)
                + " " + csResultsManager.runningEvent.AdditionalDescription + " " + csVideoWallManager.getVideoWallString(Strings.VIDEO_WALL_OfficialResults);

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in runningTree.Nodes)
                {
                    // The as cast gives null when column 0 holds anything else. The next line then
                    // throws, and the catch ends the loop with the remaining lanes unfilled.
                    DataModel.csMeetSwimmerEvent swimmerEvent = node.GetValue(0) as DataModel.csMeetSwimmerEvent;
                    string swimmer = csSwimManager.isRelayEvent(csResultsManager.runningEvent.eventKey) ? swimmerEvent.DisplayRelayName : swimmerEvent.SwimmerEntered.swimmerName.ToUpper() + " " + swimmerEvent.SwimmerEntered.swimmerFamilyName.ToUpper();
                    // Names are cut to 30 characters and then padded with spaces to 50. A
                    // 12-character name with SwimmersChars 20 becomes the name plus 8 spaces. A
                    // SwimmersChars above 50 makes Substring throw, which stops the loop.
                    if (swimmer.Length > 30)
                    {
                        swimmer = swimmer.Substring(0, 30);
                    }
                    while (swimmer.Length < 50)
                    {
                        swimmer += " ";
                    }

                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                    {
                        swimmer = swimmer.Substring(0, videoWallSettings.SwimmersChars);
                    }

                    // A VALID result shows the rank from column 2 and the result time. Any other
                    // status shows no rank and puts the status text in the time label. The split
                    // label is cleared in every case.
                    switch (swimmerEvent.SwimmerLaneNumber)
                    {
                        case 1:
                            this.lane1.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank1.Text = node.GetValue(2).ToString();
                            else
                                this.rank1.Text = string.Empty;
                            this.swimmer1.Text = swimmer;
                            this.split1.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time1.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time1.Text = swimmerEvent.ResultStatus;

                            break;
                        case 2:
                            this.lane2.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank2.Text = node.GetValue(2).ToString();
                            else
                                this.rank2.Text = string.Empty;
                            this.swimmer2.Text = swimmer;
                            this.split2.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time2.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time2.Text = swimmerEvent.ResultStatus;

                            break;
                        case 3:
                            this.lane3.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank3.Text = node.GetValue(2).ToString();
                            else
                                this.rank3.Text = string.Empty;
                            this.swimmer3.Text = swimmer;
                            this.split3.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time3.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time3.Text = swimmerEvent.ResultStatus;

                            break;
                        case 4:
                            this.lane4.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank4.Text = node.GetValue(2).ToString();
                            else
                                this.rank4.Text = string.Empty;
                            this.swimmer4.Text = swimmer;
                            this.split4.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time4.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time4.Text = swimmerEvent.ResultStatus;

                            break;
                        case 5:
                            this.lane5.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank5.Text = node.GetValue(2).ToString();
                            else
                                this.rank5.Text = string.Empty;
                            this.swimmer5.Text = swimmer;
                            this.split5.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time5.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time5.Text = swimmerEvent.ResultStatus;

                            break;
                        case 6:
                            this.lane6.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank6.Text = node.GetValue(2).ToString();
                            else
                                this.rank6.Text = string.Empty;
                            this.swimmer6.Text = swimmer;
                            this.split6.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time6.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time6.Text = swimmerEvent.ResultStatus;

                            break;
                        case 7:
                            this.lane7.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank7.Text = node.GetValue(2).ToString();
                            else
                                this.rank7.Text = string.Empty;
                            this.swimmer7.Text = swimmer;
                            this.split7.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time7.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time7.Text = swimmerEvent.ResultStatus;

                            break;
                        case 8:
                            this.lane8.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank8.Text = node.GetValue(2).ToString();
                            else
                                this.rank8.Text = string.Empty;
                            this.swimmer8.Text = swimmer;
                            this.split8.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time8.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time8.Text = swimmerEvent.ResultStatus;

                            break;
                        case 9:
                            this.lane9.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank9.Text = node.GetValue(2).ToString();
                            else
                                this.rank9.Text = string.Empty;
                            this.swimmer9.Text = swimmer;
                            this.split9.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time9.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time9.Text = swimmerEvent.ResultStatus;

                            break;
                        case 10:
                            this.lane10.Text = swimmerEvent.SwimmerLaneNumber.ToString();
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.rank10.Text = node.GetValue(2).ToString();
                            else
                                this.rank10.Text = string.Empty;
                            this.swimmer10.Text = swimmer;
                            this.split10.Text = string.Empty;
                            if (swimmerEvent.ResultStatus.Equals("VALID"))
                                this.time10.Text = swimmerEvent.SwimmerResultTime;
                            else
                                this.time10.Text = swimmerEvent.ResultStatus;

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true when records are switched on and at least one swimmer in the tree has a
        /// non-empty BrokenRecordList, stopping at the first such swimmer. Any exception, such as a
        /// node without a csMeetSwimmerEvent, gives false.
        /// </summary>
        private bool checkRecord(DevExpress.XtraTreeList.TreeList runningTree)
        {
            try
            {
                if (!videoWallSettings.ShowSwimmersRecords)
                {
                    return false;
                }

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in runningTree.Nodes)
                {
                    DataModel.csMeetSwimmerEvent swimmerEvent = node.GetValue(0) as DataModel.csMeetSwimmerEvent;
                    if (swimmerEvent.BrokenRecordList.Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Results screen entry point. In TimeSizeMode it hands off to the per-lane label layout.
        /// Otherwise it rebuilds the grid columns, refreshes the record labels for the running
        /// event and adds one ListView row per swimmer with status VALID or DSQ, in the tree's node
        /// order. Swimmers with any other status get no row.
        /// </summary>
        public void displayRankHeat(DevExpress.XtraTreeList.TreeList runningTree)
        {
            try
            {
                this.setVideoWallMode(4);
                this.setScreenVisibility(true, false);

                if (videoWallSettings.TimeSizeMode)
                {
                    this.displayRankHeatTIMESIZEMODE(runningTree);
                    return;
                }

                // Computed once, before the loop. It gates every record suffix below, so no suffix
                // is shown while ShowSwimmersRecords is off.
                bool brokenRecord = checkRecord(runningTree);

                // The sub-items below are added in a fixed order: rank, lane, swimmer, additional
                // description, spacer, time. updateWDR_DNS and the alignment of columns 0 and 5
                // rely on those positions.
                this.createColumns(false, true);
                this.displayRecords(csResultsManager.runningEvent.eventKey);
                this.gridResults.Items.Clear();
                this.labelEvent.Text = (csSwimManager.isRelayEvent(csResultsManager.runningEvent.eventKey) ? csVideoWallManager.getEventVideoWallString(csResultsManager.labelEventDescription.Text.Replace("X", "X".ToLower())) : csVideoWallManager.getEventVideoWallString(csResultsManager.labelEventDescription.Text))
                + " " + csResultsManager.runningEvent.AdditionalDescription + " " + csVideoWallManager.getVideoWallString(Strings.VIDEO_WALL_OfficialResults);
                this.labelHeat.Text = string.Empty;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in runningTree.Nodes)
                {
                    DataModel.csMeetSwimmerEvent swimmerEvent = node.GetValue(0) as DataModel.csMeetSwimmerEvent;
                    if (swimmerEvent.ResultStatus.Equals("DSQ") || swimmerEvent.ResultStatus.Equals("VALID"))
                    {
                        // The rank from column 2 becomes sub-item 0, and it is blanked a few lines
                        // down for DSQ rows.
                        ListViewItem item = new ListViewItem(node.GetValue(2).ToString());
                        string swimmer = csSwimManager.isRelayEvent(csResultsManager.runningEvent.eventKey) ? swimmerEvent.DisplayRelayName : swimmerEvent.SwimmerEntered.swimmerName.ToUpper() + " " + swimmerEvent.SwimmerEntered.swimmerFamilyName.ToUpper();
                        if (swimmer.Length > 30)
                        {
                            swimmer = swimmer.Substring(0, 30);
                        }
                        // Names here are not padded, so Math.Min keeps the cut inside the string;
                        // a 12-character name with SwimmersChars 20 stays 12 characters.
                        if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                        {
                            swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                        }
                        item.SubItems.Add(swimmerEvent.SwimmerLaneNumber.ToString());
                        if (!swimmerEvent.ResultStatus.Equals("VALID"))
                            item.SubItems[0].Text = string.Empty;
                        item.SubItems.Add(swimmer);
                        item.SubItems.Add(csEntryManager.getAdditionalDescription(swimmerEvent.SwimmerEntered.swimmerLicense, swimmerEvent.EventKey, false));
                        // A run of spaces fills sub-item 4, which updateWDR_DNS blanks along with
                        // the other cells.
                        item.SubItems.Add("                   ");
                        // The first broken record's User_type is appended only when that record's
                        // EventKey equals the swimmer's own event key and brokenRecord is true.
                        // For example, a time of 52.10 and a User_type of R give "52.10 R".
                        if (swimmerEvent.ResultStatus.Equals("VALID"))
                            item.SubItems.Add(swimmerEvent.SwimmerResultTime + ((swimmerEvent.BrokenRecordList.Count > 0 && swimmerEvent.BrokenRecordList[0].EventKey.Equals(swimmerEvent.EventKey)) && brokenRecord ? (" " + swimmerEvent.BrokenRecordList[0].User_type) : string.Empty));
                        else
                            item.SubItems.Add(swimmerEvent.ResultStatus.Equals("DSQ") ? swimmerEvent.ResultStatus : string.Empty);

                        this.gridResults.Items.Add(item);
                    }
                }
                // Widths are adjusted first, then column 0 (rank) is centred and column 5 (time)
                // is left-aligned.
                csVideoWallManager.checkColumnsWidth(this.gridResults);
                gridResults.Columns[0].TextAlign = HorizontalAlignment.Center;
                gridResults.Columns[5].TextAlign = HorizontalAlignment.Left;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Blanks every label of one lane in the per-lane layout. The lane text is parsed as an
        /// integer, so a non-numeric value throws and is caught, and numbers outside 1 to 10 change
        /// nothing.
        /// </summary>
        private void updateWRD_DNS_TIMESIZEMODE(string lane)
        {
            try
            {
                this.setScreenVisibility(true, false);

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
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Clears one lane's result in whichever layout TimeSizeMode selects. In the grid, rows are
        /// matched on the trimmed lane sub-item, so lane must be the number alone, e.g. "3", and
        /// every matching row is blanked.
        /// </summary>
        public void updateWDR_DNS(string lane)
        {
            try
            {
                this.setScreenVisibility(true, false);

                if (videoWallSettings.TimeSizeMode)
                {
                    this.updateWRD_DNS_TIMESIZEMODE(lane);
                    return;
                }
                foreach (ListViewItem item in this.gridResults.Items)
                {
                    if (item.SubItems[1].Text.Trim().Equals(lane))

                    {
                        // Every cell except sub-item 3, the additional description, is blanked.
                        // Clearing the lane cell also means a later call for the same lane no
                        // longer matches this row.
                        item.SubItems[1].Text = string.Empty;
                        item.SubItems[0].Text = string.Empty;
                        item.SubItems[2].Text = string.Empty;
                        item.SubItems[4].Text = string.Empty;
                        item.SubItems[5].Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
