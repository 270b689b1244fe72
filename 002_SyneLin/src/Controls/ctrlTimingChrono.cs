/*
 * Sets up a DevExpress race-timing panel in one of two modes and hands its controls to shared
 * static managers. loadControl or createLinkTreeRaceControl gives the tree lists to
 * csRaceControlManager. initControlBlueTooth then prepares Bluetooth mode, which includes passing
 * the tree, the control itself and the marks text box to csSolriVanManager. initControl instead
 * prepares a protocol-driven system, which either starts a device connection or falls through to
 * the Omega settings path. Both init methods stop the race timers, choose the visible connection
 * tabs from the meet's Protocol setting and rebuild the pool picture. Most methods wrap their
 * bodies in try/catch blocks that discard exceptions, so a failure simply leaves the rest of that
 * step undone.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.SolriVan;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System.Management.Instrumentation;
using System.ComponentModel.Design.Serialization;
using SyneLin.AppActions.Export;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        public DevExpress.XtraEditors.GroupControl MeetPanel = new DevExpress.XtraEditors.GroupControl();

        private List<SyneLin.Timing.csLaneUnit> armedLaneUnitsPrimary = new List<SyneLin.Timing.csLaneUnit>();
        private List<SyneLin.Timing.csLaneUnit> armedLaneUnitsSecondary = new List<SyneLin.Timing.csLaneUnit>();

        int eventTimedLapNumbers = 0;
        int countDownForSystemReady = 0;
        public int initRacePrint = 0;

        private DevExpress.XtraTreeList.Nodes.TreeListNode raceNodeFocused;

        /// <summary>
        /// None of these designer fields has an initializer, so each stays null unless
        /// InitializeComponent assigns it. Because the constructor discards exceptions from that
        /// call, a partial failure still yields a constructed control with some null fields, and
        /// the try/catch blocks in later methods then absorb the resulting errors.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupChrono;
        private DevExpress.XtraEditors.SimpleButton btnStopRace;
        private DevExpress.XtraEditors.SimpleButton btnInitRace;
        private System.Windows.Forms.StatusStrip statusRace;
        private DevExpress.XtraEditors.LabelControl lblTimeCrono;
        /// <summary>
        /// Passed to csRaceControlManager.raceRunning to decide whether a race is in progress, and
        /// disabled at the start of both init methods.
        /// </summary>
        private System.Windows.Forms.Timer timerChronoRace;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection1;
        private DevExpress.Utils.ImageCollection imagePrinters;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.Utils.ImageCollection imagePool;
        private DevExpress.XtraEditors.GroupControl groupConnection;
        private DevExpress.XtraEditors.ComboBoxEdit listPorts;
        private DevExpress.XtraEditors.SimpleButton btnStopSystem;
        private DevExpress.XtraEditors.LabelControl labelPort;
        private DevExpress.XtraEditors.SimpleButton btnInitSystem;
        private DevExpress.XtraEditors.GroupControl groupRaceControl;
        private DevExpress.XtraTreeList.TreeList treeRaceControl;
        private DevExpress.XtraEditors.GroupControl groupLanes;
        private DevExpress.XtraEditors.SimpleButton btnRefreshPort;
        private System.Windows.Forms.Timer timerWaitStart;
        private System.Windows.Forms.Timer timerStatusStart;
        private DevExpress.XtraEditors.SimpleButton btnPrintHeat;
        private DevExpress.XtraEditors.SimpleButton btnPreviewHeat;
        private DevExpress.XtraReports.UI.XRPictureBox logoTaltania;
        private System.Windows.Forms.Timer timerBT;
        private DevExpress.XtraEditors.LabelControl labelMarks;
        private DevExpress.XtraEditors.TextEdit textTakeMarks;
        private DevExpress.XtraEditors.CheckEdit checkMarks;
        private DevExpress.XtraEditors.CheckEdit checkStartBuzzer;
        private DevExpress.XtraEditors.SimpleButton btnStopBT;
        private DevExpress.XtraEditors.SimpleButton btnHeatBT;
        private DevExpress.XtraEditors.SimpleButton btnStartBT;
        private DevExpress.XtraEditors.SimpleButton btnLoadHeat;
        private DevExpress.XtraEditors.SimpleButton btnBTPrint;
        private DevExpress.XtraEditors.SimpleButton btnRefreshOutput;
        private DevExpress.XtraEditors.ComboBoxEdit comboOutput;
        private DevExpress.XtraEditors.SimpleButton btnCloseOutputPort;
        private DevExpress.XtraEditors.LabelControl labelOutput;
        private DevExpress.XtraEditors.SimpleButton btnOpenOutputPort;
        private System.Windows.Forms.Timer timerRearmLanes;
        private DevExpress.XtraEditors.CheckEdit checkAutoFinishRace;
        private DevExpress.XtraEditors.LabelControl labelTPST;
        private DevExpress.XtraEditors.LabelControl labelSample;
        private DevExpress.XtraEditors.PictureEdit pictureLanes;
        private DevExpress.XtraEditors.SimpleButton btnNextHeat;
        private DevExpress.XtraEditors.SimpleButton btnPrevHeat;
        private DevExpress.XtraTab.XtraTabControl tabLanesUnits;
        private DevExpress.XtraTab.XtraTabPage startSideTab;
        private DevExpress.XtraTab.XtraTabPage turnSideTab;
        private DevExpress.XtraTreeList.TreeList treeTurnSide;
        private DevExpress.XtraEditors.GroupControl groupSensors;
        private System.Windows.Forms.StatusStrip statusSecondary;
        private System.Windows.Forms.Timer timerRearmSecondary;
        private DevExpress.XtraEditors.CheckEdit checkInvertSides;
        private System.Windows.Forms.StatusStrip statusLanes;
        private DevExpress.XtraEditors.SimpleButton btnVideoWallResults;
        private DevExpress.XtraEditors.SimpleButton btnHeatPresentation;
        private DevExpress.XtraEditors.SimpleButton btnOffVideoWall;
        private DevExpress.XtraEditors.SimpleButton btnOnVideoWall;
        private DevExpress.XtraEditors.SimpleButton btnShowHeat;
        private DevExpress.XtraEditors.SimpleButton btnOfficialResults;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SeparatorControl separator2;
        private DevExpress.XtraEditors.PictureEdit LUEnabledStart;
        private DevExpress.XtraEditors.PictureEdit LUEnabledTurn;
        private DevExpress.XtraEditors.PictureEdit LUDisabled;
        private DevExpress.XtraEditors.LabelControl labelRTTU;
        private DevExpress.XtraEditors.LabelControl labelRTST;
        private DevExpress.XtraEditors.LabelControl labelBTTU;
        private DevExpress.XtraEditors.LabelControl labelBTST;
        private DevExpress.XtraEditors.LabelControl labelTPTU;
        private DevExpress.XtraTab.XtraTabControl tabConnections;
        private DevExpress.XtraTab.XtraTabPage tabTiming;
        private DevExpress.XtraTab.XtraTabPage tabOutput;
        private DevExpress.XtraTab.XtraTabPage tabSolriVan;
        private DevExpress.XtraEditors.LabelControl labelTimer;
        private DevExpress.XtraEditors.PictureEdit LUArmed;
        private DevExpress.XtraEditors.PictureEdit LUDisarmed;
        private DevExpress.XtraEditors.CheckEdit checkPrintHeader;
        private DevExpress.XtraTreeList.TreeList treeLaneUnits;
        private DevExpress.XtraTab.XtraTabPage tabSimulator;
        private DevExpress.XtraEditors.SimpleButton btnOpenSimulator;
        private DevExpress.XtraEditors.PictureEdit picDorrotra;
        private DevExpress.XtraEditors.LabelControl labelSimulator;
        private DevExpress.XtraEditors.SimpleButton btnCheckBT;
        private DevExpress.XtraTab.XtraTabPage tabBTBuzzers;
        private DevExpress.XtraEditors.LabelControl labelSolriVan;
        private DevExpress.XtraTab.XtraTabPage tabOmega;
        private DevExpress.XtraEditors.SimpleButton btnOmegaGetResults;
        private DevExpress.XtraEditors.LabelControl labelFolder;
        private DevExpress.XtraEditors.TextEdit txtFolder;
        private DevExpress.XtraEditors.SimpleButton btnFolder;
        private DevExpress.XtraEditors.SimpleButton btnOmegaSendHeat;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog omegaFolder;
        private DevExpress.XtraEditors.SimpleButton btnSimulator;
        private DevExpress.XtraEditors.CheckEdit checkOmegaFolder;
        private DevExpress.XtraEditors.LabelControl labelCheckresults;
        private DevExpress.XtraEditors.TextEdit txtTimeCheck;
        /// <summary>
        /// Handed to csOmegaAres21Manager.checkTimerStatus when initControl takes the Omega path.
        /// </summary>
        private System.Windows.Forms.Timer timerOmega;
        private DevExpress.XtraTab.XtraTabPage tabNoSystem;
        private DevExpress.XtraEditors.LabelControl labelNoSystem2;
        private DevExpress.XtraEditors.LabelControl labelNoSystem1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnViewLog;
        private DevExpress.XtraEditors.CheckEdit checkManualStart;
        private DevExpress.XtraEditors.CheckEdit checkCPUTimes;

        public ctrlTimingChrono()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception) { }
        }

        public void loadControl()
        {
            try
            {
                // Publishes the three tree lists and the lane status strip through static fields
                // of csRaceControlManager, which then works on these instances. If any assignment
                // throws, applyDesign is skipped along with the rest of the block.
                csRaceControlManager.treeRaceControl = treeRaceControl;
                csRaceControlManager.treeLaneUnits = treeLaneUnits;
                csRaceControlManager.treeTurnSide = treeTurnSide;

                csRaceControlManager.statusLanes = statusLanes;
                applyDesign();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Styles the tree lists, the status strips and the buttons through csDesignManager. The
        /// flag pair given to applyButtonsHovered differs per button: (true, true) for the race and
        /// Bluetooth start, stop and heat buttons, (false, true) for most others, (true, false) for
        /// the two Omega action buttons, and (false, false) for btnFolder. One exception stops the
        /// styling of every control after it.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeRaceControl);
                csDesignManager.setTreeListAppearance(treeLaneUnits);
                csDesignManager.setTreeListAppearance(treeTurnSide);
                csDesignManager.applyButtonsHovered(btnOfficialResults, false, true);
                csDesignManager.applyButtonsHovered(btnPrevHeat, false, true);
                csDesignManager.applyButtonsHovered(btnNextHeat, false, true);
                csDesignManager.applyButtonsHovered(btnCheckBT, false, true);
                csDesignManager.applyButtonsHovered(btnVideoWallResults, false, true);
                csDesignManager.applyButtonsHovered(btnOffVideoWall, false, true);
                csDesignManager.applyButtonsHovered(btnOnVideoWall, false, true);
                csDesignManager.applyButtonsHovered(btnHeatPresentation, false, true);
                csDesignManager.applyButtonsHovered(btnShowHeat, false, true);
                csDesignManager.applyStatusBarAppearance(statusRace, true, false);
                csDesignManager.applyStatusBarAppearance(statusLanes, true, false);
                csDesignManager.applyStatusBarAppearance(statusSecondary, true, false);
                //connections

                csDesignManager.applyButtonsHovered(btnOpenSimulator, false, true);
                csDesignManager.applyButtonsHovered(btnInitSystem, false, true);
                csDesignManager.applyButtonsHovered(btnStopSystem, false, true);
                csDesignManager.applyButtonsHovered(btnOpenOutputPort, false, true);
                csDesignManager.applyButtonsHovered(btnCloseOutputPort, false, true);
                csDesignManager.applyButtonsHovered(btnHeatBT, true, true);
                csDesignManager.applyButtonsHovered(btnStartBT, true, true);
                csDesignManager.applyButtonsHovered(btnStopBT, true, true);
                csDesignManager.applyButtonsHovered(btnInitRace, true, true);
                csDesignManager.applyButtonsHovered(btnStopRace, true, true);
                csDesignManager.applyButtonsHovered(btnPreviewHeat, false, true);
                csDesignManager.applyButtonsHovered(btnPrintHeat, false, true);
                csDesignManager.applyButtonsHovered(btnBTPrint, false, true);
                csDesignManager.applyButtonsHovered(btnFolder, false, false);
                csDesignManager.applyButtonsHovered(btnOmegaGetResults, true, false);
                csDesignManager.applyButtonsHovered(btnOmegaSendHeat, true, false);



                csDesignManager.applyButtonsHovered(btnViewLog, false, true);
            }
            catch (Exception) { }
        }

        public void initControlBlueTooth()
        {
            try
            {
                // The splash screen opened here is hidden both at the end of the try block and in
                // the catch, so it closes on success and on failure alike.
                csScreenLoadManager.loadSplashScreen(2);

                // Stops the race clock and both rearm timers, so none of them raises Tick while
                // the panel is rebuilt for Bluetooth mode.
                timerChronoRace.Enabled = false;
                timerRearmLanes.Enabled = false;
                timerRearmSecondary.Enabled = false;

                // Disables btnInitRace first; it is enabled again a few steps later, once the
                // results mode has been switched.
                setButtonsState(false);

                // Mirrors the buzzer options stored in csSolriVanManager into the two check boxes.
                checkMarks.Checked = csSolriVanManager.TakeYourMarksBuzzer;
                checkStartBuzzer.Checked = csSolriVanManager.StartBuzzer;

                // initControl sets this flag to false, so whichever init method ran last decides
                // the results mode for csResultsManager.
                csResultsManager.modeBluetooth = true;

                btnInitRace.Enabled = true;
                checkAutoFinishRace.Visible = false;

                // Disables btnStopSystem and, when no race is running, turns the clock label red.
                setInitButtonsSystem(false, false);
                LoadLanguage();
                checkInvertSides.Visible = false;

                checkTabConnections();

                // Must follow checkTabConnections: that call hides the SolriVan tab whenever
                // Protocol is not "SOLRIVAN", and this line then forces it visible in Bluetooth
                // mode anyway.
                tabSolriVan.PageVisible = true;

                // Shows the Bluetooth start, stop, heat and print buttons and hides the wired race
                // buttons. The device branch of initControl does the reverse.
                btnBTPrint.Visible = true;
                btnStartBT.Visible = true;
                btnStopBT.Visible = true;
                btnHeatBT.Visible = true;

                btnInitRace.Visible = false;
                btnStopRace.Visible = false;

                // Bluetooth mode always runs single-sided, whereas initControl derives this value
                // from the meet's touchpad setting.
                csLaneUnitsManager.bothSides = false;

                // Gives csSolriVanManager the race tree, this control as its race controller, and
                // the marks text box, so the manager can update them directly.
                csSolriVanManager.treeRaceControl = treeRaceControl;
                csSolriVanManager.raceController = this;
                csSolriVanManager.textTakeMarks = textTakeMarks;

                // Uses the same call as initControl, so both modes build the pool picture from the
                // same set of labels and images.
                csPoolManager.createPoolPictureRunningMode(groupLanes, pictureLanes, labelSample, LUEnabledStart, LUEnabledTurn, LUDisabled, labelRTST, labelRTTU, labelTPST, labelTPTU, labelBTST, labelBTTU, labelTimer);
                setGroupSensorsPosition();

                setStatusConnBTAsync();

                csScreenLoadManager.Hide();
            }
            catch (Exception) { csScreenLoadManager.Hide(); }
        }

        internal void showSimulator()
        {
            try
            {
                // If getdeviceConnected returns null, this call throws and the catch discards the
                // exception, so nothing is sent.
                csRaceControlManager.getdeviceConnected().sendCommand("SHOW", false);
            }
            catch (Exception) { }
        }

        private void setGroupSensorsPosition()
        {
        }

        public DevExpress.XtraTreeList.TreeList getTreeRace()
        {
            // Returns the current field, which setLinkTreeRaceControl may have replaced.
            return this.treeRaceControl;
        }

        public void setLinkTreeRaceControl(DevExpress.XtraTreeList.TreeList auxTree)
        {
            try
            {
                // Replaces only this control's own reference. csRaceControlManager keeps the
                // previous tree until createLinkTreeRaceControl or loadControl publishes the new
                // one.
                this.treeRaceControl = auxTree;
            }
            catch (Exception) { }
        }

        public void createLinkTreeRaceControl()
        {
            try
            {
                // Re-publishes the trees after a relink. Unlike loadControl, it neither sets
                // statusLanes nor reapplies the design.
                csRaceControlManager.treeRaceControl = treeRaceControl;

                csRaceControlManager.treeLaneUnits = treeLaneUnits;
                csRaceControlManager.treeTurnSide = treeTurnSide;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets the panel up for a wired or third-party timing system; initControlBlueTooth handles
        /// the Bluetooth mode instead. Any exception is swallowed after the splash screen is
        /// hidden, so a failure part way through can leave the panel half set up.
        /// </summary>
        public void initControl(bool lastPort = true)
        {
            try
            {
                csScreenLoadManager.loadSplashScreen(2);

                timerChronoRace.Enabled = false;
                timerRearmLanes.Enabled = false;
                timerRearmSecondary.Enabled = false;

                setButtonsState(false);

                // Switches csResultsManager out of Bluetooth mode before any device work starts.
                csResultsManager.modeBluetooth = false;

                // The tab choice made here is not overridden later on this path, unlike in the
                // Bluetooth init method.
                checkTabConnections();

                csPoolManager.createPoolPictureRunningMode(groupLanes, pictureLanes, labelSample, LUEnabledStart, LUEnabledTurn, LUDisabled, labelRTST, labelRTTU, labelTPST, labelTPTU, labelBTST, labelBTTU, labelTimer);
                setGroupSensorsPosition();
                LoadLanguage();
                // checkTaltaniaTimingSystem is called twice, once here for the height and once for
                // the branch. When it returns true the connection group is 89 pixels high;
                // otherwise it is 181 pixels high and the Omega path runs.
                groupConnection.Height = csTimingProtocolManager.checkTaltaniaTimingSystem() ? 89 : 181;
                if (!csTimingProtocolManager.checkTaltaniaTimingSystem())
                {
                    // The Omega path never reads lastPort; only the device branch passes it on.
                    initOmegaTiming();
                }
                else
                {
                    // If the connected device fails the protocol check, the splash screen shown at
                    // the start is hidden and the method returns here.
                    if (!csLaneUnitsManager.checkProtocol(csRaceControlManager.getdeviceConnected()))
                    {
                        csScreenLoadManager.Hide();
                        return;
                    }
                    // Hands this control, which implements csDeviceInterface, to the connected
                    // device; responseCU test mode is then turned off.
                    csRaceControlManager.getdeviceConnected().initDevice(this);
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTest = false;
                    // The check box shows the stored AutoFinishRace setting of the meet.
                    checkAutoFinishRace.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.AutoFinishRace;

                    btnStartBT.Visible = false;
                    btnStopBT.Visible = false;
                    btnHeatBT.Visible = false;

                    btnInitRace.Visible = true;
                    btnStopRace.Visible = true;

                    // Enables the invert check box first, then syncs its state with
                    // csRaceControlManager.invertedLaneUnits.
                    csRaceControlManager.enableCheckInvertSides(checkInvertSides);
                    changeCheckInverted(csRaceControlManager.invertedLaneUnits);

                    setInitButtonsSystem(false, false);
                    // Fills listPorts with the available serial ports and wires up the refresh
                    // button.
                    csUSBManager.checkSerialPortList(listPorts, btnRefreshPort);
                    // Must run before the PrintEachLap line below, because it can reset
                    // OutputCOMEnabled, which that line reads.
                    checkOutputPort();
                    // The result is false only when meetpoolTouchpads is exactly "ONE_SIDE" under
                    // an ordinal, case-sensitive comparison. Any other value, including "", gives
                    // true, while a null value throws and skips the remaining steps.
                    csLaneUnitsManager.bothSides = Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE") ? false : true;
                    checkPrintHeader.Visible = false;
                    // Forces PrintEachLap to true when output COM is enabled and otherwise keeps
                    // the saved value. For example, with OutputCOMEnabled true and PrintEachLap
                    // false, PrintEachLap becomes true.
                    Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap = (Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled) ? true : Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap;
                    // The last step, run only after the protocol check, device init and port lists
                    // are all in place. lastPort defaults to true.
                    startTimingSystemConnection(false, lastPort);
                }
                csScreenLoadManager.Hide();
            }
            catch (Exception) { csScreenLoadManager.Hide(); }
        }
        private void initOmegaTiming()
        {
            try
            {
                // Hides the race clock and every wired race control, because the Omega system is
                // driven through the folder and time-check settings instead.
                lblTimeCrono.Visible = false;
                btnInitRace.Visible = false;
                btnStopRace.Visible = false;
                checkAutoFinishRace.Visible = false;
                checkPrintHeader.Visible = false;
                checkInvertSides.Visible = false;
                // Loads the Omega settings into the folder and time text boxes, the check box and
                // the status strip, then sets up timerOmega.
                csOmegaAres21Manager.loadSettings(txtFolder, txtTimeCheck, checkOmegaFolder, statusRace, imageList);
                csOmegaAres21Manager.checkTimerStatus(timerOmega);
            }
            catch (Exception) { }
        }
        private void checkTabConnections()
        {
            try
            {
                bool visibleSwim3 = false;
                bool visibleSolriVan = false;
                bool visibleSimulator = false;
                bool visibleOutput = false;
                bool visibleOmega = false;
                bool noSystem = false;


                // "SWIM3" and "8H" share the timing tab. Any unlisted value, including "" and null
                // (a null string falls to default), shows only tabNoSystem.
                switch (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol)
                {
                    case "SWIM3":
                        visibleSwim3 = true;
                        break;

                    case "8H":
                        visibleSwim3 = true;
                        break;

                    case "SOLRIVAN":
                        visibleSolriVan = true;
                        break;

                    case "SIMULATOR":
                        visibleSimulator = true;
                        break;
                    case "OMEGA_ARES":
                        visibleOmega = true;
                        break;
                    default:
                        noSystem = true;
                        break;
                }
                tabTiming.PageVisible = visibleSwim3;
                tabSolriVan.PageVisible = visibleSolriVan;
                tabSimulator.PageVisible = visibleSimulator;
                // visibleOutput is never set true in this method, so the output tab is always
                // hidden here; checkOutputPort may show it again afterwards.
                tabOutput.PageVisible = visibleOutput;
                tabOmega.PageVisible = visibleOmega;
                tabNoSystem.PageVisible = noSystem;
            }
            catch (Exception) { }
        }
        private void checkOutputPort()
        {
            try
            {
                // Writes back into the meet settings: SIMULATOR, 8H and OMEGA_ARES force
                // OutputCOMEnabled to false, while other protocols keep the saved value. For
                // example, SWIM3 with true stays true, but 8H with true becomes false.
                Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled = (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") || Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("8H")|| Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("OMEGA_ARES")) ? false : Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled;
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled && (!Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR")))
                {
                    checkSerialPortListOutPut(comboOutput);
                    tabOutput.PageVisible = true;
                    try
                    {
                        // If _serialPort is null or reading it throws, the status shows a closed
                        // port with an empty name.
                        setStatusOutputPort(csTimingOutput._serialPort.IsOpen, csTimingOutput._serialPort.PortName);
                    }
                    catch (Exception) { setStatusOutputPort(false, string.Empty); }
                }
                else
                {
                    tabOutput.PageVisible = false;
                }
            }
            catch (Exception) { }
        }

        private void setInitButtonsSystemConnections()
        {
            btnStopSystem.Enabled = true;
            // Unlike setInitButtonsSystem, this colors the label red without checking whether a
            // race is running.
            lblTimeCrono.ForeColor = System.Drawing.Color.Red;
        }

        private void setInitButtonsSystem(bool stateStart, bool stateStop)
        {
            btnStopSystem.Enabled = stateStop;
            // While a race is running the clock keeps its current color, so only an idle clock is
            // turned red.
            lblTimeCrono.ForeColor = csRaceControlManager.raceRunning(timerChronoRace) ? lblTimeCrono.ForeColor : System.Drawing.Color.Red;
        }

        public bool raceRunning()
        {
            // Lets callers ask whether a race is running without access to the private race timer.
            return csRaceControlManager.raceRunning(timerChronoRace);
        }

        private void setButtonsStateTrue()
        {
            btnInitRace.Enabled = true;
            // No try block here, so a null device or responseCU throws to the caller instead of
            // being swallowed.
            setStatusConn(true, csRaceControlManager.getdeviceConnected().responseCU.PortName);
        }

        private void setButtonsState(bool state)
        {
            // Only btnInitRace depends on this state; the other race buttons are set elsewhere.
            btnInitRace.Enabled = state;
        }
    }
}
