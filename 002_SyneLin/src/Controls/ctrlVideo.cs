/*
 * Drives a video-wall display for a running swim heat: the designer file lays out the labels, a
 * ten-row label grid and a ListView, and this code fills them in. The constructor picks the
 * settings object and applies each group of settings. initVideoWallSystem or
 * setVideoWallEventandHeat then prepare a race, updateRunningTime refreshes the clock, and
 * displayRunningHeat fills either the label grid or the ListView, depending on
 * videoWallSettings.TimeSizeMode. Most methods catch and discard every exception, so a failure
 * partway through leaves the display only partly updated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin.Controls
{
    public partial class ctrlVideo : XtraUserControl
    {
        /// <summary>
        /// Split records collected for the current heat; setVideoWallEventandHeat replaces it with
        /// an empty list at the start of each heat.
        /// </summary>
        List<csLapVideoWall> lastLaneSplits = new List<csLapVideoWall>();
        /// <summary>
        /// Replaced with an empty list in displayRunningHeat's list-view path, before
        /// setRelayMembers runs for each entry of the heat.
        /// </summary>
        List<csMeetSwimmerEvent> videoWallRelayList = new List<csMeetSwimmerEvent>();
        int modeVideoWall = -1; bool isCountDown = false;
        double countDownStart = 0;
        bool presentationShowPhoto;
        string messageFinalCountDown = string.Empty;
        /// <summary>
        /// stopChrono is public so callers can freeze the clock: while it is true,
        /// updateRunningTime shows finaltimeToDisplay instead of the time it is passed.
        /// displayRunningHeat sets it back to false.
        /// </summary>
        public bool stopChrono = false; int lanesDisplayed = int.MinValue;
        string finaltimeToDisplay = string.Empty;
        /// <summary>
        /// This fresh instance is kept unless the constructor's unmodified-defaults branch replaces
        /// it with the meet's settings object. TimeSizeMode, ShowSwimmersNames, SwimmersChars and
        /// ShowHeader are read from this field, not from the meet.
        /// </summary>
        csVideoWallSettings videoWallSettings = new csVideoWallSettings();
        /// <summary>
        /// The whole body is inside a try whose catch is empty, so the control is still constructed
        /// even if loading or applying the settings throws.
        /// </summary>
        public ctrlVideo()
        {
            try
            {
                InitializeComponent();
               

                // Removes the designer's sample text so nothing shows before the first heat is
                // set.
                labelEvent.Text = string.Empty;
                labelHeat.Text = string.Empty;
                // The grid stays hidden until setVideoWallEventandHeat chooses between it and the
                // label grid.
                gridResults.Visible = false;
                memoTime.BorderStyle = BorderStyles.Default;
                memoTime2.BorderStyle = BorderStyles.Default;
                memoSession.BorderStyle = BorderStyles.Default;
                labelTitle.Text = Program.MeetManager.TaltaniaMeet.meetName;

                // Defaults are only loaded when the meet's settings are unmodified. Either way the
                // apply calls below, given true, read the meet's settings, not the object passed.
                if (Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified == false)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings = csVideoDefault.loadDefaultValues();
                    videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                }

                applyCountDownSettings(videoWallSettings, true);
                applyCurrentHeatSettings(videoWallSettings, true);
                applyCurrentTimeSettings(videoWallSettings, true);
                applyGeneralSettings(videoWallSettings, true);
                applyMessageSettings(videoWallSettings, true);
                applyPresentationSettings(videoWallSettings, true);
            }
            catch (Exception)
            {

            }
        }
        #region Public methods
        /// <summary>
        /// Each call creates and shows a new non-modal setup form. loadForm runs before Show so the
        /// form is filled before it appears.
        /// </summary>
        public void loadSetup()
        {
            var frm = new frmVideoWallSetup();
            frm.loadForm();
            frm.Show();
        }
        /// <summary>
        /// Readies the wall before an event is known. It stops the split timer, shows raceTime on
        /// the clock and blanks the event and heat labels. The results grid is hidden until
        /// setVideoWallEventandHeat runs.
        /// </summary>
        public void initVideoWallSystem(string raceTime)
        {

            try
            {
                setScreenVisibility(true);
                labelChrono.Text = raceTime;

                timerLastSplits.Enabled = false;
                labelEvent.Text = string.Empty;
                labelHeat.Text = string.Empty;
                gridResults.Visible = false;
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// initRace decides whether the split timer runs: false stops it and true starts it.
        /// </summary>
        public void setVideoWallEventandHeat(string raceTime, string eventDescription, string heat, bool initRace)
        {
            try
            {
                setScreenVisibility(true);
                labelChrono.Text = raceTime;
                if (initRace == false)
                    timerLastSplits.Enabled = false;
                else
                    timerLastSplits.Enabled = true;

                // A result other than -1 from isRelay marks the running event as a relay.
                if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                {
                    // This replaces every capital X in the description with a lowercase x, not
                    // only the first one.
                    labelEvent.Text = eventDescription.Replace("X", "x");
                }
                else
                {
                    labelEvent.Text = eventDescription;
                }
                labelHeat.Text = heat;
                // Exactly one results view is visible: the ten-row label group when TimeSizeMode
                // is true, and the ListView otherwise.
                groupTIMESIZEMode.Visible = videoWallSettings.TimeSizeMode;
                gridResults.Visible = !videoWallSettings.TimeSizeMode;
                lastLaneSplits = new List<csLapVideoWall>();

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// This method has no try/catch, unlike the others.
        /// </summary>
        public void updateRunningTime(string raceTime)
        {

            if (stopChrono == false)
                labelChrono.Text = raceTime;
            else
                labelChrono.Text = finaltimeToDisplay;

        }
        #endregion
        #region METHODS TIME SIZE MODE

        /// <summary>
        /// Fills the ten-row label grid, one row per lane. Rows are fixed by lane number, so a
        /// swimmer in lane 3 always goes in row 3 whatever order SwimmersHeatList has. A lane
        /// number outside 1–10 matches no case and that entry is not shown.
        /// </summary>
        public void displayRunningHeatTIMESIZEMode(csMeetHeats runningHeat)
        {
            try
            {
                //Blank all the lanes
                setVisibilityLabelLanes(false);
                // All rows were hidden first, so only lanes that have an entry in this heat become
                // visible.
                foreach (var swimmerHeat in runningHeat.SwimmersHeatList)
                {

                    setRelayMembers(swimmerHeat, csResultsManager.runningEvent.eventKey);

                    // Both name parts are upper-cased. For a relay event the name is replaced just
                    // below by the relay's display name.
                    string swimmerName = swimmerHeat.SwimmerEntered.swimmerName.ToUpper() + " " + swimmerHeat.SwimmerEntered.swimmerFamilyName.ToUpper();
                    if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                    {
                        swimmerName = swimmerHeat.DisplayRelayName;

                    }


                    // The loop body runs at most once, cutting the name to 30 characters. The next
                    // loop then pads it with spaces to exactly 50.
                    while (swimmerName.Length > 30)
                    {
                        swimmerName = swimmerName.Substring(0, 30);
                    }
                    while (swimmerName.Length < 50)
                    {
                        swimmerName = swimmerName + " ";
                    }

                    // With SwimmersChars at 20, "ANA LOPEZ" padded to 50 characters becomes "ANA
                    // LOPEZ" plus 11 spaces. A SwimmersChars of 0 keeps all 50 characters.
                    if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                    {
                        swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars);

                    }
                    switch (swimmerHeat.SwimmerLaneNumber)
                    {
                        // Each case shows the lane, swimmer, split and time labels and clears
                        // split, time and rank. The rank label's text is cleared, but it stays
                        // hidden after the earlier setVisibilityLabelLanes(false) call.
                        case 1: lane1.Visible = true; swimmer1.Visible = true; split1.Visible = true; time1.Visible = true; lane1.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank1.Text = string.Empty; swimmer1.Text = swimmerName; split1.Text = string.Empty; time1.Text = string.Empty; break;
                        case 2: lane2.Visible = true; swimmer2.Visible = true; split2.Visible = true; time2.Visible = true; lane2.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank2.Text = string.Empty; swimmer2.Text = swimmerName; split2.Text = string.Empty; time2.Text = string.Empty; break;
                        case 3: lane3.Visible = true; swimmer3.Visible = true; split3.Visible = true; time3.Visible = true; lane3.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank3.Text = string.Empty; swimmer3.Text = swimmerName; split3.Text = string.Empty; time3.Text = string.Empty; break;
                        case 4: lane4.Visible = true; swimmer4.Visible = true; split4.Visible = true; time4.Visible = true; lane4.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank4.Text = string.Empty; swimmer4.Text = swimmerName; split4.Text = string.Empty; time4.Text = string.Empty; break;
                        case 5: lane5.Visible = true; swimmer5.Visible = true; split5.Visible = true; time5.Visible = true; lane5.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank5.Text = string.Empty; swimmer5.Text = swimmerName; split5.Text = string.Empty; time5.Text = string.Empty; break;
                        case 6: lane6.Visible = true; swimmer6.Visible = true; split6.Visible = true; time6.Visible = true; lane6.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank6.Text = string.Empty; swimmer6.Text = swimmerName; split6.Text = string.Empty; time6.Text = string.Empty; break;
                        case 7: lane7.Visible = true; swimmer7.Visible = true; split7.Visible = true; time7.Visible = true; lane7.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank7.Text = string.Empty; swimmer7.Text = swimmerName; split7.Text = string.Empty; time7.Text = string.Empty; break;
                        case 8: lane8.Visible = true; swimmer8.Visible = true; split8.Visible = true; time8.Visible = true; lane8.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank8.Text = string.Empty; swimmer8.Text = swimmerName; split8.Text = string.Empty; time8.Text = string.Empty; break;
                        case 9: lane9.Visible = true; swimmer9.Visible = true; split9.Visible = true; time9.Visible = true; lane9.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank9.Text = string.Empty; swimmer9.Text = swimmerName; split9.Text = string.Empty; time9.Text = string.Empty; break;
                        case 10: lane10.Visible = true; swimmer10.Visible = true; split10.Visible = true; time10.Visible = true; lane10.Text = swimmerHeat.SwimmerLaneNumber.ToString(); rank10.Text = string.Empty; swimmer10.Text = swimmerName; split10.Text = string.Empty; time10.Text = string.Empty; break;

                    }
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Shows or hides all 50 labels in the grid: lane, rank, swimmer, split and time for each
        /// of the ten rows.
        /// </summary>
        public void setVisibilityLabelLanes(bool value)
        {
            try
            {
                lane1.Visible = value; lane2.Visible = value; lane3.Visible = value; lane4.Visible = value; lane5.Visible = value; lane6.Visible = value; lane7.Visible = value; lane8.Visible = value; lane9.Visible = value; lane10.Visible = value;
                rank1.Visible = value; rank2.Visible = value; rank3.Visible = value; rank4.Visible = value; rank5.Visible = value; rank6.Visible = value; rank7.Visible = value; rank8.Visible = value; rank9.Visible = value; rank10.Visible = value;
                swimmer1.Visible = value; swimmer2.Visible = value; swimmer3.Visible = value; swimmer4.Visible = value; swimmer5.Visible = value; swimmer6.Visible = value; swimmer7.Visible = value; swimmer8.Visible = value; swimmer9.Visible = value; swimmer10.Visible = value;
                split1.Visible = value; split2.Visible = value; split3.Visible = value; split4.Visible = value; split5.Visible = value; split6.Visible = value; split7.Visible = value; split8.Visible = value; split9.Visible = value; split10.Visible = value;
                time1.Visible = value; time2.Visible = value; time3.Visible = value; time4.Visible = value; time5.Visible = value; time6.Visible = value; time7.Visible = value; time8.Visible = value; time9.Visible = value; time10.Visible = value;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes one string to every label in all ten rows. For example, string.Empty wipes the
        /// whole grid while the rows keep their current visibility.
        /// </summary>
        public void displayValuesLanes(string value)
        {
            try
            {
                lane1.Text = value; lane2.Text = value; lane3.Text = value; lane4.Text = value; lane5.Text = value; lane6.Text = value; lane7.Text = value; lane8.Text = value; lane9.Text = value; lane10.Text = value;
                rank1.Text = value; rank2.Text = value; rank3.Text = value; rank4.Text = value; rank5.Text = value; rank6.Text = value; rank7.Text = value; rank8.Text = value; rank9.Text = value; rank10.Text = value;
                swimmer1.Text = value; swimmer2.Text = value; swimmer3.Text = value; swimmer4.Text = value; swimmer5.Text = value; swimmer6.Text = value; swimmer7.Text = value; swimmer8.Text = value; swimmer9.Text = value; swimmer10.Text = value;
                split1.Text = value; split2.Text = value; split3.Text = value; split4.Text = value; split5.Text = value; split6.Text = value; split7.Text = value; split8.Text = value; split9.Text = value; split10.Text = value;
                time1.Text = value; time2.Text = value; time3.Text = value; time4.Text = value; time5.Text = value; time6.Text = value; time7.Text = value; time8.Text = value; time9.Text = value; time10.Text = value;
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region METHODS LIST VIEW MODE
        /// <summary>
        /// Rebuilds the ListView columns in a fixed order: rank, lane, swimmer, then split if
        /// addSplit, then time, then records if addRecordColumn. That gives four to six columns.
        /// Because the swimmer column is always index 2, the width and alignment code below can
        /// address it by index.
        /// </summary>
        void createColumns(bool addRecordColumn, bool addSplit)
        {
            try
            {
                // Clear on a ListView removes both its items and its columns, so rows from the
                // previous heat go away as well.
                gridResults.Clear();
                gridResults.GridLines = false;
                gridResults.View = View.Details;
                gridResults.Columns.Clear();
                gridResults.Columns.Add(Strings.VIDEO_WALL_Rank.ToUpper());
                gridResults.Columns.Add(Strings.VIDEO_WALL_Lane.ToUpper());
                gridResults.Columns.Add(Strings.VIDEO_WALL_Swimmer.ToUpper());
                if (addSplit == true)
                    gridResults.Columns.Add(Strings.VIDEO_WALL_Split.ToUpper());
                gridResults.Columns.Add(Strings.VIDEO_WALL_Time.ToUpper());
                if (addRecordColumn)
                    gridResults.Columns.Add(Strings.RECORDS_Records.ToUpper());
                // When names are hidden, the swimmer column keeps its place but gets zero width,
                // so later column indexes stay the same.
                if (videoWallSettings.ShowSwimmersNames == false)
                    gridResults.Columns[2].Width = 0;
                if (videoWallSettings.ShowHeader == false)
                    gridResults.HeaderStyle = ColumnHeaderStyle.None;
                else
                    gridResults.HeaderStyle = ColumnHeaderStyle.Clickable;
                // Left-aligns the swimmer-name column and centers every other column.
                for (int i = 0; i < gridResults.Columns.Count; i++)
                {

                    if (i == 2)
                        gridResults.Columns[i].TextAlign = HorizontalAlignment.Left;
                    else
                        gridResults.Columns[i].TextAlign = HorizontalAlignment.Center;
                }
                gridResults.Columns[0].TextAlign = HorizontalAlignment.Center;
                gridResults.Columns[1].TextAlign = HorizontalAlignment.Center;

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Shows the start list of a heat. It delegates to the label grid when TimeSizeMode is set.
        /// Otherwise it builds five ListView columns (rank, lane, swimmer, split, time) and one row
        /// per entry.
        /// </summary>
        public void displayRunningHeat(csMeetHeats runningHeat)
        {
            try
            {
                // Passes the mode number 4 to setVideoWallMode and turns the display on. The clock
                // is then unfrozen so updateRunningTime shows live time again.
                setVideoWallMode(4);
                setScreenVisibility(true);
                stopChrono = false;

                if (videoWallSettings.TimeSizeMode == true)
                    displayRunningHeatTIMESIZEMode(runningHeat);
                else
                {
                    // With false and true this gives rank, lane, swimmer, split and time, which is
                    // the order the row sub-items are added in below.
                    createColumns(false, true);
                    videoWallRelayList = new List<csMeetSwimmerEvent>();
                    displayRecords(csResultsManager.runningEvent.eventKey);

                    foreach (var swimmerHeat in runningHeat.SwimmersHeatList)
                    {
                        // The item's own text fills the rank column and starts empty, because no
                        // ranking exists before the race.
                        ListViewItem rowSwimmer = new ListViewItem(string.Empty);

                        setRelayMembers(swimmerHeat, csResultsManager.runningEvent.eventKey);

                        string swimmerName = swimmerHeat.SwimmerEntered.swimmerName.ToUpper() + " " + swimmerHeat.SwimmerEntered.swimmerFamilyName.ToUpper();
                        if (csSwimManager.isRelay(csResultsManager.runningEvent.eventKey, false) != -1)
                        {
                            swimmerName = swimmerHeat.DisplayRelayName;

                        }
                       

                        // Applies the same cut to 30, pad to 50 and optional SwimmersChars trim as
                        // the time-size mode.
                        while (swimmerName.Length > 30)
                        {
                            swimmerName = swimmerName.Substring(0, 30);
                        }
                        while (swimmerName.Length < 50)
                        {
                            swimmerName = swimmerName + " ";
                        }

                        if (videoWallSettings.SwimmersChars != 0 && videoWallSettings.ShowSwimmersNames)
                        {
                            swimmerName = swimmerName.Substring(0, videoWallSettings.SwimmersChars);

                        }
                        // Sub-items must follow the column order from createColumns(false, true):
                        // lane, then name, then the split and time placeholders.
                        rowSwimmer.SubItems.Add(swimmerHeat.SwimmerLaneNumber.ToString());
                        rowSwimmer.SubItems.Add(swimmerName);

                        // Add items to the list
                        rowSwimmer.SubItems.Add("                   ");
                        rowSwimmer.SubItems.Add("                   ");



                        gridResults.Items.Add(rowSwimmer);
                        
                    }
                    // Each column is first sized to its content, which includes the 19-space split
                    // and time placeholders. Rank and lane are then sized to their header text,
                    // since their cells hold little or no text at this point.
                    gridResults.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                    gridResults.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    gridResults.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }



            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
