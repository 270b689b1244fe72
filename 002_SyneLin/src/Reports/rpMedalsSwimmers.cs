/*
 * Nests three lists under each club row: the club's swimmers, each swimmer's entries, and the
 * club's relays. Each list has MedalRanked set as its filter field. loadLogo adds only the header.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Medals by swimmer (csReportsManager.getMedalsBySwimmer): for each club, the swimmers and
    /// relays that won a medal, with the medal of each event.
    /// </summary>
    public class rpMedalsSwimmers : rpMeetReport
    {
        public rpMedalsSwimmers()
        {
            Detail.BackColor = Color.Gainsboro;
            // The club row is shaded grey and spans 0 to 727 (450 + 277), with the country
            // right-aligned.
            Detail.AddField("clubName", 0, 450, null, true);
            Detail.AddField("clubCountry", 450, 277, null, true).Alignment = StringAlignment.Far;
            DetailReportBand swimmers = AddList("swimmersList");
            swimmers.FilterField = "MedalRanked";
            swimmers.Detail.AddField("ReportSwimmerName", 0, 300, null, true);
            swimmers.Detail.AddField("swimmerBirthYear", 300, 45);
            DetailReportBand medals = swimmers.AddList("swimmerEntriesList");
            medals.FilterField = "MedalRanked";
            // The entries start at x 30, so they sit indented under their swimmer.
            medals.Detail.AddField("EventName", 30, 400);
            medals.Detail.AddField("MedalRanked", 430, 297);
            DetailReportBand relays = AddList("relaysEntryList");
            relays.FilterField = "MedalRanked";
            // The relays list has its own column captions, while the swimmer lists add fields
            // only.
            relays.AddColumn(Strings.REPORTS_Relays, "EventName", 0, 300);
            relays.AddColumn(string.Empty, "DisplayRelayName", 300, 130);
            relays.AddColumn(Strings.REPORTS_Medals, "MedalRanked", 430, 297);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_MedalsBySwimmer, logos);
        }
    }
}
