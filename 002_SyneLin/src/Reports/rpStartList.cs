/*
 * Builds the start list on the shared session, event and heat bands. Each swimmer gets lane, name,
 * birth year, club and entry time. Each relay row lists its members' names and years. loadLogo
 * sets the header and, through relayMembers, whether the members print.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Start list (csReportsManager.getStartList): the heats of each event with their swimmers in
    /// lane order, and the members of each relay.
    /// </summary>
    public class rpStartList : rpMeetReport
    {
        public rpStartList()
        {
            DetailReportBand swimmers = addHeats(addEvents(true)).AddList("SwimmersHeatList");
            swimmers.AddColumn(Strings.REPORTS_HeaderLane, "LaneDisplay", 0, 45);
            swimmers.AddColumn(Strings.REPORTS_HeaderSwimmer, "SwimmerEntrySummary", 45, 255);
            swimmers.AddColumn(Strings.REPORTS_HeaderYear, "SwimmerEntered.swimmerBirthYear", 300, 45);
            swimmers.AddColumn(Strings.REPORTS_Headerclub, "SwimmerEntered.swimmerClub", 345, 160);
            swimmers.AddColumn(Strings.REPORTS_HeaderEntryTime, "EntryTimeParsedDisplay", 505, 222, null, StringAlignment.Far);
            // Stored in the inherited field so loadHeader can show or hide the members by
            // ShowRelayMembers.
            relayMembers = swimmers.AddList("RelayMembersList");
            relayMembers.Detail.AddField("swimmerName", 65, 235);
            relayMembers.Detail.AddField("swimmerBirthYear", 300, 45);
        }

        public void loadLogo(csLogosReports logos)
        {
            loadHeader(Strings.REPORTS_StartList, logos);
        }
    }
}
