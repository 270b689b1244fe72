using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Results heat by heat (csReportsManager.getResultsByHeat), or by age category when the heats
    /// are the category lists of getResultsCategory; the rank is the one within the heat or
    /// category.
    /// </summary>
    public class rpResultsHeat : rpMeetReport
    {
        private XRLabel heatHeading;
        private XRLabel categoryHeading;

        public rpResultsHeat()
        {
            DetailReportBand heats = addEvents(true).AddList("HeatsList");
            heatHeading = heats.Detail.AddField("HeatNumber", 0, 150, Strings.REPORTS_HeaderHeat + " {0}", true);
            categoryHeading = heats.Detail.AddField("CategoryName", 0, 400, null, true);
            heats.Detail.AddField("StartTimeDisplay", 150, 150);
            addResults(heats, "RankHeat", true);
        }

        public void loadLogo(csLogosReports logos, bool byCategory, bool showSplits)
        {
            loadHeader(byCategory ? Strings.REPORTS_ResultsByCategory : Strings.REPORTS_ResultsByHeat, logos);
            heatHeading.Visible = !byCategory;
            categoryHeading.Visible = byCategory;
            splits.Visible = showSplits;
        }
    }
}
