/*
 * Sits at the top of a meet's data and brings together its identity, dates, pool settings, lane
 * range, days with their sessions, clubs, schedule and timing options, logos, video-wall settings,
 * categories, records, added events, status and several import flags. Most members start with
 * working defaults, such as a 25m pool and lanes 1 to 8, so a new meet can be used before anything
 * is configured. Status is internal because csMeetStatus is internal. Clone copies only the top
 * level, so every nested object and list is shared with the original.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetMain : ICloneable
    {
        private string _meetName = string.Empty;
        public string meetName
        {
            get { return _meetName; }
            set { _meetName = value; }
        }
        private string _meetPath = string.Empty;
        public string meetPath
        {
            get { return _meetPath; }
            set { _meetPath = value; }
        }
        private DateTime _meetStartDate;
        public DateTime meetStartDate
        {
            get { return _meetStartDate; }
            set { _meetStartDate = value; }
        }
        private DateTime _meetFinishDate;
        public DateTime meetFinishDate
        {
            get { return _meetFinishDate; }
            set { _meetFinishDate = value; }
        }
        private string _meetCity = string.Empty;
        public string meetCity
        {
            get { return _meetCity; }
            set { _meetCity = value; }
        }
        private string _meetCountry = string.Empty;
        public string meetCountry
        {
            get { return _meetCountry; }
            set { _meetCountry = value; }
        }
        /// <summary>
        /// Pool settings start as "25m", "E" and "ONE_SIDE"; these are compared as plain strings,
        /// so other values must use the same text.
        /// </summary>
        private string _meetpoolLength = "25m";
        public string meetpoolLength
        {
            get { return _meetpoolLength; }
            set { _meetpoolLength = value; }
        }
        private string _meetpoolTiming = "E";
        public string meetpoolTiming
        {
            get { return _meetpoolTiming; }
            set { _meetpoolTiming = value; }
        }
        private string _meetpoolTouchpads = "ONE_SIDE";
        public string meetpoolTouchpads
        {
            get { return _meetpoolTouchpads; }
            set { _meetpoolTouchpads = value; }
        }
        /// <summary>
        /// Unlike the other string fields this one has no initializer, so meetType is null, not
        /// empty, on a new meet.
        /// </summary>
        private string _meetType;
        public string meetType
        {
            get { return _meetType; }
            set { _meetType = value; }
        }

        /// <summary>
        /// Lanes default to 1 through 8 inclusive, eight lanes; both ends are stored and none is
        /// checked against the other here.
        /// </summary>
        private int _meet1stLane = 1;
        public int meet1stLane
        {
            get { return _meet1stLane; }
            set { _meet1stLane = value; }
        }
        private int _meetLastLane = 8;
        public int meetLastLane
        {
            get { return _meetLastLane; }
            set { _meetLastLane = value; }
        }
        /// <summary>
        /// No initializer, so the day count starts at 0 and is not kept in step with meetDaysList
        /// by this class.
        /// </summary>
        private int _meetnumberDays;
        public int meetnumberDays
        {
            get { return _meetnumberDays; }
            set { _meetnumberDays = value; }
        }
        private csReportsStats reportStats = new csReportsStats();
        public csReportsStats ReportStats
        {
            get { return reportStats; }
            set { reportStats = value; }
        }
        private List<csMeetDays> _meetDaysList = new List<csMeetDays>();
        public List<csMeetDays> meetDaysList
        {
            get { return _meetDaysList; }
            set { _meetDaysList = value; }
        }
        private List<csMeetClub> _meetClubs = new List<csMeetClub>();
        public List<csMeetClub> meetClubs
        {
            get { return _meetClubs; }
            set { _meetClubs = value; }
        }

        private csMeetSchedule scheduleOptions = new csMeetSchedule();
        public csMeetSchedule ScheduleOptions
        {
            get { return scheduleOptions; }
            set { scheduleOptions = value; }
        }

        private csMeetStatus status = new csMeetStatus();
        /// <summary>
        /// Must be internal, not public: csMeetStatus is an internal class, and a public property
        /// of that type would not compile.
        /// </summary>
        internal csMeetStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        private bool importedFromSplash = false;
        public bool ImportedFromSplash
        {
            get { return importedFromSplash; }
            set { importedFromSplash = value; }
        }

        private string splashMDBFile = string.Empty;
        public string SplashMDBFile
        {
            get { return splashMDBFile; }
            set { splashMDBFile = value; }
        }

        /// <summary>
        /// int.MinValue marks a qualifier count that has not been set; QualifiedFinals uses the
        /// same default.
        /// </summary>
        private int qualifiedSemis = int.MinValue;
        public int QualifiedSemis
        {
            get { return qualifiedSemis; }
            set { qualifiedSemis = value; }
        }

        private int qualifiedFinals = int.MinValue;
        public int QualifiedFinals
        {
            get { return qualifiedFinals; }
            set { qualifiedFinals = value; }
        }

        private csMeetTimingSystem timingSettings = new csMeetTimingSystem();
        public csMeetTimingSystem TimingSettings
        {
            get { return timingSettings; }
            set { timingSettings = value; }
        }

        private csMeetLogos meetLogos = new csMeetLogos();
        public csMeetLogos MeetLogos
        {
            get { return meetLogos; }
            set { meetLogos = value; }
        }

        /// <summary>
        /// Individual and relay events are kept in two separate lists, each created empty.
        /// </summary>
        private List<csMeetBasicEvent> addedIndividualEvents = new List<csMeetBasicEvent>();
        public List<csMeetBasicEvent> AddedIndividualEvents
        {
            get { return addedIndividualEvents; }
            set { addedIndividualEvents = value; }
        }
        private List<csMeetBasicEvent> addedRelayEvents = new List<csMeetBasicEvent>();
        public List<csMeetBasicEvent> AddedRelayEvents
        {
            get { return addedRelayEvents; }
            set { addedRelayEvents = value; }
        }

        private csVideoWallSettings videoWallSettings = new csVideoWallSettings();
        public csVideoWallSettings VideoWallSettings
        {
            get { return videoWallSettings; }
            set { videoWallSettings = value; }
        }

        private List<csCategory> categoryList = new List<csCategory>();
        public List<csCategory> CategoryList
        {
            get { return categoryList; }
            set { categoryList = value; }
        }

        private bool solriVanActivated = false;
        public bool SolriVanActivated
        {
            get { return solriVanActivated; }
            set { solriVanActivated = value; }
        }

        private List<SyneLin.DataModel.Swim.csMainRecord> recordsList = new List<Swim.csMainRecord>();
        public List<SyneLin.DataModel.Swim.csMainRecord> RecordsList
        {
            get { return recordsList; }
            set { recordsList = value; }
        }

        private bool autoUpdateMeetRecords = false;
        public bool AutoUpdateMeetRecords
        {
            get { return autoUpdateMeetRecords; }
            set { autoUpdateMeetRecords = value; }
        }

        private bool viewFinaPoints = false;
        public bool ViewFinaPoints
        {
            get { return viewFinaPoints; }
            set { viewFinaPoints = value; }
        }

        /// <summary>
        /// The only import or update flag here that starts true; the import-source flags below all
        /// start false.
        /// </summary>
        private bool updateSplashHeats = true;
        public bool UpdateSplashHeats
        {
            get { return updateSplashHeats; }
            set { updateSplashHeats = value; }
        }

        private bool importedOmega = false;
        public bool ImportedOmega
        {
            get { return importedOmega; }
            set { importedOmega = value; }
        }
        private bool importedLenex = false;
        public bool ImportedLenex
        {
            get { return importedLenex; }
            set { importedLenex = value; }
        }

        private bool importedHytek = false;
        public bool ImportedHytek
        {
            get { return importedHytek; }
            set { importedHytek = value; }
        }

        private string rMMVersion = string.Empty;
        public string RMMVersion
        {
            get { return rMMVersion; }
            set { rMMVersion = value; }
        }



        /// <summary>
        /// Puts in new empty lists for days and clubs after the field initializers have run, so a
        /// new meet starts with none of either.
        /// </summary>
        public csMeetMain()
        {
            meetDaysList = new List<csMeetDays>();
            meetClubs = new List<csMeetClub>();

        }

        /// <summary>
        /// Shallow copy: meetDaysList, meetClubs, ScheduleOptions, Status, TimingSettings,
        /// MeetLogos, VideoWallSettings, CategoryList, RecordsList and both added-event lists are
        /// all shared, so changes to nested data through the clone also reach the original meet.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
