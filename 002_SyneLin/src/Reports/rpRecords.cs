/*
 * Builds a landscape report of the records broken, grouped by session. Each session heading shows
 * its number and start time. Under it there is one row per entry of RecordsReportList: type,
 * event, new holder and time, heat and lane, the previous time and holder, and the from and to
 * years. loadLogo adds the page header and footer shared through rpMeetReport, so call it after
 * construction and before printing.
 */
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Records broken at the meet (csReportsManager.getRecords), session by session: the new
    /// holder and time, where it was swum, and the record it replaced.
    /// </summary>
    public class rpRecords : rpMeetReport
    {
        public rpRecords()
        {
            // The report needs landscape: its last column ends at 1069 (1020 + 49), while the
            // portrait reports here stop at 727.
            Landscape = true;
            // The session band is built here instead of through addEvents because the records hang
            // straight under the session, with no event heading.
            DetailReportBand sessions = AddList("daySessionList");
            sessions.FilterField = "RecordsReportList";
            sessions.Detail.AddField("idSession", 0, 150, Strings.REPORTS_HeaderSession + " {0}", true);
            sessions.Detail.AddField("dateStart", 150, 250, "{0:g}", true);
            DetailReportBand records = sessions.AddList("RecordsReportList");
            records.AddColumn(Strings.RECORDS_ColType, "User_type", 0, 60);
            records.AddColumn(Strings.RECORDS_ColEventName, "EventName", 60, 240);
            records.AddColumn(Strings.RECORDS_New, "ReportData.NewRecordHolder", 300, 220);
            records.AddColumn(Strings.RECORDS_ColRecordTime, "ReportData.NewTimeRecord", 520, 80);
            records.AddColumn(Strings.REPORTS_HeaderHeat, "ReportData.HeatNumber", 600, 45);
            records.AddColumn(Strings.REPORTS_HeaderLane, "ReportData.LaneNumber", 645, 45);
            records.AddColumn(Strings.RECORDS_Previous, "ReportData.PreviousTimeRecord", 690, 80);
            records.AddColumn(Strings.RECORDS_ColRecordHolder, "RecordHolder", 770, 200);
            records.AddColumn(Strings.RECORDS_ColFrom, "ReportData.FromYear", 970, 50);
            records.AddColumn(Strings.RECORDS_ColTo, "ReportData.ToYear", 1020, 49);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.RECORDS_Records, logos);
        }
    }
}
