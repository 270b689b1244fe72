/*
 * Lays out five columns: swimmer, gender, club, event and points, each read from the row's
 * ReportStats, with the points right-aligned. loadLogo adds the header but no totals row.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// FINA points of the swimmers (csReportsManager.getTeamsFINAPointsSwimmer): one line per
    /// individual swim, by gender and points.
    /// </summary>
    public class rpFinaPointsSwimmers : rpMeetReport
    {
        public rpFinaPointsSwimmers()
        {
            AddColumn(Strings.REPORTS_HeaderSwimmer, "ReportStats.SwimmerName", 0, 230);
            AddColumn(string.Empty, "ReportStats.SwimmerGender", 230, 30);
            AddColumn(Strings.REPORTS_Headerclub, "ReportStats.SwimmerClub", 260, 200);
            AddColumn(Strings.REPORTS_Event, "ReportStats.SwimmerEvent", 460, 200);
            // The last column ends at 727 (660 + 67).
            AddColumn("FINA", "ReportStats.FinaTotalPoints", 660, 67, null, StringAlignment.Far);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_FinapointsSwimmer, logos);
        }
    }
}
