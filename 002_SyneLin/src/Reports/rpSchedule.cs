/*
 * Builds the meet schedule. Each session gets a shaded heading with its number and start time.
 * Under it, each event gets a row with start time, name, number of heats and duration, all read
 * from the event's ReportStats. loadLogo adds the page header and footer.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Meet schedule (csReportsManager.getSchedule): each session with the start time, number of
    /// heats and duration of its events.
    /// </summary>
    public class rpSchedule : rpMeetReport
    {
        public rpSchedule()
        {
            // Sessions are built here rather than through addEvents, because the events are table
            // rows under the session, not shaded headings.
            DetailReportBand sessions = AddList("daySessionList");
            sessions.Detail.BackColor = Color.Gainsboro;
            sessions.Detail.AddField("idSession", 0, 150, Strings.REPORTS_HeaderSession + " {0}", true);
            sessions.Detail.AddField("dateStart", 150, 250, "{0:g}", true);
            DetailReportBand events = sessions.AddList("sessionEventList");
            events.AddColumn(Strings.REPORTS_HeaderStartTime, "ReportStats.ReportStartTime", 0, 80);
            events.AddColumn(Strings.REPORTS_Event, "EventName", 80, 520);
            events.AddColumn(Strings.REPORTS_HeaderHeat, "ReportStats.ReportHeatsNnumber", 600, 50, null, StringAlignment.Far);
            events.AddColumn(Strings.REPORTS_Duration, "ReportStats.ReportDuration", 650, 77, null, StringAlignment.Far);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_MeetSchedule, logos);
        }
    }
}
