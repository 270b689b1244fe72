/*
 * Carries one imported entry's placement and results: event index, round, heat and lane numbers,
 * identifiers and status, a rank, and three parallel time groups (TP, BT, RP). Each group holds a
 * milliseconds string, a display string and a modifier string. All times stay as text, so any
 * parsing or arithmetic happens in the code that reads them. Two lists hang off each entry: lane
 * units and timing laps. Nothing here ties the fields together or checks them; the class only
 * stores what a reader puts in.
 */
using System.Collections.Generic;
using SyneLin.DataModel.General;
using SyneLin.DataModel.Swim;
using SyneLin.Timing;

namespace SyneLin.DataModel.Import.Omega
{
    public class csOmegaHeat
    {
        /// <summary>
        /// Numeric fields start at 0, so an event index, heat or lane of 0 cannot be told apart
        /// from one that was never assigned.
        /// </summary>
        private int eventIndex = 0;
        private string round = string.Empty;
       
        private int heatNumber = 0;
        private int laneNumber = 0;

        /// <summary>
        /// The only string field with no initializer, so LicenseId reads null until set, unlike
        /// every other string here, which starts empty.
        /// </summary>
        private string licenseId;
        private string eventKey = string.Empty;
        private string eventRound = string.Empty;

        private int internalID = 0;
        /// <summary>
        /// Kept apart from heatNumber; both start at 0 and nothing in this class derives one from
        /// the other.
        /// </summary>
        private int realHeatNumber = 0;

        private string idStatus = string.Empty;

        private string rank = string.Empty;
       
        /// <summary>
        /// The milliseconds value is a string and is never parsed here; a caller wanting a number
        /// must convert it and handle empty or non-numeric text.
        /// </summary>
        private string tPtimeMS = string.Empty;
        private string tPtimeDisplay = string.Empty;
        private string tPmod = string.Empty;
        
        private string bTtimeMS = string.Empty;
        private string bTtimeDisplay = string.Empty;
        private string bTmod = string.Empty;
        
        private string rPtimeMS = string.Empty;
        private string rPtimeDisplay = string.Empty;
        private string rPmod = string.Empty;

        private string lap = string.Empty;

        /// <summary>
        /// Both lists are created with each instance, so a new entry reports empty lists rather
        /// than null.
        /// </summary>
        private List<csLaneUnit> laneUnits = new List<csLaneUnit>();

        private List<csTimingLap> lapList = new List<csTimingLap>();

        public int EventIndex
        {
            get { return eventIndex; }
            set { eventIndex = value; }
        }
       
        public string Round
        {
            get { return round; }
            set { round = value; }
        }
       
        public int HeatNumber
        {
            get { return heatNumber; }
            set { heatNumber = value; }
        }
       
        public int LaneNumber
        {
            get { return laneNumber; }
            set { laneNumber = value; }
        }
        
        public string LicenseId
        {
            get { return licenseId; }
            set { licenseId = value; }
        }
        
        public string EventKey
        {
            get { return eventKey; }
            set { eventKey = value; }
        }

        public string EventRound
        {
            get { return eventRound; }
            set { eventRound = value; }
        }
                
        public int InternalID
        {
            get { return internalID; }
            set { internalID = value; }
        }
        
        public int RealHeatNumber
        {
            get { return realHeatNumber; }
            set { realHeatNumber = value; }
        }
        
        /// <summary>
        /// The setter swaps the whole list reference and accepts null; code still holding the old
        /// list will not see items added to the new one.
        /// </summary>
        public List<csLaneUnit> LaneUnits
        {
            get { return laneUnits; }
            set { laneUnits = value; }
        }

        /// <summary>
        /// Same reference swap as LaneUnits: assigning null here makes later reads of LapList
        /// return null.
        /// </summary>
        public List<csTimingLap> LapList
        {
            get { return lapList; }
            set { lapList = value; }
        }

        public string Rank
        {
            get { return rank; }
            set { rank = value; }
        }

        public string TPtimeMS
        {
            get { return tPtimeMS; }
            set { tPtimeMS = value; }
        }

        public string TPtimeDisplay
        {
            get { return tPtimeDisplay; }
            set { tPtimeDisplay = value; }
        }

        public string TPmod
        {
            get { return tPmod; }
            set { tPmod = value; }
        }

        public string BTtimeMS
        {
            get { return bTtimeMS; }
            set { bTtimeMS = value; }
        }

        public string BTtimeDisplay
        {
            get { return bTtimeDisplay; }
            set { bTtimeDisplay = value; }
        }

        public string BTmod
        {
            get { return bTmod; }
            set { bTmod = value; }
        }

        public string RPtimeMS
        {
            get { return rPtimeMS; }
            set { rPtimeMS = value; }
        }

        public string RPtimeDisplay
        {
            get { return rPtimeDisplay; }
            set { rPtimeDisplay = value; }
        }

        public string RPmod
        {
            get { return rPmod; }
            set { rPmod = value; }
        }
       
        public string IdStatus
        {
            get { return idStatus; }
            set { idStatus = value; }
        }

        public string Lap
        {
            get { return lap; }
            set { lap = value; }
        }
    }


}
