using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Results (csReportsManager.getAllResults): the official heats of each event pooled into one
    /// ranked list, with splits when asked for and the members of each relay.
    /// </summary>
    public class rpResults : rpMeetReport
    {
        public rpResults()
        {
            addResults(addEvents(true).AddList("HeatsList"), "Rank", false);
        }

        public void loadLogo(csLogosReports logos, bool showSplits)
        {
            loadHeader(Strings.REPORTS_ResultsList, logos);
            splits.Visible = showSplits;
        }
    }
}
