/*
 * Styles the parts of the video wall form from a csVideoWallSettings object and handles how its
 * window behaves. Each apply method first picks its source: either the settings passed in or the
 * meet-wide settings under Program.MeetManager. It stores that source in the shared
 * videoWallSettings field, then sets colors and fonts on its own group of controls: heat results,
 * swimmer or relay presentation, countdown, current time or general message. The countdown, time
 * and message methods write to the same memoTime and labelTime controls, so whichever runs last
 * decides how those look. The apply methods, the sample display and the resize handler each run
 * inside a try block whose catch discards the exception, leaving controls styled only up to the
 * failing step. Resize and the Escape key together switch the window between a borderless
 * maximized display and a normal sizable one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyneLin.ViewModel;
using DevExpress.XtraEditors;
using SyneLin.TranslateResources;
using SyneLin.DataModel;
using System.Runtime.CompilerServices;

namespace SyneLin.Forms
{
    public partial class frmVideoWall : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Styles the current-heat screen: the record box, the event and heat captions, the results
        /// grid and, when TimeSizeMode is on, the ten per-lane rows of labels. When applyGlobal is
        /// true, pvideoWallSettings only reaches applyGeneralSettings; every color and font below
        /// comes from the meet-wide settings instead. For example, applyCurrentHeatSettings(local,
        /// true) hands local to applyGeneralSettings, but groupHeat still takes MainBackColor from
        /// Program.MeetManager.TaltaniaMeet.VideoWallSettings.
        /// </summary>
        public void applyCurrentHeatSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            // Any exception, such as a font size of zero or less rejected by the Font constructor,
            // ends the method at that statement and is dropped. Controls set before it keep their
            // new style, and the rest keep their old one.
            try
            {
                // Runs before videoWallSettings is reassigned, and gets the same two arguments
                // this method received.
                applyGeneralSettings(pvideoWallSettings, applyGlobal);
                // Chooses the source for every statement that follows and stores it in the
                // form-wide field that the other apply methods also overwrite.
                if (applyGlobal == false)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                // The record box follows ShowSummaryRecords alone.
                this.groupRecord.Visible = videoWallSettings.ShowSummaryRecords;
                // The second record line and its time are shown only when summary records are on
                // and SecondRecordLine has text. With ShowSummaryRecords true and SecondRecordLine
                // empty, groupRecord is visible but labelRec2 and labelRecTime2 are hidden. With
                // ShowSummaryRecords false, all three are hidden whatever the line holds.
                this.labelRec2.Visible = (videoWallSettings.ShowSummaryRecords && (string.IsNullOrEmpty(videoWallSettings.SecondRecordLine) == false));
                this.labelRecTime2.Visible = (videoWallSettings.ShowSummaryRecords && (string.IsNullOrEmpty(videoWallSettings.SecondRecordLine) == false));
                // The record box and the heat box share MainBackColor, and the event and heat
                // captions share CurrentHeatColor. The stored values are turned into Color objects
                // by csVideoDefault.getColor before assignment.
                groupRecord.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                groupHeat.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                labelEvent.ForeColor = csVideoDefault.getColor(videoWallSettings.CurrentHeatColor);
                labelHeat.ForeColor = csVideoDefault.getColor(videoWallSettings.CurrentHeatColor);
                // The grid's own background and text color come from the GridBackColor and
                // GridrowsColor entries, which are separate from the main background.
                gridResults.BackColor = csVideoDefault.getColor(videoWallSettings.GridBackColor);
                gridResults.ForeColor = csVideoDefault.getColor(videoWallSettings.GridrowsColor);
                // The event and heat captions get the same family and size. A new Font object is
                // built for each control rather than one being shared.
                labelEvent.Font = new System.Drawing.Font(videoWallSettings.CurrentHeatFont, videoWallSettings.CurrentHeatSize);
                labelHeat.Font = new System.Drawing.Font(videoWallSettings.CurrentHeatFont, videoWallSettings.CurrentHeatSize);
                // The grid uses GridRowsFont at GridRowsSize. The lane labels below reuse this
                // family but size three of their columns differently.
                gridResults.Font = new System.Drawing.Font(videoWallSettings.GridRowsFont, videoWallSettings.GridRowsSize);
                // The ten label rows are restyled only when TimeSizeMode is true. When it is
                // false, the lane, rank, swimmer, split and time labels keep whatever style they
                // had before this call.
                if (videoWallSettings.TimeSizeMode)
                {
                    // All fifty row labels, covering lanes 1 to 10 across five columns, take the
                    // same text color as the grid rows, so they read the same as the grid.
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
                    // The lane, rank and swimmer columns use the grid row family and size, so they
                    // match gridResults exactly.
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
                    // Split labels keep the grid row family but take SplitSwimmerSize. For
                    // example, with GridRowsSize 24 and SplitSwimmerSize 16, split text is drawn
                    // smaller than the swimmer names beside it.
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
                    // Time labels keep the grid row family but take TimeSwimmerSize, so the times
                    // can be sized apart from both the names and the splits.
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
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Styles the lane presentation screen for both layouts at once: a single swimmer with a
        /// team, and a relay with a name, a club and four member labels. As in the heat method,
        /// applyGlobal set to true sends the caller's object only to applyGeneralSettings and takes
        /// every style below from the meet-wide settings.
        /// </summary>
        public void applyPresentationSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                // Called before the field is switched to the chosen source, with the caller's own
                // arguments.
                applyGeneralSettings(pvideoWallSettings, applyGlobal);
                if (applyGlobal == false)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                // The lane number, the swimmer and the team each have their own color entry, so
                // the individual layout can use three different colors.
                this.labelLane.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationLaneColor);
                this.labelSwimmer.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationSwimmerColor);
                this.labelSwimmerClub.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationTeamColor);
                // The relay name and relay club have their own colors, separate from the
                // individual swimmer and team entries.
                this.labelRelayName.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayNameColor);
                this.labelRelayClub.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayClubColor);
                // The four relay member labels share one color and, further down, one font, so all
                // legs look the same.
                this.labelSwimmer1.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                this.labelSwimmer2.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                this.labelSwimmer3.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                this.labelSwimmer4.ForeColor = csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                // Each presentation label takes a family and size from its own pair of entries.
                // Any size of zero or less makes the Font constructor throw, which skips every
                // statement after it, including the background color.
                this.labelLane.Font = new System.Drawing.Font(videoWallSettings.PresentationLaneFont, videoWallSettings.PresentationLaneSize);
                this.labelSwimmer.Font = new System.Drawing.Font(videoWallSettings.PresentationSwimmerFont, videoWallSettings.PresentationSwimmerSize);
                this.labelSwimmerClub.Font = new System.Drawing.Font(videoWallSettings.PresentationTeamFont, videoWallSettings.PresentationTeamSize);
                this.labelRelayName.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayNameFont, videoWallSettings.PresentationRelayNameSize);
                this.labelRelayClub.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayClubFont, videoWallSettings.PresentationRelayClubSize);
                this.labelSwimmer1.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                this.labelSwimmer2.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                this.labelSwimmer3.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                this.labelSwimmer4.Font = new System.Drawing.Font(videoWallSettings.PresentationRelayMembersFont, videoWallSettings.PresentationRelayMembersSize);
                // Set last, so a failure on any earlier font leaves groupPresentation on its
                // previous background.
                groupPresentation.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Previews both presentation layouts in turn using fixed sample text. It sets only
        /// visibility and text, so the labels show whatever fonts and colors they already have, for
        /// example from applyPresentationSettings.
        /// </summary>
        public void displaySamplePresentation()
        {
            try
            {
                // First stage, the individual layout: swimmer, team and chrono labels shown, all
                // relay labels hidden.
                labelSwimmer.Visible = true;
                labelSwimmerClub.Visible = true;
                labelChrono.Visible = true;
                labelRelayName.Visible = false;
                labelRelayClub.Visible = false;
                labelSwimmer1.Visible = false;
                labelSwimmer2.Visible = false;
                labelSwimmer3.Visible = false;
                labelSwimmer4.Visible = false;
                // Lane 1 with placeholder swimmer and team text.
                labelLane.Text = "1";
                labelSwimmer.Text = "SWIMMER1"; ;
                labelSwimmerClub.Text = "SWIMMER TEAM";
                // The picture is hidden for both samples and is not made visible again here.
                pictureSwimmer.Visible = false;
                // The relay sample is set up only after this call returns. It passes OK as the
                // only button, so the user moves from the individual sample to the relay sample by
                // pressing OK.
                csAppManager.Show("Press Ok to view relay sample presentation", Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Second stage, the relay layout: the individual swimmer and team labels are
                // hidden. labelChrono is not touched, so it stays visible from the first stage.
                labelSwimmer.Visible = false;
                labelSwimmerClub.Visible = false;
                labelRelayName.Visible = true;
                labelRelayClub.Visible = true;
                // Lane 4 with placeholder relay name and club text.
                labelLane.Text = "4";
                labelRelayName.Text = "RELAY NAME";
                labelRelayClub.Text = "RELAY CLUB";
                // The four member labels are shown and filled with numbered placeholder names.
                labelSwimmer1.Visible = true;
                labelSwimmer2.Visible = true;
                labelSwimmer3.Visible = true;
                labelSwimmer4.Visible = true;
                labelSwimmer1.Text = "SWIMMER1";
                labelSwimmer2.Text = "SWIMMER2";
                labelSwimmer3.Text = "SWIMMER3";
                labelSwimmer4.Text = "SWIMMER4";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Styles the countdown screen: the shared time group, both message boxes and the large
        /// time label. Unlike the heat and presentation methods, it does not call
        /// applyGeneralSettings. It writes memoTime and labelTime, which applyCurrentTimeSettings
        /// and applyMessageSettings also write, so it must run again to bring the countdown look
        /// back after either of those.
        /// </summary>
        public void applyCountDownSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                // The chosen settings object replaces the shared field, which the other apply
                // methods read and overwrite in the same way.
                if (applyGlobal == false)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                // The group and both message boxes share MainBackColor, so the messages blend into
                // the background.
                groupTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime2.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                // The two message lines have separate color and font entries, numbered 1 and 2.
                memoTime.ForeColor = csVideoDefault.getColor(videoWallSettings.CountDownMessageColor1);
                memoTime2.ForeColor = csVideoDefault.getColor(videoWallSettings.CountDownMessageColor2);
                labelTime.ForeColor = csVideoDefault.getColor(videoWallSettings.CountDownColor);
                // The countdown digits take their own family and size. A size of zero or less
                // throws inside the Font constructor, and the two message fonts after it are then
                // skipped.
                labelTime.Font = new System.Drawing.Font(videoWallSettings.CountDownFont, videoWallSettings.CountDownSize);
                memoTime.Font = new System.Drawing.Font(videoWallSettings.CountDownMessageFont1, videoWallSettings.CountDownMessageSize1);
                memoTime2.Font = new System.Drawing.Font(videoWallSettings.CountDownMessageFont2, videoWallSettings.CountDownMessageSize2);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Styles the current-time screen on the same controls the countdown uses. It sets memoTime
        /// and labelTime but never memoTime2, so memoTime2 keeps whatever look the countdown method
        /// last gave it.
        /// </summary>
        public void applyCurrentTimeSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                if (applyGlobal == false)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                // Same shared background as the countdown: the group and the first message box
                // both take MainBackColor.
                groupTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                // The message under the clock and the clock digits take separate color entries,
                // TimeMessageColor and TimeColor.
                memoTime.ForeColor = csVideoDefault.getColor(videoWallSettings.TimeMessageColor);
                labelTime.ForeColor = csVideoDefault.getColor(videoWallSettings.TimeColor);
                // The clock and its message each get their own family and size.
                labelTime.Font = new System.Drawing.Font(videoWallSettings.TimeFont, videoWallSettings.TimeSize);
                memoTime.Font = new System.Drawing.Font(videoWallSettings.TimeMessageFont, videoWallSettings.TimeMessageSize);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Styles only memoTime for free-text messages. It leaves groupTime, labelTime and
        /// memoTime2 as the last countdown or time call set them.
        /// </summary>
        public void applyMessageSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                // Replaces the shared field exactly as the other apply methods do.
                if (applyGlobal == false)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                // The message box takes MainBackColor, then GeneralMessageColor and
                // GeneralMessageFont at GeneralMessageSize.
                memoTime.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                memoTime.ForeColor = csVideoDefault.getColor(videoWallSettings.GeneralMessageColor);
                memoTime.Font = new System.Drawing.Font(videoWallSettings.GeneralMessageFont, videoWallSettings.GeneralMessageSize);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs whenever the form's size changes, including when WindowState changes. It ties the
        /// border style to the window state.
        /// </summary>
        private void frmVideoWall_Resize(object sender, EventArgs e)
        {
            try
            {
                // Maximized means no border, so the content fills the screen without a title bar
                // or frame. Any other state restores the sizable border. For example, pressing
                // Escape sets Normal, this handler runs, and the frame returns.
                this.FormBorderStyle = (this.WindowState == FormWindowState.Maximized) ? FormBorderStyle.None : FormBorderStyle.Sizable;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. It is used here so that Escape
        /// always leaves full-screen mode.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape sets the window back to Normal, which raises Resize and restores the
                // sizable border. Returning true marks the key as handled, so no control receives
                // it.
                if (keyData == Keys.Escape)
                {
                    this.WindowState = FormWindowState.Normal;
                    return true;
                }
                // Every other key goes through the base form's normal command-key handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // An exception still reports the key as handled, so the key goes no further.
                return true;
            }
        }

        /// <summary>
        /// Column width changes on gridResults are accepted with no action, so any width the user
        /// drags to stays as the grid set it.
        /// </summary>
        private void gridResults_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        /// <summary>
        /// Releases the form's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose rather than from a finalizer. The
            // components container is touched only in that case, and only when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called on both paths, so the base form always runs its own cleanup.
            base.Dispose(disposing);
        }
    }
}
