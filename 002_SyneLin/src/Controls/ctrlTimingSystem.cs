/*
 * Builds the timing-system panel: styles its controls, loads lane-unit settings from the open meet
 * and wires per-row buttons in the start-side and turn-side lane trees. initTimingSystemSettings
 * is the entry point and must run after construction. It applies the design, requires an open meet
 * unless APP_RUN_MODE is 1, registers the control with csLaneUnitsManager, loads lane units, then
 * sets up ports, protocol, pool, connection and printer state. Shared state is mostly
 * Program.MeetManager.TaltaniaMeet.TimingSettings, read and in places rewritten here. Each
 * lane-row handler first confirms the timing connection, then reads the focused tree row and sends
 * a request through sendRPSTATE, sendRPSTATEAdvanced or sendRPAsignation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.Meet;
using SyneLin.Timing;
using SyneLin.ViewModel;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System.Threading;
using SyneLin.DataModel;

namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupChrono;
        private DevExpress.XtraEditors.LabelControl lblTimeCrono;
        private DevExpress.XtraEditors.GroupControl groupLaneUnits;
        private DevExpress.XtraEditors.SimpleButton btnMTID;
        private DevExpress.XtraEditors.SimpleButton btnInitSystem;
        private System.Windows.Forms.Timer timerChronoRace;
        private DevExpress.XtraEditors.LabelControl labelPort;
        private DevExpress.XtraEditors.GroupControl groupConnection;
        private DevExpress.XtraEditors.SimpleButton btnStopSystem;
        private System.Windows.Forms.StatusStrip statusConnection;
        private DevExpress.XtraEditors.ComboBoxEdit listPorts;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection1;
        private DevExpress.XtraEditors.LabelControl labelProtocol;
        private DevExpress.XtraEditors.SimpleButton btnInitRace;
        private System.Windows.Forms.StatusStrip statusRace;
        private System.Windows.Forms.StatusStrip statusMTID;
        private DevExpress.XtraTreeList.TreeList treeLaneUnits;
        private DevExpress.XtraEditors.SimpleButton btnSaveStart;
        private DevExpress.XtraTab.XtraTabControl tabLanesUnits;
        private DevExpress.XtraTab.XtraTabPage startSideTab;
        private DevExpress.XtraTab.XtraTabPage turnSideTab;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraEditors.RadioGroup radioGroupPads;
        private DevExpress.XtraTreeList.TreeList treeTurnSide;
        private DevExpress.Utils.ImageCollection imagePool;
        private DevExpress.XtraEditors.SimpleButton btnSaveTurn;
        private DevExpress.XtraEditors.SimpleButton btnStopLU;
        private DevExpress.XtraEditors.SimpleButton btnCheckButtons;
        private DevExpress.XtraEditors.SimpleButton btnStopRace;
        private DevExpress.XtraEditors.SimpleButton btnCheckConnections;
        private DevExpress.XtraEditors.GroupControl groupBATCU;
        private DevExpress.XtraEditors.LabelControl labelBATCU;
        private DevExpress.XtraEditors.SimpleButton btnLowBATCU;
        private DevExpress.XtraEditors.TextEdit txtLowBATCU;
        private DevExpress.XtraEditors.SimpleButton btnBATCUStatus;
        private DevExpress.XtraEditors.PictureEdit picBATCU;
        private DevExpress.XtraEditors.GroupControl groupBATSU;
        private DevExpress.XtraEditors.LabelControl labelBATSU;
        private DevExpress.XtraEditors.SimpleButton btnLowBATSU;
        private DevExpress.XtraEditors.TextEdit txtLowBATSU;
        private DevExpress.XtraEditors.SimpleButton btnBATSUStatus;
        private DevExpress.XtraEditors.PictureEdit picBATSU;
        private DevExpress.XtraEditors.SimpleButton btnCheckRPConfig;
        private DevExpress.XtraEditors.SimpleButton btnRPBroadcast;
        private DevExpress.XtraEditors.SimpleButton btnBroadCastClosed;
        private DevExpress.XtraEditors.CheckEdit checkAdvanced;
        private DevExpress.XtraEditors.SimpleButton btnCheckSDCard;
        private DevExpress.XtraEditors.LabelControl labelSDCard;
        private DevExpress.XtraEditors.LabelControl labelPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintSample;
        private DevExpress.XtraEditors.SimpleButton btnSaveAll;
        private DevExpress.XtraTreeList.TreeList treeRaceControl;
        private DevExpress.XtraEditors.SimpleButton btnSwim8HConn;
        private DevExpress.XtraEditors.LabelControl labelSides;
        private DevExpress.XtraEditors.SimpleButton btnRefreshPort;
        private DevExpress.XtraEditors.LabelControl labelLastLane;
        private DevExpress.XtraEditors.LabelControl labelFirstlane;
        private DevExpress.XtraEditors.TextEdit txtMeetLastLane;
        private DevExpress.XtraEditors.TextEdit txtMeet1stLane;
        private DevExpress.XtraEditors.XtraSaveFileDialog exportDialog;
        private DevExpress.XtraEditors.SimpleButton btnSaveRace;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog folderDialog;
        private DevExpress.XtraEditors.ComboBoxEdit comboRelay;
        private DevExpress.XtraEditors.LabelControl labelRelay;
        private DevExpress.XtraEditors.CheckEdit checkRelay;
        private DevExpress.XtraEditors.LabelControl labelHeat;
        private DevExpress.XtraEditors.TextEdit textHeat;
        private DevExpress.XtraEditors.ComboBoxEdit comboStroke;
        private DevExpress.XtraEditors.LabelControl labelStroke;
        private DevExpress.XtraEditors.ComboBoxEdit comboDistance;
        private DevExpress.XtraEditors.LabelControl labelDistance;
        private DevExpress.XtraEditors.ComboBoxEdit comboGender;
        private DevExpress.XtraEditors.LabelControl labelGender;
        private DevExpress.XtraEditors.LabelControl labelCUVoltage;
        private DevExpress.XtraEditors.LabelControl labelSUVoltage;
        private DevExpress.XtraEditors.CheckEdit checkRTBackStroke;
        private DevExpress.XtraEditors.LabelControl labelDisableTime;
        private DevExpress.XtraEditors.TextEdit textDisableTime;
        private DevExpress.Utils.ImageCollection imageList;
        private ctrlPool ctrlPoolPicture;
        private DevExpress.XtraEditors.GroupControl groupPoolMain;
        private DevExpress.XtraEditors.GroupControl groupTimingDemo;
        private DevExpress.XtraEditors.GroupControl groupRace;
        private DevExpress.XtraEditors.GroupControl groupTimingSettings;
        private DevExpress.XtraEditors.RadioGroup radioLap;
        private DevExpress.XtraEditors.GroupControl labelPrintLap;
        private DevExpress.XtraEditors.CheckEdit checkPrinter;
        private DevExpress.XtraEditors.SimpleButton btnProtocol;
        private DevExpress.XtraEditors.SeparatorControl separator;
        private DevExpress.XtraTab.XtraTabControl tabConnection;
        private DevExpress.XtraTab.XtraTabPage tabConnMain;
        private DevExpress.XtraTab.XtraTabPage tabConnPrintSD;
        private DevExpress.XtraTab.XtraTabPage tabConnBattery;
        private DevExpress.XtraEditors.GroupControl groupTabSDCard;
        private DevExpress.XtraEditors.GroupControl groupTabPrinter;
        private DevExpress.XtraEditors.PictureEdit picBatCharge;
        private DevExpress.XtraEditors.PictureEdit picBatLow;
        private DevExpress.XtraEditors.PictureEdit picBat25;
        private DevExpress.XtraEditors.PictureEdit picBat50;
        private DevExpress.XtraEditors.PictureEdit picBat75;
        private DevExpress.XtraEditors.PictureEdit picBatFull;
        private DevExpress.XtraEditors.CheckEdit checkCOMOut;
        private DevExpress.XtraEditors.SimpleButton btnImportSettings;
        private DevExpress.XtraEditors.SimpleButton btnExportSettings;
        private DevExpress.XtraEditors.XtraOpenFileDialog importDialog;
        private DevExpress.XtraEditors.CheckEdit checkCPUTime;
        private DevExpress.XtraEditors.CheckEdit checkUSB;
        #endregion

        #region Variables
        /// <summary>
        /// Public heat holder, created as an empty csMeetHeats instance rather than left null.
        /// </summary>
        public csMeetHeats runningHeat = new csMeetHeats();
        /// <summary>
        /// Private heat and event-name fields start as an empty csMeetHeats and an empty string.
        /// </summary>
        private csMeetHeats timingSystemRunningHeat = new csMeetHeats();
        private string timingSystemRunningEventName = string.Empty;
        #endregion
        #region Methods
        #region INIT
        /// <summary>
        /// Only builds the designer controls; everything that depends on a meet or on
        /// TimingSettings is loaded later by initTimingSystemSettings, so that call must follow
        /// construction.
        /// </summary>
        public ctrlTimingSystem()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The order of steps matters: applyDesign runs before the meet check, so styling is
        /// applied even when the method returns early. Any exception skips the remaining steps, is
        /// caught, and execution falls through to hiding the load screen.
        /// </summary>
        public void initTimingSystemSettings()
        {
            try
            {
                ////Init 
                applyDesign();

                // The method stops here only when both conditions hold. For example, an empty
                // meetPath with APP_RUN_MODE 0 shows the no-meet message and returns, while an
                // empty meetPath with APP_RUN_MODE 1 continues the setup without a meet.
                if (string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetPath) && Settings.Default.APP_RUN_MODE == 0)
                {
                    csAppManager.Show(Strings.TIMING_NoMeetOpen, Strings.TIMING_MainTitle);
                    return;
                }
                // Stores this control in the static csLaneUnitsManager.timingSystem before lane
                // units load, so the manager holds the current panel while its loading code runs.
                csLaneUnitsManager.timingSystem = this;
                ////Leemos la Configuración de los Lane Units
                loadLaneUnitSettings();

                ////Init Chrono
                timerChronoRace.Enabled = false;

                ////Buttons state
                setButtonsState();

                ////Init Device Interface
                csRaceControlManager.getdeviceConnected().initDevice(this);

               
                ////Init connection with Time System
                setInitButtonsSystem(false, false);

                // Fills listPorts with the available serial ports through csUSBManager, which also
                // receives the refresh button.
                csUSBManager.checkSerialPortList(listPorts, btnRefreshPort);
                LoadLanguage();
                // setInitialProtocol must run before checkPrinterConnection. It replaces an empty
                // Protocol with "SWIM3", and checkPrinterConnection calls Protocol.Equals, which
                // would throw on a null Protocol.
                setInitialProtocol();
                setAdvancedSettings(false);
                
                ctrlPoolPicture.loadPool(true, false, false);
                startTimingSystemConnection(false);
                checkInitialConnection();
                checkPrinterConnection();
                Arduino_setBatteryCardPrinter();
            }
            catch (Exception ex)
            {
               
            }

            // Sits after the try/catch, so it runs whether the setup body completes or throws; the
            // no-meet return leaves the method before this point.
            csScreenLoadManager.Hide();
        }

        /// <summary>
        /// Chooses between the two group heights kept in csDesignManager: the full height when high
        /// is true, otherwise the low one.
        /// </summary>
        public void setGroupMTIDHeight(bool high)
        {
            try
            {
                groupLaneUnits.Height = high ? csDesignManager.height_group_mtid : csDesignManager.height_group_mtid_low;
            }
            catch (Exception ex)
            {

            }
        }

        
        #endregion

        /// <summary>
        /// Does anything only when the protocol is exactly "SWIM3" (case-sensitive); for any other
        /// protocol the printer controls keep their current state.
        /// </summary>
        private void checkPrinterConnection()
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3"))
                {
                    labelPrint.Visible = false;
                    checkPrinter.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected;
                    // The sample-print button is usable when APP_RUN_MODE is 1, even with no
                    // printer connected, or when the settings say a printer is connected.
                    btnPrintSample.Enabled = Settings.Default.APP_RUN_MODE == 1 || Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected;
                    // PrintEachLap is forced on when COM output is enabled, and an existing true
                    // value is never cleared here. For example, OutputCOMEnabled true with
                    // PrintEachLap false becomes true, and radioLap then selects index 1; with
                    // both false, index 0 is selected.
                    Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap = Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled || Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap;
                    radioLap.SelectedIndex = Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap ? 1 : 0;
                }
            }
            catch (Exception ex)
            {
            }
        
        }

        #region Methods
        /// <summary>
        /// Applies tree, button and status-bar styling through csDesignManager and shares imageList
        /// with csLaneUnitsManager; the styling itself carries no data.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeRaceControl);
                csDesignManager.setTreeListAppearance(treeLaneUnits);
                csDesignManager.setTreeListAppearance(treeTurnSide);

                // Records the design-time Left offsets of these three buttons in static
                // csDesignManager fields, so they hold this panel's layout values after the call.
                csDesignManager.left_start_side = btnSaveStart.Left;
                csDesignManager.left_turn_side = btnSaveTurn.Left;
                csDesignManager.left_stop_system = btnStopSystem.Left;
                // Hands the panel's imageList to the static csLaneUnitsManager. The lane-tree
                // images chosen by index in this control come from this same collection.
                csLaneUnitsManager.imageList = imageList;
                csDesignManager.applyButtonsHovered(btnProtocol, false, true);
                csDesignManager.applyButtonsHovered(btnBATCUStatus, false, true);
                csDesignManager.applyButtonsHovered(btnBATSUStatus, false, true);
                csDesignManager.applyButtonsHovered(btnBroadCastClosed, false, true);
                csDesignManager.applyButtonsHovered(btnCheckButtons, false, true);
                csDesignManager.applyButtonsHovered(btnCheckConnections, false, true);

                csDesignManager.applyButtonsHovered(btnCheckRPConfig, false, true);
                csDesignManager.applyButtonsHovered(btnCheckSDCard, false, true);
                // The race start and stop buttons pass true as the first flag and also get
                // applyButtonsAppearance, unlike the other buttons.
                csDesignManager.applyButtonsHovered(btnInitRace, true, true);
                csDesignManager.applyButtonsAppearance(btnInitRace, true);

                csDesignManager.applyButtonsHovered(btnInitSystem, false, true);
                csDesignManager.applyButtonsHovered(btnExportSettings, false, true);
                csDesignManager.applyButtonsHovered(btnImportSettings, false, true);

                csDesignManager.applyButtonsHovered(btnLowBATCU, false, true);
                csDesignManager.applyButtonsHovered(btnLowBATSU, false, true);


                csDesignManager.applyButtonsHovered(btnMTID, false, true);

                csDesignManager.applyButtonsHovered(btnPrintSample, false, true);

                csDesignManager.applyButtonsHovered(btnRefreshPort, false, true);
                csDesignManager.applyButtonsHovered(btnRPBroadcast, false, true);
                csDesignManager.applyButtonsHovered(btnSaveAll, false, true);
                csDesignManager.applyButtonsHovered(btnSaveRace, false, true);
                csDesignManager.applyButtonsHovered(btnSaveStart, false, true);
                csDesignManager.applyButtonsHovered(btnSaveTurn, false, true);


                csDesignManager.applyButtonsHovered(btnStopLU, false, true);
                csDesignManager.applyButtonsHovered(btnStopRace, true, true);
                csDesignManager.applyButtonsAppearance(btnStopRace, true);
                csDesignManager.applyButtonsHovered(btnStopSystem, false, true);

                csDesignManager.applyButtonsHovered(btnSwim8HConn, false, true);

                csDesignManager.applyStatusBarAppearance(statusConnection, true, false);
                csDesignManager.applyStatusBarAppearance(statusMTID, true, false);
                csDesignManager.applyStatusBarAppearance(statusRace, true, false);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Caches the video-wall form in csResultsManager.videoWallform, and only when none is
        /// cached yet, so repeated calls do not search again.
        /// </summary>
        private void initVideoWallSettingMode()
        {
            try
            {
                // control2 starts as a new Control so that findMainForm receives a non-null ref.
                // If the control left in control2 is not a frmVideoWall, the cast throws, the
                // catch absorbs it, and the cache stays unset.
                Control control2 = null;
                if (csResultsManager.videoWallform == null)
                {
                    control2 = new Control();
                    csAppManager.findMainForm("frmVideoWall", ref control2);
                    if (control2 != null)
                    {
                        csResultsManager.videoWallform = (frmVideoWall)control2;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Always rebuilds the pad and tree editors, but fills the trees and marks the status bar
        /// "LOADED" only when the meet already has at least one lane unit; with an empty list the
        /// trees keep only their editor setup.
        /// </summary>
        private void loadLaneUnitSettings()
        {
            try
            {
                ////Setting Lane Units Setting
                initSettingsPads();
                ////Setting Timing Settings
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != 0)
                {
                    csLaneUnitsManager.loadLaneUnitSettings(treeLaneUnits, treeTurnSide);
                    initRaceControlGroup(true);
                    setLaneUnitStatusBar("LOADED", false);
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void setInitButtonsSystem(bool stateStart, bool stateStop)
        {           
            ////Reloj de Juez Arbitro
            lblTimeCrono.ForeColor = Color.Red;
        }

        private void setInitialProtocol()
        {
            try
            {
                // Detaches the two CheckedChanged handlers while the check boxes are set from
                // stored settings, so loading values does not run the handlers as if the user had
                // changed them. They are reattached right after.
                checkUSB.CheckedChanged -= new EventHandler(checkUSB_CheckedChanged);
                checkCPUTime.CheckedChanged -= new EventHandler(checkCPUTime_CheckedChanged);
                checkCPUTime.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.UseCPUTime;
                checkUSB.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.DisconnectUSB;
                checkUSB.CheckedChanged += new EventHandler(checkUSB_CheckedChanged);
                checkCPUTime.CheckedChanged += new EventHandler(checkCPUTime_CheckedChanged);                
                checkRTBackStroke.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.RTBackStroke;
                // Shows the stored SensorsDisableTime divided by 1000; for example, a stored 3000
                // displays as "3".
                textDisableTime.Text = (Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000).ToString();
                ////"Creating Default values";
                if (string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol))
                {
                    // Treats both null and empty as unset, then setSwimProtocol applies whichever
                    // protocol is now stored.
                    Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = "SWIM3"; ////"Creating Default values";
                }

                setSwimProtocol();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets lane-unit button state: stopping lane units starts disabled, and the two save
        /// buttons are enabled only when getEnableValue allows it.
        /// </summary>
        private void setButtonsState()
        {
            btnStopLU.Enabled = false;
            btnSaveStart.Enabled = getEnableValue();
            btnSaveTurn.Enabled = getEnableValue();
        }

        /// <summary>
        /// Returns true only when APP_RUN_MODE equals 1. Any other value, or an exception while
        /// reading the setting, yields false.
        /// </summary>
        private bool getEnableValue()
        {
            try
            {
                return Settings.Default.APP_RUN_MODE == 1 ? true : false;
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        #endregion

        #region LaneUnits
        /// <summary>
        /// First lets csLaneUnitsManager lay out the pad radio group, tabs and both trees using the
        /// advanced-mode check box. It then puts button editors into columns 3, 7 and 8 of each
        /// tree, and each column gets its own RepositoryItemButtonEdit because each column raises a
        /// different click handler.
        /// </summary>
        private void initSettingsPads()
        {
            try
            {                
                csLaneUnitsManager.initSettingsPads(radioGroupPads, tabLanesUnits, treeLaneUnits, treeTurnSide, checkAdvanced.Checked);
                

                ////START SIDE
                RepositoryItemButtonEdit repButtonEdit = new RepositoryItemButtonEdit();
                // A newly created RepositoryItemButtonEdit already holds one button, which is why
                // index 0 can be configured without adding one first. The image indices 31, 11 and
                // 10 depend on the order of imageList.
                repButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repButtonEdit.Buttons[0].Caption = Strings.TIMING_StateCheck;
                repButtonEdit.Buttons[0].ImageOptions.Image = imageList.Images[31];
                repButtonEdit.Buttons[0].IsLeft = true;
                // Disabling the text editor keeps the cell from being typed into, so clicking it
                // only fires the button.
                repButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                repButtonEdit.ButtonClick += CheckConnectionsStartSideByLane;
                repButtonEdit.AppearanceReadOnly.BackColor = csDesignManager.ColorMagenta;
                // ShowAlways draws the button in every row, not only the focused one, so each lane
                // can be acted on directly.
                treeLaneUnits.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
                treeLaneUnits.Columns[3].ColumnEdit = repButtonEdit;

                repButtonEdit = new RepositoryItemButtonEdit();
                repButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repButtonEdit.Buttons[0].Caption = Strings.TIMING_CheckConfig;
                repButtonEdit.Buttons[0].ImageOptions.Image = imageList.Images[11];
                repButtonEdit.Buttons[0].IsLeft = true;
                repButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                repButtonEdit.ButtonClick += GetRPAssignationStartSideByLane;
                treeLaneUnits.Columns[7].ColumnEdit = repButtonEdit;

                repButtonEdit = new RepositoryItemButtonEdit();
                repButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repButtonEdit.Buttons[0].Caption = Strings.TIMING_ApplyConfig;
                repButtonEdit.Buttons[0].ImageOptions.Image = imageList.Images[10];
                repButtonEdit.Buttons[0].IsLeft = true;
                repButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                repButtonEdit.ButtonClick += ApplyRPConfigStartSideByLane;
                treeLaneUnits.Columns[8].ColumnEdit = repButtonEdit;

                // Turn-side editors are attached only when csLaneUnitsManager reports both sides
                // in use; otherwise treeTurnSide keeps whatever editors initSettingsPads gave it.
                if (csLaneUnitsManager.bothSides)
                {
                    ////TURN SIDE
                    repButtonEdit = new RepositoryItemButtonEdit();
                    repButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    repButtonEdit.Buttons[0].Caption = Strings.TIMING_StateCheck;
                    repButtonEdit.Buttons[0].ImageOptions.Image = imageList.Images[31];
                    repButtonEdit.Buttons[0].IsLeft = true;
                    repButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                    repButtonEdit.ButtonClick += CheckConnectionsTurnSideByLane;
                    treeTurnSide.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
                    treeTurnSide.Columns[3].ColumnEdit = repButtonEdit;

                    repButtonEdit = new RepositoryItemButtonEdit();
                    repButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    repButtonEdit.Buttons[0].Caption = Strings.TIMING_CheckConfig;
                    repButtonEdit.Buttons[0].ImageOptions.Image = imageList.Images[11];
                    repButtonEdit.Buttons[0].IsLeft = true;
                    repButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                    repButtonEdit.ButtonClick += GetRPAssignationTurnSideByLane;
                    treeTurnSide.Columns[7].ColumnEdit = repButtonEdit;

                    repButtonEdit = new RepositoryItemButtonEdit();
                    repButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    repButtonEdit.Buttons[0].Caption = Strings.TIMING_ApplyConfig;
                    repButtonEdit.Buttons[0].ImageOptions.Image = imageList.Images[10];
                    repButtonEdit.Buttons[0].IsLeft = true;
                    repButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                    repButtonEdit.ButtonClick += ApplyRPConfigTurnSideByLane;
                    treeTurnSide.Columns[8].ColumnEdit = repButtonEdit;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds a csLaneUnit from the focused turn-side row, using cells 9, 10 and 11 for the
        /// touch pad, button and start configuration and TIMING_RP_NA for any null cell. It then
        /// sends that unit with the row's column 1 value. Only the connection check gates the send;
        /// a missing focused row throws and is absorbed by the catch.
        /// </summary>
        private void ApplyRPConfigTurnSideByLane(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection))
                {
                    csLaneUnit laneUnit = new csLaneUnit();
                    laneUnit.TouchPadConfig = treeTurnSide.FocusedNode.GetValue(9) == null? Strings.TIMING_RP_NA: treeTurnSide.FocusedNode.GetValue(9).ToString();
                    laneUnit.ButtonConfig = treeTurnSide.FocusedNode.GetValue(10) == null ? Strings.TIMING_RP_NA : treeTurnSide.FocusedNode.GetValue(10).ToString();
                    laneUnit.StartConfig = treeTurnSide.FocusedNode.GetValue(11) == null ? Strings.TIMING_RP_NA : treeTurnSide.FocusedNode.GetValue(11).ToString();
                    
                    sendRPAsignation(treeTurnSide.FocusedNode.GetValue(1).ToString(), laneUnit);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Start-side counterpart of ApplyRPConfigTurnSideByLane. It reads the same cells 9 to 11
        /// and column 1 from treeLaneUnits instead of treeTurnSide.
        /// </summary>
        private void ApplyRPConfigStartSideByLane(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection))
                {
                    csLaneUnit laneUnit = new csLaneUnit();
                    laneUnit.TouchPadConfig = treeLaneUnits.FocusedNode.GetValue(9) == null ? Strings.TIMING_RP_NA : treeLaneUnits.FocusedNode.GetValue(9).ToString();
                    laneUnit.ButtonConfig = treeLaneUnits.FocusedNode.GetValue(10) == null ? Strings.TIMING_RP_NA : treeLaneUnits.FocusedNode.GetValue(10).ToString();
                    laneUnit.StartConfig = treeLaneUnits.FocusedNode.GetValue(11) == null ? Strings.TIMING_RP_NA : treeLaneUnits.FocusedNode.GetValue(11).ToString();
                    
                    sendRPAsignation(treeLaneUnits.FocusedNode.GetValue(1).ToString(), laneUnit);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the column is checked only after the connection check
        /// passes. The request goes out only when the focused column is 3, the column holding this
        /// button. When sendRPSTATE reports success, cells 4, 5 and 6 of that row are reset to
        /// imageList image 8.
        /// </summary>
        private void CheckConnectionsTurnSideByLane(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) && treeTurnSide.FocusedColumn.AbsoluteIndex == 3)
                {
                    if (sendRPSTATE(treeTurnSide.FocusedNode.GetValue(1).ToString(), false))
                    {
                        treeTurnSide.FocusedNode.SetValue(6, imageList.Images[8]);
                        treeTurnSide.FocusedNode.SetValue(5, imageList.Images[8]);
                        treeTurnSide.FocusedNode.SetValue(4, imageList.Images[8]);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Start-side counterpart of CheckConnectionsTurnSideByLane. It sends for the focused
        /// treeLaneUnits row and resets its cells 4 to 6 to image 8 on success.
        /// </summary>
        private void CheckConnectionsStartSideByLane(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) && treeLaneUnits.FocusedColumn.AbsoluteIndex == 3)
                {
                    if (sendRPSTATE(treeLaneUnits.FocusedNode.GetValue(1).ToString(), false))
                    {
                        treeLaneUnits.FocusedNode.SetValue(6, imageList.Images[8]);
                        treeLaneUnits.FocusedNode.SetValue(5, imageList.Images[8]);
                        treeLaneUnits.FocusedNode.SetValue(4, imageList.Images[8]);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Requests the advanced state for the focused start-side row's column 1 value, but only
        /// when the connection check passes and the focused column is 7, the check-config button
        /// column. The call's result is not used.
        /// </summary>
        private void GetRPAssignationStartSideByLane(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) && treeLaneUnits.FocusedColumn.AbsoluteIndex == 7)
                {
                    sendRPSTATEAdvanced(treeLaneUnits.FocusedNode.GetValue(1).ToString(), false);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Turn-side counterpart of GetRPAssignationStartSideByLane, with the same column 7
        /// condition applied to treeTurnSide.
        /// </summary>
        private void GetRPAssignationTurnSideByLane(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) && treeTurnSide.FocusedColumn.AbsoluteIndex == 7)
                {
                    sendRPSTATEAdvanced(treeTurnSide.FocusedNode.GetValue(1).ToString(), false);
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #endregion        
    }
}
