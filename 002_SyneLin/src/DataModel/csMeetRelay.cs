/*
 * Holds one relay team's entry in a meet event: the event identity (name, key, distance, gender),
 * entry and result times kept both as text and as milliseconds, heat and lane placement, the
 * team's swimmers, and flags and identifiers used for reporting and imports. Every member is a
 * private field behind a plain get/set property, so the class stores whatever callers assign and
 * checks nothing. The swimmers are held in a list of csMeetSwimmer objects, which are also marked
 * serializable, so a relay and its members can go through runtime serialization together. Clone
 * returns a shallow copy, so a relay and its clone share one swimmer list.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraTreeList;

namespace SyneLin.DataModel
{
    /// <summary>
    /// The Serializable attribute lets runtime serializers persist every field, private ones
    /// included, so any field added later has to be of a serializable type or be marked as not
    /// serialized.
    /// </summary>
    [Serializable]
    public class csMeetRelay : ICloneable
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
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add swimmers straight away; the
        /// swimmersList setter can still replace it with any list, null included.
        /// </summary>
        private List<csMeetSwimmer> _swimmersList = new List<csMeetSwimmer>();

        /// <summary>
        /// Validation state is kept as text and starts as the string "TRUE", not a bool, so any
        /// comparison against it depends on exact spelling and casing.
        /// </summary>
        private string validated = "TRUE";

        private string relayEntryTime = String.Empty;
        public string RelayEntryTime
        {
            get { return relayEntryTime; }
            set { relayEntryTime = value; }
        }

        /// <summary>
        /// Starts at int.MinValue rather than 0, so a relay with no entry time can be told apart
        /// from one entered at zero. The text in RelayEntryTime is a separate field, and nothing
        /// here keeps the two in step.
        /// </summary>
        private int relayEntryTimeMilliSeconds = int.MinValue;
        public int RelayEntryTimeMilliSeconds
        {
            get { return relayEntryTimeMilliSeconds; }
            set { relayEntryTimeMilliSeconds = value; }
        }

        private string relayEntryDate = String.Empty;
        public string RelayEntryDate
        {
            get { return relayEntryDate; }
            set { relayEntryDate = value; }
        }

        private string relayEntryPlace = String.Empty;

        public string RelayEntryPlace
        {
            get { return relayEntryPlace; }
            set { relayEntryPlace = value; }
        }
        private string relayTiming = String.Empty;
        private string relayPool = String.Empty;

        private string relayResultTime = String.Empty;
        public string RelayResultTime
        {
            get { return relayResultTime; }
            set { relayResultTime = value; }
        }
        private int relayHeatNumber = 0;

        public int RelayHeatNumber
        {
            get { return relayHeatNumber; }
            set { relayHeatNumber = value; }
        }
        private int relayLaneNumber = 0;

        public int RelayLaneNumber
        {
            get { return relayLaneNumber; }
            set { relayLaneNumber = value; }
        }



        /// <summary>
        /// The setter swaps the list reference; a clone made earlier keeps pointing at the old
        /// list.
        /// </summary>
        public List<csMeetSwimmer> swimmersList
        {
            get { return _swimmersList; }
            set { _swimmersList = value; }
        }


        private string eventDistance = String.Empty;

        /// <summary>
        /// The result time in milliseconds also starts at int.MinValue and is stored independently
        /// of the RelayResultTime text.
        /// </summary>
        private int relayResultTimeMilliSeconds = int.MinValue;
        public int RelayResultTimeMilliSeconds
        {
            get { return relayResultTimeMilliSeconds; }
            set { relayResultTimeMilliSeconds = value; }
        }

        private string relayNumberTeam = String.Empty;
        public string RelayNumberTeam
        {
            get { return relayNumberTeam; }
            set { relayNumberTeam = value; }
        }
        public string RelayTiming
        {
            get { return relayTiming; }
            set { relayTiming = value; }
        }
        public string RelayPool
        {
            get { return relayPool; }
            set { relayPool = value; }
        }
        private string swimmerEntrySummary = String.Empty;

        private string clubName = String.Empty;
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
        private string eventParentID = String.Empty;
        public string EventParentID
        {
            get { return eventParentID; }
            set { eventParentID = value; }
        }
        public string Validated
        {
            get { return validated; }
            set { validated = value; }
        }


        public string SwimmerEntrySummary
        {
            get { return swimmerEntrySummary; }
            set { swimmerEntrySummary = value; }
        }

        public string ClubName
        {
            get { return clubName; }
            set { clubName = value; }
        }

        /// <summary>
        /// Starts false and is changed only when a caller assigns it; nothing in this class sets
        /// it.
        /// </summary>
        private bool entryChanged = false;

        public bool EntryChanged
        {
            get { return entryChanged; }
            set { entryChanged = value; }
        }
        #endregion
        #region REPORT
        private string medalRanked = String.Empty;
        public string MedalRanked
        {
            get { return medalRanked; }
            set { medalRanked = value; }
        }
        /// <summary>
        /// Starts true here, while csReportsStats starts its own TobePrinted flag at false.
        /// </summary>
        private bool
            tobePrinted = true;
        public bool TobePrinted
        {
            get { return tobePrinted; }
            set { tobePrinted = value; }
        }
        /// <summary>
        /// The SplashOmegaID property reads and writes this splashID field, which holds
        /// int.MinValue until assigned.
        /// </summary>
        private int splashID = int.MinValue;
        public int SplashOmegaID
        {
            get { return splashID; }
            set { splashID = value; }
        }
        private string pictureFileName = String.Empty;
        public string PictureFileName
        {
            get { return pictureFileName; }
            set { pictureFileName = value; }
        }
        private string displayRelayName = String.Empty;
        public string DisplayRelayName
        {
            get { return displayRelayName; }
            set { displayRelayName = value; }
        }
        #endregion
        #region OMEGA
        private bool omegaImport = false;

        public bool OmegaImport
        {
            get { return omegaImport; }
            set { omegaImport = value; }
        }
        private string relayID = String.Empty;
        public string RelayID
        {
            get { return relayID; }
            set { relayID = value; }
        }

        private string omegaAuxID = String.Empty;
        public string OmegaAuxID
        {
            get { return omegaAuxID; }
            set { omegaAuxID = value; }
        }
        #endregion
        #region SPLASH PART-TIME
        /// <summary>
        /// A separate field from splashID, also starting at int.MinValue, so setting either
        /// identifier leaves the other unchanged.
        /// </summary>
        private int exportSplashID = int.MinValue;
        public int ExportSplashID
        {
            get { return exportSplashID; }
            set { exportSplashID = value; }
        }

        #endregion

        public csMeetRelay()
        {

        }

        /// <summary>
        /// MemberwiseClone copies every field value: strings, ints and bools end up independent,
        /// but _swimmersList is copied as a reference. Adding or removing swimmers on the clone
        /// therefore changes the original's list, and the swimmer objects inside are shared as
        /// well.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
