/*
 * Describes one meet event: its name, stroke, distance, gender, key, order and type, plus its
 * entries, heats, records, report statistics, timing and several flags and external ids. The
 * constructors that take arguments ask Program.MeetManager for the current highest internal event
 * id and assign that value plus one; the parameterless constructor leaves the id at 0, which lets
 * serialization and placeholder objects be created without touching the manager. Lists are created
 * empty, so callers can add to them at once. Clone is shallow, so an original and its clone share
 * every list and the InternalSwimOff reference.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetBasicEvent : ICloneable, IDisposable
    {
        private string _eventName = string.Empty;
        private string _eventStroke = string.Empty;
        private string _eventDistance = string.Empty;
        private string _eventGender = string.Empty;
        private string _eventKey = string.Empty;
        private int _eventOrder = 0;
        private int _eventIdInternal = 0;
        private string _eventParentID = string.Empty;
        private string _raceType = string.Empty;

        /// <summary>
        /// Entries are kept here per event and exposed by the entryList property further down,
        /// which can replace the whole list.
        /// </summary>
        private List<csMeetSwimmerEvent> _entryList = new List<csMeetSwimmerEvent>();

        /// <summary>
        /// Duration starts at zero ticks and start time at DateTime.MinValue, which marks an event
        /// that has not yet been scheduled.
        /// </summary>
        private TimeSpan eventDuration = new TimeSpan(0);
        private DateTime eventStartTime = DateTime.MinValue;

        private string subFinalType = string.Empty;
        /// <summary>
        /// int.MinValue marks an event that has no assigned id; ExportSplashId below uses the same
        /// default.
        /// </summary>
        private int splashID = int.MinValue;

        public string EventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
        public string eventStroke
        {
            get { return _eventStroke; }
            set { _eventStroke = value; }
        }
        public string eventDistance
        {
            get { return _eventDistance; }
            set { _eventDistance = value; }
        }
        public string eventGender
        {
            get { return _eventGender; }
            set { _eventGender = value; }
        }
        public string eventKey
        {
            get { return _eventKey; }
            set { _eventKey = value; }
        }

        public int eventOrder
        {
            get { return _eventOrder; }
            set { _eventOrder = value; }
        }
        public int eventIdInternal
        {
            get { return _eventIdInternal; }
            set { _eventIdInternal = value; }
        }
        public string eventParentID
        {
            get { return _eventParentID; }
            set { _eventParentID = value; }
        }

        public string raceType
        {
            get { return _raceType; }
            set { _raceType = value; }
        }

        private List<csMeetHeats> heatsList = new List<csMeetHeats>();
        public List<csMeetHeats> HeatsList
        {
            get { return heatsList; }
            set { heatsList = value; }
        }
        public List<csMeetSwimmerEvent> entryList
        { get { return _entryList; } set { _entryList = value; } }

        private bool seedManual = false;
        public bool SeedManual
        {
            get { return seedManual; }
            set { seedManual = value; }
        }


        public TimeSpan EventDuration
        {
            get { return eventDuration; }
            set { eventDuration = value; }
        }

        public DateTime EventStartTime
        {
            get { return eventStartTime; }
            set { eventStartTime = value; }
        }

        public bool EntriesFlagActivated { get => entriesFlagActivated; set => entriesFlagActivated = value; }
        public string SubFinalType { get => subFinalType; set => subFinalType = value; }
        /// <summary>
        /// Points to another csMeetBasicEvent and starts null; Clone copies this reference, so a
        /// clone and its original refer to the same swim-off event.
        /// </summary>
        public csMeetBasicEvent InternalSwimOff { get => internalSwimOff; set => internalSwimOff = value; }
        public bool SeededAuto { get => seededAuto; set => seededAuto = value; }

        private csReportsStats reportStats = new csReportsStats();
        public csReportsStats ReportStats
        {
            get { return reportStats; }
            set { reportStats = value; }
        }

        private bool entriesFlagActivated;
        private csMeetBasicEvent internalSwimOff;
        private bool seededAuto;
        private bool reportToBePrinted = false;
        public bool ReportToBePrinted
        {
            get { return reportToBePrinted; }
            set { reportToBePrinted = value; }
        }

        public int SplashID
        {
            get { return splashID; }
            set { splashID = value; }
        }

        private string tag = string.Empty;
        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Because the field is named value, the setter must write this.value; a bare value there
        /// would refer to the setter's parameter. In the getter, value names the field.
        /// </summary>
        private string value = string.Empty;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private int conversion25_50 = 0;
        public int Conversion25_50
        {
            get { return conversion25_50; }
            set { conversion25_50 = value; }
        }

        private string nextRoundRace = string.Empty;
        public string NextRoundRace
        {
            get { return nextRoundRace; }
            set { nextRoundRace = value; }
        }

        private string customKeyStroke = string.Empty;
        public string CustomKeyStroke
        {
            get { return customKeyStroke; }
            set { customKeyStroke = value; }
        }

        private string customKeyInfo = string.Empty;
        public string CustomKeyInfo
        {
            get { return customKeyInfo; }
            set { customKeyInfo = value; }
        }

        private List<SyneLin.DataModel.Swim.csRecord> recordsList = new List<Swim.csRecord>();
        public List<SyneLin.DataModel.Swim.csRecord> RecordsList
        {
            get { return recordsList; }
            set { recordsList = value; }
        }

        private int exportSplashId = int.MinValue;
        public int ExportSplashId
        {
            get { return exportSplashId; }
            set { exportSplashId = value; }
        }

        private string additionalDescription = string.Empty;
        public string AdditionalDescription
        {
            get { return additionalDescription; }
            set { additionalDescription = value; }
        }

        /// <summary>
        /// Assigns no internal id, so eventIdInternal stays 0; used when an event is built field by
        /// field or rebuilt from serialized data.
        /// </summary>
        public csMeetBasicEvent() { }
        public csMeetBasicEvent(string name, string stroke, string distance, string gender, string key)
        {
            EventName = name;
            eventStroke = stroke;
            eventDistance = distance;
            eventGender = gender;
            eventKey = key;
            // Set last, after the descriptive fields; the same step ends the overload that also
            // takes an order.
            eventIdInternal = setIdIternal();
        }

        /// <summary>
        /// Returns the manager's current highest internal event id plus one; for example, 12 from
        /// getIdInternalEvent gives 13. If reading the manager throws for any reason, such as the
        /// manager not being set up yet, the exception is swallowed and 1 is used instead, so
        /// construction never fails on this step.
        /// </summary>
        private int setIdIternal()
        {
            try
            {
                return (Program.MeetManager.getIdInternalEvent() + 1);
            }
            catch (Exception)
            {
                return 1;
            }
        }
        /// <summary>
        /// Same as the five-argument constructor but also sets eventOrder; the other constructor
        /// leaves it at 0.
        /// </summary>
        public csMeetBasicEvent(string name, string stroke, string distance, string gender, string key, int order)
        {
            EventName = name;
            eventStroke = stroke;
            eventDistance = distance;
            eventGender = gender;
            eventKey = key;
            eventOrder = order;
            eventIdInternal = setIdIternal();
        }
        /// <summary>
        /// Shallow copy: entryList, HeatsList, RecordsList, ReportStats and InternalSwimOff are
        /// shared with the original, so adding a heat through the clone also adds it to the source
        /// event.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Only stops finalization for this instance; it clears no lists and releases no members,
        /// so the object stays usable after the call.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
