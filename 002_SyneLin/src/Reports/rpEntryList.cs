using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Entry list (csReportsManager.getEntryList): the numbered entries of each event, and the
    /// members of each relay.
    /// </summary>
    public class rpEntryList : rpMeetReport
    {
        public rpEntryList()
        {
            // getEntryList leaves the sessions without number and date, so they are not headed.
            DetailReportBand entries = addEvents(false).AddList("entryList");
            entries.AddColumn(Strings.REPORTS_HeaderSwimmer, "SwimmerEntrySummary", 0, 300);
            entries.AddColumn(Strings.REPORTS_HeaderYear, "SwimmerEntered.swimmerBirthYear", 300, 45);
            entries.AddColumn(Strings.REPORTS_Headerclub, "SwimmerEntered.swimmerClub", 345, 160);
            entries.AddColumn(Strings.REPORTS_HeaderEntryTime, "EntryTimeParsedDisplay", 505, 222, null, StringAlignment.Far);
            relayMembers = entries.AddList("RelayMembersList");
            relayMembers.Detail.AddField("swimmerName", 20, 280);
            relayMembers.Detail.AddField("swimmerBirthYear", 300, 45);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_EntryList, logos);
        }
    }
}
