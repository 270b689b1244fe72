using DevExpress.XtraReports.UI;
using SyneLin.DataModel;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Medal table (csReportsManager.getMedalTable): the clubs in medal order with their gold,
    /// silver and bronze medals of men, women, mixed relays and in all, and the meet's totals.
    /// </summary>
    public class rpMedalTable : rpMeetReport
    {
        public rpMedalTable()
        {
            Landscape = true;
            AddColumn(Strings.REPORTS_HeaderRank, "ReportStats.RankMedal", 0, 40);
            AddColumn(Strings.REPORTS_TeamName, "clubName", 40, 300);
            AddColumn(string.Empty, "clubCountry", 340, 80);
            addStats(430, 45, new[] { Strings.REPORTS_Men, Strings.REPORTS_Women, Strings.REPORTS_Mixed, Strings.REPORTS_Total }, new[] { 3, 3, 3, 4 },
                     new[] { "1", "2", "3", "1", "2", "3", "1", "2", "3", "1", "2", "3", Strings.REPORTS_TotalSign },
                     "ReportMaleGold", "ReportMaleSilver", "ReportMaleBronze", "ReportFemaleGold", "ReportFemaleSilver", "ReportFemaleBronze",
                     "ReportMixedGold", "ReportMixedSilver", "ReportMixedBronze", "ReportGold", "ReportSilver", "ReportBronze", "ReportTotalMedals");
        }

        public void loadLogo(csLogosReports logos, csReportsStats allMedals)
        {
            loadHeader(Strings.REPORTS_MedalTable, logos);
            // getMedalTable sums each medal but not the medals in all.
            allMedals.ReportTotalMedals = allMedals.ReportGold + allMedals.ReportSilver + allMedals.ReportBronze;
            addTotals(allMedals);
        }
    }
}
