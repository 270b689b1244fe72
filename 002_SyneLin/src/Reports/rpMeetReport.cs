using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using SyneLin.DataModel;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Base of the meet reports: the page header with the meet's name, dates and logos, the page
    /// footer, and the bands several reports share (sessions and events, heats, the swimmers of a
    /// result list with their splits and relay members, columns of club figures with totals).
    /// </summary>
    public class rpMeetReport : XtraReport
    {
        protected DetailReportBand relayMembers;
        protected DetailReportBand splits;
        private string[] statsFields;
        private float statsLeft, statsWidth;

        /// <summary>
        /// Relay members are printed when the check of the print job (ShowRelayMembers) is set.
        /// </summary>
        protected void loadHeader(string title, csLogosReports logos)
        {
            SetPageHeader(Program.MeetManager.TaltaniaMeet.meetName, csReportsManager.getMeetDate(), title, logos.SourceLeft, logos.SourceRight);
            SetPageFooter(logos.SourceFooter, logos.LogoTaltania);
            if (relayMembers != null)
            {
                relayMembers.Visible = logos.ShowRelayMembers;
            }
        }

        /// <summary>
        /// Sessions of each day (headed by number and start when showSession) and the heading of
        /// each of their events (number, name and race type). Returns the events band.
        /// </summary>
        protected DetailReportBand addEvents(bool showSession)
        {
            DetailReportBand sessions = AddList("daySessionList");
            if (showSession)
            {
                sessions.Detail.AddField("idSession", 0, 150, Strings.REPORTS_HeaderSession + " {0}", true);
                sessions.Detail.AddField("dateStart", 150, 250, "{0:g}", true);
            }
            DetailReportBand events = sessions.AddList("sessionEventList");
            events.Detail.BackColor = Color.Gainsboro;
            // EventName already ends in the race type.
            events.Detail.AddField("EventName", 0, PageWidthF, null, true);
            return events;
        }

        protected DetailReportBand addHeats(DetailReportBand events)
        {
            DetailReportBand heats = events.AddList("HeatsList");
            heats.Detail.AddField("HeatNumber", 0, 150, Strings.REPORTS_HeaderHeat + " {0}", true);
            heats.Detail.AddField("StartTimeDisplay", 150, 150);
            return heats;
        }

        /// <summary>
        /// Result columns of the swimmers of a heat (rankField is the overall or the heat rank),
        /// then their splits side by side and the relay members.
        /// </summary>
        protected DetailReportBand addResults(DetailReportBand heats, string rankField, bool showLane)
        {
            float x = showLane ? 35 : 0;
            DetailReportBand swimmers = heats.AddList("SwimmersHeatList");
            swimmers.AddColumn(Strings.REPORTS_HeaderRank, rankField, 0, 35);
            if (showLane)
            {
                swimmers.AddColumn(Strings.REPORTS_HeaderLane, "LaneDisplay", 35, 35);
            }
            swimmers.AddColumn(Strings.REPORTS_HeaderSwimmer, "SwimmerEntrySummary", x + 35, 215 - x);
            swimmers.AddColumn(Strings.REPORTS_HeaderYear, "SwimmerEntered.swimmerBirthYear", 250, 40);
            swimmers.AddColumn(Strings.REPORTS_Headerclub, "SwimmerEntered.swimmerClub", 290, 190);
            swimmers.AddColumn("RT", "ReactionTime", 480, 45);
            swimmers.AddColumn(Strings.REPORTS_HeaderTime, "SwimmerResultTime", 525, 95, null, StringAlignment.Far);
            swimmers.AddColumn("FINA", "FinaPoints", 620, 40, null, StringAlignment.Far);
            swimmers.AddColumn(string.Empty, "ReportsRecordsBroken", 665, 62);
            splits = swimmers.AddList("LapTimesList");
            splits.ColumnWidth = 140;
            splits.Detail.AddField("Lap", 35, 35);
            splits.Detail.AddField("TimeDisplay", 70, 50);
            splits.Detail.AddField("SplitTime", 120, 55);
            relayMembers = swimmers.AddList("RelayMembersList");
            relayMembers.Detail.AddField("swimmerName", 70, 180);
            relayMembers.Detail.AddField("swimmerBirthYear", 250, 40);
            relayMembers.Detail.AddField("ReactionTime", 480, 80);
            relayMembers.Detail.AddField("ReportsRecordsBroken", 665, 62);
            return swimmers;
        }

        /// <summary>
        /// Columns of figures from the ReportStats of each club, from left on. Each group caption
        /// spans the number of columns given in counts.
        /// </summary>
        protected void addStats(float left, float width, string[] groups, int[] counts, string[] captions, params string[] fields)
        {
            statsFields = fields;
            statsLeft = left;
            statsWidth = width;
            for (int i = 0; i < fields.Length; i++)
            {
                AddColumn(captions[i], "ReportStats." + fields[i], left + i * width, width, null, StringAlignment.Far);
            }
            foreach (XRControl caption in ReportHeader.Controls)
            {
                caption.LocationFloat = new PointFloat(caption.LocationFloat.X, 18);
            }
            for (int g = 0, column = 0; g < groups.Length; column += counts[g++])
            {
                ReportHeader.AddText(groups[g], left + column * width, counts[g] * width, true).Alignment = StringAlignment.Center;
            }
        }

        /// <summary>
        /// The totals of the figures under their columns, at the end of the report.
        /// </summary>
        protected void addTotals(csReportsStats totals)
        {
            ReportFooter.Controls.Clear();
            ReportFooter.AddText(Strings.REPORTS_Total, 0, 200, true);
            for (int i = 0; i < statsFields.Length; i++)
            {
                ReportFooter.AddText(GetValue(totals, statsFields[i]).ToString(), statsLeft + i * statsWidth, statsWidth, true).Alignment = StringAlignment.Far;
            }
        }
    }
}
