/*
 * Drives the per-lane split and time display of the video wall control in one of two layouts:
 * fixed labels for lanes 1 to 10 when videoWallSettings.TimeSizeMode is on, or otherwise the rows
 * of the gridResults list view. updateSplitandTime is the entry point for each lane result. It
 * writes rank, split and time, looks up relay swimmer names through findRelayMemberName, and
 * queues every non-final split in the shared lastLaneSplits list with a timestamp.
 * timerLastSplits_Tick later reads that list and blanks a lane's numbers once its entry is five
 * seconds old, showing the next relay swimmer where one was recorded. A first-place finish sets
 * stopChrono and finaltimeToDisplay for the rest of the control, and findFirstMember gives a
 * lane's first relay member with the same name padding.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using static System.StringComparer;

namespace SyneLin.Controls
{
    public partial class ctrlVideo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fills the fixed per-lane labels (swimmerN, rankN, splitN, timeN) for lanes 1 to 10 when
        /// the wall is in TIMESIZE mode. Any other lane number matches no case, so nothing is shown
        /// and no split is queued for clearing. Each case repeats the same steps against its own
        /// label set, so a change to one lane's behaviour has to be made in all ten cases.
        /// </summary>
        private void updateTIMESIZEMode (int lane, string displayTime, string splitTime, string rank, bool isLastLap, string lapCaption, string displaytimevideoWall)
        {
            // Any exception in the lane update is caught and discarded. A failure part way through
            // leaves the labels already written for that lane as they are and skips the rest,
            // including the queueing of the split.
            try
            {
                setVideoWallMode(4);
                setScreenVisibility(true);
                //show TIMESIZE form
                switch (lane)
                {
                    case 1:
                        // These two locals are declared in the first case, but their scope is the
                        // whole switch block. That is why later cases assign them without
                        // declaring them.
                        bool isLastLapForRelay = false;
                        string nextSwimmerName = string.Empty;

                        // Any isRelay result other than -1 is treated as a relay event. In that
                        // case the lane's current swimmer name comes from the relay list by lap
                        // caption; for other events the swimmer label is left untouched.
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            // findRelayMemberName also fills isLastLapForRelay and nextSwimmerName
                            // through ref. When no member has a lap with this caption it returns
                            // empty and leaves both at the values set just above.
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            // Names from findRelayMemberName are padded to 50 characters, so the
                            // cut to SwimmersChars stays inside the string for counts up to 50. A
                            // count of 0, or names switched off, keeps the full padded name.
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }

                            // An empty result leaves the previous swimmer label in place instead
                            // of blanking it.
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer1.Text = swimmerName;
                            }
                        }
                        // Rank, split and time are written on every call, the last lap included,
                        // before the queue and finish checks below.
                        rank1.Text = rank;
                        split1.Text = splitTime;
                        time1.Text = displayTime;

                        // Only intermediate splits are queued in lastLaneSplits with the current
                        // time, and timerLastSplits_Tick clears the lane about five seconds later.
                        // A last-lap result is never queued, so it stays on screen.
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        // Only the winner's finish, with rank exactly the string "1", sets
                        // stopChrono and stores the wall-formatted final time for other code in
                        // the control. Finishes in any other place change neither field.
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 2:

                        // This case runs without the declaring lines above, so C# definite
                        // assignment requires both locals to be set here before they are passed by
                        // ref below.
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }

                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer2.Text = swimmerName;
                            }
                        }
                        rank2.Text = rank;
                        split2.Text = splitTime;
                        time2.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 3:

                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer3.Text = swimmerName;
                            }
                        }
                        rank3.Text = rank;
                        split3.Text = splitTime;
                        time3.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 4:

                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer4.Text = swimmerName;
                            }
                        }
                        rank4.Text = rank;
                        split4.Text = splitTime;
                        time4.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 5:
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);

                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }

                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer5.Text = swimmerName;
                            }
                        }

                        rank5.Text = rank;
                        split5.Text = splitTime;
                        time5.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 6:
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer6.Text = swimmerName;
                            }
                        }
                        rank6.Text = rank;
                        split6.Text = splitTime;
                        time6.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 7:
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer7.Text = swimmerName;
                            }
                        }
                        rank7.Text = rank;
                        split7.Text = splitTime;
                        time7.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 8:
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer8.Text = swimmerName;
                            }
                        }
                        rank8.Text = rank;
                        split8.Text = splitTime;
                        time8.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;

                    case 9:
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer9.Text = swimmerName;
                            }
                        }
                        rank9.Text = rank;
                        split9.Text = splitTime;
                        time9.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    // Lane 10 is the highest lane with its own labels; larger lane numbers fall
                    // through the switch untouched.
                    case 10:
                        isLastLapForRelay = false;
                        nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                swimmer10.Text = swimmerName;
                            }
                        }
                        rank10.Text = rank;
                        split10.Text = splitTime;
                        time10.Text = displayTime;
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                }


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Public entry point for one lane's split or finish. In TIMESIZE mode it hands off to
        /// updateTIMESIZEMode and returns. Otherwise it updates the gridResults row whose lane
        /// column matches. displayTime feeds the time column and splitTime the split column, while
        /// displaytimevideoWall is used only for finaltimeToDisplay on a winning finish.
        /// </summary>
        public void updateSplitandTime(int lane, string displayTime, string splitTime, string rank, bool isLastLap, string lapCaption, string displaytimevideoWall)
        {
            try
            {
                setVideoWallMode(4);
                setScreenVisibility(true);
                if (videoWallSettings.TimeSizeMode)//show TIMESIZE form
                {
                    updateTIMESIZEMode(lane, displayTime, splitTime, rank, isLastLap, lapCaption, displaytimevideoWall);
                    return;
                }

                // Rows are matched by the trimmed text of column 1 against the lane number as a
                // string, so lane 3 matches "3" or " 3 " but not "03". The loop has no break, so
                // every row carrying that lane text is updated and queues its own split.
                foreach (ListViewItem item in gridResults.Items)
                {
                    string laneGrid = item.SubItems[1].Text.Trim();
                    if (laneGrid.Equals(lane.ToString()))
                    {
                        bool isLastLapForRelay = false;
                        string nextSwimmerName = string.Empty;
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            // In grid mode the relay member's name goes to column 2 of the
                            // matching row. An empty name leaves the old text, as in TIMESIZE
                            // mode.
                            string swimmerName = findRelayMemberName(lane, lapCaption, ref isLastLapForRelay, ref nextSwimmerName);
                            if (!string.IsNullOrEmpty(swimmerName) && videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            if (!string.IsNullOrEmpty(swimmerName))
                            {
                                item.SubItems[2].Text = swimmerName;
                            }
                        }
                        // Column layout used here: 0 rank, 1 lane, 2 swimmer, 4 split, 5 time.
                        // Column 3 is not touched.
                        item.SubItems[0].Text = rank;
                        item.SubItems[4].Text = splitTime;
                        item.SubItems[5].Text = displayTime;
                        // The queued entry carries isLastLapForRelay and nextSwimmerName, so that
                        // when the timer clears the row it can also swap in the next relay
                        // swimmer.
                        if (!isLastLap)
                        {
                            csLapVideoWall lap = new csLapVideoWall();
                            lap.Lane = lane.ToString();
                            lap.TimeStamp = DateTime.Now;
                            lap.LapCaption = lapCaption;
                            lap.IsLastLapForRelay = isLastLapForRelay;
                            lap.NextName = nextSwimmerName;
                            lastLaneSplits.Add(lap);
                        }
                        // A last lap with any rank other than "1" only updates the row; it is
                        // neither queued nor marked as the final time.
                        if ((isLastLap) && (rank.Equals("1")))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// TIMESIZE counterpart of the grid clearing. For each of the ten lanes it finds the
        /// pending split whose Lane equals that lane's label text. Once that split is at least 5000
        /// ms old, it blanks rank, split and time and drops the entry from the list. Matching needs
        /// the laneN labels to hold the plain lane number, since lap.Lane is lane.ToString() and no
        /// trimming is done here.
        /// </summary>
        private void timerLastSplitsTIMESIZEMODE ()
        {
            try
            {
                //Lane 1
                csLapVideoWall lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane1.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    // Example: a split stamped at time T is still shown on a tick at T + 4.9 s
                    // (4900 ms) and is cleared on the first tick at or after T + 5 s.
                    if (dif.TotalMilliseconds >= 5000)
                    {

                        // After a member's leg-ending lap, the swimmer label switches to the next
                        // member's name. For the team's last member NextName holds that same
                        // member's name. In every other case the swimmer label is kept and only
                        // the numbers are blanked.
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            // NextName comes padded to 50 characters from findRelayMemberName, so
                            // this cut follows the same limit as the split update.
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer1.Text = swimmerName;
                        }
                        rank1.Text = string.Empty;
                        split1.Text = string.Empty;
                        time1.Text = string.Empty;
                        // Removing the entry stops this lane from being cleared again on later
                        // ticks until a new split is queued for it.
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane2
                lap = null;
                // Lanes 2 to 10 below repeat the lane 1 steps, each with its own lane label and
                // display labels.
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane2.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer2.Text = swimmerName;
                        }
                        rank2.Text = string.Empty;
                        split2.Text = string.Empty;
                        time2.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane3
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane3.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer3.Text = swimmerName;
                        }
                        rank3.Text = string.Empty;
                        split3.Text = string.Empty;
                        time3.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane4
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane4.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer4.Text = swimmerName;
                        }
                        rank4.Text = string.Empty;
                        split4.Text = string.Empty;
                        time4.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane5
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane5.Text)) );
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer5.Text = swimmerName;
                        }
                        rank5.Text = string.Empty;
                        split5.Text = string.Empty;
                        time5.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane6
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane6.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer6.Text = swimmerName;
                        }
                        rank6.Text = string.Empty;
                        split6.Text = string.Empty;
                        time6.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane7
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane7.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer7.Text = swimmerName;
                        }
                        rank7.Text = string.Empty;
                        split7.Text = string.Empty;
                        time7.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane8
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane8.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer8.Text = swimmerName;
                        }
                        rank8.Text = string.Empty;
                        split8.Text = string.Empty;
                        time8.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane9
                lap = null;
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane9.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer9.Text = swimmerName;
                        }
                        rank9.Text = string.Empty;
                        split9.Text = string.Empty;
                        time9.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
                //Lane10
                lap = null;
                // Entries for lanes above 10, which only grid mode can queue, are never found or
                // removed by this method.
                lap = lastLaneSplits.Find(x => (x.Lane.Equals(lane10.Text) ));
                if (lap != null)
                {
                    TimeSpan dif = DateTime.Now - lap.TimeStamp;
                    if (dif.TotalMilliseconds >= 5000)
                    {
                        if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                        {
                            string swimmerName = lap.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                            swimmer10.Text = swimmerName;
                        }
                        rank10.Text = string.Empty;
                        split10.Text = string.Empty;
                        time10.Text = string.Empty;
                        lastLaneSplits.Remove(lap);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Timer handler that expires pending splits. In TIMESIZE mode it delegates to
        /// timerLastSplitsTIMESIZEMODE. Otherwise, for each gridResults row, it looks up the
        /// pending split for that row's trimmed lane text and clears rank, split and time once the
        /// split is 5000 ms old. It does the same next-relay-swimmer swap into column 2. The clear
        /// happens on the first tick after five seconds, so the visible delay is five seconds plus
        /// up to one tick interval.
        /// </summary>
        private void timerLastSplits_Tick(object sender, EventArgs e)
        {
            try
            {

                // The mode is read on every tick. If TimeSizeMode changes while splits are
                // pending, the other layout's clearing logic handles those queued entries.
                if (videoWallSettings.TimeSizeMode)//show TIMESIZE form
                {
                    timerLastSplitsTIMESIZEMODE();
                    return;
                }

                foreach (ListViewItem item in gridResults.Items)
                {
                    string laneGrid = item.SubItems[1].Text.Trim();
                    // Find keys on the same string the update wrote into Lane. A row whose trimmed
                    // lane text differs from lane.ToString() never matches, and any split queued
                    // under that lane stays in the list.
                    csLapVideoWall lap = lastLaneSplits.Find(x => (x.Lane.Equals(laneGrid)));
                    if (lap != null)
                    {
                        TimeSpan dif = DateTime.Now - lap.TimeStamp;
                        if (dif.TotalMilliseconds >= 5000)
                        {
                            if ((lap.IsLastLapForRelay) && (!string.IsNullOrEmpty(lap.NextName)))
                            {
                                string swimmerName = lap.NextName;
                                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                                { swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars); }
                                item.SubItems[2].Text = swimmerName;
                            }
                            // The swimmer column is changed only when a next relay name was
                            // recorded. Rank, split and time are always blanked once the entry
                            // expires.
                            item.SubItems[0].Text = string.Empty;
                            item.SubItems[4].Text = string.Empty;
                            item.SubItems[5].Text = string.Empty;
                            lastLaneSplits.Remove(lap);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets the shared csResultsManager.videoWallform reference to null when the form closes,
        /// so that field no longer points at the closed form.
        /// </summary>
        private void frmVideoWall_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                csResultsManager.videoWallform = null;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Looks up which relay member swims the lap named lapCaption in the given lane. It scans
        /// videoWallRelayList for entries in that lane and, in member order, returns the first
        /// member whose RelayLapList has a lap with that caption. Names are cut to 30 characters
        /// and right-padded with spaces to 50. When nothing matches it returns empty, and isLastLap
        /// and nextName keep what the caller passed in.
        /// </summary>
        private string findRelayMemberName (int lane, string lapCaption, ref bool isLastLap, ref string nextName)
        {
            try
            {
                // Several entries with the same SwimmerLaneNumber are searched in list order, and
                // the first matching member across them wins.
                foreach (csMeetSwimmerEvent mse in videoWallRelayList)
                {
                    if (mse.SwimmerLaneNumber == (lane))
                    {
                        for (int count = 0; count < mse.RelayMembersList.Count; count++)
                        {
                            csMeetSwimmer member = mse.RelayMembersList[count];
                            // The caption match is exact, case-sensitive string equality, so the
                            // caption must be written the same way as in the member's lap list.
                            csLaps lap = member.RelayLapList.Find(x => (x.Lap.Equals(lapCaption)));
                            if (lap != null)
                            {
                                string swimmerName = member.swimmerName;
                                // Example: "Ann Lee" (7 characters) becomes "Ann Lee" followed by
                                // 43 spaces. A 35-character name is first cut to its first 30
                                // characters and then padded with 20 spaces.
                                if (swimmerName.Length > 30) { swimmerName = swimmerName.Substring(0, 30); }
                                while (swimmerName.Length < 50)
                                {
                                    swimmerName += " ";
                                }


                                // isLastLap is taken from the matched lap, not from the member's
                                // position, so it marks the lap that ends this member's leg.
                                isLastLap = lap.IsLastLapForRelay;
                                // When this lap ends a member's leg and another member follows,
                                // nextName becomes the following member's name, padded the same
                                // way.
                                if ((lap.IsLastLapForRelay) && (count != mse.RelayMembersList.Count - 1))//not last member
                                {
                                    nextName = mse.RelayMembersList[count + 1].swimmerName;
                                    if (nextName.Length > 30) { nextName = nextName.Substring(0, 30); }
                                    while (nextName.Length < 50)
                                    {
                                        nextName = nextName + " ";
                                    }
                                }
                                // For the team's last member, nextName is always that member's own
                                // name, whether or not this lap ends the leg. The timer therefore
                                // writes the same swimmer back rather than a blank.
                                if (count == mse.RelayMembersList.Count - 1)//last member
                                {
                                    nextName = mse.RelayMembersList[count].swimmerName;
                                    if (nextName.Length > 30) { nextName = nextName.Substring(0, 30); }
                                    while (nextName.Length < 50)
                                    {
                                        nextName = nextName + " ";
                                    }

                                }
                                // The search stops at the first matching member, so if two members
                                // list the same lap caption, the earlier one in RelayMembersList
                                // is returned.
                                return swimmerName;
                            }
                        }
                    }
                }


                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the first listed relay member of the first videoWallRelayList entry in this lane
        /// that has at least one member. The name is cut to 30 and padded to 50 characters like in
        /// findRelayMemberName. Returns empty when no such entry exists or on any exception.
        /// </summary>
        private string findFirstMember(int lane)
        {
            try
            {
                foreach (csMeetSwimmerEvent mse in videoWallRelayList)
                {
                    // The count check skips entries without members instead of indexing an empty
                    // list, so a later entry in the same lane can still supply the name.
                    if ((mse.SwimmerLaneNumber == (lane)) && (mse.RelayMembersList.Count > 0))
                    {
                        csMeetSwimmer member = mse.RelayMembersList[0];
                        string swimmerName = member.swimmerName;
                        if (swimmerName.Length > 30) { swimmerName = swimmerName.Substring(0,30); }
                        while (swimmerName.Length < 50)
                        {
                            swimmerName += " ";
                        }
                        return swimmerName;
                    }
                }


                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

    }

}
