/*
 * Records one lap of a race: its label, displayed and millisecond times, split and total split
 * strings, several report time strings, the relay-final flag and the lane and lap positions used
 * for ranking. It also holds the related csTimingLap object. Strings start empty and the object is
 * created eagerly, so fresh instances have no null members. Clone copies values and shares the
 * csTimingLap reference.
 */
using System;
using SyneLin.Timing;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csLaps : ICloneable
    {
        private string lap = string.Empty;
        public string Lap
        {
            get { return lap; }
            set { lap = value; }
        }
        private string timeDisplay = string.Empty;
        public string TimeDisplay
        {
            get { return timeDisplay; }
            set { timeDisplay = value; }
        }
        /// <summary>
        /// Starts at Int32.MinValue rather than 0, so code that reads it can tell a lap that was
        /// never timed apart from a real 0 ms time.
        /// </summary>
        private int timeMilliSeconds = Int32.MinValue;
        public int TimeMilliSeconds
        {
            get { return timeMilliSeconds; }
            set { timeMilliSeconds = value; }
        }

        /// <summary>
        /// Created with every csLaps, so TimingLap is non-null until a caller sets it to null
        /// explicitly; a clone holds the same instance, not a copy.
        /// </summary>
        private csTimingLap timingLap = new csTimingLap();
        public csTimingLap TimingLap
        {
            get { return timingLap; }
            set { timingLap = value; }
        }

        private string timingMode = string.Empty;
        public string TimingMode
        {
            get { return timingMode; }
            set { timingMode = value; }
        }

        private string splitTime = string.Empty;
        public string SplitTime
        {
            get { return splitTime; }
            set { splitTime = value; }
        }
        private string splitTotalTime = string.Empty;
        public string SplitTotalTime
        {
            get { return splitTotalTime; }
            set { splitTotalTime = value; }
        }

        private string reportTimeBT = string.Empty;
        public string ReportTimeBT
        {
            get { return reportTimeBT; }
            set { reportTimeBT = value; }
        }
        private string reportTimeTP = string.Empty;
        public string ReportTimeTP
        {
            get { return reportTimeTP; }
            set { reportTimeTP = value; }
        }
        private string reportTimeRP = string.Empty;
        public string ReportTimeRP
        {
            get { return reportTimeRP; }
            set { reportTimeRP = value; }
        }
        private bool isLastLapForRelay = false;
        public bool IsLastLapForRelay
        {
            get { return isLastLapForRelay; }
            set { isLastLapForRelay = value; }
        }

        private string reportsRecordsBroken = string.Empty;
        public string ReportsRecordsBroken
        {
            get { return reportsRecordsBroken; }
            set { reportsRecordsBroken = value; }
        }

        private string laneNumberForRank = string.Empty;
        public string LaneNumberForRank
        {
            get { return laneNumberForRank; }
            set { laneNumberForRank = value; }
        }

        /// <summary>
        /// Starts at 0, while LaneNumberForRank is a string that starts empty; the two have
        /// different types and defaults.
        /// </summary>
        private int lapNumberForRank = 0;
        public int LapNumberForRank
        {
            get { return lapNumberForRank; }
            set { lapNumberForRank = value; }
        }

        public csLaps() { }

        /// <summary>
        /// Shallow copy: the string and number fields become independent, but TimingLap is shared,
        /// so changing its members on the clone also changes them on the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
