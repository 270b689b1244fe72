/*
 * Serializable record of one timed swim result. It holds text fields for lane, swimmer, event,
 * heat, total time and related keys, a result date and a list of BTLap entries. Each field has a
 * plain get/set property with no checks.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.SolriVan
{
    /// <summary>
    /// With [Serializable], formatters that honour the attribute read and write the private fields
    /// below by name, so renaming or retyping one breaks reading data written before the change.
    /// </summary>
    [Serializable]
   public class BTResultTimed
    {        
        /// <summary>
        /// Every string field starts as string.Empty, so a new result returns empty text rather
        /// than null until a setter is given null.
        /// </summary>
        private string lane = string.Empty;
        private string swimmer = string.Empty;
        private string eventName = string.Empty;
        private string heat = string.Empty;
        private string totalTime = string.Empty;
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue is the value a result keeps until a date
        /// is set; test against it rather than against null.
        /// </summary>
        private DateTime resultDate = DateTime.MinValue;
        private string eventKey = string.Empty;
        private string license = string.Empty;
        private string raceType = string.Empty;
        private string daydata = string.Empty;
        private string sessiondata = string.Empty;
        private string deviceName = string.Empty;
        /// <summary>
        /// A new object starts with an empty list, not null. The setter stores the given reference,
        /// so later changes the caller makes to that list show up here too.
        /// </summary>
        private List<BTLap> lapList = new List<BTLap>();

        public List<BTLap> LapList
        {
            get { return lapList; }
            set { lapList = value; }
        }

        public string Lane
        {
            get { return lane; }
            set { lane = value; }
        }

        public string Swimmer
        {
            get { return swimmer; }
            set { swimmer = value; }
        }

        public string EventName
        {
            get { return eventName; }
            set { eventName = value; }
        }

        public string Heat
        {
            get { return heat; }
            set { heat = value; }
        }

        public string TotalTime
        {
            get { return totalTime; }
            set { totalTime = value; }
        }

        public DateTime ResultDate
        {
            get { return resultDate; }
            set { resultDate = value; }
        }

        public string EventKey
        {
            get { return eventKey; }
            set { eventKey = value; }
        }

        public string License
        {
            get { return license; }
            set { license = value; }
        }

        public string RaceType
        {
            get { return raceType; }
            set { raceType = value; }
        }

        public string Daydata
        {
            get { return daydata; }
            set { daydata = value; }
        }

        public string Sessiondata
        {
            get { return sessiondata; }
            set { sessiondata = value; }
        }

        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }
    }
}
