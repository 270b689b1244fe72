using DevExpress.XtraReports.UI;
using SyneLin.DataModel;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// FINA points of the clubs (csReportsManager.getTeamsFINAPoints), ranked by their total, with
    /// the points of men, women and mixed relays, and the meet's totals.
    /// </summary>
    public class rpFinaPoints : rpMeetReport
    {
        public rpFinaPoints()
        {
            AddColumn(Strings.REPORTS_HeaderRank, "ReportStats.RankMedal", 0, 40);
            AddColumn(Strings.REPORTS_TeamName, "clubName", 40, 290);
            AddColumn(string.Empty, "clubCountry", 330, 70);
            addStats(407, 80, new[] { Strings.REPORTS_FinaPoints }, new[] { 4 },
                     new[] { Strings.REPORTS_Men, Strings.REPORTS_Women, Strings.REPORTS_Mixed, Strings.REPORTS_Total },
                     "FinaMalePoints", "FinaFemalePoints", "FinaMixedPoints", "FinaTotalPoints");
        }

        public void loadLogo(csLogosReports logos, csReportsStats allPoints)
        {
            loadHeader(Strings.REPORTS_FinaPoints, logos);
            addTotals(allPoints);
        }
    }
}
