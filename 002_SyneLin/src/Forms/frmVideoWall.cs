/*
 * Drives a live swimming-race display window: the meet title, the event and heat, a running
 * chrono, and one row per occupied lane. Lane rows go either into the gridResults ListView or,
 * when TimeSizeMode is on, into ten fixed rows of rank/lane/swimmer/split/time labels. The
 * constructor positions the form, and initializeForm then loads the meet's video wall settings
 * (defaults if never modified) and registers the form with csResultsManager. During a race,
 * initVideoWallSystem blanks the display and setVideoWallEventandHeat sets the titles and picks
 * grid or label mode. displayRunningHeat fills the lanes, and updateRunningTime refreshes the
 * chrono until stopChrono freezes it on finaltimeToDisplay. Most methods swallow every exception,
 * so a failing step leaves the screen partly updated without any error.
 */
#region "Using"

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion "Using"

namespace SyneLin.Forms
{
    public partial class frmVideoWall : DevExpress.XtraEditors.XtraForm
    {
        #region "Declarations"

        /// <summary>
        /// Split data for the current heat; setVideoWallEventandHeat replaces it with a new empty
        /// list for every event/heat setup, so splits from an earlier heat are not carried into the
        /// next one.
        /// </summary>
        private List<DataModel.csLapVideoWall> lastLaneSplits = new List<DataModel.csLapVideoWall>();
        /// <summary>
        /// Relay entries for the heat on screen; displayRunningHeat recreates it empty in grid mode
        /// before filling the rows, and the early return for TimeSizeMode skips that reset.
        /// </summary>
        private List<DataModel.csMeetSwimmerEvent> videoWallRelayList = new List<DataModel.csMeetSwimmerEvent>();

        private bool isCountDown;
        private DevExpress.XtraTreeList.TreeList treeHeat;
        public int modeVideoWall = -1;
        private string messageFinalCountDown = string.Empty;

        private double countDownStart;
        /// <summary>
        /// Public chrono freeze flag: while true, updateRunningTime ignores the incoming race time
        /// and shows finaltimeToDisplay; displayRunningHeat sets it back to false each time a heat
        /// is put on screen.
        /// </summary>
        public bool stopChrono;
        private int lanesDisplayed = int.MinValue;
        /// <summary>
        /// Text shown in labelChrono while stopChrono is true; it starts empty, so freezing the
        /// chrono before this is filled leaves the chrono label blank.
        /// </summary>
        private string finaltimeToDisplay = string.Empty;

        private bool presentationShowPhoto;

        /// <summary>
        /// Settings read by almost every display method (TimeSizeMode, ShowSwimmersNames,
        /// SwimmersChars, ShowHeader); initializeForm replaces this initial instance with the
        /// meet's VideoWallSettings.
        /// </summary>
        private DataModel.csVideoWallSettings videoWallSettings = new DataModel.csVideoWallSettings();

        #endregion "Declarations"

        #region "Controls"

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox logoTaltania;
        private DevExpress.XtraEditors.GroupControl groupTIMESIZEMode;
        /// <summary>
        /// The rankN, timeN, splitN, swimmerN and laneN labels form ten display rows used only in
        /// TimeSizeMode, and swimmer lane number N is written into the row with suffix N.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl rank10;
        private DevExpress.XtraEditors.LabelControl rank9;
        private DevExpress.XtraEditors.LabelControl rank8;
        private DevExpress.XtraEditors.LabelControl rank7;
        private DevExpress.XtraEditors.LabelControl rank6;
        private DevExpress.XtraEditors.LabelControl rank5;
        private DevExpress.XtraEditors.LabelControl rank4;
        private DevExpress.XtraEditors.LabelControl rank3;
        private DevExpress.XtraEditors.LabelControl rank2;
        private DevExpress.XtraEditors.LabelControl rank1;
        private DevExpress.XtraEditors.LabelControl time10;
        private DevExpress.XtraEditors.LabelControl split10;
        private DevExpress.XtraEditors.LabelControl swimmer10;
        private DevExpress.XtraEditors.LabelControl lane10;
        private DevExpress.XtraEditors.LabelControl time9;
        private DevExpress.XtraEditors.LabelControl split9;
        private DevExpress.XtraEditors.LabelControl swimmer9;
        private DevExpress.XtraEditors.LabelControl lane9;
        private DevExpress.XtraEditors.LabelControl time8;
        private DevExpress.XtraEditors.LabelControl split8;
        private DevExpress.XtraEditors.LabelControl swimmer8;
        private DevExpress.XtraEditors.LabelControl lane8;
        private DevExpress.XtraEditors.LabelControl time7;
        private DevExpress.XtraEditors.LabelControl split7;
        private DevExpress.XtraEditors.LabelControl swimmer7;
        private DevExpress.XtraEditors.LabelControl lane7;
        private DevExpress.XtraEditors.LabelControl time6;
        private DevExpress.XtraEditors.LabelControl split6;
        private DevExpress.XtraEditors.LabelControl swimmer6;
        private DevExpress.XtraEditors.LabelControl lane6;
        private DevExpress.XtraEditors.LabelControl time5;
        private DevExpress.XtraEditors.LabelControl split5;
        private DevExpress.XtraEditors.LabelControl swimmer5;
        private DevExpress.XtraEditors.LabelControl lane5;
        private DevExpress.XtraEditors.LabelControl time4;
        private DevExpress.XtraEditors.LabelControl split4;
        private DevExpress.XtraEditors.LabelControl swimmer4;
        private DevExpress.XtraEditors.LabelControl lane4;
        private DevExpress.XtraEditors.LabelControl time3;
        private DevExpress.XtraEditors.LabelControl split3;
        private DevExpress.XtraEditors.LabelControl swimmer3;
        private DevExpress.XtraEditors.LabelControl lane3;
        private DevExpress.XtraEditors.LabelControl time2;
        private DevExpress.XtraEditors.LabelControl split2;
        private DevExpress.XtraEditors.LabelControl swimmer2;
        private DevExpress.XtraEditors.LabelControl lane2;
        private DevExpress.XtraEditors.LabelControl time1;
        private DevExpress.XtraEditors.LabelControl split1;
        private DevExpress.XtraEditors.LabelControl swimmer1;
        private DevExpress.XtraEditors.LabelControl lane1;
        private DevExpress.XtraEditors.LabelControl labelEvent;
        private DevExpress.XtraEditors.LabelControl labelHeat;
        /// <summary>
        /// Results list used when TimeSizeMode is off; createColumns rebuilds its columns,
        /// displayRunningHeat adds one item per lane, and getGridResults hands it to other code.
        /// </summary>
        private System.Windows.Forms.ListView gridResults;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevExpress.XtraEditors.GroupControl groupRecord;
        private DevExpress.XtraEditors.LabelControl labelRecTime1;
        private DevExpress.XtraEditors.LabelControl labelRecTime2;
        private DevExpress.XtraEditors.LabelControl labelRec1;
        private DevExpress.XtraEditors.LabelControl labelRec2;
        private DevExpress.XtraEditors.GroupControl groupFemaleRecord;
        private DevExpress.XtraEditors.LabelControl labelRecTime1F;
        private DevExpress.XtraEditors.LabelControl labelRecTime2F;
        private DevExpress.XtraEditors.LabelControl labelRecType1F;
        private DevExpress.XtraEditors.LabelControl labelRecType2F;
        private DevExpress.XtraEditors.GroupControl groupHeat;
        private DevExpress.XtraEditors.MemoEdit memoTime;
        private DevExpress.XtraEditors.LabelControl labelTime;
        private DevExpress.XtraEditors.MemoEdit memoTime2;
        private DevExpress.XtraEditors.GroupControl groupTime;
        private System.Windows.Forms.Timer timerPresentation;
        private DevExpress.XtraEditors.LabelControl labelLane;
        private DevExpress.XtraEditors.LabelControl labelRelayName;
        private DevExpress.XtraEditors.LabelControl labelSwimmer;
        private DevExpress.XtraEditors.LabelControl labelSwimmerClub;
        private DevExpress.XtraEditors.LabelControl labelRelayClub;
        private DevExpress.XtraEditors.LabelControl labelSwimmer1;
        private DevExpress.XtraEditors.LabelControl labelSwimmer2;
        private DevExpress.XtraEditors.LabelControl labelSwimmer3;
        private DevExpress.XtraEditors.LabelControl labelSwimmer4;
        private System.Windows.Forms.PictureBox pictureSwimmer;
        private DevExpress.XtraEditors.GroupControl groupPresentation;
        private DevExpress.XtraEditors.MemoEdit memoSession;
        private System.Windows.Forms.Timer timerTimeNow;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.Timer timerFirstRelayMember;
        /// <summary>
        /// Enabled or disabled by setVideoWallEventandHeat according to its initRace argument, and
        /// turned off by initVideoWallSystem.
        /// </summary>
        private System.Windows.Forms.Timer timerLastSplits;
        private DevExpress.XtraEditors.LabelControl labelChrono;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.GroupControl groupMainVideoWall;
        /// <summary>
        /// Overlay label made visible by displayLaneUnit; nothing in this class hides it again.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelTiming;
        private DevExpress.XtraEditors.LabelControl labelHeatPres;
        private DevExpress.XtraEditors.LabelControl labelEventPres;

        #endregion "Controls"

        #region "Form Events"

        public frmVideoWall()
        {
            // Order matters: controls must exist before setFormPosition can place the form and
            // before initializeForm writes to them. If setFormPosition returns false the form is
            // disposed, and any exception from these steps is discarded.
            try
            {
                this.InitializeComponent();

                if (!ViewModel.csAppManager.setFormPosition(this))
                {
                    Dispose();
                }

                this.initializeForm();
            }
            catch (Exception) { }
        }

        private void initializeForm()
        {
            // Startup sequence: clear the event/heat titles and hide the grid, show the meet name,
            // register this form with the results manager, make sure the meet has usable settings,
            // then apply each settings group to the controls.
            try
            {
                this.labelEvent.Text = string.Empty;
                this.labelHeat.Text = string.Empty;
                this.gridResults.Visible = false;

                // All three memo editors are drawn without borders.
                this.memoTime.BorderStyle = BorderStyles.NoBorder;
                this.memoTime2.BorderStyle = BorderStyles.NoBorder;
                this.memoSession.BorderStyle = BorderStyles.NoBorder;

                // The title is taken once here from the meet name, and no other method in this
                // class changes it.
                this.labelTitle.Text = Program.MeetManager.TaltaniaMeet.meetName;

                // Crea il riferimento sul ResultsManager alla form di VIdeo Wall
                // Così posso accedere alla lista dei tempi all'arrivo
                ViewModel.csResultsManager.videoWallform = this;

                // controlla se sono stati inseriti dei dati di install
                if (Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified == false)
                {
                    // carica i valori di default
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings = DataModel.csVideoDefault.loadDefaultValues();

                    // dopo la load ricarica lo stesso item attraverso questa funzione
                    this.videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                }

                // This assignment runs whether or not defaults were just loaded, so the field
                // always ends up holding the meet's current VideoWallSettings before the apply
                // calls below read it.
                this.videoWallSettings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;

                // applica impostazioni dalla maschera di setup
                applyCountDownSettings(this.videoWallSettings, true);
                applyCurrentHeatSettings(this.videoWallSettings, true);
                applyCurrentTimeSettings(this.videoWallSettings, true);
                applyGeneralSettings(this.videoWallSettings, true);
                applyMessageSettings(this.videoWallSettings, true);
                applyPresentationSettings(this.videoWallSettings, true);
            }
            catch (Exception) { }
        } 

        #endregion "Form Events"

        #region "Form functions"

        public void loadSetup()
        {
            // Each call builds a new setup form and opens it modeless; loadForm must run before
            // Show so the form is populated when it appears. Unlike the other methods there is no
            // try/catch here, so exceptions reach the caller.
            Forms.frmVideoWallSetup frmSetup = new Forms.frmVideoWallSetup();
            frmSetup.loadForm();
            frmSetup.Show();
        }

        public void initVideoWallSystem(string raceTime)
        {
            // Puts the wall into a pre-race state: the chrono shows the given time, the split
            // timer is stopped, the event and heat titles are blanked, and the results grid is
            // hidden.
            try
            {
                this.setScreenVisibility(true, false);
                this.labelChrono.Text = raceTime;
                this.timerLastSplits.Enabled = false;

                this.labelEvent.Text = string.Empty;
                this.labelHeat.Text = string.Empty;
                this.gridResults.Visible = false;
            }
            catch (Exception) { }
        }

        public void setVideoWallEventandHeat(string raceTime, string eventDescription, string heat, bool initRace)
        {
            // Prepares the wall for a new heat: sets the chrono text, starts the split timer only
            // when initRace is true, builds the event title, and switches between label mode and
            // grid mode. It reads csResultsManager.runningEvent, so that must already be set for
            // the heat being shown; if it is null the exception is swallowed and the titles stay
            // as they were.
            try
            {
                this.setScreenVisibility(true, false);
                this.labelChrono.Text = raceTime;
                this.timerLastSplits.Enabled = initRace;

                // For relay events every uppercase X in the description is lowercased before
                // formatting, e.g. "4X100" becomes "4x100". The running event's
                // AdditionalDescription is then appended after one space, so an empty description
                // leaves a trailing space.
                if (DataModel.csSwimManager.isRelayEvent(ViewModel.csResultsManager.runningEvent.eventKey))
                {
                    this.labelEvent.Text = AppActions.Common.csVideoWallManager.getEventVideoWallString(eventDescription.Replace("X", "X".ToLower())) + " " + ViewModel.csResultsManager.runningEvent.AdditionalDescription;
                }
                else
                {
                    this.labelEvent.Text = AppActions.Common.csVideoWallManager.getEventVideoWallString(eventDescription) + " " + ViewModel.csResultsManager.runningEvent.AdditionalDescription;
                }

                this.labelHeat.Text = heat;

                // Exactly one of the two views is visible afterwards: the ten label rows when
                // TimeSizeMode is true, otherwise the ListView.
                this.groupTIMESIZEMode.Visible = this.videoWallSettings.TimeSizeMode;
                this.gridResults.Visible = !this.videoWallSettings.TimeSizeMode;

                this.lastLaneSplits = new List<DataModel.csLapVideoWall>();
            }
            catch (Exception) { }
        }

        public void updateRunningTime(string raceTime)
        {
            // Called with each new running time; once stopChrono is set, every later call rewrites
            // the frozen finaltimeToDisplay, so the chrono holds the final time until
            // displayRunningHeat clears the flag.
            try
            {
                if (!this.stopChrono)
                {
                    this.labelChrono.Text = raceTime;
                }
                else
                {
                    this.labelChrono.Text = this.finaltimeToDisplay;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// funzione alternativa che visualizza la serie in arrivo nella modalità tipo Olimpiadi che esplode il tempo in metri o altro
        /// </summary>
        /// <param name="runningHeat"></param>
        public void displayRunningHeatTIMESIZEMode(DataModel.csMeetHeats runningHeat)
        {

            // All fifty lane labels are hidden first, then only the lane, swimmer, split and time
            // labels of lanes that have a swimmer are shown again. Empty lanes stay hidden, rank
            // labels are cleared but left hidden, and a lane number outside 1–10 matches no case
            // and gets no row.
            try
            {
                this.setVisibilityLabelLanes(false);

                foreach (DataModel.csMeetSwimmerEvent swimmerlane in runningHeat.SwimmersHeatList)
                {
                    // Called for every swimmer, relay or not, before the row text is built, as it
                    // also is in grid mode.
                    this.setRelayMembers(swimmerlane, ViewModel.csResultsManager.runningEvent.eventKey);

                    // Relay events show the team's DisplayRelayName; individual events show first
                    // name and family name in uppercase, separated by one space.
                    string clubName = DataModel.csSwimManager.isRelayEvent(ViewModel.csResultsManager.runningEvent.eventKey) ? swimmerlane.DisplayRelayName : swimmerlane.SwimmerEntered.swimmerName.ToUpper() + " " + swimmerlane.SwimmerEntered.swimmerFamilyName.ToUpper();

                    // The name is cut to at most 30 characters before padding.
                    if (clubName.Length > 30)
                    {
                        clubName = clubName.Substring(0, 30);
                    }

                    // Ok devo aggiungere una parte alla stringa
                    while (clubName.Length < 50)
                    {
                        clubName += " ";
                    }

                    // With a nonzero SwimmersChars and names shown, the padded text is cut to that
                    // length, e.g. 20 keeps the first 20 characters, with spaces filling any
                    // shortfall. Because the string is always 50 long here, a SwimmersChars above
                    // 50 or below 0 makes Substring throw, and the outer catch then stops filling
                    // the remaining lanes.
                    if (this.videoWallSettings.SwimmersChars != 0)
                    {
                        if (this.videoWallSettings.ShowSwimmersNames == true)
                        {
                            clubName = clubName.Substring(0, this.videoWallSettings.SwimmersChars);
                        }
                    }

                    // Every case does the same thing for its own row: make four labels visible,
                    // write the lane number and name, and clear rank, split and time for the
                    // coming race.
                    switch (swimmerlane.SwimmerLaneNumber)
                    {
                        case 1:
                            {
                                this.lane1.Visible = true;
                                this.swimmer1.Visible = true;
                                this.split1.Visible = true;
                                this.time1.Visible = true;

                                this.lane1.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank1.Text = string.Empty;
                                this.swimmer1.Text = clubName;
                                this.split1.Text = string.Empty;
                                this.time1.Text = string.Empty;
                            }
                            break;
                        case 2:
                            {
                                this.lane2.Visible = true;
                                this.swimmer2.Visible = true;
                                this.split2.Visible = true;
                                this.time2.Visible = true;

                                this.lane2.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank2.Text = string.Empty;
                                this.swimmer2.Text = clubName;
                                this.split2.Text = string.Empty;
                                this.time2.Text = string.Empty;
                            }
                            break;
                        case 3:
                            {
                                this.lane3.Visible = true;
                                this.swimmer3.Visible = true;
                                this.split3.Visible = true;
                                this.time3.Visible = true;

                                this.lane3.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank3.Text = string.Empty;
                                this.swimmer3.Text = clubName;
                                this.split3.Text = string.Empty;
                                this.time3.Text = string.Empty;
                            }
                            break;
                        case 4:
                            {
                                this.lane4.Visible = true;
                                this.swimmer4.Visible = true;
                                this.split4.Visible = true;
                                this.time4.Visible = true;

                                this.lane4.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank4.Text = string.Empty;
                                this.swimmer4.Text = clubName;
                                this.split4.Text = string.Empty;
                                this.time4.Text = string.Empty;
                            }
                            break;
                        case 5:
                            {
                                this.lane5.Visible = true;
                                this.swimmer5.Visible = true;
                                this.split5.Visible = true;
                                this.time5.Visible = true;

                                this.lane5.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank5.Text = string.Empty;
                                this.swimmer5.Text = clubName;
                                this.split5.Text = string.Empty;
                                this.time5.Text = string.Empty;
                            }
                            break;
                        case 6:
                            {
                                this.lane6.Visible = true;
                                this.swimmer6.Visible = true;
                                this.split6.Visible = true;
                                this.time6.Visible = true;

                                this.lane6.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank6.Text = string.Empty;
                                this.swimmer6.Text = clubName;
                                this.split6.Text = string.Empty;
                                this.time6.Text = string.Empty;
                            }
                            break;
                        case 7:
                            {
                                this.lane7.Visible = true;
                                this.swimmer7.Visible = true;
                                this.split7.Visible = true;
                                this.time7.Visible = true;

                                this.lane7.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank7.Text = string.Empty;
                                this.swimmer7.Text = clubName;
                                this.split7.Text = string.Empty;
                                this.time7.Text = string.Empty;
                            }
                            break;
                        case 8:
                            {
                                this.lane8.Visible = true;
                                this.swimmer8.Visible = true;
                                this.split8.Visible = true;
                                this.time8.Visible = true;

                                this.lane8.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank8.Text = string.Empty;
                                this.swimmer8.Text = clubName;
                                this.split8.Text = string.Empty;
                                this.time8.Text = string.Empty;
                            }
                            break;
                        case 9:
                            {
                                this.lane9.Visible = true;
                                this.swimmer9.Visible = true;
                                this.split9.Visible = true;
                                this.time9.Visible = true;

                                this.lane9.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank9.Text = string.Empty;
                                this.swimmer9.Text = clubName;
                                this.split9.Text = string.Empty;
                                this.time9.Text = string.Empty;
                            }
                            break;
                        case 10:
                            {
                                this.lane10.Visible = true;
                                this.swimmer10.Visible = true;
                                this.split10.Visible = true;
                                this.time10.Visible = true;

                                this.lane10.Text = swimmerlane.SwimmerLaneNumber.ToString();
                                this.rank10.Text = string.Empty;
                                this.swimmer10.Text = clubName;
                                this.split10.Text = string.Empty;
                                this.time10.Text = string.Empty;
                            }
                            break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// funzione custom che restituisce la lista da refreshare
        /// </summary>
        /// <returns></returns>
        internal ListView getGridResults()
        {
            // Returns the live ListView itself, so callers that add, clear or edit items change
            // what the wall shows directly.
            try
            {
                // restituisce la lista dei risultati
                return this.gridResults;
            }
            catch (Exception) { return null; }
        }

        public void setVisibilityLabelLanes(bool value)
        {
            // Applies one visibility value to all fifty lane-row labels (five kinds times ten
            // lanes). Label mode calls it with false, then re-shows only occupied lanes.
            try
            {
                this.lane1.Visible = value;
                this.lane2.Visible = value;
                this.lane3.Visible = value;
                this.lane4.Visible = value;
                this.lane5.Visible = value;
                this.lane6.Visible = value;
                this.lane7.Visible = value;
                this.lane8.Visible = value;
                this.lane9.Visible = value;
                this.lane10.Visible = value;

                this.rank1.Visible = value;
                this.rank2.Visible = value;
                this.rank3.Visible = value;
                this.rank4.Visible = value;
                this.rank5.Visible = value;
                this.rank6.Visible = value;
                this.rank7.Visible = value;
                this.rank8.Visible = value;
                this.rank9.Visible = value;
                this.rank10.Visible = value;

                this.swimmer1.Visible = value;
                this.swimmer2.Visible = value;
                this.swimmer3.Visible = value;
                this.swimmer4.Visible = value;
                this.swimmer5.Visible = value;
                this.swimmer6.Visible = value;
                this.swimmer7.Visible = value;
                this.swimmer8.Visible = value;
                this.swimmer9.Visible = value;
                this.swimmer10.Visible = value;

                this.split1.Visible = value;
                this.split2.Visible = value;
                this.split3.Visible = value;
                this.split4.Visible = value;
                this.split5.Visible = value;
                this.split6.Visible = value;
                this.split7.Visible = value;
                this.split8.Visible = value;
                this.split9.Visible = value;
                this.split10.Visible = value;

                this.time1.Visible = value;
                this.time2.Visible = value;
                this.time3.Visible = value;
                this.time4.Visible = value;
                this.time5.Visible = value;
                this.time6.Visible = value;
                this.time7.Visible = value;
                this.time8.Visible = value;
                this.time9.Visible = value;
                this.time10.Visible = value;
            }
            catch (Exception) { }
        }

        public void displayValuesLanes(string value)
        {
            // Writes the same text into all fifty lane-row labels, e.g. passing string.Empty
            // blanks every row without changing which labels are visible.
            try
            {
                this.lane1.Text = value;
                this.lane2.Text = value;
                this.lane3.Text = value;
                this.lane4.Text = value;
                this.lane5.Text = value;
                this.lane6.Text = value;
                this.lane7.Text = value;
                this.lane8.Text = value;
                this.lane9.Text = value;
                this.lane10.Text = value;

                this.rank1.Text = value;
                this.rank2.Text = value;
                this.rank3.Text = value;
                this.rank4.Text = value;
                this.rank5.Text = value;
                this.rank6.Text = value;
                this.rank7.Text = value;
                this.rank8.Text = value;
                this.rank9.Text = value;
                this.rank10.Text = value;

                this.swimmer1.Text = value;
                this.swimmer2.Text = value;
                this.swimmer3.Text = value;
                this.swimmer4.Text = value;
                this.swimmer5.Text = value;
                this.swimmer6.Text = value;
                this.swimmer7.Text = value;
                this.swimmer8.Text = value;
                this.swimmer9.Text = value;
                this.swimmer10.Text = value;

                this.split1.Text = value;
                this.split2.Text = value;
                this.split3.Text = value;
                this.split4.Text = value;
                this.split5.Text = value;
                this.split6.Text = value;
                this.split7.Text = value;
                this.split8.Text = value;
                this.split9.Text = value;
                this.split10.Text = value;

                this.time1.Text = value;
                this.time2.Text = value;
                this.time3.Text = value;
                this.time4.Text = value;
                this.time5.Text = value;
                this.time6.Text = value;
                this.time7.Text = value;
                this.time8.Text = value;
                this.time9.Text = value;
                this.time10.Text = value;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// funzione che visualizza sovrimpressa la button pressed 
        /// </summary>
        /// <param name="laneUnit"></param>
        internal void displayLaneUnit(string laneUnit)
        {
            // Shows the overlay with the translated prefix followed directly by laneUnit, with no
            // separator added, so any spacing must come from the resource string.
            try
            {
                this.labelTiming.Visible = true;
                this.labelTiming.Text = TranslateResources.Strings.VIDEO_WALL_LaneUnitpressed + laneUnit;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// funzione custom che crea le colonne per il video
        /// </summary>
        private void createColumns(bool addRecordColumn, bool addSplit)
        {
            // Builds the column layout in this order: rank (0), lane (1), swimmer (2), category or
            // blank (3), optional split, time, optional records. With addSplit true and
            // addRecordColumn false that gives six columns, indices 0 to 5, which is the layout
            // displayRunningHeat fills.
            try
            {
                // visualizza la lista che contiene i risultati
                this.gridResults.Clear();
                // ListView.Clear removes both items and columns, so rows from the previous heat
                // are gone before the new layout is built.
                this.gridResults.GridLines = false;
                this.gridResults.View = View.Details;

                // Add the columns
                // La rimuove
                this.gridResults.Columns.Clear();
                this.gridResults.Columns.Add(AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.VIDEO_WALL_Rank.ToUpper()));
                this.gridResults.Columns.Add(AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.VIDEO_WALL_Lane.ToUpper()));
                this.gridResults.Columns.Add(AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.VIDEO_WALL_Swimmer.ToUpper()));
                // Column 3 is added even when its header is empty, so the swimmer column keeps
                // index 2 and each row's subitems line up with the headers whatever
                // viewVWAdditionalColumn returns.
                this.gridResults.Columns.Add(AppActions.Meet.csEntryManager.viewVWAdditionalColumn() ? (AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.CATEGORY_Category.ToUpper())) : string.Empty);

                // setta la colonna dello split se devo fare vedere lo split
                if (addSplit)
                {
                    this.gridResults.Columns.Add(AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.VIDEO_WALL_Split.ToUpper()));
                }

                this.gridResults.Columns.Add(AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.VIDEO_WALL_Time.ToUpper()));

                if (addRecordColumn)
                {
                    this.gridResults.Columns.Add(AppActions.Common.csVideoWallManager.getVideoWallString(TranslateResources.Strings.RECORDS_Records.ToUpper()));
                }

                // verifica le impostazioni sul nome del nuotatore
                if (this.videoWallSettings.ShowSwimmersNames == false)
                {
                    // Width 0 hides the swimmer column but keeps it in place, so the column
                    // indices used by the rows stay the same.
                    this.gridResults.Columns[2].Width = 0;
                }

                // visualizza l'intestazione o meno
                if (this.videoWallSettings.ShowHeader == false)
                {
                    this.gridResults.HeaderStyle = ColumnHeaderStyle.None;
                }
                else
                {
                    this.gridResults.HeaderStyle = ColumnHeaderStyle.Clickable;
                }

                // allineamento centrale delle colonne
                for (int index = 0; index < this.gridResults.Columns.Count; index++)
                {
                    // Only the swimmer column is left-aligned; all other columns, including split,
                    // time and records, are centred.
                    if (index == 2)
                    {
                        this.gridResults.Columns[index].TextAlign = HorizontalAlignment.Left;
                    }
                    else
                    {
                        this.gridResults.Columns[index].TextAlign = HorizontalAlignment.Center;
                    }
                }

                this.gridResults.Columns[0].TextAlign = HorizontalAlignment.Center;
                this.gridResults.Columns[1].TextAlign = HorizontalAlignment.Center;
            }
            catch (Exception) { }
        }

        public void displayRunningHeat(DataModel.csMeetHeats runningHeat)
        {
            // Flow: set mode 4, show the main area, let the chrono run again, then either hand off
            // to label mode and return, or rebuild the grid and add one row per swimmer. In label
            // mode the early return skips the column rebuild, the relay list reset and
            // displayRecords.
            try
            {
                // inizializza la modalità video wall
                setVideoWallMode(4);

                // visualizza la parte centrale
                this.setScreenVisibility(true, false);

                // Swim to the end
                this.stopChrono = false;

                // verifica se aqbilitare la modalità tipo Olimpiadi dove si visualizzano in grande il numero di metri
                if (this.videoWallSettings.TimeSizeMode == true)
                {
                    // sotto funzione separata
                    this.displayRunningHeatTIMESIZEMode(runningHeat);
                    // exit sub 
                    return;
                }

                // ok crea le colonne a seconda della percorrenza scelta per lo split
                this.createColumns(false, true);

                // Inizializza la lista di Relay
                this.videoWallRelayList = new List<DataModel.csMeetSwimmerEvent>();

                // Records for the running event are displayed before the lane rows are added;
                // createColumns has already emptied the grid of earlier rows.
                this.displayRecords(ViewModel.csResultsManager.runningEvent.eventKey);

                // Rows are added in the order of SwimmersHeatList, not sorted by lane number.
                foreach (DataModel.csMeetSwimmerEvent swimmerlane in runningHeat.SwimmersHeatList)
                {
                    // The empty item text fills column 0 (rank), which is left blank until results
                    // arrive.
                    ListViewItem item = new ListViewItem(string.Empty);

                    // Runs for each swimmer before its row is built, with the running event's key.
                    this.setRelayMembers(swimmerlane, ViewModel.csResultsManager.runningEvent.eventKey);

                    // testo da visualizzare
                    string clubName = DataModel.csSwimManager.isRelayEvent(ViewModel.csResultsManager.runningEvent.eventKey) ? swimmerlane.DisplayRelayName : swimmerlane.SwimmerEntered.swimmerName.ToUpper() + " " + swimmerlane.SwimmerEntered.swimmerFamilyName.ToUpper();

                    // Se è più lungo lo taglia
                    if (clubName.Length > 30)
                    {
                        clubName = clubName.Substring(0, 30);
                    }

                    // limita ancora prima dello space
                    if (this.videoWallSettings.SwimmersChars != 0)
                    {
                        if (this.videoWallSettings.ShowSwimmersNames == true)
                        {
                            clubName = clubName.Substring(0, Math.Min(clubName.Length, this.videoWallSettings.SwimmersChars));
                        }
                    }

                    // Subitems fill columns 1 to 5 in header order: lane, name, category text,
                    // then split and time.
                    item.SubItems.Add(swimmerlane.SwimmerLaneNumber.ToString());
                    item.SubItems.Add(clubName);
                    // The additional description is looked up by licence and event key and is
                    // filled in even when the column 3 header is blank.
                    item.SubItems.Add(AppActions.Meet.csEntryManager.getAdditionalDescription(swimmerlane.SwimmerEntered.swimmerLicense, swimmerlane.EventKey, false));
                    // Space-filled placeholders in the split and time columns give each row a cell
                    // for every column before any timing arrives.
                    item.SubItems.Add("                   ");
                    item.SubItems.Add("                   ");

                    this.gridResults.Items.Add(item);
                }

                // Verifica lo space delle colonne con la larghezza variabile
                AppActions.Common.csVideoWallManager.checkColumnsWidth(this.gridResults);
            }
            catch (Exception) { }
        }

        #endregion "Form functions"
    }
}
