/*
 * Controls what a video-wall display shows and how it updates. It builds relay entries with
 * per-member lap slices, fills first-relay-member names into the results list or the ten fixed
 * time-size lane labels, and switches panel visibility by display mode. It also runs a clock or
 * countdown, steps through a lane-by-lane swimmer presentation, loads sample rows for a preview,
 * and applies colours and fonts. The shared field modeVideoWall is stored by setVideoWallMode and
 * only takes effect when setScreenVisibility runs, so setSession, setMessage and setTime set the
 * mode first. isCountDown, countDownStart and messageFinalCountDown are written by setTime and
 * read by timerTimeNow_Tick.
 */
using SyneLin.DataModel;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlVideo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set the list of the relay members
        /// </summary>
        void setRelayMembers(csMeetSwimmerEvent swimmer, string itemEvent)
        {
            // Any exception in this method, such as a zero divisor at the lap split, is swallowed,
            // and the relay entry is then not added to videoWallRelayList.
            try
            {
                // When isRelay returns -1 for the event, the method returns and adds nothing.
                if (csSwimManager.isRelay(itemEvent, false) == -1) return;
                List<string> laps = new List<string>();
                // The event's full lap list is split into consecutive equal slices, one slice per
                // relay member, in member order.
                laps = Program.MeetManager.getLapsEvent(itemEvent);
                // i is the zero-based position of the current member and selects which slice of
                // laps that member receives.
                int i = 0;
                // The new entry copies only the event key and lane from the source swimmer; its
                // members are rebuilt below with uppercase names and their own lap slices.
                csMeetSwimmerEvent relaySwimmer = new csMeetSwimmerEvent();
                relaySwimmer.EventKey = swimmer.EventKey;
                relaySwimmer.SwimmerLaneNumber = swimmer.SwimmerLaneNumber;
                foreach (csMeetSwimmer mbr in swimmer.RelayMembersList)
                {
                    csMeetSwimmer swimmerItem = new csMeetSwimmer();
                    // The display name is the uppercased given name, a space, then the uppercased
                    // family name.
                    swimmerItem.swimmerName = mbr.swimmerName.ToUpper() + " " + mbr.swimmerFamilyName.ToUpper();
                    // Integer division: with 8 laps and a divisor of 4, each member gets 2 laps;
                    // with 9 laps it is still 2, and the last lap is never assigned. A divisor of
                    // 0 throws and is caught by the outer catch, so nothing is added.
                    int lapsPerSwimmer = laps.Count / csSwimManager.getLapsForSwimmers(itemEvent);
                    // If the lap list runs short, the index throws, and this catch keeps the laps
                    // already added to this member; the member is still added below.
                    try
                    {
                        for (int l = 0; l < lapsPerSwimmer; l++)
                        {
                            csLaps lap = new csLaps();
                            // Both branches pick the index i * lapsPerSwimmer + l: for i == 0 the
                            // offset is 0, and for one lap per swimmer i + l equals i. With 2 laps
                            // each, member 0 gets laps 0 and 1 and member 2 gets laps 4 and 5.
                            if (i == 0 || lapsPerSwimmer == 1)
                            {
                                lap.Lap = laps[i + l];
                            }
                            else
                            {
                                int offset = i * lapsPerSwimmer;
                                lap.Lap = laps[offset + l];
                            }
                            // Only the last lap of each member's slice is flagged; with 2 laps
                            // each over 8 laps, these are indexes 1, 3, 5 and 7.
                            if (l == lapsPerSwimmer - 1)
                            {
                                lap.IsLastLapForRelay = true;
                            }
                            swimmerItem.RelayLapList.Add(lap);
                        }
                    }
                    catch (Exception ex)
                    {
                        //exception due to a miscalculation of laps
                    }

                    // The member is added even when its lap list is empty or partly filled.
                    relaySwimmer.RelayMembersList.Add(swimmerItem);
                    i++;
                }
                i = 1;
                // The entry is appended with no check for an existing entry of the same event and
                // lane, so calling again for the same swimmer adds a second entry.
                videoWallRelayList.Add(relaySwimmer);
            }
            catch (Exception ex)
            {
            }
        }

        private void timerFirstRelayMemberTIMESIZEMODE()
        {
            // The first failure, such as lane label text that int.Parse cannot read, skips the
            // remaining lanes and the timer shutdown, so the timer fires again and retries the
            // whole pass.
            try
            {
                // Each laneN label supplies the lane number, and the matching swimmerN label
                // receives that lane's first relay member; the same block repeats for lanes 1 to
                // 10.
                string text = findFirstMember(int.Parse(lane1.Text));
                // Names longer than SwimmersChars are cut to that length. Shorter names are shown
                // whole.
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                // An empty name leaves the label's previous text in place rather than clearing it.
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer1.Text = text;
                }

                text = findFirstMember(int.Parse(lane2.Text));
                if (videoWallSettings.SwimmersChars !=0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer2.Text = text;
                }

                text = findFirstMember(int.Parse(lane3.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer3.Text = text;
                }

                text = findFirstMember(int.Parse(lane4.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer4.Text = text;
                }

                text = findFirstMember(int.Parse(lane5.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer5.Text = text;
                }

                text = findFirstMember(int.Parse(lane6.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer6.Text = text;
                }

                text = findFirstMember(int.Parse(lane7.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer7.Text = text;
                }

                text = findFirstMember(int.Parse(lane8.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer8.Text = text;
                }

                text = findFirstMember(int.Parse(lane9.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer9.Text = text;
                }

                text = findFirstMember(int.Parse(lane10.Text));
                if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                {
                    text = text.Substring(0, videoWallSettings.SwimmersChars);
                }
                if (!string.IsNullOrEmpty(text))
                {
                    swimmer10.Text = text;
                }

                // The timer is switched off only after all ten lanes succeed, which makes the fill
                // a one-shot action per enable.
                this.timerFirstRelayMember.Enabled = false;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// chek every item on the list to get the relay members - first swimmer
        /// </summary>
        private void timerFirstRelayMember_Tick(object sender, EventArgs e)
        {
            // A parse failure or other exception aborts the pass before the timer is disabled, so
            // the whole list is processed again on the next tick.
            try
            {
                // Time-size mode uses the ten fixed labels instead of the list, so it is delegated
                // and the list loop is skipped.
                if (videoWallSettings.TimeSizeMode)
                {
                    timerFirstRelayMemberTIMESIZEMODE();
                    return;
                }
                foreach (System.Windows.Forms.ListViewItem item in gridResults.Items)
                {
                    #region header    

                    // Sub-item 1 of each row must hold an integer lane number, or int.Parse throws
                    // and ends the pass.
                    string laneText = item.SubItems[1].Text.Trim();

                    string text = findFirstMember(int.Parse(laneText));
                    // A SwimmersChars value of 0 means no limit, and the cut only applies while
                    // names are shown; with a limit of 10, a 16-character name keeps its first 10
                    // characters.
                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames && text.Length > videoWallSettings.SwimmersChars)
                    {
                        text = text.Substring(0, videoWallSettings.SwimmersChars);
                    }
                    if (!string.IsNullOrEmpty(text))
                    {
                        // The name goes into sub-item 2, and is written only when a member name
                        // was found, so rows without one keep their existing text.
                        item.SubItems[2].Text = text;
                    }

                    #endregion
                }
                // As in time-size mode, a fully successful pass turns the timer off until
                // enableTimerFirstRelay re-arms it.
                this.timerFirstRelayMember.Enabled = false;
            }
            catch (Exception ex)
            {
            }

        }

        //force the active the load of the relay members
        public void enableTimerFirstRelay()
        {
            // Re-arming makes the next tick refill the first relay member names once; the tick
            // switches the timer off again after a full pass.
            this.timerFirstRelayMember.Enabled = true;
        }

        //show sensor values
        public void setTimingSensorsValues(string sensor, string lane)
        {
            try
            {
                // The event label is reused as a status line: the localized prefix, then lane, a
                // dash and the sensor, so lane "3" and sensor "2" give the prefix followed by
                // "3-2".
                labelEvent.Text = SyneLin.TranslateResources.Strings.VIDEO_WALL_Checking + lane + "-" + sensor;
            }
            catch (Exception ex)
            {

            }
        }

        //toggle the screen visibility - for the video wall transfer
        public void setScreenVisibility(bool value)
        {
            // The logo is only touched when showing; hiding leaves its visibility as it was.
            try
            {
                //logo
                if (value)
                {
                    // Visibility follows the meet's ShowLogo flag; when the image path is empty,
                    // the logo stays visible with whatever image it already holds.
                    logoTaltania.Visible = Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowLogo;
                    if (Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowLogo)
                    {
                        // A failed image load is swallowed, and the logo stays visible with its
                        // previous image.
                        try
                        {
                            if (!string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.VideoWallSettings.LogoMeet))
                            {
                                logoTaltania.Image = Image.FromFile(Program.MeetManager.TaltaniaMeet.VideoWallSettings.LogoMeet);
                                logoTaltania.SizeMode = PictureBoxSizeMode.StretchImage;
                                logoTaltania.Visible = true;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        logoTaltania.Visible = false;
                    }
                }

                //swimmer presentation mode
                this.groupPresentation.Visible = false;
                // Hiding stops the presentation, first-relay, last-splits and clock timers, so
                // nothing keeps updating hidden panels; showing does not restart any of them.
                if (!value)
                {
                    this.timerPresentation.Enabled = false;
                    this.timerFirstRelayMember.Enabled = false;
                    this.timerLastSplits.Enabled = false;
                    this.timerTimeNow.Enabled = false;                    
                }

                // modeVideoWall selects the layout: 0 clock, 1 countdown, 2 message, 3 session, 4
                // heat results, 5 presentation, and any other value the running event. Each case
                // sets its own panels to value and others to false.
                switch (modeVideoWall)
                {
                                      
                    case 4: //heat results
                        this.labelEvent.Visible = value;
                        this.labelHeat.Visible = value;
                        if (value)
                        {
                            // Heat results show either the time-size group or the results list,
                            // picked by TimeSizeMode and never both at once.
                            this.groupTIMESIZEMode.Visible = videoWallSettings.TimeSizeMode;
                            this.gridResults.Visible = !videoWallSettings.TimeSizeMode;
                        }
                        else
                        {
                            // Hiding in heat-results mode clears both result views regardless of
                            // TimeSizeMode.
                            this.gridResults.Visible = value;
                            this.groupTIMESIZEMode.Visible = value;
                        }
                            
                        this.labelChrono.Visible = value;
                        this.labelTitle.Visible = value;
                        this.labelTime.Visible = false;
                        this.memoTime.Visible = false;
                        this.memoTime2.Visible = false;
                        this.groupTime.Visible = false;
                        this.groupHeat.Visible = value;
                        memoSession.Visible = false;
                        break;
                    case 0: //show time now
                        this.groupTIMESIZEMode.Visible = false;
                        this.labelEvent.Visible = false;
                        this.labelHeat.Visible = false;
                        this.gridResults.Visible = false;
                        this.labelChrono.Visible = false;
                        this.labelTitle.Visible = value;
                        this.labelTime.Visible = value;
                        this.memoTime.Visible = value;
                        this.memoTime2.Visible = false;
                        memoSession.Visible = false;
                        this.groupTime.Visible = value;
                        this.groupHeat.Visible = false;
                        break;
                    case 1: //show time counter
                        this.groupTIMESIZEMode.Visible = false;
                        this.labelEvent.Visible = false;
                        this.labelHeat.Visible = false;
                        this.gridResults.Visible = false;
                        this.labelChrono.Visible = false;
                        this.labelTitle.Visible = value;
                        this.labelTime.Visible = value;
                        this.memoTime.Visible = value;
                        this.memoTime2.Visible = false;
                        memoSession.Visible = false;
                        this.groupTime.Visible = value;
                        this.groupHeat.Visible = false;
                        break;
                    case 2: // show messsge
                        this.groupTIMESIZEMode.Visible = false;
                        this.labelEvent.Visible = false;
                        this.labelHeat.Visible = false;
                        this.gridResults.Visible = false;
                        this.labelChrono.Visible = false;
                        this.labelTitle.Visible = value;
                        this.labelTime.Visible = false;
                        this.memoTime.Visible = value;
                        this.memoTime2.Visible = false;
                        memoSession.Visible = false;
                        this.groupTime.Visible = value;
                        this.groupHeat.Visible = false;
                        break;
                    case 3: // show session
                        this.groupTIMESIZEMode.Visible = false;
                        this.labelEvent.Visible = false;
                        this.labelHeat.Visible = false;
                        this.gridResults.Visible = false;
                        this.labelChrono.Visible = false;
                        this.labelTitle.Visible = value;
                        this.labelTime.Visible = false;
                        this.memoTime.Visible = false;
                        this.memoTime2.Visible = false;
                        this.groupTime.Visible = false;
                        this.groupHeat.Visible = false;
                        memoSession.Visible = value;
                        break;
                    // This case does not set groupTIMESIZEMode or memoSession, so those keep
                    // whatever visibility they had before.
                    case 5: // show swimmer presentation
                        this.labelEvent.Visible = value;
                        this.labelHeat.Visible = value;
                        this.gridResults.Visible = false;
                        this.labelChrono.Visible = false;
                        this.labelTitle.Visible = value;
                        this.groupTime.Visible = false;
                        this.labelTime.Visible = false;
                        this.memoTime.Visible = false;
                        this.memoTime2.Visible = false;
                        this.groupTime.Visible = false;
                        this.groupHeat.Visible = false;
                        this.groupPresentation.Visible = value;
                        break;
                    // Only the chrono and title are shown here; groupTIMESIZEMode is not set and
                    // keeps its previous visibility.
                    default: // running event
                        this.labelEvent.Visible = false;
                        this.labelHeat.Visible = false;
                        this.gridResults.Visible = false;
                        this.labelChrono.Visible = value;
                        this.labelTitle.Visible = value;
                        this.groupTime.Visible = false; ;
                        this.labelTime.Visible = false;
                        this.memoTime.Visible = false;
                        this.memoTime2.Visible = false;
                        memoSession.Visible = false;
                        this.groupHeat.Visible = false;
                        this.groupTime.Visible = false;
                        break;
                }

            }
            catch (Exception ex)
            {

            }
        }

        //sessions - this mode disable other modes
        public void setSession(string message)
        {
            // Exceptions are swallowed, so a failure partway leaves the screen in a mixed state.
            try
            {
                // The mode must be stored before setScreenVisibility runs, so that its switch
                // takes the session case.
                setVideoWallMode(3);
                setScreenVisibility(true);

                this.labelEvent.Visible = false;
                this.labelHeat.Visible = false;
                this.gridResults.Visible = false;
                this.labelChrono.Visible = false;
                this.labelTime.Visible = false;
                // Stopping the clock and clearing isCountDown keeps a running countdown from
                // writing to labelTime after the switch.
                this.timerTimeNow.Enabled = false;
                isCountDown = false;
                memoSession.Visible = true;
                memoSession.Text = message;

            }
            catch (Exception ex)
            {

            }
        }

        //message on the video wall - this mode disable other modes
        public void setMessage(string message)
        {
            // The mode is stored first, for the same reason as in setSession; this time the switch
            // takes the message case, which shows memoTime inside groupTime.
            try
            {
                setVideoWallMode(2);
                setScreenVisibility(true);

                this.labelEvent.Visible = false;
                this.labelHeat.Visible = false;
                this.gridResults.Visible = false;
                this.labelChrono.Visible = false;
                this.labelTime.Visible = false;
                // The clock is stopped and the countdown flag cleared so the time label is not
                // updated under the message.
                this.timerTimeNow.Enabled = false;
                isCountDown = false;
                this.memoTime.Visible = true;
                this.memoTime.Text = message;

            }
            catch (Exception ex)
            {

            }
        }

        //time now or countdown on the video wall - this mode disable other modes
        public void setTime(string messageTime, bool visible, bool pCountDown, double pcountDownStart, string pmessageFinalCountDown)
        {
            // Exceptions are swallowed, leaving whatever panels and timer state were already set.
            try
            {
                //toggle panles
                this.labelEvent.Visible = false;
                this.labelHeat.Visible = false;
                this.gridResults.Visible = false;
                this.labelChrono.Visible = false;

                this.labelTime.Visible = true;
                // The clock timer starts here; setScreenVisibility(true) below does not stop
                // timers, so it keeps running.
                this.timerTimeNow.Enabled = true;

                // The countdown values must be in place before the next tick; countDownStart is in
                // milliseconds, as timerTimeNow_Tick reads it through TimeSpan.FromMilliseconds.
                isCountDown = pCountDown;
                if (pCountDown)
                {
                    countDownStart = pcountDownStart;
                    this.messageFinalCountDown = pmessageFinalCountDown;
                    setVideoWallMode(1);
                }
                else
                {
                    //time now not a countdown
                    setVideoWallMode(0);
                }
                // Runs after the mode is chosen, so case 0 or case 1 sets the panels.
                setScreenVisibility(true);
                // memoTime visibility is set again after the mode switch, so the visible argument
                // decides whether the message under the clock shows.
                this.memoTime.Visible = visible;
                this.memoTime.Text = messageTime;
                // The border is removed only when the message is shown; it is not restored when
                // hidden.
                if (visible)
                {
                    //hide the message box border
                    memoTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void timerTimeNow_Tick(object sender, EventArgs e)
        {
            // Each tick subtracts 1000 ms whatever the timer's interval. A countdown of 90500
            // shows 00:01:30 and then 89500; at 500 it shows 00:00:00, and the next tick reaches
            // -500 and ends.
            if (isCountDown)
            {
                // At zero or below the timer stops; without a final message, the last time shown
                // stays on screen.
                if (countDownStart <= 0)
                {
                    this.timerTimeNow.Enabled = false;
                    if (!string.IsNullOrEmpty(messageFinalCountDown))
                    {
                        this.memoTime2.Visible = true;
                        this.memoTime.Visible = false;
                        this.memoTime2.Text = messageFinalCountDown;
                        labelTime.Visible = false;
                    }
                }
                else
                {
                    TimeSpan t = TimeSpan.FromMilliseconds(countDownStart);
                    countDownStart = countDownStart - 1000;
                    // Only the Hours component is shown, so whole days are dropped; 25 hours
                    // (90,000,000 ms) displays as 01:00:00.
                    string hours = t.Hours.ToString().PadLeft(2, '0');
                    string minutes = t.Minutes.ToString().PadLeft(2, '0');
                    string seconds = t.Seconds.ToString().PadLeft(2, '0');
                    string trimmedTime = hours + ":" + minutes + ":" + seconds;
                    labelTime.Text = trimmedTime;
                }
            }
            else
            {
                // Without a countdown, the label shows local wall-clock time as two-digit 24-hour
                // HH:mm:ss.
                DateTime now = DateTime.Now;
                string hours = now.Hour.ToString().PadLeft(2, '0');
                string minutes = now.Minute.ToString().PadLeft(2, '0');
                string seconds = now.Second.ToString().PadLeft(2, '0');
                string time = hours + ":" + minutes + ":" + seconds;
                labelTime.Text = time;
            }
        }


        /// <summary>
        /// Only the field changes; the screen does not change until setScreenVisibility is called.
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
        /// Automatic steps pass manual = false, so the index argument is ignored and the
        /// presentation moves to the next lane node.
        /// </summary>
        private void timerPresentation_Tick(object sender, EventArgs e)
        {
            displaySwimmersPresentation(false, -1, presentationShowPhoto);
        }

        /// <summary>
        /// Exceptions are swallowed; a null cell value makes ToString throw, and fields already
        /// written keep their new values.
        /// </summary>
        void displaySwimmersPresentation(bool manual, int index, bool showPhoto)
        {
            try
            {

                // The given index is stored and then advanced below, so manual index n shows node
                // n + 1; int.MinValue or -1 both show node 0.
                if (manual)
                {
                    lanesDisplayed = index;
                }

                // An empty heat tree shows nothing and leaves lanesDisplayed unchanged.
                if (treeHeat.Nodes.Count == 0)
                {
                    return;
                }

                // The check happens before advancing, so after the last node has been shown the
                // next call ends the presentation; with 8 nodes, nodes 0 to 7 are shown and the
                // call at 7 returns to the running heat.
                if (lanesDisplayed == treeHeat.Nodes.Count - 1)
                {
                    //last lane shown - back to the running heat
                    this.timerPresentation.Enabled = false;
                    displayRunningHeat(csResultsManager.runningHeat);
                    return;
                }
                else
                {
                    // int.MinValue marks "not started" and maps to node 0; any other value moves
                    // forward one node.
                    if (lanesDisplayed == int.MinValue)
                    {
                        lanesDisplayed = 0;
                    }
                    else
                    {
                        lanesDisplayed++;
                    }
                }

                // swimmer
                if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) == -1)
                {
                    labelSwimmer.Visible = true;
                    this.labelSwimmerClub.Visible = true;
                    this.labelRelayName.Visible = false;
                    this.labelRelayClub.Visible = false;

                    this.labelSwimmer1.Visible = false;
                    this.labelSwimmer2.Visible = false;
                    this.labelSwimmer3.Visible = false;
                    this.labelSwimmer4.Visible = false;

                    //get swimmer information
                    this.labelLane.Text = treeHeat.Nodes[lanesDisplayed].GetValue(0).ToString();
                    this.labelSwimmer.Text = treeHeat.Nodes[lanesDisplayed].GetValue(1).ToString();
                    this.labelSwimmerClub.Text = treeHeat.Nodes[lanesDisplayed].GetValue(2).ToString();
                    // The photo is hidden first and shown only when a path is present.
                    pictureSwimmer.Visible = false;
                    if (showPhoto)
                    {
                        try
                        {
                            var p = treeHeat.Nodes[lanesDisplayed].GetValue(4) as csMeetSwimmerEvent;
                            if (p != null && !string.IsNullOrEmpty(p.SwimmerEntered.PictureFileName))
                            {
                                // Visibility is set before loading, so a failed load leaves the
                                // picture box visible with its previous image.
                                pictureSwimmer.Visible = true;
                                pictureSwimmer.Image = Image.FromFile(p.SwimmerEntered.PictureFileName);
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
                    this.labelSwimmerClub.Visible = false;
                    this.labelRelayName.Visible = true;
                    this.labelRelayClub.Visible = true;
                    // Column 4 may not hold a csMeetSwimmerEvent; tmpFile is then null, which
                    // gives no photo and an empty relay name.
                    var tmpFile = treeHeat.Nodes[lanesDisplayed].GetValue(4) as csMeetSwimmerEvent;
                    pictureSwimmer.Visible = false;
                    if (showPhoto)
                    {
                        try
                        {
                            pictureSwimmer.Visible = false;
                            if (tmpFile !=null && !string.IsNullOrEmpty(tmpFile.RelayPicName))
                            {
                                pictureSwimmer.Visible = true;
                                pictureSwimmer.Image = Image.FromFile(tmpFile.RelayPicName);
                                pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }

                    //get swimmer information
                    this.labelLane.Text = treeHeat.Nodes[lanesDisplayed].GetValue(0).ToString();
                    this.labelRelayName.Text = tmpFile !=null ? tmpFile.DisplayRelayName : string.Empty;
                    this.labelRelayClub.Text = treeHeat.Nodes[lanesDisplayed].GetValue(2).ToString();

                    // Member labels are filled only when a relay node has exactly four child
                    // nodes. Otherwise they are hidden.
                    if (treeHeat.Nodes[lanesDisplayed].Nodes.Count == 4)
                    {
                        this.labelSwimmer1.Visible = true;
                        this.labelSwimmer2.Visible = true;
                        this.labelSwimmer3.Visible = true;
                        this.labelSwimmer4.Visible = true;

                        // Member names come from column 1 of the four child nodes, in child order.
                        this.labelSwimmer1.Text = treeHeat.Nodes[lanesDisplayed].Nodes[0].GetValue(1).ToString();
                        this.labelSwimmer2.Text = treeHeat.Nodes[lanesDisplayed].Nodes[1].GetValue(1).ToString();
                        this.labelSwimmer3.Text = treeHeat.Nodes[lanesDisplayed].Nodes[2].GetValue(1).ToString();
                        this.labelSwimmer4.Text = treeHeat.Nodes[lanesDisplayed].Nodes[3].GetValue(1).ToString();
                    }
                    else
                    {
                        this.labelSwimmer1.Visible = false;
                        this.labelSwimmer2.Visible = false;
                        this.labelSwimmer3.Visible = false;
                        this.labelSwimmer4.Visible = false;
                    }

                }

            }
            catch (Exception ex)
            {

            }
        }

        //load some swimmer names to display on the preview video wall
        public void loadSampleHeat()
        {
            // A failure, such as a SwimmersChars above the padded sample length, stops here,
            // skipping the remaining rows and the sample event and heat labels.
            try
            {
                //results table mode
                if (!videoWallSettings.TimeSizeMode)
                {
                    // Clear removes both items and columns, so the columns are rebuilt from the
                    // current settings on each call.
                    gridResults.Clear();
                    gridResults.GridLines = false;
                    this.gridResults.View = System.Windows.Forms.View.Details;
                    gridResults.Columns.Clear();

                    // Columns are Lane, Rank, an optional Swimmer, Split and Time; the swimmer
                    // column only exists when names are shown.
                    gridResults.Columns.Add(TranslateResources.Strings.VIDEO_WALL_Lane.ToUpper());
                    gridResults.Columns.Add(TranslateResources.Strings.VIDEO_WALL_Rank.ToUpper());
                    if (videoWallSettings.ShowSwimmersNames)
                    {
                        gridResults.Columns.Add(TranslateResources.Strings.VIDEO_WALL_Swimmer.ToUpper());
                    }
                    gridResults.Columns.Add(TranslateResources.Strings.VIDEO_WALL_Split.ToUpper());
                    gridResults.Columns.Add(TranslateResources.Strings.VIDEO_WALL_Time.ToUpper());
                    if (!videoWallSettings.ShowHeader)
                    {
                        gridResults.HeaderStyle = ColumnHeaderStyle.None;
                    }
                    else
                    {
                        gridResults.HeaderStyle = ColumnHeaderStyle.Clickable;
                    }

                    // Index 2 is left-aligned and the rest centred; when names are hidden, index 2
                    // is the Split column, which then gets left alignment.
                    for (int i = 0; i < this.gridResults.Columns.Count; i++)
                    {
                        if (i != 2)
                        {
                            this.gridResults.Columns[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        }
                        else
                        {
                            this.gridResults.Columns[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                        }
                    }

                    // One sample row per lane, inclusive at both ends; lanes 1 to 8 give 8 rows.
                    for (int i = Program.MeetManager.TaltaniaMeet.meet1stLane; i <= Program.MeetManager.TaltaniaMeet.meetLastLane; i++)
                    {

                        // Trailing spaces widen the lane column when it is auto-sized to content.
                        System.Windows.Forms.ListViewItem item =
                            new System.Windows.Forms.ListViewItem((i).ToString() + "      ");


                        // Lane 3 gives "NAME 3 FAMILY NAME 3" (20 characters), padded to 50 so
                        // that the later cut works for any SwimmersChars up to 50.
                        string swimmerName = "NAME " + i.ToString() + " FAMILY NAME " + i.ToString();
                        if (swimmerName.Length > 30)
                        {
                            swimmerName = swimmerName.Substring(0, 30);
                        }
                        while ((swimmerName.Length < 50))
                        {
                            swimmerName = swimmerName + " ";
                        }
                        if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                        {
                            swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars);
                        }

                        // Blank Rank, Split and Time placeholders of fixed width give
                        // AutoResizeColumns content to size against.
                        item.SubItems.Add("           ");
                        if (videoWallSettings.ShowSwimmersNames)
                        {
                            item.SubItems.Add(swimmerName);
                        }                        
                        item.SubItems.Add("                   ");
                        item.SubItems.Add("                   ");

                        //finally add the item
                        gridResults.Items.Add(item);
                    }

                    // Columns are sized to the padded sample text, so the preview shows the widths
                    // that names of that length take.
                    gridResults.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                else
                {
                    //time size mode
                    string text = "SWIMMER NAME SAMPLE"; 
                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                    {
                        text = text.Substring(0, videoWallSettings.SwimmersChars);
                    }
                    swimmer1.Text = text;
                    swimmer2.Text = text;
                    swimmer3.Text = text;
                    swimmer4.Text = text;
                    swimmer5.Text = text;
                    swimmer6.Text = text;
                    swimmer7.Text = text;
                    swimmer8.Text = text;
                    swimmer9.Text = text;
                    swimmer10.Text = text;
                }

                // Set after both branches, so the preview always shows a sample event and heat
                // when no exception occurs.
                labelEvent.Text = "SAMPLE EVENT";
                labelHeat.Text = "HEAT 1/1";
            }
            catch (Exception ex)
            {

            }
        }

        //apply video wall general setting for the running ctrl
        //so the swimmer can see the changes done in real time on the preview
        public void applyGeneralSettings(csVideoWallSettings pvideoWallSettings, bool applyGlobal)
        {
            // A failure while building a colour or font skips the remaining assignments; settings
            // already applied stay.
            try
            {
                //this control apply general settings
                if (!applyGlobal)
                {
                    videoWallSettings = pvideoWallSettings;
                }
                else 
                {
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                }

                //meet names
                this.BackColor = csVideoDefault.getColor(videoWallSettings.MainBackColor);
                // Colours are converted through csVideoDefault.getColor before being applied to
                // the back colour, title and chrono.
                labelTitle.ForeColor = csVideoDefault.getColor(videoWallSettings.MeetNameColor);
                labelChrono.ForeColor = csVideoDefault.getColor(videoWallSettings.ChronoColor);

                // Fonts are rebuilt from the stored family name and size, so new sizes take effect
                // on the next call.
                labelTitle.Font = new Font(videoWallSettings.MeetNameFont, videoWallSettings.MeetNameSize
                    );

                labelChrono.Font = new Font(videoWallSettings.ChronoFont, videoWallSettings.ChronoSize
                    );

            }
            catch (Exception ex)
            {

            }
        }        

    }

}
