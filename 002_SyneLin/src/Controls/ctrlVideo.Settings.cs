/*
 * Styles the video wall control for each of its display modes (current heat results, swimmer and
 * relay presentation, countdown, current time and free message) from a csVideoWallSettings object.
 * Each apply method picks its settings source, either the object passed in or the meet-wide
 * VideoWallSettings when applyGlobal is true, and stores it in the shared videoWallSettings field
 * before setting colors and fonts on labels, groups, memos and the results grid. The heat and
 * presentation methods first pass both arguments to applyGeneralSettings, while the countdown,
 * time and message methods skip it. The time-related modes share groupTime, memoTime and
 * labelTime, so the mode applied last decides how those controls look, and every method swallows
 * exceptions, keeping whatever styling was done before a failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin.Controls
{
    public partial class ctrlVideo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Styles the current-heat view: the summary records box, the event and heat headings, the
        /// results grid and, in TimeSizeMode, the per-lane cell labels. When applyGlobal is true
        /// the meet-wide settings replace pvideoWallSettings for everything after
        /// applyGeneralSettings, so the argument only reaches that call.
        /// </summary>
        public void applyCurrentHeatSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            // Any exception, such as null settings or a size that the Font constructor rejects
            // (zero, negative or NaN), silently stops the styling at that step. Controls already
            // changed keep their new look, and the rest keep their old one.
            try
            {
                //GENERAL SETTINGS
                applyGeneralSettings(pvideoWallSettings, applyGlobal);
                //CURRENT HEAT SETTINGS

                if (!applyGlobal)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;

                // The whole records box follows ShowSummaryRecords, whatever the second record
                // line holds.
                groupRecord.Visible = videoWallSettings.ShowSummaryRecords;
                // Visible only when summary records are on and SecondRecordLine has text. For
                // example, ShowSummaryRecords true with SecondRecordLine "" gives false, and
                // ShowSummaryRecords false gives false whatever the line holds.
                labelRec2.Visible = videoWallSettings.ShowSummaryRecords ? string.IsNullOrEmpty(videoWallSettings.SecondRecordLine) ? false : true : false;
                // Uses the same rule as labelRec2 so the second record label and its time appear
                // and hide together.
                labelRecTime2.Visible = videoWallSettings.ShowSummaryRecords ? string.IsNullOrEmpty(videoWallSettings.SecondRecordLine) ? false : true : false;

                // Both the records box and the heat box take the one MainBackColor, so they always
                // match.
                groupRecord.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                groupHeat.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);

                // The event and heat headings share CurrentHeatColor here and
                // CurrentHeatFont/CurrentHeatSize below, so they cannot be styled apart.
                this.labelEvent.ForeColor = csVideoDefault.getColor(videoWallSettings.CurrentHeatColor);
                labelHeat.ForeColor = csVideoDefault.getColor(videoWallSettings.CurrentHeatColor);
                // The grid is styled whether or not TimeSizeMode is set. The cell labels below are
                // styled only in that mode.
                gridResults.BackColor = csVideoDefault.getColor(videoWallSettings.GridBackColor);
                gridResults.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);

                // Each assignment builds a new Font from a family name and a point size taken from
                // the settings.
                labelEvent.Font = new System.Drawing.Font(videoWallSettings.CurrentHeatFont, videoWallSettings.CurrentHeatSize);
                labelHeat.Font = new System.Drawing.Font(videoWallSettings.CurrentHeatFont, videoWallSettings.CurrentHeatSize);
                // Sets the grid text to GridRowsFont at GridRowsSize, the same pair that lane,
                // rank and swimmer labels get in TimeSizeMode.
                gridResults.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);

                // In TimeSizeMode the ten rows of lane, rank, swimmer, split and time labels are
                // styled one by one. When it is false they keep whatever color and font they had
                // before.
                if (videoWallSettings.TimeSizeMode)
                {

                    // All fifty cell labels (rows 1 to 10 in five columns) take GridrowsColor, the
                    // same color as the grid text.
                    lane1.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane2.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane3.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane4.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane5.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane6.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane7.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane8.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane9.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    lane10.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);

                    // Rank labels for rows 1 to 10 follow the same color rule as the lane labels.
                    rank1.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank2.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank3.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank4.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank5.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank6.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank7.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank8.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank9.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    rank10.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);

                    swimmer1.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer2.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer3.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer4.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer5.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer6.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer7.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer8.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer9.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    swimmer10.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    // Split and time labels take the row color too. Only their font sizes differ
                    // from the other columns.
                    split1.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split2.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split3.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split4.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split5.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split6.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split7.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split8.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split9.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    split10.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time1.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time2.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time3.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time4.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time5.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time6.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time7.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time8.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time9.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                    time10.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);

                    // Lane, rank and swimmer labels use GridRowsFont at GridRowsSize, matching the
                    // grid.
                    lane1.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane2.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane3.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane4.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane5.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane6.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane7.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane8.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane9.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    lane10.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);

                    rank1.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank2.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank3.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank4.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank5.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank6.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank7.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank8.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank9.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    rank10.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);

                    swimmer1.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer2.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer3.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer4.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer5.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer6.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer7.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer8.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer9.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                    swimmer10.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);

                    // Splits keep the GridRowsFont family but use SplitSwimmerSize, so split text
                    // can be sized apart from the rest of the row.
                    split1.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split2.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split3.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split4.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split5.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split6.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split7.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split8.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split9.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    split10.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.SplitSwimmerSize);
                    // Times also keep GridRowsFont but use TimeSwimmerSize. The three sizes are
                    // the only styling that varies across a row.
                    time1.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time2.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time3.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time4.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time5.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time6.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time7.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time8.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time9.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                    time10.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.TimeSwimmerSize);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Styles the lane presentation view for both individual and relay entries. Like the heat
        /// method, it passes both arguments to applyGeneralSettings first and then reads from
        /// either the given or the meet-wide settings.
        /// </summary>
        public void applyPresentationSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            // A failure at any step leaves the labels styled so far changed and skips the rest,
            // including the background set at the end.
            try
            {
                // Runs before videoWallSettings is reassigned, so it gets the raw arguments rather
                // than the field.
                applyGeneralSettings(pvideoWallSettings, applyGlobal);

                if (!applyGlobal)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;

                // Lane, swimmer, team, relay name and relay club each have their own color
                // setting.
                labelLane.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationLaneColor);
                labelSwimmer.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationSwimmerColor);
                labelSwimmerClub.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationTeamColor);
                labelRelayName.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayNameColor);
                labelRelayClub.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayClubColor);
                // The four relay member labels share PresentationRelayMembersColor, so they always
                // look the same.
                labelSwimmer1.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                labelSwimmer2.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                labelSwimmer3.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                labelSwimmer4.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);

                // Each element gets its own font family and size pair. The four relay member
                // labels again share one pair.
                labelLane.Font = new System.Drawing.Font(videoWallSettings.PresentationLaneFont, videoWallSettings.PresentationLaneSize);
                labelSwimmer.Font = new System.Drawing.Font(videoWallSettings.PresentationSwimmerFont, videoWallSettings.PresentationSwimmerSize);
                labelSwimmerClub.Font = new System.Drawing.Font(videoWallSettings.PresentationTeamFont, videoWallSettings.PresentationTeamSize);
                labelRelayName.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayNameFont, videoWallSettings.PresentationRelayNameSize);
                labelRelayClub.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayClubFont, videoWallSettings.PresentationRelayClubSize);
                labelSwimmer1.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                labelSwimmer2.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                labelSwimmer3.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                labelSwimmer4.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);

                // The presentation background follows the same MainBackColor as the heat and time
                // views. It is set only after every font has been created.
                groupPresentation.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows an individual sample, waits on csAppManager.Show, then switches the same labels to
        /// a relay sample. It only sets visibility and text. Colors and fonts come from whatever
        /// applyPresentationSettings last applied.
        /// </summary>
        public void displaySamplePresentation()
        {
            try
            {
                // Individual layout: swimmer and team lines are shown, and every relay label is
                // hidden. labelChrono is turned on here and nothing below turns it off, so it
                // stays visible in the relay sample too.
                labelSwimmer.Visible = true;
                labelSwimmerClub.Visible = true;
                labelChrono.Visible = true;
                labelRelayName.Visible = false;
                labelRelayClub.Visible = false;
                labelSwimmer1.Visible = false;
                labelSwimmer2.Visible = false;
                labelSwimmer3.Visible = false;
                labelSwimmer4.Visible = false;
                // Placeholder lane and names for the individual sample.
                labelLane.Text = "1";
                labelSwimmer.Text = "SWIMMER1";
                labelSwimmerClub.Text = "SWIMMER TEAM";
                // The picture is hidden here and is not shown again, so neither sample displays
                // it.
                pictureSwimmer.Visible = false;
                // The individual layout stays on screen until this call returns. Only after that
                // are the labels switched to the relay layout.
                csAppManager.Show("Press Ok to view relay sample presentation", Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Relay layout: the individual swimmer and team lines are hidden, and the relay
                // name, club and four member lines are shown.
                labelSwimmer.Visible = false;
                labelSwimmerClub.Visible = false;
                labelRelayName.Visible = true;
                labelRelayClub.Visible = true;
                // The relay sample uses lane 4 so it can be told apart from the individual sample
                // in lane 1.
                labelLane.Text = "4";
                labelRelayName.Text = "RELAY NAME";
                labelRelayClub.Text = "RELAY CLUB";
                labelSwimmer1.Visible = true;
                labelSwimmer2.Visible = true;
                labelSwimmer3.Visible = true;
                labelSwimmer4.Visible = true;
                labelSwimmer1.Text = "SWIMMER1";
                labelSwimmer2.Text = "SWIMMER2";
                labelSwimmer3.Text = "SWIMMER3";
                labelSwimmer4.Text = "SWIMMER4";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Styles the countdown view: the countdown figure in labelTime and two message memos, each
        /// with its own color and font. It does not call applyGeneralSettings, so only the controls
        /// set here change.
        /// </summary>
        public void applyCountDownSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                // With applyGlobal true the meet-wide settings are used and pvideoWallSettings is
                // ignored.
                if (!applyGlobal)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;


                // The time group and both memos share MainBackColor, so the messages blend into
                // the group background.
                groupTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime2.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);

                // Each message line has its own color, and the countdown figure uses
                // CountDownColor.
                memoTime.ForeColor = csVideoDefault.getColor(videoWallSettings.CountDownMessageColor1);
                memoTime2.ForeColor = csVideoDefault.getColor(videoWallSettings.CountDownMessageColor2);
                labelTime.ForeColor = csVideoDefault.getColor(videoWallSettings.CountDownColor);
                // Three independent font pairs: one for the countdown figure and one for each
                // message line.
                labelTime.Font = new System.Drawing.Font(videoWallSettings.CountDownFont, videoWallSettings.CountDownSize);
                memoTime.Font = new System.Drawing.Font(videoWallSettings.CountDownMessageFont1, videoWallSettings.CountDownMessageSize1);
                memoTime2.Font = new System.Drawing.Font(videoWallSettings.CountDownMessageFont2, videoWallSettings.CountDownMessageSize2);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Styles the current-time view on the same groupTime, memoTime and labelTime controls the
        /// countdown uses, with the Time* settings in place of the CountDown* ones. memoTime2 is
        /// not touched, so it keeps whatever the countdown method last gave it.
        /// </summary>
        public void applyCurrentTimeSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                // Settings source is chosen as in the other methods. applyGeneralSettings is not
                // called here either.
                if (!applyGlobal)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;

                // Only the group and the first memo get the background here.
                groupTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);

                // The time figure and its message have separate color and font settings.
                memoTime.ForeColor = csVideoDefault.getColor(videoWallSettings.TimeMessageColor);
                labelTime.ForeColor = csVideoDefault.getColor(videoWallSettings.TimeColor);
                labelTime.Font = new System.Drawing.Font(videoWallSettings.TimeFont, videoWallSettings.TimeSize);
                memoTime.Font = new System.Drawing.Font(videoWallSettings.TimeMessageFont, videoWallSettings.TimeMessageSize);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Styles the free-message view, which uses only memoTime. The group and labelTime keep the
        /// styling from whichever time or countdown method ran last.
        /// </summary>
        public void applyMessageSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {

                // The meet-wide settings win when applyGlobal is true. Otherwise the given object
                // becomes the shared videoWallSettings.
                if (!applyGlobal)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;

                // memoTime takes MainBackColor plus the GeneralMessage color and font, replacing
                // any time or countdown message styling it had.
                memoTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime.ForeColor = csVideoDefault.getColor(videoWallSettings.GeneralMessageColor);
                memoTime.Font = new System.Drawing.Font(videoWallSettings.GeneralMessageFont, videoWallSettings.GeneralMessageSize);
            }
            catch (Exception)
            {
            }
        }


    }
}
