/*
 * Builds the timing-system results. Sessions and events come from addEvents and heats from
 * addHeats, with each heat's status added. Each lane gets a row with rank in heat, swimmer, club,
 * reaction time, result time and status. Below each row comes a lap table that sets the recorded
 * time beside the push-button, touch-pad and relay-pad times, then the relay members. loadLogo
 * must run after construction, because it sets the header and shows or hides the lap band that the
 * constructor creates.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using SyneLin.TranslateResources;

namespace SyneLin.Reports
{
    /// <summary>
    /// Timing system results (csReportsManager.getTimingSystemResults): each heat with the result
    /// of every lane and, lap by lap, the times of the timing system's push button (BT), touch pad
    /// (TP) and relay pad (RP).
    /// </summary>
    public class rpResultHeatTiming : rpMeetReport
    {
        /// <summary>
        /// Kept so loadLogo can hide the lap table; here it takes the place of the splits band the
        /// base class's addResults would build.
        /// </summary>
        private DetailReportBand laps;

        public rpResultHeatTiming()
        {
            DetailReportBand heats = addHeats(addEvents(true));
            heats.FilterField = "ReportToBePrinted";
            heats.Detail.AddField("HeatStatus", 300, 200);
            DetailReportBand swimmers = heats.AddList("SwimmersHeatList");
            swimmers.AddColumn(Strings.REPORTS_HeaderLane, "LaneDisplay", 0, 40);
            swimmers.AddColumn(Strings.REPORTS_HeaderRank, "RankHeat", 40, 40);
            swimmers.AddColumn(Strings.REPORTS_HeaderSwimmer, "SwimmerEntrySummary", 80, 220);
            swimmers.AddColumn(Strings.REPORTS_Headerclub, "SwimmerEntered.swimmerClub", 300, 190);
            swimmers.AddColumn("RT", "ReactionTime", 490, 55);
            swimmers.AddColumn(Strings.REPORTS_HeaderTime, "SwimmerResultTime", 545, 90, null, StringAlignment.Far);
            swimmers.AddColumn(string.Empty, "ResultStatus", 645, 82);
            // The laps use captioned columns rather than plain fields, so the BT, TP and RP sensor
            // times each sit under their own heading.
            laps = swimmers.AddList("LapTimesList");
            laps.AddColumn(string.Empty, "Lap", 80, 60);
            laps.AddColumn(Strings.REPORTS_HeaderTime, "TimeDisplay", 140, 80, null, StringAlignment.Far);
            laps.AddColumn("BT", "ReportTimeBT", 220, 80, null, StringAlignment.Far);
            laps.AddColumn("TP", "ReportTimeTP", 300, 80, null, StringAlignment.Far);
            laps.AddColumn("RP", "ReportTimeRP", 380, 80, null, StringAlignment.Far);
            // Stored in the inherited field so loadHeader can show or hide the relay members by
            // the print job's ShowRelayMembers.
            relayMembers = swimmers.AddList("RelayMembersList");
            relayMembers.Detail.AddField("swimmerName", 100, 200);
            relayMembers.Detail.AddField("ReactionTime", 490, 80);
        }

        public void loadLogo(csLogosReports logos, bool showLaps)
        {
            loadHeader(Strings.REPORTS_TimingResults, logos);
            laps.Visible = showLaps;
        }
    }
}
