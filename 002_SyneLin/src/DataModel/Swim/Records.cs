/*
 * Defines two serializable record types. csMainRecord names a group of events under an integer
 * type code. csRecord holds the details of one record: times in milliseconds, holder, club,
 * gender, course, date, place, category, country, continent, a year range, event identity and
 * report text. Unset numbers use sentinels: int.MinValue for times, ids and years, and -1 for the
 * type codes. Clone makes a shallow copy, so the nested Country and ReportData objects are shared
 * between the original and the copy.
 */
using System;
using System.Collections.Generic;
using SyneLin.DataModel.Swim;
using SyneLin.DataModel.Reports;

namespace SyneLin.DataModel.Swim
{
    /// <summary>
    /// The events list is created with each instance, so a new main record holds an empty list
    /// rather than null, though the setter accepts any reference.
    /// </summary>
    [Serializable()]
    public class csMainRecord
    {
        public List<csMeetBasicEvent> EventsRecordsList
        {
            get { return eventsRecordsList; }
            set { eventsRecordsList = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        #region Attributes

        private string name = string.Empty;
        /// <summary>
        /// -1 is the starting value, so a main record whose type was never assigned can be
        /// recognised by testing for -1.
        /// </summary>
        private int type = -1;
        private List<csMeetBasicEvent> eventsRecordsList = new List<csMeetBasicEvent>();
        #endregion
    }


    /// <summary>
    /// Stores one record entry; reference-type members other than strings are created per instance.
    /// </summary>
    [Serializable()]
    public class csRecord : ICloneable
    {
        private bool isMaster = false;

        private string type = string.Empty;

        private int subtype = -1;

        /// <summary>
        /// int.MinValue marks a time not yet set; it is smaller than any real millisecond count, so
        /// check for it before comparing or formatting times.
        /// </summary>
        private int timeMilliSeconds = int.MinValue;
        private int newTimeRecordMilliSeconds = int.MinValue;

        /// <summary>
        /// Exposed through the RecordHolder property rather than a property with a matching name.
        /// </summary>
        private string swimmerName = string.Empty;
        private string clubFederation = string.Empty;
        private string gender = string.Empty;
        private string course = string.Empty;

        private string date = string.Empty;
        private string place = string.Empty;

        /// <summary>
        /// Category and continent also default to int.MinValue, so 0 is a real value here and not
        /// the unset marker.
        /// </summary>
        private int categoryID = int.MinValue;

        /// <summary>
        /// A fresh csCountry is built for each record, so Country is non-null on a new instance.
        /// </summary>
        private csCountry country = new csCountry();
        private int continent = int.MinValue;

        // Range of years for the record
        private int fromYear = int.MinValue;
        /// <summary>
        /// Both year bounds default to int.MinValue; a range such as 1990 to 1999 is only complete
        /// once both are assigned.
        /// </summary>
        private int toYear = int.MinValue;

        private string description = string.Empty;

        private string stroke = string.Empty;
        private string eventKey = string.Empty;
        private string eventName = string.Empty;

        private string user_type = string.Empty;
        private string user_description = string.Empty;


        /// <summary>
        /// Created per record so ReportData is never null at start; after Clone, the copy shares
        /// this same instance.
        /// </summary>
        private csRecordsReportsData reportData = new csRecordsReportsData();

        public csRecord()
        { }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public int TimeMilliSeconds
        {
            get { return timeMilliSeconds; }
            set { timeMilliSeconds = value; }
        }

        public string RecordHolder
        {
            get { return swimmerName; }
            set { swimmerName = value; }
        }

        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }

        public string Course
        {
            get { return course; }
            set { course = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Place
        {
            get { return place; }
            set { place = value; }
        }



        public int CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }

	    public string ClubFederation
	    {
		    get { return clubFederation; }
		    set { clubFederation = value; }
	    }

        public csCountry Country
        {
            get { return country; }
            set { country = value; }
        }

        public int Continent
        {
            get { return continent; }
            set { continent = value; }
        }

        public int Subtype
        {
            get { return subtype; }
            set { subtype = value; }
        }

        public int FromYear
        {
            get { return fromYear; }
            set { fromYear = value; }
        }

        public int ToYear
        {
            get { return toYear; }
            set { toYear = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool IsMaster
        {
            get { return isMaster; }
            set { isMaster = value; }
        }

        public string Stroke
        {
            get { return stroke; }
            set { stroke = value; }
        }

        public string EventKey
        {
            get { return eventKey; }
            set { eventKey = value; }
        }

        public string EventName
        {
            get { return eventName; }
            set { eventName = value; }
        }

        public string User_type
        {
            get { return user_type; }
            set { user_type = value; }
        }

        public string User_description
        {
            get { return user_description; }
            set { user_description = value; }
        }

        public int NewTimeRecordMilliSeconds
        {
            get { return newTimeRecordMilliSeconds; }
            set { newTimeRecordMilliSeconds = value; }
        }

        public csRecordsReportsData ReportData
        {
            get { return reportData; }
            set { reportData = value; }
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies each field as-is: ints and bools are duplicated, while country
        /// and reportData keep pointing at the same objects. For example, setting
        /// clone.ReportData.HeatNumber to "3" also changes the original's report heat, but
        /// assigning clone.Place a new string leaves the original's Place unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
