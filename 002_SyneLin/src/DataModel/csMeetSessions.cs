/*
 * Represents one session within a meet day: its number, start date and time, duration, owning day
 * number, event list, records report list, report flag and ids. The constructor with arguments
 * sets the number and times and starts with no events, but leaves IdDay at 0 for the caller to
 * set. Clone is shallow, so both lists are shared with the source session.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetSessions : ICloneable
    {
        private int _idSession = 0;
        public int idSession
        {
            get { return _idSession; }
            set { _idSession = value; }
        }
        private DateTime _dateStart = DateTime.MinValue;
        public DateTime dateStart
        {
            get { return _dateStart; }
            set { _dateStart = value; }
        }
        private DateTime _timeStart = DateTime.MinValue;
        public DateTime timeStart
        {
            get { return _timeStart; }
            set { _timeStart = value; }
        }

        private TimeSpan sessionDuration = new TimeSpan(0);
        public TimeSpan SessionDuration
        {
            get { return sessionDuration; }
            set { sessionDuration = value; }
        }

        /// <summary>
        /// Stores the owning day number separately from idSession; no constructor sets it, so it
        /// stays 0 until assigned.
        /// </summary>
        private int idDay = 0;
        public int IdDay
        {
            get { return idDay; }
            set { idDay = value; }
        }

        private List<csMeetBasicEvent> _sessionEventList = new List<csMeetBasicEvent>();
        public List<csMeetBasicEvent> sessionEventList
        {
            get { return _sessionEventList; }
            set { _sessionEventList = value; }
        }
        private bool reportToBePrinted = false;
        public bool ReportToBePrinted
        {
            get { return reportToBePrinted; }
            set { reportToBePrinted = value; }
        }

        /// <summary>
        /// int.MinValue means no id assigned; ExportSplashId follows the same rule, while SessionId
        /// is a string that starts empty.
        /// </summary>
        private int splashId = int.MinValue;
        public int SplashId
        {
            get { return splashId; }
            set { splashId = value; }
        }

        private List<SyneLin.DataModel.Swim.csRecord> recordsReportList = new List<Swim.csRecord>();
        public List<SyneLin.DataModel.Swim.csRecord> RecordsReportList
        {
            get { return recordsReportList; }
            set { recordsReportList = value; }
        }

        private int exportSplashId = int.MinValue;
        public int ExportSplashId
        {
            get { return exportSplashId; }
            set { exportSplashId = value; }
        }

        private string sessionId = string.Empty;
        public string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }


        public csMeetSessions()
        { }
        /// <summary>
        /// Sets the session number and both times, then puts in a new empty event list; duration
        /// stays zero and IdDay stays 0.
        /// </summary>
        public csMeetSessions(int nSession, DateTime pdateStart, DateTime ptimeStart)
        {
            idSession = nSession;
            _dateStart = pdateStart;
            _timeStart = ptimeStart;
            sessionEventList = new List<csMeetBasicEvent>();
        }

        /// <summary>
        /// The copy shares sessionEventList and RecordsReportList, so adding an event through one
        /// session also adds it to the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
