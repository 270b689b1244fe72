/*
 * Drives what a swim-meet video wall shows, switching among results, clock, countdown, message,
 * session and swimmer-presentation layouts by showing or hiding controls for the stored mode
 * number. Public setters such as setTime, setMessage and setSession store the mode with
 * setVideoWallMode before they call setScreenVisibility, which reads that mode, so the order of
 * those two calls matters. Several timers feed the screen: one ticks the clock or countdown, one
 * steps through the heat's entries one per tick, and a one-shot timer writes the first relay
 * member's name beside each lane. The videoWallSettings field, set by applyGeneralSettings,
 * controls time-size mode, name display and name length for all of these. Most methods catch and
 * ignore exceptions, so a failure leaves the screen partly updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using SyneLin.AppActions.Common;

namespace SyneLin.Forms
{
    public partial class frmVideoWall : XtraForm
    {

        /// <summary>
        /// Builds a display copy of one relay entry and appends it to videoWallRelayList. Each
        /// member's name is upper-cased as "NAME FAMILYNAME", and each member gets the laps they
        /// swim. Non-relay events return at once with nothing added.
        /// </summary>
        private void setRelayMembers(csMeetSwimmerEvent swimmer, string itemEvent)
        {
            try
            {
                /// Is Not a Relay
                if (csSwimManager.isRelay(itemEvent, false) == -1)
                    return;

                // The lap list for the whole event; its count is split evenly among the members
                // below.
                List<string> distances = new List<string>();
                distances = Program.MeetManager.getLapsEvent(itemEvent);

                // Member counter, starting at 0; it selects which block of laps the current member
                // receives.
                int indexRelayMember2 = 0;
                // Only the event key and lane are copied from the source; the members are rebuilt
                // below instead of reusing the source list.
                csMeetSwimmerEvent newSwimmer = new csMeetSwimmerEvent();
                newSwimmer.EventKey = swimmer.EventKey;
                newSwimmer.SwimmerLaneNumber = swimmer.SwimmerLaneNumber;

                foreach (csMeetSwimmer s in swimmer.RelayMembersList)
                {
                    csMeetSwimmer newSwimmer2 = new csMeetSwimmer();
                    newSwimmer2.swimmerName = s.swimmerName.ToUpper()+" "+s.swimmerFamilyName.ToUpper();
                    // Laps per member by integer division. Example: 8 laps and a divisor of 4 give
                    // 2 laps each, and any remainder laps are never assigned. A divisor of 0
                    // throws outside the inner try, so the outer catch drops the whole entry.
                    int numOfLapsXMember = distances.Count / csSwimManager.getLapsForSwimmers(itemEvent);
                    // An index past the end of the lap list throws inside this try; the member
                    // keeps the laps added so far and is still added to the entry.
                    try
                    {
                        for (int i = 0; i < numOfLapsXMember; i++)
                        {
                            csLaps l = new csLaps();
                            // Both branches pick index member*lapsPerMember + i, because when the
                            // member counter is 0 or lapsPerMember is 1, member+i gives the same
                            // value. Example with 2 laps per member: member 0 gets laps 0-1,
                            // member 1 gets 2-3 and member 3 gets 6-7.
                            if (indexRelayMember2 == 0 || numOfLapsXMember == 1)
                                l.Lap = distances[indexRelayMember2 + i];
                            else
                            {
                                int posDistance = indexRelayMember2 * numOfLapsXMember;
                                l.Lap = distances[posDistance + i];
                            }
                            // The final lap of each member's block is flagged, marking where the
                            // next member takes over.
                            if (i == numOfLapsXMember - 1)
                            {
                                l.IsLastLapForRelay = true;
                            }
                            newSwimmer2.RelayLapList.Add(l);
                        }
                    }
                    catch (Exception ex2)
                    {
                    }
                    newSwimmer.RelayMembersList.Add(newSwimmer2);

                    indexRelayMember2++;
                }
                indexRelayMember2 = 1;

                // There is no check for an existing entry with the same lane or event, so calling
                // this twice for one swimmer adds two entries.
                videoWallRelayList.Add(newSwimmer);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Time-size-mode counterpart of the first-relay-member tick: fills the ten fixed swimmer
        /// labels in order, using the lane numbers shown in the ten lane labels.
        /// </summary>
        private void timerFirstRelayMemberTIMESIZEMODE()
        {
            try
            {
                string nSwimmer = "";

                // Each lane label must hold a number. If int.Parse fails, the catch skips the
                // remaining lanes and the timer is not disabled, so the next tick tries again.
                nSwimmer = findFirstMember(int.Parse(lane1.Text));
                // When names are shown and a character limit is set, the name is cut to that
                // length. A name shorter than the limit is kept whole.
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                // A null or empty result leaves the label's current text, so lanes for which no
                // name is found keep whatever was shown before.
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer1.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane2.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer2.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane3.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer3.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane4.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer4.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane5.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer5.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane6.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer6.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane7.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer7.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane8.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer8.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane9.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer9.Text = nSwimmer;

                nSwimmer = findFirstMember(int.Parse(lane10.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                    nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                if (!string.IsNullOrEmpty(nSwimmer))
                    swimmer10.Text = nSwimmer;

                // The timer is disabled only after all ten lanes are written, so it is one-shot
                // per successful pass; enableTimerFirstRelay re-arms it.
                timerFirstRelayMember.Enabled = false;

            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// One-shot tick that writes, into each results row, the first relay member's name for that
        /// row's lane.
        /// </summary>
        private void timerFirstRelayMember_Tick(object sender, EventArgs e)
        {
            try
            {
                // In time-size mode the fixed labels are filled instead and the grid loop is
                // skipped.
                if(videoWallSettings.TimeSizeMode)
                {
                    timerFirstRelayMemberTIMESIZEMODE();
                    return;
                }

                foreach (ListViewItem i in gridResults.Items)
                {
                    // Sub-item 1 is parsed as the lane number and sub-item 2 receives the name, so
                    // the grid rows must keep those positions. A non-numeric value aborts the pass
                    // before the timer is disabled, so the pass repeats on the next tick.
                    string lane = i.SubItems[1].Text.Trim();
                    string nSwimmer = findFirstMember(int.Parse(lane));
                    // With a limit of 10, a 14-character name becomes its first 10 characters; a
                    // limit of 0, or hidden names, leaves it whole.
                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true && nSwimmer != null && nSwimmer.Length > videoWallSettings.SwimmersChars)
                        nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);
                    if (!string.IsNullOrEmpty(nSwimmer))
                        i.SubItems[2].Text = nSwimmer;
                }
                timerFirstRelayMember.Enabled = false;

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Re-arms the one-shot relay-name timer; its tick turns the timer off again after a full
        /// pass.
        /// </summary>
        public void enableTimerFirstRelay()
        {
            timerFirstRelayMember.Enabled = true;
        }

        /// <summary>
        /// Shows a progress line with the lane and sensor joined by a dash. Lane "3" and sensor "2"
        /// give the localized prefix followed by "3-2". setScreenVisibility hides this label again.
        /// </summary>
        public void setTimingSensorsValues(string sensor, string lane)
        {
            try
            {
                labelTiming.Visible = true;
                labelTiming.Text = Strings.VIDEO_WALL_Checking + lane + "-" + sensor;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the meet logo from file and stretches it when the logo is enabled and a path is
        /// set. With the logo enabled but the path empty, the picture box is left as it was. If the
        /// file cannot be loaded, the catch hides it.
        /// </summary>
        public void showLogo(csVideoWallSettings pSettings)
        {
            try
            {
                /// Show the meet logo
                if (pSettings.ShowLogo)
                {
                    if (!string.IsNullOrEmpty(pSettings.LogoMeet))
                    {
                        logoTaltania.Image = Image.FromFile(pSettings.LogoMeet);
                        logoTaltania.SizeMode = PictureBoxSizeMode.StretchImage;
                        logoTaltania.Visible = true;
                    }
                }
                /// Hide the meet logo
                else
                    logoTaltania.Visible = false;

            }
            catch (Exception ex)
            {
                logoTaltania.Visible = false;
            }
        }

        /// <summary>
        /// Applies the stored mode to the screen. value true shows that mode's controls; value
        /// false hides them and stops the timers.
        /// </summary>
        public void setScreenVisibility(bool value, bool setupMode = false)
        {
            try
            {
                labelTiming.Visible = false;

                if (value)
                {
                    // The logo follows the meet-wide settings rather than the form's
                    // videoWallSettings field, so per-form settings passed to applyGeneralSettings
                    // do not change it.
                    logoTaltania.Visible = Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowLogo;
                    showLogo(Program.MeetManager.TaltaniaMeet.VideoWallSettings);
                }

                // The presentation group is hidden for every mode first; only mode 5 can show it
                // again.
                groupPresentation.Visible = false;
                // Hiding the screen stops the presentation, relay-name, last-splits and clock
                // timers, so none of them keeps updating hidden controls.
                if (!value)
                {
                    timerPresentation.Enabled = false;
                    timerFirstRelayMember.Enabled = false;
                    timerLastSplits.Enabled = false;
                    timerTimeNow.Enabled = false;
                }

                // Mode numbers come from setVideoWallMode: 4 results, 0 clock, 1 countdown, 2
                // message, 3 session and 5 presentation.
                switch (modeVideoWall)
                {
                    /// Mode Results
                    case 4:
                        labelEvent.Visible = value;
                        labelHeat.Visible = value;
                        if (value)
                        {
                            // In results mode either the fixed time-size labels or the grid is
                            // shown, never both, following TimeSizeMode.
                            groupTIMESIZEMode.Visible = videoWallSettings.TimeSizeMode;
                            gridResults.Visible = !videoWallSettings.TimeSizeMode;
                        }
                        else
                        {
                            gridResults.Visible = value;
                            groupTIMESIZEMode.Visible = value;
                        }
                        labelChrono.Visible = value;
                        labelTitle.Visible = value;
                        labelTime.Visible = false;
                        memoTime.Visible = false;
                        memoTime2.Visible = false;
                        groupTime.Visible = false;
                        groupHeat.Visible = value;
                        memoSession.Visible = false;
                        break;

                    /// Mode Time
                    case 0:
                        labelEvent.Visible = false;
                        labelHeat.Visible = false;
                        gridResults.Visible = false;
                        labelChrono.Visible = false;
                        labelTitle.Visible = value;
                        labelTime.Visible = value;
                        memoTime.Visible = value;
                        memoTime2.Visible = false;
                        memoSession.Visible = false;
                        groupTime.Visible = value;
                        groupHeat.Visible = false;
                        groupTime.BackColor = Color.Transparent;
                        break;

                    /// Mode Time
                    case 1:
                        // Modes 0 and 1 share this layout; they differ only in how
                        // timerTimeNow_Tick fills labelTime.
                        labelEvent.Visible = false;
                        labelHeat.Visible = false;
                        gridResults.Visible = false;
                        labelChrono.Visible = false;
                        labelTitle.Visible = value;
                        labelTime.Visible = value;
                        memoTime.Visible = value;
                        memoTime2.Visible = false;
                        memoSession.Visible = false;
                        groupTime.Visible = value;
                        groupHeat.Visible = false;
                        groupTime.BackColor = Color.Transparent;
                        break;

                    /// Mode messages
                    case 2:
                        labelEvent.Visible = false;
                        labelHeat.Visible = false;
                        gridResults.Visible = false;
                        labelChrono.Visible = false;
                        labelTitle.Visible = value;
                        labelTime.Visible = false;
                        memoTime.Visible = value;
                        memoTime2.Visible = false;
                        memoSession.Visible = false;
                        groupTime.Visible = value;
                        groupHeat.Visible = false;
                        groupTime.BackColor = Color.Transparent;
                        // The message memo takes the form's back colour, so the text sits directly
                        // on the screen background.
                        memoTime.BackColor = this.BackColor;
                        break;

                    /// Mode session
                    case 3:
                        labelEvent.Visible = false;
                        labelHeat.Visible = false;
                        gridResults.Visible = false;
                        labelChrono.Visible = false;
                        labelTitle.Visible = value;
                        labelTime.Visible = false;
                        memoTime.Visible = false;
                        memoTime2.Visible = false;
                        groupTime.Visible = false;
                        groupHeat.Visible = false;
                        groupTime.BackColor = Color.Transparent;
                        memoSession.Visible = value;
                        break;

                    /// Mode Presentation
                    case 5:
                        labelEvent.Visible = value;
                        labelHeat.Visible = value;
                        gridResults.Visible = false;
                        labelChrono.Visible = false;
                        labelTitle.Visible = value;
                        groupTime.Visible = false;
                        labelTime.Visible = false;
                        memoTime.Visible = false;
                        memoTime2.Visible = false;
                        groupTime.Visible = false;
                        groupHeat.Visible = false;
                        groupPresentation.BackColor = Color.Transparent;
                        groupPresentation.Visible = value;
                        break;

                    // Any other mode number shows only the title and chrono when value is true.
                    default:
                        labelEvent.Visible = false;
                        labelHeat.Visible = false;
                        gridResults.Visible = false;
                        labelChrono.Visible = value;
                        labelTitle.Visible = value;
                        groupTime.Visible = false;
                        labelTime.Visible = false;
                        memoTime.Visible = false;
                        memoTime2.Visible = false;
                        memoSession.Visible = false;
                        groupHeat.Visible = false;
                        groupTime.Visible = false;
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Switches to session mode and shows message in the session memo. The mode must be stored
        /// before setScreenVisibility because that method reads it to choose the layout. The lines
        /// after it then enforce the session layout and stop the clock.
        /// </summary>
        public void setSession(string message)
        {
            try
            {
                setVideoWallMode(3);
                setScreenVisibility(true);

                labelEvent.Visible = false;
                labelHeat.Visible = false;
                gridResults.Visible = false;
                labelChrono.Visible = false;
                labelTime.Visible = false;
                timerTimeNow.Enabled = false;
                // Clearing the countdown flag means a later restart of the clock timer shows
                // wall-clock time instead of resuming an old countdown.
                isCountDown = false;
                memoSession.Visible = true;
                memoSession.Text = message;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same sequence as setSession, but for mode 2 and memoTime.
        /// </summary>
        public void setMessage(string message)
        {
            try
            {
                setVideoWallMode(2);
                setScreenVisibility(true);

                labelEvent.Visible = false;
                labelHeat.Visible = false;
                gridResults.Visible = false;
                labelChrono.Visible = false;
                labelTime.Visible = false;
                timerTimeNow.Enabled = false;
                isCountDown = false;
                memoTime.Visible = true;
                memoTime.Text = message;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Shows the clock (mode 0) or a countdown (mode 1). pcountDownStart is in milliseconds,
        /// and pmessageFinalCountDown replaces the time when the countdown runs out. The countdown
        /// fields are replaced only when pCountDown is true.
        /// </summary>
        public void setTime(string messageTime, bool visible, bool pCountDown, double pcountDownStart, string pmessageFinalCountDown)
        {
            try
            {
                labelEvent.Visible = false;
                labelHeat.Visible = false;
                gridResults.Visible = false;
                labelChrono.Visible = false;
                labelTime.Visible = true;
                // The clock timer is started before setScreenVisibility, which leaves timers
                // running when called with true.
                timerTimeNow.Enabled = true;
                isCountDown = pCountDown;
                if (pCountDown)
                {
                    countDownStart = pcountDownStart;
                    messageFinalCountDown = pmessageFinalCountDown;
                    setVideoWallMode(1);
                }
                else
                    setVideoWallMode(0);

                setScreenVisibility(true);

                // The visible argument affects only the memo; labelTime stays shown either way.
                memoTime.Visible = visible;
                memoTime.Text = messageTime;
                if (visible)
                    memoTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Each tick either counts down or shows the wall clock as HH:mm:ss. In countdown the label
        /// shows the value before the 1000 ms step. Example: a start of 3000 shows 00:00:03,
        /// 00:00:02 and 00:00:01; the fourth tick finds 0, stops the timer and shows the final
        /// message.
        /// </summary>
        private void timerTimeNow_Tick(object sender, EventArgs e)
        {
            if (isCountDown)
            {
                // At zero or below the timer stops. With no final message, the label keeps the
                // last value it showed, such as 00:00:01.
                if (countDownStart <= 0)
                {
                    timerTimeNow.Enabled = false;
                    if (!string.IsNullOrEmpty(messageFinalCountDown))
                    {
                        memoTime2.Visible = true;
                        memoTime.Visible = false;
                        memoTime2.Text = messageFinalCountDown;
                        labelTime.Visible = false;
                        return;
                    }
                }
                else
                {
                    // TimeSpan.Hours is the hours part within a day, so whole days are dropped:
                    // 90,000,000 ms (25 hours) shows 01:00:00. A start that is not a whole second,
                    // such as 1500, shows 00:00:01, then 00:00:00 for the remaining 500, then
                    // stops.
                    var time = TimeSpan.FromMilliseconds(countDownStart);
                    countDownStart = countDownStart - 1000;

                    string hours = time.Hours.ToString().PadLeft(2, '0');
                    string minutes = time.Minutes.ToString().PadLeft(2, '0');
                    string seconds = time.Seconds.ToString().PadLeft(2, '0');

                    string nowTime = hours + ":" + minutes + ":" + seconds;
                    labelTime.Text = nowTime;
                    return;
                }
            }
            else
            {
                // DateTime.Hour runs from 0 to 23, so the clock is 24-hour, with each part
                // zero-padded to two digits.
                DateTime d = DateTime.Now;
                string hours2 = d.Hour.ToString().PadLeft(2, '0');
                string minutes2 = d.Minute.ToString().PadLeft(2, '0');
                string seconds2= d.Second.ToString().PadLeft(2, '0');

                string nowTime2= hours2 + ":" + minutes2 + ":" + seconds2;
                labelTime.Text = nowTime2;
            }

        }

        /// <summary>
        /// Stores the mode only; nothing changes on screen until setScreenVisibility runs.
        /// </summary>
        public void setVideoWallMode(int mode)
        {
            try
            {
                modeVideoWall = mode;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Automatic step of the presentation; the index is ignored because manual is false.
        /// </summary>
        private void timerPresentation_Tick(object sender, EventArgs e)
        {
            displaySwimmersPresentation(false, -1, presentationShowPhoto);
        }

        /// <summary>
        /// Shows one heat entry from treeHeat per call. lanesDisplayed is a cursor shared between
        /// calls: int.MinValue means not started, and each call advances it by one before showing
        /// that node. Example with 4 nodes: successive ticks show nodes 0, 1, 2 and 3; the fifth
        /// tick finds the cursor on the last node, stops the timer and shows the running heat.
        /// </summary>
        private void displaySwimmersPresentation(bool manual, int index, bool showPhoto)
        {
            try
            {
                // A manual call sets the cursor and then advances it. So index 1 shows node 2, and
                // an index equal to the last node ends the presentation.
                if (manual)
                    lanesDisplayed = index;

                if (treeHeat.Nodes.Count == 0)
                    return;

                if (lanesDisplayed == treeHeat.Nodes.Count - 1)
                {
                    timerPresentation.Enabled = false;
                    displayRunningHeat(csResultsManager.runningHeat);
                    return;
                }
                if (lanesDisplayed == int.MinValue)
                    lanesDisplayed = 0;
                else
                    lanesDisplayed++;


                labelHeatPres.Text = csResultsManager.runningHeatFromTotal();
                // For relay events, each uppercase X in the description is lowered before
                // formatting, so "4X100" becomes "4x100". The additional description is appended
                // after a space.
                labelEventPres.Text = (csSwimManager.isRelayEvent(csResultsManager.runningEvent.eventKey) ? csVideoWallManager.getEventVideoWallString(csResultsManager.labelEventDescription.Text.Replace("X", "X".ToLower())) : csVideoWallManager.getEventVideoWallString(csResultsManager.labelEventDescription.Text)) + " " + csResultsManager.runningEvent.AdditionalDescription;

                // Individual layout: tree column 0 is the lane, 1 the swimmer, 2 the club, and
                // column 4 holds the csMeetSwimmerEvent used for the photo.
                if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey) == -1)
                {
                    labelSwimmer.Visible = true;
                    labelSwimmerClub.Visible = true;
                    labelRelayName.Visible = false;
                    labelRelayClub.Visible = false;
                    labelSwimmer1.Visible = false;
                    labelSwimmer2.Visible = false;
                    labelSwimmer3.Visible = false;
                    labelSwimmer4.Visible = false;
                    labelLane.Text = treeHeat.Nodes[lanesDisplayed].GetValue(0).ToString();
                    labelSwimmer.Text = treeHeat.Nodes[lanesDisplayed].GetValue(1).ToString();
                    labelSwimmerClub.Text = treeHeat.Nodes[lanesDisplayed].GetValue(2).ToString();

                    // The photo is hidden first, so a swimmer without a picture does not show the
                    // previous one.
                    pictureSwimmer.Visible = false;

                    // Photo
                    if (showPhoto)
                    {
                        // A missing or unreadable picture file is caught here, so the text fields
                        // set above stay updated.
                        try
                        {
                            csMeetSwimmerEvent se = treeHeat.Nodes[lanesDisplayed].GetValue(4) as csMeetSwimmerEvent;
                            if (se != null)
                                if (!string.IsNullOrEmpty(se.SwimmerEntered.PictureFileName))
                                {
                                    pictureSwimmer.Visible = true;
                                    pictureSwimmer.Image = Image.FromFile(se.SwimmerEntered.PictureFileName);
                                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                                }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else
                {
                    labelSwimmer.Visible = false;
                    labelSwimmerClub.Visible = false;
                    labelRelayName.Visible = true;
                    labelRelayClub.Visible = true;

                    // The relay entry object from column 4. When it is not a csMeetSwimmerEvent,
                    // the relay name below is left empty.
                    var swimmer = treeHeat.Nodes[lanesDisplayed].GetValue(4) as csMeetSwimmerEvent;

                    pictureSwimmer.Visible = false;
                    if (showPhoto)
                    {
                        try
                        {
                            pictureSwimmer.Visible = false;
                            if (swimmer != null)
                                if (!string.IsNullOrEmpty(swimmer.RelayPicName))
                                {
                                    pictureSwimmer.Visible = true;
                                    pictureSwimmer.Image = Image.FromFile(swimmer.RelayPicName);
                                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                                }
                        }
                        catch (Exception ex)
                        {
                        }
                    }


                    labelLane.Text = treeHeat.Nodes[lanesDisplayed].GetValue(0).ToString();
                    labelRelayName.Text = swimmer != null ? swimmer.DisplayRelayName : string.Empty;
                    labelRelayClub.Text = treeHeat.Nodes[lanesDisplayed].GetValue(2).ToString();

                    // The member labels are filled only for exactly four child nodes. Otherwise
                    // they are hidden.
                    if (treeHeat.Nodes[lanesDisplayed].Nodes.Count == 4)
                    {
                        labelSwimmer1.Visible = true;
                        labelSwimmer2.Visible = true;
                        labelSwimmer3.Visible = true;
                        labelSwimmer4.Visible = true;

                        // Each member name is column 1 of its child node, taken in child order.
                        labelSwimmer1.Text = treeHeat.Nodes[lanesDisplayed].Nodes[0].GetValue(1).ToString();
                        labelSwimmer2.Text = treeHeat.Nodes[lanesDisplayed].Nodes[1].GetValue(1).ToString();
                        labelSwimmer3.Text = treeHeat.Nodes[lanesDisplayed].Nodes[2].GetValue(1).ToString();
                        labelSwimmer4.Text = treeHeat.Nodes[lanesDisplayed].Nodes[3].GetValue(1).ToString();
                    }
                    else
                    {
                        labelSwimmer1.Visible = false;
                        labelSwimmer2.Visible = false;
                        labelSwimmer3.Visible = false;
                        labelSwimmer4.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the screen with placeholder content to preview the layout and settings. In grid
        /// mode it adds one sample row per lane; in time-size mode it puts a sample name in each
        /// fixed label.
        /// </summary>
        public void loadSampleHeat()
        {
            try
            {
                if(!videoWallSettings.TimeSizeMode)
                {
                    this.gridResults.Clear();
                    this.gridResults.GridLines = false;
                    this.gridResults.View = View.Details;
                    // The columns are rebuilt from scratch, so a change of ShowSwimmersNames adds
                    // or removes the name column.
                    this.gridResults.Columns.Clear();

                    this.gridResults.Columns.Add(Strings.VIDEO_WALL_Lane.ToUpper());
                    this.gridResults.Columns.Add(Strings.VIDEO_WALL_Rank.ToUpper());
                    if (videoWallSettings.ShowSwimmersNames)
                        this.gridResults.Columns.Add(Strings.VIDEO_WALL_Swimmer.ToUpper());
                    this.gridResults.Columns.Add(Strings.VIDEO_WALL_Split.ToUpper());
                    this.gridResults.Columns.Add(Strings.VIDEO_WALL_Time.ToUpper());

                    // Load custom settings
                    if (!videoWallSettings.ShowHeader)
                        this.gridResults.HeaderStyle = ColumnHeaderStyle.None;
                    else
                        this.gridResults.HeaderStyle = ColumnHeaderStyle.Clickable;

                    // The column at index 2 is left-aligned and the rest are centred. With names
                    // shown, index 2 is the name column; with names hidden, it is the split
                    // column.
                    for (int i = 0; i < this.gridResults.Columns.Count; i++)
                    {
                        if (i != 2)
                            this.gridResults.Columns[i].TextAlign = HorizontalAlignment.Center;
                        else
                            this.gridResults.Columns[i].TextAlign = HorizontalAlignment.Left;
                    }

                    int lastLane = Program.MeetManager.TaltaniaMeet.meetLastLane;
                    int lane = Program.MeetManager.TaltaniaMeet.meet1stLane;
                    // Adds one row per lane, from the meet's first lane to its last, inclusive. If
                    // the last lane is below the first, no rows are added.
                    for (int i = lane; i <= lastLane; i++)
                    {
                        var item = new ListViewItem(i.ToString() +"      ");

                        // Example for lane 3: "NAME 3 FAMILY NAME 3" has 20 characters, so it is
                        // kept whole and then padded with spaces to 50.
                        string nSwimmer = "NAME " + i.ToString()+" FAMILY NAME "+ i.ToString();

                        if (nSwimmer.Length > 30)
                            nSwimmer = nSwimmer.Substring(0, 30);

                        while (nSwimmer.Length < 50)
                        {
                            nSwimmer = nSwimmer + " ";
                        }

                        // Padding to 50 lets any limit up to 50 be cut. A larger limit makes
                        // Substring throw, and the catch leaves the grid part-filled and the event
                        // and heat labels unchanged.
                        if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true)
                            nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);

                        // The rank, split and time cells hold only spaces, so the preview shows
                        // blank values in those columns.
                        item.SubItems.Add("           ");
                        if (videoWallSettings.ShowSwimmersNames)
                            item.SubItems.Add(nSwimmer);
                        item.SubItems.Add("                   ");
                        item.SubItems.Add("                   ");

                        gridResults.Items.Add(item);
                    }
                    csVideoWallManager.checkColumnsWidth(gridResults);
                }
                else
                {
                    // The sample name has 19 characters. A limit of 7 shows "SWIMMER", while a
                    // limit above 19 throws, and the catch leaves the labels and the event and
                    // heat text unchanged.
                    string nSwimmer = "SWIMMER NAME SAMPLE";
                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames == true)
                        nSwimmer = nSwimmer.Substring(0, videoWallSettings.SwimmersChars);

                    swimmer1.Text = nSwimmer;
                    swimmer2.Text = nSwimmer;
                    swimmer3.Text = nSwimmer;
                    swimmer4.Text = nSwimmer;
                    swimmer5.Text = nSwimmer;
                    swimmer6.Text = nSwimmer;
                    swimmer7.Text = nSwimmer;
                    swimmer8.Text = nSwimmer;
                    swimmer9.Text = nSwimmer;
                    swimmer10.Text = nSwimmer;
                }

                labelEvent.Text = "SAMPLE EVENT";
                labelHeat.Text = "HEAT 1/1";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Chooses the settings the whole form uses: pvideoWallSettings when applyGlobal is false,
        /// otherwise the meet-wide settings, ignoring the argument. The choice is stored in
        /// videoWallSettings, which later calls read for time-size mode, names, name length and
        /// header.
        /// </summary>
        public void applyGeneralSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            try
            {
                if (!applyGlobal)
                    videoWallSettings = pvideoWallSettings;
                else
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;

                this.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);

                labelTitle.ForeColor = csVideoDefault.getColor(videoWallSettings.MeetNameColor);
                labelChrono.ForeColor = csVideoDefault.getColor(videoWallSettings.ChronoColor);

                // A size of zero or less makes the Font constructor throw. The catch then skips
                // the chrono font, while the colours set above remain applied.
                labelTitle.Font = new Font(videoWallSettings.MeetNameFont, videoWallSettings.MeetNameSize);
                labelChrono.Font = new Font(videoWallSettings.ChronoFont, videoWallSettings.ChronoSize);
            }
            catch (Exception ex)
            {
            }
        }

    }
}
