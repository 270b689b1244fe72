/*
 * Builds the meet program screen: a tree of days, sessions and events, an event list with gender
 * and stroke filters, and, in run mode, tabs for heat results and event ranking. loadControl sets
 * things up in a fixed order. It hands the preview tree to csTreeMeetManager, detaches the tree
 * handlers, and applies texts and skins. It then fills the day combo and event list, sets edit or
 * heats mode, and either rebuilds the tree from the meet in memory or starts an empty one-day
 * meet, before reattaching the handlers. In run mode the control's widgets are stored in static
 * fields of csResultsManager, which fills the heat and ranking trees. Most methods catch and
 * discard any exception.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Meet;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        private bool enableTimerStats;
        /// <summary>
        /// Mode flags set by loadControl and disableEditEventsControls; heatsMode locks event
        /// editing and runMode switches on the heat results tabs.
        /// </summary>
        private bool heatsMode;
        private bool runMode;
        private Color hightLightColor;
        private IContainer components;
        private GroupControl groupPreview;
        private TreeList treeMeetPreview;
        private GroupControl groupEvents;
        private GroupControl groupSessions;
        private LabelControl labelTimeStart;
        private TimeEdit timeStartData;
        private LabelControl labelDateStart;
        private DateEdit dateSessionStart;
        private TextEdit txtNumberEvents;
        private LabelControl labelEventsnumber;
        private ComboBoxEdit comboSessions;
        private ComboBoxEdit comboDays;
        private LabelControl labelSessions;
        private LabelControl labelDays;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup EntriesPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ConnectionPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonTabFile;
        private StatusStrip statusHeats;
        private System.Windows.Forms.Timer timerCheck;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.ImageCollection imageButtons;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection1;
        private XRPictureBox logoTaltania;
        private SimpleButton btnNewEvent;
        private StatusStrip statusEvents;
        private SimpleButton btnAddToSession;
        private ListBoxControl cbEventsList;
        private ToolStripContainer toolStripContainer1;
        private DevExpress.Utils.ImageCollection imagesOld;
        private GroupControl groupFilters;
        private CheckButton btnCheckFree;
        private LabelControl labelMedley;
        private LabelControl labelBack;
        private LabelControl labelBreast;
        private LabelControl labelFly;
        private LabelControl labelFree;
        private CheckButton btnCheckMedley;
        private CheckButton btnCheckBack;
        private CheckButton btnCheckBreast;
        private CheckButton btnCheckFly;
        private CheckButton btnCheckMixed;
        private CheckButton btnCheckFemale;
        private CheckButton btncheckMale;
        private GroupControl labelFilterGender;
        private GroupControl labelFilterStroke;
        private XtraTabControl tabHeats;
        private XtraTabPage tabPageHeat;
        private XtraTabPage tabRank;
        private GroupControl groupRankHighRes;
        private SimpleButton btnHeatPresentation;
        private SimpleButton btnShowHeat;
        private SimpleButton btnNextHeat;
        private SimpleButton btnOnVideoWall;
        private SimpleButton btnOffVideoWall;
        private SimpleButton btnSplashAllHeats;
        private SimpleButton btnExportSettings;
        private SimpleButton btnExportHeat;
        private GroupControl groupGrid;
        private TreeList treeHeatResults;
        private StatusStrip heatResultBar;
        private SimpleButton btnSaveResults;
        private SimpleButton btnClearResults;
        private SimpleButton btnOfficialResults;
        private SimpleButton btnPrevHeat;
        private LabelControl labelHeat;
        private LabelControl labelEvent;
        private SimpleButton btnSwimOff;
        private LabelControl labelHeatsFinished;
        private SimpleButton btnGenerateNext;
        private LabelControl labelRanking;
        private StatusStrip statusRankBar;
        private SeparatorControl separatorSplash;
        private SeparatorControl separatorControl1;
        private SimpleButton btnVideoWallResults;
        private LabelControl labelParent;
        private GroupControl groupHeat;
        private LabelControl labelParentTab;
        private GroupControl groupTabRank;
        private TreeList treeRanking;
        private DropDownButton btnMenuPopUp;
        private CheckEdit checkFINAPoints;
        private CheckEdit checkExport;
        private DevExpress.Utils.ImageCollection imageExport;

        /// <summary>
        /// Nothing about the meet is read here; tree, combos and mode are filled later by
        /// loadControl.
        /// </summary>
        public ctrlTreeMeet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the same collection that applyRunModeInit hands to csResultsManager, so tree
        /// icons match across screens.
        /// </summary>
        internal DevExpress.Utils.ImageCollection getImageTree()
        {
            return imageTree;
        }

        readonly string errorMessages = string.Empty;

        /// <summary>
        /// One menu instance is created with the control, and the property below hands out that
        /// same object on every call.
        /// </summary>
        ContextMenu _EmptyMenu = new ContextMenu();
        public ContextMenu EmptyMenu
        {
            get
            {
                return _EmptyMenu;
            }
        }

        /// <summary>
        /// Resets the cursor first so a wait cursor left by loading doesn't persist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Cursor.Current = Cursors.Default;
            try
            {
                // Errors from the base load are swallowed so the loading screen below is still
                // hidden.
                base.OnLoad(e);
            }
            catch (Exception)
            {
            }
            try
            {
                csScreenLoadManager.Hide();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With highResolution true, the ranking tab page is hidden and the ranking group moves
        /// into groupRankHighRes beside the heat grid. With false, the group goes back under the
        /// tab page's container and the page is shown again.
        /// </summary>
        internal void setTabsVisibility(bool highResolution)
        {
            try
            {
                tabHeats.TabPages[1].PageVisible = !highResolution;
                // Reparenting moves the whole ranking group, tree included, so the tree only needs
                // its left edge aligned with the heat grid.
                groupTabRank.Parent = highResolution ? groupRankHighRes : labelParentTab.Parent;
                treeRanking.Left = groupGrid.Left;
                groupRankHighRes.Visible = highResolution;
                // Example: true gives group height 302 and tree height 215; false gives 435 and
                // 349.
                groupTabRank.Height = highResolution ? 302 : 435;
                treeRanking.Height = highResolution ? 215 : 349;
                // In the side panel the label shows a fixed ranking title; on the tab it describes
                // the heat csResultsManager currently marks as running.
                labelRanking.Text = highResolution ? TranslateResources.Strings.RUN_MEET_EventRanking : csResultsManager.getLabelRanking(csResultsManager.runningHeat);
            }
            catch (Exception)
            {
            }
        }

        #region FUNCTIONS
        /// <summary>
        /// Assigns all visible texts and tooltips from the translation resources; it runs on every
        /// loadControl so a language change shows up on the next load.
        /// </summary>
        public void loadLanguage()
        {
            try
            {

                this.groupSessions.Text = TranslateResources.Strings.MEET_PROGRAM_Session;
                this.groupEvents.Text = TranslateResources.Strings.MEET_PROGRAM_EventsTitle;
                this.groupPreview.Text = TranslateResources.Strings.MEET_PROGRAM_Schedule;
                this.labelDays.Text = TranslateResources.Strings.MEET_PROGRAM_Day;
                this.labelSessions.Text = TranslateResources.Strings.MEET_PROGRAM_Session;
                this.labelEventsnumber.Text = TranslateResources.Strings.MEET_PROGRAM_Eventsnumber;
                this.btnSplashAllHeats.ToolTip = TranslateResources.Strings.SPLASH_Sendallresults;
                // Export tooltips and the export check box text come from csExportManager by index
                // (0 to 3), not from the resource strings.
                this.btnExportHeat.ToolTip = csExportManager.getText(1);
                this.btnExportSettings.ToolTip = csExportManager.getText(0);
                this.checkExport.Text = csExportManager.getText(2);
                this.checkExport.ToolTip = csExportManager.getText(3);

                this.btnNewEvent.Text = TranslateResources.Strings.NEW_EVENT_CreateNew;
                this.btnNewEvent.ToolTip = TranslateResources.Strings.NEW_EVENT_Createtooltip;
                this.btnAddToSession.Text = TranslateResources.Strings.MEET_PROGRAM_Addtosession;
                this.btnAddToSession.ToolTip = TranslateResources.Strings.MEET_PROGRAM_AddSelectedEventsTip;

                this.btnOffVideoWall.ToolTip = TranslateResources.Strings.VIDEO_WALL_TurnOffScreenTooltip;
                this.btnOnVideoWall.ToolTip = TranslateResources.Strings.VIDEO_WALL_TurnOnScreenTooltip;
                this.btnShowHeat.ToolTip = TranslateResources.Strings.VIDEO_WALL_ShowHeatTip;
                this.btnHeatPresentation.ToolTip = TranslateResources.Strings.VIDEO_WALL_HeatPresentationTooltip;
                this.btnVideoWallResults.ToolTip = TranslateResources.Strings.VIDEO_WALL_DisplayRankHeat;

                this.btnCheckFree.Text = TranslateResources.Strings.APPLICATION_Freestyle;
                this.btnCheckBack.Text = TranslateResources.Strings.APPLICATION_Backstroke;
                this.btnCheckFly.Text = TranslateResources.Strings.APPLICATION_Butterfly;
                this.btnCheckBreast.Text = TranslateResources.Strings.APPLICATION_Breaststroke;
                this.btnCheckMedley.Text = TranslateResources.Strings.APPLICATION_Medley;
                this.btnCheckFree.ToolTip = TranslateResources.Strings.FILTER_FreestyleEvents;
                this.btnCheckBack.ToolTip = TranslateResources.Strings.FILTER_BackEvents;
                this.btnCheckFly.ToolTip = TranslateResources.Strings.FILTER_FlyEvents;
                this.btnCheckBreast.ToolTip = TranslateResources.Strings.FILTER_BreastEvents;
                this.btnCheckMedley.ToolTip = TranslateResources.Strings.FILTER_MedleyEvents;
                this.btncheckMale.ToolTip = TranslateResources.Strings.FILTER_MaleEvents;
                this.btnCheckFemale.ToolTip = TranslateResources.Strings.FILTER_FemalEvents;
                this.btnCheckMixed.ToolTip = TranslateResources.Strings.FILTER_MixedEvents;
                this.checkFINAPoints.Text = TranslateResources.Strings.RUN_MEET_ViewPoints;

                this.labelFilterGender.Text = TranslateResources.Strings.MEET_PROGRAM_FilterGender;
                this.labelFilterStroke.Text = TranslateResources.Strings.MEET_PROGRAM_Filterstroke;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Styles the heat labels and run mode buttons; only applyRunModeInit calls it, so edit
        /// mode keeps the default look for these controls.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyLabelAppearance(this.labelEvent);
                csDesignManager.applyLabelAppearance(this.labelHeat);
                csDesignManager.applyLabelAppearance(this.labelRanking);
                csDesignManager.applyLabelAppearance(this.labelHeatsFinished);

                csDesignManager.applyButtonsHovered(this.btnSaveResults, false, true);
                csDesignManager.applyButtonsHovered(this.btnClearResults, false, true);
                csDesignManager.applyButtonsHovered(this.btnOfficialResults, false, true);
                csDesignManager.applyButtonsHovered(this.btnPrevHeat, false, true);
                csDesignManager.applyButtonsHovered(this.btnNextHeat, false, true);
                csDesignManager.applyButtonsHovered(this.btnSwimOff, false, true);
                csDesignManager.applyButtonsHovered(this.btnGenerateNext, false, true);
                csDesignManager.applyButtonsHovered(this.btnExportHeat, false, true);
                csDesignManager.applyButtonsHovered(this.btnSplashAllHeats, false, true);
                csDesignManager.applyButtonsHovered(this.btnExportSettings, false, true);
                csDesignManager.applyButtonsHovered(this.btnVideoWallResults, false, true);
                csDesignManager.applyButtonsHovered(this.btnOffVideoWall, false, true);
                csDesignManager.applyButtonsHovered(this.btnOnVideoWall, false, true);
                csDesignManager.applyButtonsHovered(this.btnHeatPresentation, false, true);
                csDesignManager.applyButtonsHovered(this.btnShowHeat, false, true);
                csDesignManager.applyButtonsAppearanceDropDown(this.btnMenuPopUp, false, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In run mode this wires the control into the results and timing managers and shows a
        /// heat. Otherwise it only starts timerCheck.
        /// </summary>
        private void applyRunModeInit(bool swimOFF)
        {
            if (runMode)
            {
                // The meet is switched into running mode before any results manager call, since
                // later steps read that meet state.
                Program.MeetManager.setRunningMode();
                this.labelHeat.Text = TranslateResources.Strings.RUN_MEET_Heat;
                applyDesign();

                this.tabHeats.TabPages[0].Text = TranslateResources.Strings.RUN_MEET_HeatResults;
                this.tabHeats.TabPages[1].Text = TranslateResources.Strings.RUN_MEET_EventRanking;

                this.btnNextHeat.ToolTip = TranslateResources.Strings.RUN_MEET_NextHeat;
                this.btnPrevHeat.ToolTip = TranslateResources.Strings.RUN_MEET_PrevHeat;
                this.btnOfficialResults.ToolTip = TranslateResources.Strings.RUN_MEET_OfficialResults;
                this.btnClearResults.ToolTip = TranslateResources.Strings.RUN_MEET_ClearResults;
                this.btnSaveResults.ToolTip = TranslateResources.Strings.RUN_MEET_SaveTemporary;
                this.btnGenerateNext.ToolTip = TranslateResources.Strings.RUN_MEET_GenerateNext;
                this.btnSwimOff.ToolTip = TranslateResources.Strings.RUN_MEET_SwimOffHeat;

                statusHeats.Visible = false;
                // Ranking rows are computed, so editing is turned off for that tree.
                treeRanking.OptionsBehavior.Editable = false;

                // Set Heats Results class variables
                csResultsManager.setImageCollection(imageTree);
                // The points check box starts from the meet's stored view setting.
                checkFINAPoints.Checked = Program.MeetManager.TaltaniaMeet.ViewFinaPoints;
                // These assignments store this control's widgets in static fields, so
                // csResultsManager updates them directly; they must be set before
                // selectHeatToDisplay below uses them.
                csResultsManager.btnSplashAllHeats = this.btnSplashAllHeats;
                csResultsManager.btnExportHeat = this.btnExportHeat;
                csResultsManager.checkExport = this.checkExport;
                csResultsManager.btnExportSettings = this.btnExportSettings;
                csResultsManager.separatorSplash = this.separatorSplash;
                csResultsManager.btnGenerateNext = this.btnGenerateNext;
                csResultsManager.btnSwimOff = this.btnSwimOff;
                csResultsManager.statusRankBar = this.statusRankBar;
                csResultsManager.treeMeet = this.treeMeetPreview;
                csResultsManager.btnOfficialResults = this.btnOfficialResults;
                csResultsManager.btnSaveResults = this.btnSaveResults;
                csResultsManager.labelHeatsFinished = this.labelHeatsFinished;
                csResultsManager.labelEventDescription = this.labelEvent;
                csResultsManager.treeRanking = this.treeRanking;
                csResultsManager.treeHeatRunning = this.treeHeatResults;
                csResultsManager.statusHeats = statusHeats;

                csResultsManager.heatResultBar = this.heatResultBar;
                // Export stays ticked only when the meet was imported and the export folder check
                // succeeds; if either is false the box is cleared.
                checkExport.Checked = csExportManager.ImportedMeet() && csExportManager.checkSplashExportFolder();
                csRaceControlManager.setBtnRaceControlVisibility();

                // Timing systems are set up before a heat is selected, because the selection call
                // below is given csRaceControlManager.TimingChrono.
                csRaceControlManager.initTimingSystems();
                statusHeats.Items.Clear();

                TreeListNode nodeFocused = null;
                csResultsManager.setTreeEventsSettings(this.treeMeetPreview, this.groupPreview, this.tabHeats);
                // The periodic check timer runs only outside run mode; here it is stopped, and the
                // else branch starts it.
                this.timerCheck.Enabled = false;

                // For a swim-off the usual heat selection is skipped, so nodeFocused stays null
                // and no heat row gets focus.
                if (!swimOFF)
                {
                    // selectHeatToDisplay fills treeHeatResults for the chosen heat and returns
                    // through nodeFocused the row that should get focus, or leaves it null.
                    csResultsManager.selectHeatToDisplay(this.treeMeetPreview, this.treeHeatResults, this.labelHeat, this.labelEvent, ref nodeFocused,
                                                                true, this.heatResultBar, this.labelRanking, this.btnSaveResults,
                                                                    csRaceControlManager.TimingChrono, this);
                }
                csResultsManager.setMainTreeStatusBar();

                // Selecting and focusing happen only when a row came back, so an empty heat leaves
                // the grid's focus as it was.
                if (nodeFocused != null)
                {
                    nodeFocused.Selected = true;
                    this.treeHeatResults.FocusedNode = nodeFocused;
                }
            }
            else
            {
                this.timerCheck.Enabled = true;
            }
        }
        /// <summary>
        /// Passes the flags in the same order to the toolbar manager, which enables the start list
        /// buttons.
        /// </summary>
        private void enableButtonsHeats(bool pdelete, bool pAllSeeds, bool pReseedEvent, bool pReassignLanes,
                                               bool pAddHeat, bool pDeleteHeat, bool pAddSwimmer, bool pDeleteSwimmer,
                                               bool pMoveInHeat, bool pReplaceInHeat, bool pMoveToHeat, bool pReplaceToHeat)
        {
            csToolbarManager.enableToolbarButtonsStartList(pdelete, pAllSeeds, pReseedEvent, pReassignLanes,
                                               pAddHeat, pDeleteHeat, pAddSwimmer, pDeleteSwimmer,
                                               pMoveInHeat, pReplaceInHeat, pMoveToHeat);
        }

        /// <summary>
        /// Drag and drop on the tree is always turned off here. The heat tabs show only in run
        /// mode. Heats mode also hides the events group and stops listening for cell edits.
        /// </summary>
        private void disableEditEventsControls(bool pHeatsMode)
        {
            try
            {
                treeMeetPreview.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
                this.tabHeats.Visible = runMode;

                if (pHeatsMode)
                {
                    this.groupEvents.Visible = false;

                    this.treeMeetPreview.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
                }

                // The mode is mirrored into csTreeMeetManager so shared tree code sees the same
                // value as this control.
                this.heatsMode = pHeatsMode;
                csTreeMeetManager.heatsMode = heatsMode;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only acts in heats mode. It enables two toolbar buttons from meet statistics and leaves
        /// the rest disabled.
        /// </summary>
        private void initButtonsHeats()
        {
            try
            {
                if (heatsMode)
                {
                    int numEventsWithHeats = 0;
                    int numSwimmertotalEvents = 0;
                    int numCorrectEvents = 0;
                    int numHeatstotalEvents = 0;
                    int numNoHeatsEvents = 0;

                    int lastHeat = 0;
                    int totalResults = 0;
                    int countEntriesResult = 0;
                    int countHeatsResult = 0;

                    int numCorrectHeats = 0;
                    int numIncompleteHeats = 0;
                    int numSchedule = 0;
                    // First pass supplies numEventsWithHeats, which decides the first toolbar
                    // flag.
                    Program.MeetManager.getMeetStats(ref numEventsWithHeats, ref numSwimmertotalEvents, ref numCorrectEvents,
                                                     ref numHeatstotalEvents, ref totalResults, ref countEntriesResult,
                                                     ref countHeatsResult, ref numCorrectHeats, ref numIncompleteHeats, ref numSchedule);

                    // Counters are zeroed before the second pass, so the program statistics start
                    // from zero and are not added to the first pass's totals.
                    numCorrectEvents = 0;
                    numHeatstotalEvents = 0;
                    numNoHeatsEvents = 0;
                    lastHeat = 0;
                    totalResults = 0;
                    countEntriesResult = 0;
                    countHeatsResult = 0;
                    Program.MeetManager.getMeetStatsProgram(ref numSwimmertotalEvents, ref numCorrectEvents,
                                                     ref numHeatstotalEvents, ref numNoHeatsEvents, ref lastHeat, ref totalResults, ref countEntriesResult,
                                                     ref countHeatsResult);

                    // Example: 5 events with heats and 0 correct program events enables only the
                    // first button; both counts 0 leaves everything disabled.
                    enableButtonsHeats(numEventsWithHeats != 0, numCorrectEvents != 0, false, false, false, false, false, false, false, false, false, false);

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Despite the name, true attaches the four tree handlers and false detaches them. In .NET,
        /// removing a handler that isn't attached does nothing, but adding one twice makes it fire
        /// twice, so calls should alternate.
        /// </summary>
        private void disableTriggersControl(bool enabled)
        {
            try
            {
                if (enabled)
                {
                    this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
                    this.treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
                    this.treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
                    this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);

                }
                else
                {
                    this.treeMeetPreview.NodeCellStyle -= new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
                    this.treeMeetPreview.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
                    this.treeMeetPreview.PopupMenuShowing -= new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
                    this.treeMeetPreview.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Walks days, then sessions, then events in tree order and focuses the first event row
        /// that isn't a session date-time row.
        /// </summary>
        private void selectFirstSession()
        {
            try
            {
                foreach (TreeListNode nodeDay in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode nodeSession in nodeDay.Nodes)
                    {
                        foreach (TreeListNode nodeEvent in nodeSession.Nodes)
                        {
                            // A key containing *SESSIONDATETIME* marks a session header row, so it
                            // is skipped; a null key throws and the outer catch ends the search.
                            if (nodeEvent.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                nodeEvent.Selected = true;
                                treeMeetPreview.FocusedNode = nodeEvent;
                                // Returning here stops all three loops after the first match; if
                                // none matches, nothing is selected.
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entry point for showing the screen. pheatsMode locks event editing, prunMode shows heat
        /// results, and swimOFF skips the automatic heat selection.
        /// </summary>
        public void loadControl(bool pheatsMode = false, bool prunMode = false, bool swimOFF = false)
        {
            try
            {
                // The static manager must hold this tree before any loading, because
                // csMeetLoadManager and the other managers work on it.
                csTreeMeetManager.treeMeetPreview = this.treeMeetPreview;
                // Handlers are detached while the tree is rebuilt so filling nodes doesn't trigger
                // focus, style or edit logic; they are reattached at the end.
                this.disableTriggersControl(false);
                // runMode must be set before the mode-dependent steps below read it.
                this.runMode = prunMode;

                loadLanguage();
                csTreeMeetManager.runMode = runMode;
                applySkins();

                initComboDays();
                initEventsListBoxs();
                this.disableEditEventsControls(pheatsMode);
                loadStatusBarStats();

                csDesignManager.setTreeListAppearance(treeMeetPreview);
                csDesignManager.setTreeListAppearance(treeHeatResults);
                csDesignManager.setTreeListAppearance(treeRanking);
                csDesignManager.applyStatusBarAppearance(statusEvents, true, false);
                csDesignManager.applyStatusBarAppearance(statusHeats, true, false);
                csDesignManager.applyStatusBarAppearance(statusRankBar, false, false);
                csDesignManager.applyStatusBarAppearance(heatResultBar, false, false);
                // All start list buttons start disabled; initButtonsHeats may enable some of them
                // later.
                enableButtonsHeats(false, false, false, false, false, false, false, false, false, false, false, false);

                // A meet with days is rebuilt from memory. An empty meet becomes a new one-day
                // meet starting now, with day "1" created in the tree.
                if (Program.MeetManager.TaltaniaMeet.meetDaysList.Count != 0)
                {
                    loadMemoryMeetTree();
                    initButtonsHeats();
                    applyRunModeInit(swimOFF);
                }
                else
                {
                    Program.MeetManager.TaltaniaMeet.meetStartDate = DateTime.Now;
                    Program.MeetManager.TaltaniaMeet.meetnumberDays = 1;
                    this.timerCheck.Enabled = true;
                    treeMeetPreview.Nodes.Clear();
                    // Columns are created on the cleared tree before createDayTree adds its first
                    // node.
                    CreateColumns(treeMeetPreview);
                    treeMeetPreview.ExpandAll();
                    treeMeetPreview.Refresh();

                    this.createDayTree("1");
                }

                this.disableTriggersControl(true);
                // In run mode the focus set by applyRunModeInit is kept; otherwise focus is
                // cleared so no event starts selected.
                treeMeetPreview.FocusedNode = runMode ? treeMeetPreview.FocusedNode : null;
            }
            catch (Exception)
            {
            }
        }

        private void applySkins()
        {
            try
            {
                csDesignManager.applyButtonsAppearance(this.btnNewEvent, false);
                csDesignManager.applyButtonsAppearance(this.btnAddToSession, false);
                csDesignManager.applyEventListAppearance(this.cbEventsList);
                csDesignManager.applyButtonsHovered(this.btnAddToSession, true, false);
                csDesignManager.applyButtonsHovered(this.btnNewEvent, true, false);

                csDesignManager.applyCheckBoxAppearance(this.btncheckMale);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckFemale);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckMixed);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckFree);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckBack);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckBreast);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckFly);
                csDesignManager.applyCheckBoxAppearance(this.btnCheckMedley);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds one item per meet day as text. For example, 3 days gives "1", "2", "3"; zero or
        /// fewer days leaves the combo empty.
        /// </summary>
        private void initComboDays()
        {
            this.comboDays.Properties.Items.Clear();
            for (int i = 1; i <= Program.MeetManager.TaltaniaMeet.meetnumberDays; i++)
            {
                this.comboDays.Properties.Items.Add(i.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the preview tree from the meet in memory, showing the wait status during the
        /// load and focusing the first root node at the end.
        /// </summary>
        private void loadMemoryMeetTree()
        {
            try
            {
                Program.MeetManager.reOrderEventsNumbers();
                Program.MeetManager.reOrderEventsNumbers();

                this.setStatusLoadWait(true);

                this.treeMeetPreview.Nodes.Clear();
                // Columns are cleared as well as nodes so CreateColumns doesn't add a second set
                // on a reload.
                this.treeMeetPreview.Columns.Clear();
                CreateColumns(this.treeMeetPreview);
                this.treeMeetPreview.Refresh();

                // Entry lists per event are rebuilt only in plain editing, when neither heats mode
                // nor run mode is on.
                if (!heatsMode && !runMode)
                {
                    csEntryManager.setEntryListPerEvent(false);
                }

                // Entries and heats are checked only while the meet is being edited and not
                // running.
                if (Program.MeetManager.TaltaniaMeet.Status.EditMode && !Program.MeetManager.TaltaniaMeet.Status.RunningMode)
                {
                    csStartListManager.checkEntriesAndHeats();
                }

                csMeetLoadManager.loadMeetTree();

                // The wait status is turned off only on success; if an earlier step throws, the
                // catch skips this line.
                this.setStatusLoadWait(false);

                // The event list and event count start on day 1, session 1.
                this.checkEventsTreeListBox("1", "1");
                this.txtNumberEvents.Text = Program.MeetManager.getNumberEventsSession(1, 1).ToString();

                if (heatsMode)
                {
                    this.treeMeetPreview.OptionsBehavior.Editable = false;
                }

                treeMeetPreview.ExpandAll();

                // Focuses the first root node; an empty tree gives a null node.
                treeMeetPreview.SetFocusedNode(treeMeetPreview.Nodes.FirstNode);

            }
            catch (Exception)
            {
            }

        }
    }
}
