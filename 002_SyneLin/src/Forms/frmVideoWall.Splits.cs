/*
 * Shows each lane's rank, split and running time on the video wall and clears them again a few
 * seconds later, either in ten fixed rows of numbered labels (time-size mode) or in the rows of
 * the gridResults list. updateSplitandTime is the entry point: it switches the wall to mode 4,
 * writes the values and, for every lap except the last, adds a timestamped csLapVideoWall record
 * to the shared lastLaneSplits list. timerLastSplits_Tick later takes records at least 5000 ms
 * old, blanks that lane's values, removes the record and, where a relay leg has ended, shows the
 * next member's name that findRelayMemberName found. A first place on the last lap sets stopChrono
 * and finaltimeToDisplay.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace SyneLin.Forms
{
    public partial class frmVideoWall : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Writes one lane's values into the label set numbered by lane (swimmerN, rankN, splitN,
        /// timeN), for lanes 1 to 10 only; any other lane number matches no case and leaves the
        /// labels and lastLaneSplits unchanged. Every case runs the same steps on its own labels,
        /// so a change to one case has to be made in all ten to keep the lanes consistent.
        /// </summary>
        private void updateTIMESIZEMode(int lane, string displayTime, string splitTime, string rank, bool isLastLap, string lapCaption, string displaytimevideoWall)
        {
            // Any exception inside the switch is caught and dropped, so labels written before it
            // keep their new text and the caller sees no error.
            try
            {
                // Repeats the mode and visibility settings that updateSplitandTime applies just
                // before calling here, so the wall is in mode 4 whichever layout receives the
                // values.
                setVideoWallMode(4);
                setScreenVisibility(true, false);
                // isLast and nextLab stay false and empty unless a relay lookup finds the lap;
                // they are copied into the split record so the timer knows later whether to show a
                // next swimmer.
                bool isLast = false;
                string nextLab = string.Empty;
                switch (lane)
                {
                    case 1:

                        // Only the relay path looks up a member name; for an individual event the
                        // swimmer label keeps whatever text it already has. A result other than -1
                        // from isRelay selects this path.
                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            // Returns the member who swims lapCaption in this lane and sets isLast
                            // and nextLab through ref; see findRelayMemberName for the search
                            // order.
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            // The name is cut only when a character limit is set and names are
                            // shown; Math.Min keeps Substring inside the string, so with a limit
                            // of 12 an 18-character name keeps its first 12 characters and a
                            // 7-character name stays whole.
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            // An empty result means no member of this lane's team swims this lap,
                            // and the label then keeps the previous name instead of being blanked.
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer1.Text = swimmer;
                            }
                        }
                        // Rank, split and time are written exactly as passed in; the timer blanks
                        // them again only if a split record is stored below.
                        rank1.Text = rank;
                        split1.Text = splitTime;
                        time1.Text = displayTime;
                        // The last lap stores no record, so the final rank, split and time stay on
                        // the wall instead of being cleared after 5 seconds.
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            // Lane holds the number as text, e.g. "3", and the timer looks records
                            // up by comparing this text with the text of the lane labels, so the
                            // two must match exactly.
                            ll.Lane = lane.ToString();
                            // The timer subtracts this local-clock time from DateTime.Now to
                            // decide when the 5000 ms display period is over.
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        // Only the exact text "1" counts as a win, so a rank such as "01" or " 1"
                        // does not set stopChrono; a later call with rank "1" on a last lap
                        // overwrites finaltimeToDisplay again.
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    // Lanes 2 to 10 repeat the lane-1 steps with their own numbered labels.
                    case 2:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer2.Text = swimmer;
                            }
                        }
                        rank2.Text = rank;
                        split2.Text = splitTime;
                        time2.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 3:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer3.Text = swimmer;
                            }
                        }
                        rank3.Text = rank;
                        split3.Text = splitTime;
                        time3.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 4:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer4.Text = swimmer;
                            }
                        }
                        rank4.Text = rank;
                        split4.Text = splitTime;
                        time4.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 5:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer5.Text = swimmer;
                            }
                        }
                        rank5.Text = rank;
                        split5.Text = splitTime;
                        time5.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 6:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer6.Text = swimmer;
                            }
                        }
                        rank6.Text = rank;
                        split6.Text = splitTime;
                        time6.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 7:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer7.Text = swimmer;
                            }
                        }
                        rank7.Text = rank;
                        split7.Text = splitTime;
                        time7.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 8:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer8.Text = swimmer;
                            }
                        }
                        rank8.Text = rank;
                        split8.Text = splitTime;
                        time8.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 9:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer9.Text = swimmer;
                            }
                        }
                        rank9.Text = rank;
                        split9.Text = splitTime;
                        time9.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        break;
                    case 10:

                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                swimmer10.Text = swimmer;
                            }
                        }
                        rank10.Text = rank;
                        split10.Text = splitTime;
                        time10.Text = displayTime;
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        if (isLastLap && rank.Equals("1"))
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
        /// Public entry point for one lane's split. In time-size mode it hands off to
        /// updateTIMESIZEMode and returns; otherwise it updates every gridResults row whose lane
        /// column equals the lane number as text. If no row matches, nothing is written and no
        /// split record is stored, so the timer has nothing to clear for that lane.
        /// displayRelayName is read only on this grid path.
        /// </summary>
        public void updateSplitandTime(int lane, string displayTime, string splitTime, string rank, bool isLastLap, string lapCaption, string displaytimevideoWall, string displayRelayName)
        {
            try
            {
                setVideoWallMode(4);
                setScreenVisibility(true, false);
                // Checked on every call, so changing TimeSizeMode between calls switches which
                // layout receives later splits; records already in lastLaneSplits are then cleared
                // by whichever timer path is active at the time.
                if (videoWallSettings.TimeSizeMode)
                {
                    updateTIMESIZEMode(lane, displayTime, splitTime, rank, isLastLap, lapCaption, displaytimevideoWall);
                    return;
                }
                // Grid columns used here are subitem 0 for rank, 1 for lane, 2 for swimmer or
                // relay name, 4 for split and 5 for time; subitem 3 is never touched. A row with
                // fewer than six subitems throws, and the exception ends the update.
                foreach (ListViewItem lvi in gridResults.Items)
                {
                    // Trim lets padded lane text such as " 3 " match lane 3.
                    string laneGrid = lvi.SubItems[1].Text.Trim();
                    if (laneGrid.Equals(lane.ToString()))
                    {
                        // Reset for each matching row, so one row's relay lookup does not carry
                        // over into another.
                        bool isLast = false;
                        string nextLab = string.Empty;
                        // Same relay lookup and character limit as in time-size mode, with the
                        // name written into the name column.
                        if (DataModel.csSwimManager.isRelay(ViewModel.csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            string swimmer = findRelayMemberName(lane, lapCaption, ref isLast, ref nextLab);
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            if (!string.IsNullOrEmpty(swimmer))
                            {
                                lvi.SubItems[2].Text = swimmer;
                            }
                        }
                        // Rank, split and time are written for relay and individual events alike,
                        // after the optional name update.
                        lvi.SubItems[0].Text = rank;
                        lvi.SubItems[4].Text = splitTime;
                        lvi.SubItems[5].Text = displayTime;
                        // As in time-size mode, every lap but the last gets a record; because the
                        // record is added inside the row loop, two rows with the same lane text
                        // would add two records.
                        if (!isLastLap)
                        {
                            DataModel.csLapVideoWall ll = new DataModel.csLapVideoWall();
                            ll.Lane = lane.ToString();
                            ll.TimeStamp = DateTime.Now;
                            ll.LapCaption = lapCaption;
                            ll.IsLastLapForRelay = isLast;
                            ll.NextName = nextLab;
                            lastLaneSplits.Add(ll);
                        }
                        // Only the exact rank text "1" on the last lap sets the shared stop state
                        // and the final time to display.
                        if (isLastLap && rank.Equals("1"))
                        {
                            stopChrono = true;
                            finaltimeToDisplay = displaytimevideoWall;
                        }
                        // stopChrono is a field, so it can already be true from another lane's
                        // winning finish; whenever it is true here, a relay row shows
                        // displayRelayName in the name column, replacing any member name written
                        // above.
                        if (DataModel.csSwimManager.isRelayEvent(ViewModel.csResultsManager.runningEvent.eventKey) && stopChrono)
                        {
                            lvi.SubItems[2].Text = displayRelayName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Time-size counterpart of the grid timer path. For each of the ten lane labels it finds
        /// the first record in lastLaneSplits whose Lane equals that label's text; once that record
        /// is at least 5000 ms old it blanks the lane's rank, split and time and removes it. Only
        /// the earliest-added record for a lane is checked per call, so a lane with several stored
        /// records is cleared one record per tick.
        /// </summary>
        private void timerLastSplitsTIMESIZEMODE()
        {
            try
            {
                // lane1.Text must hold the same text as the stored Lane value, e.g. "1"; if the
                // label shows something else, that lane's records are never found or removed.
                DataModel.csLapVideoWall findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane1.Text));
                if (findSplit != null)
                {
                    // Age of the record measured on the local clock against the TimeStamp set when
                    // the split was stored.
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    // Records under 5000 ms old are left for a later tick; a split stored 4.2 s
                    // ago stays on the wall, one stored 5.0 s ago is cleared.
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        // NextName is shown only when the record marks the end of a relay leg;
                        // otherwise the swimmer label keeps the name of the member who swam the
                        // lap.
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer1.Text = swimmer;
                        }
                        rank1.Text = string.Empty;
                        split1.Text = string.Empty;
                        time1.Text = string.Empty;
                        // Removing the record after blanking makes sure each stored split is
                        // cleared only once.
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                // Each following block repeats these steps for the next lane label and its own
                // rank, split, time and swimmer labels.
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane2.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer2.Text = swimmer;
                        }
                        rank2.Text = string.Empty;
                        split2.Text = string.Empty;
                        time2.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane3.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer3.Text = swimmer;
                        }
                        rank3.Text = string.Empty;
                        split3.Text = string.Empty;
                        time3.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane4.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer4.Text = swimmer;
                        }
                        rank4.Text = string.Empty;
                        split4.Text = string.Empty;
                        time4.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane5.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer5.Text = swimmer;
                        }
                        rank5.Text = string.Empty;
                        split5.Text = string.Empty;
                        time5.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane6.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer6.Text = swimmer;
                        }
                        rank6.Text = string.Empty;
                        split6.Text = string.Empty;
                        time6.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane7.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer7.Text = swimmer;
                        }
                        rank7.Text = string.Empty;
                        split7.Text = string.Empty;
                        time7.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane8.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer8.Text = swimmer;
                        }
                        rank8.Text = string.Empty;
                        split8.Text = string.Empty;
                        time8.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane9.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer9.Text = swimmer;
                        }
                        rank9.Text = string.Empty;
                        split9.Text = string.Empty;
                        time9.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
                findSplit = null;
                // lane10 is the last label checked; a record whose Lane matches none of lane1 to
                // lane10 stays in lastLaneSplits.
                findSplit = lastLaneSplits.Find(x => x.Lane.Equals(lane10.Text));
                if (findSplit != null)
                {
                    TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                    if (ts.TotalMilliseconds >= 5000)
                    {
                        if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                        {
                            string swimmer = findSplit.NextName;
                            if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                            {
                                swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                            }
                            swimmer10.Text = swimmer;
                        }
                        rank10.Text = string.Empty;
                        split10.Text = string.Empty;
                        time10.Text = string.Empty;
                        lastLaneSplits.Remove(findSplit);
                    }
                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Timer handler that clears expired splits. In time-size mode it uses the label path;
        /// otherwise for each gridResults row it finds the first record for that row's lane and,
        /// once 5000 ms have passed, blanks rank, split and time, shows the next relay member when
        /// a leg has ended, and removes the record. Records whose lane matches no row stay in the
        /// list.
        /// </summary>
        private void timerLastSplits_Tick(object sender, EventArgs e)
        {
            try
            {
                if (videoWallSettings.TimeSizeMode)
                {
                    timerLastSplitsTIMESIZEMODE();
                    return;
                }
                foreach (ListViewItem lvi in gridResults.Items)
                {
                    string laneGrid = lvi.SubItems[1].Text.Trim();
                    // The row's lane text is trimmed but the stored Lane is compared as it is, so
                    // a record with "3" matches a row showing " 3 ".
                    DataModel.csLapVideoWall findSplit = lastLaneSplits.Find(x => x.Lane.Equals(laneGrid));
                    if (findSplit != null)
                    {
                        TimeSpan ts = DateTime.Now - findSplit.TimeStamp;
                        // Same 5000 ms threshold as in time-size mode; younger records wait for a
                        // later tick.
                        if (ts.TotalMilliseconds >= 5000)
                        {
                            // Shows the following member only when the finished lap ended a leg
                            // and a next name was found; otherwise the name column is left as it
                            // is.
                            if (findSplit.IsLastLapForRelay && !string.IsNullOrEmpty(findSplit.NextName))
                            {
                                string swimmer = findSplit.NextName;
                                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                                {
                                    swimmer = swimmer.Substring(0, Math.Min(swimmer.Length, videoWallSettings.SwimmersChars));
                                }
                                // Writes into the same name column that updateSplitandTime fills,
                                // so the row shows this name until the next split for the lane
                                // replaces it.
                                lvi.SubItems[2].Text = swimmer;
                            }
                            lvi.SubItems[0].Text = string.Empty;
                            lvi.SubItems[4].Text = string.Empty;
                            lvi.SubItems[5].Text = string.Empty;
                            // The record is removed only after its lane has been blanked, so each
                            // expired split is handled once.
                            lastLaneSplits.Remove(findSplit);
                        }
                    }
                }

            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Releases the results manager's static reference to this form once the form has closed.
        /// </summary>
        private void frmVideoWall_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Setting the reference to null means the manager no longer holds the closed
                // instance.
                ViewModel.csResultsManager.videoWallform = null;
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Finds a relay team whose SwimmerLaneNumber equals lane, then walks its members in list
        /// order and takes the first whose RelayLapList holds a lap with Lap equal to lapCaption.
        /// That member's name is cut to 30 characters and returned, isLastLap gets the lap's flag
        /// and nextName is set as described below. With no matching team and lap it returns an
        /// empty string and leaves both ref values as the caller set them.
        /// </summary>
        private string findRelayMemberName(int lane, string lapCaption, ref bool isLastLap, ref string nextName)
        {
            try
            {
                // A team in this lane with no matching lap does not end the search; a later entry
                // with the same lane number can still match.
                foreach (DataModel.csMeetSwimmerEvent cc in videoWallRelayList)
                {
                    if (cc.SwimmerLaneNumber == lane)
                    {
                        // Members are checked in list order, so when two members both hold the
                        // caption the earlier one is returned.
                        for (int cnt = 0; cnt < cc.RelayMembersList.Count; cnt++)
                        {
                            DataModel.csMeetSwimmer swimmerName = cc.RelayMembersList[cnt];
                            // Lap captions are compared exactly with Equals, so the caption passed
                            // in must match the stored text in case and spacing.
                            DataModel.csLaps findLap = swimmerName.RelayLapList.Find(x => x.Lap.Equals(lapCaption));
                            if (findLap != null)
                            {
                                string name = swimmerName.swimmerName;
                                // Names longer than 30 characters keep their first 30; shorter
                                // names are returned unchanged.
                                if (name.Length > 30)
                                {
                                    name = name.Substring(0, 30);
                                }
                                isLastLap = findLap.IsLastLapForRelay;
                                // When the lap ends a member's leg and another member follows,
                                // nextName becomes the following member's name: with members A, B,
                                // C, D and the last lap of B's leg, the result is name B and
                                // nextName C. For a lap that neither ends a leg nor belongs to the
                                // last member, nextName keeps the caller's value.
                                if(findLap.IsLastLapForRelay && cnt!= cc.RelayMembersList.Count-1)
                                {
                                    // cnt + 1 is always within the list here because the condition
                                    // excludes the last member.
                                    nextName = cc.RelayMembersList[cnt + 1].swimmerName;
                                    if (nextName.Length > 30)
                                    {
                                        nextName = nextName.Substring(0, 30);
                                    }
                                }
                                // For the last member nextName is set to that member's own name
                                // whether or not the lap ends the leg; with D's lap in the example
                                // above nextName is D.
                                if (cnt == cc.RelayMembersList.Count - 1)
                                {
                                    nextName = cc.RelayMembersList[cnt].swimmerName;
                                    if (nextName.Length > 30)
                                    {
                                        nextName = nextName.Substring(0, 30);
                                    }
                                }
                                // The search stops at the first member holding the lap.
                                return name;
                            }
                        }

                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // On an exception the result is empty, but isLastLap and nextName may already have
                // been set before the failure.
                return string.Empty;

            }

        }

        /// <summary>
        /// Returns the first member of the relay team in this lane, cut to 30 characters and padded
        /// with spaces to exactly 50; a 12-character name gets 38 spaces and a 40-character name is
        /// cut to 30 and then gets 20. A team in this lane with an empty member list is skipped and
        /// the search goes on; with no match the result is an empty, unpadded string.
        /// </summary>
        private string findFirstMember(int lane)
        {
            try
            {
                foreach (DataModel.csMeetSwimmerEvent cc in videoWallRelayList)
                {
                    if (cc.SwimmerLaneNumber == lane)
                    {
                        // The count check keeps index 0 from being read on an empty member list.
                        if (cc.RelayMembersList.Count > 0)
                        {
                            string name = cc.RelayMembersList[0].swimmerName;
                            if (name.Length > 30)
                            {
                                name = name.Substring(0, 30);
                            }
                            // Because names are first cut to 30, the padding loop always adds at
                            // least 20 spaces and ends at length 50.
                            while (name.Length < 50)
                            {
                                name += " ";
                            }
                            return name;
                        }
                    }
                }
                // No team in this lane with at least one member gives an empty string rather than
                // 50 spaces.
                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Empty;

            }

        }
    }
}
