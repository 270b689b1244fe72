/*
 * Lays out the entries summary: club name and country, then ten stats columns under three
 * headings. The constructor builds only the layout, and loadLogo adds the header and the meet's
 * totals row.
 */
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Entries summary (csReportsManager.getTeamsStats): swimmers, individual entries and relays of
    /// each club by gender, and the meet's totals that builder sums.
    /// </summary>
    public class rpEntriesSummary : rpMeetReport
    {
        public rpEntriesSummary()
        {
            AddColumn(Strings.REPORTS_TeamName, "clubName", 0, 250);
            AddColumn(string.Empty, "clubCountry", 250, 60);
            // The stats start at x 310, and each column is 41.7 wide, so ten end at 727. The group
            // sizes 3, 3 and 4 split the captions and fields in order, giving Relays the M, F, X
            // and total columns.
            addStats(310, 41.7f, new[] { Strings.REPORTS_Swimmers, Strings.REPORTS_Entries, Strings.REPORTS_Relays }, new[] { 3, 3, 4 },
                     new[] { "M", "F", Strings.REPORTS_TotalSign, "M", "F", Strings.REPORTS_TotalSign, "M", "F", "X", Strings.REPORTS_TotalSign },
                     "ReportMaleSwimmers", "ReportFemaleSwimmers", "ReportTotalSwimmers", "ReportMaleEvents", "ReportFemaleEvents", "ReportTotalEvents",
                     "ReportMaleRelays", "ReportFemaleRelays", "ReportMixedRelays", "ReportTotalRelays");
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_EntriesSummary, logos);
            addTotals(Program.MeetManager.TaltaniaMeet.ReportStats);
        }
    }
}
