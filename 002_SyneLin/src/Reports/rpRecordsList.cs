/*
 * Builds a landscape list of the records stored for the meet. It has one session band with the
 * record rows beneath it: type, event, gender, course, year range, holder, time, date and place.
 * loadLogo supplies the page header and footer.
 */
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// List of the records stored for the meet (csReportsManager.getRecordsList), all in the one
    /// session that builder adds.
    /// </summary>
    public class rpRecordsList : rpMeetReport
    {
        public rpRecordsList()
        {
            Landscape = true;
            // No fields are added to the session band, so it shows no heading and only carries the
            // RecordsReportList rows.
            DetailReportBand records = AddList("daySessionList").AddList("RecordsReportList");
            records.AddColumn(Strings.RECORDS_ColType, "User_type", 0, 60);
            records.AddColumn(Strings.RECORDS_ColEventName, "EventName", 60, 250);
            records.AddColumn(string.Empty, "Gender", 310, 30);
            records.AddColumn(string.Empty, "Course", 340, 50);
            records.AddColumn(Strings.RECORDS_ColFrom, "ReportData.FromYear", 390, 50);
            records.AddColumn(Strings.RECORDS_ColTo, "ReportData.ToYear", 440, 50);
            records.AddColumn(Strings.RECORDS_ColRecordHolder, "RecordHolder", 490, 250);
            // The stored time is read from PreviousTimeRecord, the same field rpRecords shows as
            // the replaced record.
            records.AddColumn(Strings.RECORDS_ColRecordTime, "ReportData.PreviousTimeRecord", 740, 80);
            records.AddColumn(Strings.RECORDS_ColDate, "Date", 820, 90);
            records.AddColumn(Strings.RECORDS_ColPlace, "Place", 910, 159);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.RECORDS_ReportRecordList, logos);
        }
    }
}
