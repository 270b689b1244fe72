/*
 * Models one heat of an event: its parent event, number, swimmer list, seeding and result flags,
 * start time and duration, status text, category data, judge results and external ids. New heats
 * start not seeded with status "HEAT_NOT_STARTED", and their lists are empty. Clone is shallow, so
 * HeatEvent and both lists are shared between a heat and its copy.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetHeats : ICloneable
    {
        /// <summary>
        /// Uses the parameterless csMeetBasicEvent constructor, which does not read
        /// Program.MeetManager, so creating a heat never changes internal event ids; this
        /// placeholder has id 0 until a real event is assigned.
        /// </summary>
        private csMeetBasicEvent heatEvent = new csMeetBasicEvent();
        public csMeetBasicEvent HeatEvent
        {
            get { return heatEvent; }
            set { heatEvent = value; }
        }
        private int heatNumber = 0;
        public int HeatNumber
        {
            get { return heatNumber; }
            set { heatNumber = value; }
        }
        private List<csMeetSwimmerEvent> swimmersHeatList = new List<csMeetSwimmerEvent>();
        public List<csMeetSwimmerEvent> SwimmersHeatList
        {
            get { return swimmersHeatList; }
            set { swimmersHeatList = value; }
        }

        private bool isSeeded = false;
        public bool IsSeeded
        {
            get { return isSeeded; }
            set { isSeeded = value; }
        }
        private bool swimmersSeededManual = false;
        public bool SwimmersSeededManual
        {
            get { return swimmersSeededManual; }
            set { swimmersSeededManual = value; }
        }
        /// <summary>
        /// No initializer, so a new heat has default(DateTime), which equals DateTime.MinValue,
        /// until a start time is set.
        /// </summary>
        private DateTime startHeatTime;
        public DateTime StartHeatTime
        {
            get { return startHeatTime; }
            set { startHeatTime = value; }
        }
        private TimeSpan heatDuration = new TimeSpan(0);
        public TimeSpan HeatDuration
        {
            get { return heatDuration; }
            set { heatDuration = value; }
        }
        /// <summary>
        /// A new heat starts with this status string; other code compares and sets it as plain
        /// text, so spelling must match exactly.
        /// </summary>
        private string heatStatus = "HEAT_NOT_STARTED";
        public string HeatStatus
        {
            get { return heatStatus; }
            set { heatStatus = value; }
        }
        private bool is2LaneSeeded = false;
        public bool Is2LaneSeeded
        {
            get { return is2LaneSeeded; }
            set { is2LaneSeeded = value; }
        }
        private bool resultsStatus = false;
        public bool ResultsStatus
        {
            get { return resultsStatus; }
            set { resultsStatus = value; }
        }
        private string startTimeDisplay = string.Empty;
        public string StartTimeDisplay
        {
            get { return startTimeDisplay; }
            set { startTimeDisplay = value; }
        }
        private bool reportToBePrinted = false;
        public bool ReportToBePrinted
        {
            get { return reportToBePrinted; }
            set { reportToBePrinted = value; }
        }

        /// <summary>
        /// int.MinValue means no id assigned; ExportSplashId uses the same default.
        /// </summary>
        private int splashID = int.MinValue;
        public int SplashID
        {
            get { return splashID; }
            set { splashID = value; }
        }

        private bool isCategoryResult = false;
        public bool IsCategoryResult
        {
            get { return isCategoryResult; }
            set { isCategoryResult = value; }
        }
        private string categoryName = string.Empty;
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        private List<SyneLin.SolriVan.csBTJudge> judgesResults = new List<SolriVan.csBTJudge>();
        public List<SyneLin.SolriVan.csBTJudge> JudgesResults
        {
            get { return judgesResults; }
            set { judgesResults = value; }
        }

        private int exportSplashId = int.MinValue;
        public int ExportSplashId
        {
            get { return exportSplashId; }
            set { exportSplashId = value; }
        }

        private string heatId = string.Empty;
        public string HeatId
        {
            get { return heatId; }
            set { heatId = value; }
        }


        public csMeetHeats()
        { }

        /// <summary>
        /// Shallow copy: HeatEvent, SwimmersHeatList and JudgesResults are shared, so reordering
        /// swimmers in the clone also reorders them in the original heat.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
