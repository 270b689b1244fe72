/*
 * Lays out the club entries report in the constructor as nested bands: each club row heads a
 * swimmers band holding each swimmer's event entries, then a relays band holding each relay's
 * members; loadLogo only sets the page header and footer through loadHeader.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Entries by club (csReportsManager.getTeamEntries): each club's swimmers with the events they
    /// are entered in, then its relays with their members. Swimmers and relays whose TobePrinted
    /// was cleared (a single swimmer was chosen) are left out.
    /// </summary>
    public class rpTeamEntries : rpMeetReport
    {
        public rpTeamEntries()
        {
            Detail.BackColor = Color.Gainsboro;
            Detail.AddField("clubName", 0, 450, null, true);
            // Spanning 450 to 727, the country ends at the same right edge as the entry time
            // columns below.
            Detail.AddField("clubCountry", 450, 277, null, true).Alignment = StringAlignment.Far;
            DetailReportBand swimmers = AddList("swimmersList");
            swimmers.FilterField = "TobePrinted";
            swimmers.AddColumn(Strings.REPORTS_HeaderSwimmer, "ReportSwimmerName", 0, 300);
            swimmers.AddColumn(Strings.REPORTS_HeaderYear, "swimmerBirthYear", 300, 45);
            swimmers.AddColumn(string.Empty, "swimmerGender", 345, 30);
            swimmers.AddColumn(string.Empty, "swimmerLicense", 375, 150);
            DetailReportBand entries = swimmers.AddList("swimmerEntriesList");
            entries.Detail.AddField("EventName", 30, 400);
            entries.Detail.AddField("EntryTimeParsedDisplay", 430, 297);
            DetailReportBand relays = AddList("relaysEntryList");
            relays.FilterField = "TobePrinted";
            relays.AddColumn(Strings.REPORTS_Relays, "EventName", 0, 300);
            relays.AddColumn(string.Empty, "DisplayRelayName", 300, 250);
            relays.AddColumn(Strings.REPORTS_HeaderEntryTime, "RelayEntryTime", 550, 177);
            // The members are bound on each relay row and, unlike the relay rows, carry no
            // TobePrinted filter; being a local band rather than relayMembers, they are not hidden
            // by ShowRelayMembers.
            DetailReportBand members = relays.AddList("swimmersList");
            members.Detail.AddField("ReportSwimmerName", 30, 270);
            members.Detail.AddField("swimmerBirthYear", 300, 45);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_EntriesClub, logos);
        }
    }
}
