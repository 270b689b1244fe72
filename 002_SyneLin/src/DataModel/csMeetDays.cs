/*
 * Represents one meet day: its number, start date, start time, report flag and the sessions held
 * that day. The constructor with arguments sets the number and both times and starts with an empty
 * session list; Clone is shallow, so the session list is shared.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.DataModel
{
    [Serializable()]
    public class csMeetDays : ICloneable
    {
        private int _idDay = 0;
        public int idDay
        {
            get { return _idDay; }
            set { _idDay = value; }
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
        private List<csMeetSessions> _daySessionList = new List<csMeetSessions>();
        public List<csMeetSessions> daySessionList
        {
            get { return _daySessionList; }
            set { _daySessionList = value; }
        }

        private bool reportToBePrinted = false;
        public bool ReportToBePrinted
        {
            get { return reportToBePrinted; }
            set { reportToBePrinted = value; }
        }

        public csMeetDays()
        { }
        public csMeetDays(int nDay, DateTime pDate, DateTime ptimeStart)
        {
            idDay = nDay;
            _dateStart = pDate;
            _timeStart = ptimeStart;
            // Puts in a new empty list in place of the one from the field initializer; the day
            // still starts with no sessions.
            daySessionList = new List<csMeetSessions>();
        }

        /// <summary>
        /// The copy shares daySessionList, so sessions added through either object appear in both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
