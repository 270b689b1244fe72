/*
 * Records one entry of a swimmer or of a relay team in one event, with fields grouped for the
 * entry itself, timing, result collection and reports. It holds the event identity; the entry time
 * as entered and in converted forms; heat, lane and side lane; the result time, status and
 * reaction time; ranks and qualification marks; lap times, broken records and disqualification
 * details. Nested objects link it to the rest of the model: SwimmerEntered points at a
 * csMeetSwimmer, RelayMembersList holds relay swimmers, QFinals holds per-final qualification
 * marks, and FirstSwimmer can point at another entry. Every property is a plain get/set pair, and
 * Clone makes a shallow copy that shares all those nested objects.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraTreeList;

using SyneLin.Timing;
using SyneLin.DataModel.Swim;

namespace SyneLin.DataModel
{
    [Serializable]
    public class csMeetSwimmerEvent : ICloneable
    {
        private string _eventName = String.Empty;
        public string EventDistance
        {
            get { return eventDistance; }
            set { eventDistance = value; }
        }

        public string EventGender
        {
            get { return eventGender; }
            set { eventGender = value; }
        }
        public string EventKey
        {
            get { return eventKey; }
            set { eventKey = value; }
        }
        public string EventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
        private string eventGender = String.Empty;
        private string eventKey = String.Empty;

        private string swimmerEntrySummary = String.Empty;

        private string swimmerEntryTime = String.Empty;
        public string SwimmerEntryTime
        {
            get { return swimmerEntryTime; }
            set { swimmerEntryTime = value; }
        }

        /// <summary>
        /// Entry time in milliseconds starts at int.MinValue, which keeps "no time" apart from
        /// zero; it is stored independently of the text in SwimmerEntryTime.
        /// </summary>
        private int swimmerEntryMilliSeconds = int.MinValue;
        public int SwimmerEntryMilliSeconds
        {
            get { return swimmerEntryMilliSeconds; }
            set { swimmerEntryMilliSeconds = value; }
        }

        private string swimmerEntryDate = String.Empty;
        public string SwimmerEntryDate
        {
            get { return swimmerEntryDate; }
            set { swimmerEntryDate = value; }
        }

        private string swimmerEntryPlace = String.Empty;
        public string SwimmerEntryPlace
        {
            get { return swimmerEntryPlace; }
            set { swimmerEntryPlace = value; }
        }

        /// <summary>
        /// The converted entry time is kept in three separate fields: milliseconds, a parsed string
        /// and a display string. None is derived from another, so code that changes one leaves the
        /// other two as they were.
        /// </summary>
        private int entryTimeConvertedMilliSeconds = int.MinValue;
        private string entryTimeConvertedParsed = String.Empty;
        private string entryTimeParsedDisplay = String.Empty;
        private string swimmerResultTime = String.Empty;
        public string SwimmerResultTime
        {
            get { return swimmerResultTime; }
            set { swimmerResultTime = value; }
        }

        /// <summary>
        /// The result time in milliseconds also starts at int.MinValue, separate from the
        /// SwimmerResultTime text.
        /// </summary>
        private int swimmerResultTimeMilliSeconds = int.MinValue;
        /// <summary>
        /// Heat and lane start at 0 until a caller assigns them.
        /// </summary>
        private int swimmerHeatNumber = 0;

        public int SwimmerHeatNumber
        {
            get { return swimmerHeatNumber; }
            set { swimmerHeatNumber = value; }
        }
        private int swimmerLaneNumber = 0;

        public int SwimmerLaneNumber
        {
            get { return swimmerLaneNumber; }
            set { swimmerLaneNumber = value; }
        }
        private string resultStatus = String.Empty;

        private string reactionTime = String.Empty;
        /// <summary>
        /// The reaction time is held twice, as text in reactionTime and as milliseconds here
        /// starting at int.MinValue, with no conversion between them.
        /// </summary>
        private int reactionTimeMilliSeconds = int.MinValue;
        private string swimmerSideLaneNumber = String.Empty;
        public string SwimmerSideLaneNumber
        {
            get { return swimmerSideLaneNumber; }
            set { swimmerSideLaneNumber = value; }
        }
        private string eventDistance = String.Empty;
        /// <summary>
        /// The SwimmerTiming property reads and writes this swimmerEntryTiming field; the property
        /// and field names differ.
        /// </summary>
        private string swimmerEntryTiming = String.Empty;

        public string SwimmerTiming
        {
            get { return swimmerEntryTiming; }
            set { swimmerEntryTiming = value; }
        }

        private string swimmerEntryPool = String.Empty;
        public string SwimmerEntryPool
        {
            get { return swimmerEntryPool; }
            set { swimmerEntryPool = value; }
        }

        #region RELAY ADDITIONS
        /// <summary>
        /// Relay-related identifiers start as empty strings and keep that value on an entry where
        /// callers never set them.
        /// </summary>
        private string eventParentID = String.Empty;
        private string relayTeamNumber = String.Empty;
        #endregion


        /// <summary>
        /// Like the relay class, validation is text starting as "TRUE", not a bool.
        /// </summary>
        private string validated = "TRUE";
        /// <summary>
        /// The results icon index starts at int.MinValue rather than 0.
        /// </summary>
        private int resultsIcon = int.MinValue;

        #region internal
        private int eventOrder = 0;
        public int EventOrder
        {
            get { return eventOrder; }
            set { eventOrder = value; }
        }
        private int eventIdInternal = 0;
        public int EventIdInternal
        {
            get { return eventIdInternal; }
            set { eventIdInternal = value; }
        }
        public string EventParentID
        {
            get { return eventParentID; }
            set { eventParentID = value; }
        }


        public int SwimmerResultTimeMilliSeconds
        {
            get { return swimmerResultTimeMilliSeconds; }
            set { swimmerResultTimeMilliSeconds = value; }
        }
        public string RelayTeamNumber
        {
            get { return relayTeamNumber; }
            set { relayTeamNumber = value; }
        }

        /// <summary>
        /// Starts as an empty csMeetSwimmer, so a read such as SwimmerEntered.swimmerName on a
        /// fresh entry returns an empty string instead of throwing; assigning a swimmer replaces
        /// that initial object.
        /// </summary>
        private csMeetSwimmer swimmerEntered = new csMeetSwimmer();
        public csMeetSwimmer SwimmerEntered
        {
            get { return swimmerEntered; }
            set { swimmerEntered = value; }
        }

        public string SwimmerEntrySummary
        {
            get { return swimmerEntrySummary; }
            set { swimmerEntrySummary = value; }
        }
        public string Validated
        {
            get { return validated; }
            set { validated = value; }
        }
        /// <summary>
        /// Starts as an empty list, so callers can add relay members without creating it first.
        /// </summary>
        private List<csMeetSwimmer> relayMembersList = new List<csMeetSwimmer>();

        public List<csMeetSwimmer> RelayMembersList
        {
            get { return relayMembersList; }
            set { relayMembersList = value; }
        }

        public int EntryTimeConvertedMilliSeconds
        {
            get { return entryTimeConvertedMilliSeconds; }
            set { entryTimeConvertedMilliSeconds = value; }
        }

        public string EntryTimeConvertedParsed
        {
            get { return entryTimeConvertedParsed; }
            set { entryTimeConvertedParsed = value; }
        }

        public string EntryTimeParsedDisplay
        {
            get { return entryTimeParsedDisplay; }
            set { entryTimeParsedDisplay = value; }
        }
        private bool entryChanged = false;

        public bool EntryChanged
        {
            get { return entryChanged; }
            set { entryChanged = value; }
        }
        /// <summary>
        /// The IsSeeded flag starts false.
        /// </summary>
        private bool isSeeded = false;
        public bool IsSeeded
        {
            get { return isSeeded; }
            set { isSeeded = value; }
        }
        #endregion
        #region TIMING

        private string laneDisplay = string.Empty;
        public string LaneDisplay
        {
            get { return laneDisplay; }
            set { laneDisplay = value; }
        }

        #endregion

        #region COLLECTOR
        /// <summary>
        /// Lap times start as an empty list of csLaps.
        /// </summary>
        private List<csLaps> lapTimesList = new List<csLaps>();

        public List<csLaps> LapTimesList
        {
            get { return lapTimesList; }
            set { lapTimesList = value; }
        }
        public string ResultStatus
        {
            get { return resultStatus; }
            set { resultStatus = value; }
        }
        public int ReactionTimeMilliSeconds
        {
            get { return reactionTimeMilliSeconds; }
            set { reactionTimeMilliSeconds = value; }
        }

        public string ReactionTime
        {
            get { return reactionTime; }
            set { reactionTime = value; }
        }
        public int ResultsIcon
        {
            get { return resultsIcon; }
            set { resultsIcon = value; }
        }
        private string rank = String.Empty;

        public string Rank
        {
            get { return rank; }
            set { rank = value; }
        }
        private string rankHeat = String.Empty;
        public string RankHeat
        {
            get { return rankHeat; }
            set { rankHeat = value; }
        }
        private string qSemis = String.Empty;

        public string QSemis
        {
            get { return qSemis; }
            set { qSemis = value; }
        }

        /// <summary>
        /// Each entry gets its own csQualyFinal with all four final slots empty, so FindQualyFinal
        /// returns false for every final until marks are set.
        /// </summary>
        private csQualyFinal qFinals = new csQualyFinal();
        public csQualyFinal QFinals
        {
            get { return qFinals; }
            set { qFinals = value; }
        }

        /// <summary>
        /// A csLaneUnit instance is created with each entry, so LaneUnitTimingSys starts non-null.
        /// </summary>
        private csLaneUnit laneUnitTimingSys = new csLaneUnit();
        public csLaneUnit LaneUnitTimingSys
        {
            get { return laneUnitTimingSys; }
            set { laneUnitTimingSys = value; }
        }

        #endregion

        #region REPORT
        private string medalRanked = String.Empty;
        public string MedalRanked
        {
            get { return medalRanked; }
            set { medalRanked = value; }
        }
        private int splashSwimResultID = int.MinValue;
        public int SplashSwimResultID
        {
            get { return splashSwimResultID; }
            set { splashSwimResultID = value; }
        }
        private string relayDisplayName = String.Empty;
        public string DisplayRelayName
        {
            get { return relayDisplayName; }
            set { relayDisplayName = value; }
        }
        private string relayPicName = String.Empty;
        public string RelayPicName
        {
            get { return relayPicName; }
            set { relayPicName = value; }
        }
        private string dSQ_Addition = String.Empty;
        public string DSQ_Addition
        {
            get { return dSQ_Addition; }
            set { dSQ_Addition = value; }
        }
        /// <summary>
        /// Broken records start as an empty list of csRecord.
        /// </summary>
        private List<csRecord> brokenRecordList = new List<csRecord>();
        public List<csRecord> BrokenRecordList
        {
            get { return brokenRecordList; }
            set { brokenRecordList = value; }
        }
        /// <summary>
        /// Lets one entry point at another csMeetSwimmerEvent. It starts null, so readers must
        /// check before use, and Clone copies the reference rather than the entry it points at.
        /// </summary>
        private csMeetSwimmerEvent firstSwimmer;
        public csMeetSwimmerEvent FirstSwimmer
        {
            get { return firstSwimmer; }
            set { firstSwimmer = value; }
        }
        private string reportsRecordsBroken = String.Empty;
        public string ReportsRecordsBroken
        {
            get { return reportsRecordsBroken; }
            set { reportsRecordsBroken = value; }
        }
        #endregion


        public csMeetSwimmerEvent()
        {

        }

        #region OMEGA SCM
        private bool omegaImport = false;

        public bool OmegaImport
        {
            get { return omegaImport; }
            set { omegaImport = value; }
        }
        #endregion
        #region SPLASH PART-TIME
        /// <summary>
        /// A csDSQInfo instance is created with each entry, so DSQInfo starts non-null.
        /// </summary>
        private csDSQInfo dSQInfo = new csDSQInfo();

        public csDSQInfo DSQInfo
        {
            get { return dSQInfo; }
            set { dSQInfo = value; }
        }
        /// <summary>
        /// FinaPoints starts at 0, not int.MinValue as the time fields do, so an entry without
        /// points reads the same as one scoring zero.
        /// </summary>
        private int finaPoints = 0;

        public int FinaPoints
        {
            get { return finaPoints; }
            set { finaPoints = value; }
        }
        #endregion

        private string relayID = String.Empty;
        public string RelayID
        {
            get { return relayID; }
            set { relayID = value; }
        }

        private string relayClubId = String.Empty;
        
        public string RelayClubId
        {
            get { return relayClubId; }
            set { relayClubId = value; }
        }
        #region SPLASH PART-TIME

        /// <summary>
        /// ExportSplashID is a separate field from SplashSwimResultID; both start at int.MinValue.
        /// </summary>
        private int exportSplashID = int.MinValue;
        public int ExportSplashID
        {
            get { return exportSplashID; }
            set { exportSplashID = value; }
        }

        #endregion



        /// <summary>
        /// MemberwiseClone copies value fields and string references, but SwimmerEntered, QFinals,
        /// LaneUnitTimingSys, DSQInfo, FirstSwimmer and every list stay shared. Setting
        /// QFinals.FinalA on a clone therefore changes the original's qualification, whereas
        /// assigning a new csQualyFinal to the clone's QFinals does not.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();

        }
    }
}
