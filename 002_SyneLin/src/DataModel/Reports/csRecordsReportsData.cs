/*
 * Serializable bundle of text for one record report: the new holder, the new time, the previous
 * time, heat and lane, and a year range. Every field is a string starting empty, so numbers arrive
 * here already formatted.
 */
using System;
using SyneLin.DataModel.Swim;

namespace SyneLin.DataModel.Reports
{
    [Serializable()]
    public class csRecordsReportsData
    {
        private string newRecordHolder = string.Empty;
        private string newTimeRecord = string.Empty;
        private string previousTimeRecord = string.Empty;

        /// <summary>
        /// Heat and lane are strings here, while csOmegaHeat keeps them as ints, so copying from an
        /// imported heat needs a conversion to text.
        /// </summary>
        private string heatNumber = string.Empty;
        private string laneNumber = string.Empty;

        /// <summary>
        /// The year range is text here, whereas csRecord keeps FromYear and ToYear as ints that
        /// default to int.MinValue.
        /// </summary>
        private string fromYear = string.Empty;
        private string toYear = string.Empty;

        /// <summary>
        /// An explicit public parameterless constructor that adds nothing beyond the field
        /// initializers.
        /// </summary>
        public csRecordsReportsData() { }

        public string NewRecordHolder
        {
            get { return newRecordHolder; }
            set { newRecordHolder = value; }
        }

        public string NewTimeRecord
        {
            get { return newTimeRecord; }
            set { newTimeRecord = value; }
        }

        public string PreviousTimeRecord
        {
            get { return previousTimeRecord; }
            set { previousTimeRecord = value; }
        }

        public string HeatNumber
        {
            get { return heatNumber; }
            set { heatNumber = value; }
        }

        public string LaneNumber
        {
            get { return laneNumber; }
            set { laneNumber = value; }
        }

        public string FromYear
        {
            get { return fromYear; }
            set { fromYear = value; }
        }

        public string ToYear
        {
            get { return toYear; }
            set { toYear = value; }
        }
    }
}
