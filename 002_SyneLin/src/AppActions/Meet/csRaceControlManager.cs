using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Timing;
using SyneLin.Controls;
using SyneLin.DataModel;
using SyneLin.DataModel.Timing;
using SyneLin.Forms;
using SyneLin.Forms.Timing_Results;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyneLin.AppActions.Meet
{
    /// <summary>
    /// Race control: the connected timing device, the heat being run and the trees that show it,
    /// the race-control window, and the lap, sensor and CPU-time rules of ctrlTimingChrono.
    /// </summary>
    public static class csRaceControlManager
    {
        /// <summary>
        /// The race state shown in a timing control's status bar item: its image and text. extra is
        /// the file name of the file states, or the seconds left while the unit gets ready.
        /// </summary>
        public static void setStatusRaceItem(ToolStripItem item, ImageCollection images, string status, string extra)
        {
            switch (status)
            {
                case csTimingConstants.START_RESP:
                case csTimingConstants.START_UNIT_RESP2:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_OK];
                    item.Text = Strings.TIMING_StartRaceOK;
                    break;
                case csTimingConstants.START_UNIT_RESP:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_SWIM];
                    item.Text = Strings.TIMING_RaceStarted;
                    break;
                case csTimingConstants.STOP_RESP:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_FLAG];
                    item.Text = Strings.TIMING_StopRaceOK;
                    break;
                case csTimingConstants.WAIT_START:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_WAITING_SU];
                    item.Text = Strings.RUN_MEET_StartingRace;
                    break;
                case csTimingConstants.WAIT_START_SYSTEM:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_WAIT];
                    item.Text = Strings.TIMING_WaitForStart1 + " " + extra + " " + Strings.TIMING_WaitForStart2;
                    break;
                case csTimingConstants.SYSTEM_READY:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_OK];
                    item.Text = Strings.TIMING_SystemReady;
                    break;
                case csTimingConstants.EVENT_FILE_SAVED:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_SAVE];
                    item.Text = extra + " " + Strings.TIMING_MODE_FileSaved;
                    break;
                case csTimingConstants.EVENT_FILE_ERR:
                    item.Image = images.Images[csTimingConstants.INDEX_IMAGE_ERR];
                    item.Text = Strings.TIMING_MODE_FileSavedErr + " " + extra;
                    break;
                default:
                    item.Image = null;
                    item.Text = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Sensor codes of the expected lap lists (csTimingLap.Sensor): relay pad or start block,
        /// push button, and laps typed by hand.
        /// </summary>
        public enum csEnumTimingType
        {
            eGrill = 0,
            eBouton = 2,
            eManual = csTimingConstants.PRESSED_MANUAL
        }

        #region running race

        public static csMeetHeats runningHeat = new csMeetHeats();
        public static TreeListNode runningNode;
        public static TreeList runningTree;
        public static ctrlTreeMeet runningMeet;
        public static ctrlTimingChrono TimingChrono;

        public static TreeList treeRaceControl;
        public static TreeList treeLaneUnits;
        public static TreeList treeTurnSide;
        public static StatusStrip statusLanes;

        /// <summary>
        /// Start and turn sides swapped (race started at the turn end).
        /// </summary>
        public static bool invertedLaneUnits = false;

        private static frmTimingSimulator simulator;
        private static csSerialDevice serialDevice;
        private static frmRaceControl raceControlForm;

        #endregion

        #region device

        /// <summary>
        /// The device of the chosen protocol: the simulator for SIMULATOR, the serial central unit
        /// for the wired units (SWIM3, 8H) and any other protocol.
        /// </summary>
        public static csDevice getdeviceConnected()
        {
            if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol == "SIMULATOR")
            {
                if (simulator == null || simulator.IsDisposed)
                    simulator = new frmTimingSimulator();
                return simulator;
            }
            if (serialDevice == null)
                serialDevice = new csSerialDevice();
            return serialDevice;
        }

        /// <summary>
        /// True when the device port is open; otherwise the status bar says so.
        /// </summary>
        public static bool checkTimingConnection(StatusStrip statusConnection)
        {
            try
            {
                if (getdeviceConnected().isTimingPortOpen())
                    return true;
                csLaneUnitsManager.setStatusConn(statusConnection, false, getdeviceConnected().responseCU.PortName, "");
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool raceRunning(Timer timerChronoRace)
        {
            return timerChronoRace.Enabled;
        }

        /// <summary>
        /// A race started by hand: no start unit time, the chrono starts from the PC clock.
        /// </summary>
        public static void startManualRace()
        {
            getdeviceConnected().responseCU.ModeInitRaceManual = true;
            getdeviceConnected().responseCU.InitTimeSecondsStartUNIT = 0;
            getdeviceConnected().responseCU.OK_START_UNIT = true;
        }

        public static void handleManualStart(CheckEdit checkManualStart)
        {
            getdeviceConnected().responseCU.ModeInitRaceManual = checkManualStart.Checked;
        }

        public static void initTimingSystems()
        {
            csTimingProtocolManager.createInitialTimingList();
        }

        #endregion

        #region forms

        public static void showSimulator()
        {
            try
            {
                if (simulator == null || simulator.IsDisposed)
                    simulator = new frmTimingSimulator();
                ((csDevice)simulator).sendCommand("SHOW");
            }
            catch (Exception) { }
        }

        public static void showRaceControlForm(csMeetHeats heat, TreeListNode heatNode, TreeList treeHeat, ctrlTreeMeet treeMeet)
        {
            try
            {
                bool open = raceControlForm != null && !raceControlForm.IsDisposed;
                if (!open)
                {
                    raceControlForm = new frmRaceControl();
                    // The device answers through Invoke on the timing control, which needs the
                    // window's handle.
                    raceControlForm.Show();
                    raceControlForm.setTimingControl(Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol == "SOLRIVAN");
                }
                raceControlForm.loadDataRaceGroup(heat, heatNode, treeHeat, treeMeet);
                raceControlForm.Show();
                raceControlForm.BringToFront();
            }
            catch (Exception) { }
        }

        public static void loadLanguage()
        {
            if (raceControlForm != null && !raceControlForm.IsDisposed)
                raceControlForm.loadLanguage();
        }

        /// <summary>
        /// A meet timed by hand ("M") has no race control.
        /// </summary>
        public static void setBtnRaceControlVisibility()
        {
            if (raceControlForm != null && !raceControlForm.IsDisposed && Program.MeetManager.TaltaniaMeet.meetpoolTiming == "M")
                raceControlForm.Hide();
        }

        #endregion

        #region sides

        public static void enableCheckInvertSides(CheckEdit checkInvertSides)
        {
            checkInvertSides.Enabled = Program.MeetManager.isMeetTwoSides();
        }

        public static void processInvertStartTurn(bool inverted, XtraTabControl tabLanesUnits, bool changeTabs)
        {
            invertedLaneUnits = inverted;
            if (!changeTabs)
                return;
            tabLanesUnits.TabPages[0].Text = inverted ? Strings.TIMING_TurnSide : Strings.TIMING_StartSide;
            tabLanesUnits.TabPages[1].Text = inverted ? Strings.TIMING_StartSide : Strings.TIMING_TurnSide;
        }

        /// <summary>
        /// Arms or disarms one side of a lane from the lane status menu: sets the armed unit of the
        /// lane and shows it on the lane's status button.
        /// </summary>
        public static void rearmDesarmFromMenu(StatusStrip status, ImageCollection images, List<csLaneUnit> armedLaneUnits, csDisableTime menuTime)
        {
            csLaneUnit armed = armedLaneUnits.Find(x => x.LaneNumber.Equals(menuTime.Lane));
            if (armed == null)
                return;
            armed.ArmedLaneUnit = menuTime.ModeArmed ? menuTime.ArmedLane : string.Empty;
            foreach (ToolStripItem button in status.Items)
            {
                csDisableTime disableTime = button.Tag as csDisableTime;
                if (disableTime == null || !disableTime.Lane.Equals(menuTime.Lane))
                    continue;
                // The countdown is over for this lane: the menu choice holds until the next reset.
                disableTime.CountDownProcessed = true;
                disableTime.IsFinal = true;
                disableTime.Countdown = -1;
                button.Image = images.Images[menuTime.ModeArmed ? 28 : 33];
                button.Text = Strings.TIMING_LaneL + " " + menuTime.Lane + " " + (menuTime.ModeArmed ? Strings.TIMING_Rearmed : Strings.TIMING_Disarmed);
            }
        }

        #endregion

        #region laps

        public static csTimingLap cloneTimingLap(csTimingLap lap)
        {
            return (csTimingLap)lap.Clone();
        }

        /// <summary>
        /// Device time of the processed lap with that caption, or double.MinValue.
        /// </summary>
        public static double findOtherSensorValues(List<csTimingLap> lapList, string lapCaption)
        {
            csTimingLap lap = lapList.Find(x => x.LapCaption.Equals(lapCaption) && x.LapProcessed);
            return lap == null ? double.MinValue : lap.MilliSecondsReceived;
        }

        /// <summary>
        /// The free lap of that side to fill: laps come in order, so laps before the last filled
        /// one (missed touches) are passed over.
        /// </summary>
        public static csTimingLap checkLapStartTurnSides(List<csTimingLap> lapList, csTimingLap lap, bool isTurnSide)
        {
            int first = Math.Max(lapList.IndexOf(lap), lapList.FindLastIndex(x => x.LapProcessed) + 1);
            return lapList.Skip(first).FirstOrDefault(x => !x.LapProcessed && x.IsTurnSide == isTurnSide);
        }

        public static csTimingLap checkHigherLap(List<csTimingLap> lapList, csTimingLap lap)
        {
            int first = Math.Max(lapList.IndexOf(lap), lapList.FindLastIndex(x => x.LapProcessed) + 1);
            return lapList.Skip(first).FirstOrDefault(x => !x.LapProcessed);
        }

        /// <summary>
        /// A deleted time leaves no touch pad / button difference behind.
        /// </summary>
        public static void deleteDiffTime(csTimingMenu menu, csLaneUnit laneUnit)
        {
            foreach (csTimingLap lap in laneUnit.TouchPadLapList.Concat(laneUnit.ButtonLapList))
            {
                if (lap.LapCaption.Equals(menu.SourceLap.LapCaption))
                    lap.DiffTP_BT = double.MinValue;
            }
            menu.SourceLap.DiffTP_BT = double.MinValue;
            if (menu.Sensor.Equals(Strings.RUN_MEET_ButtonBT))
                menu.FocusedNode.SetValue(menu.SourceIndex + 1, string.Empty);
            if (menu.Sensor.Equals(Strings.RUN_MEET_TouchPADTP))
                menu.FocusedNode.SetValue(menu.SourceIndex + 2, string.Empty);
        }

        /// <summary>
        /// A signal before the start gives a negative time, whose parts each carry a minus sign
        /// ("-01:-04.-23"): it is shown with one leading minus.
        /// </summary>
        public static void checkNegativeSplitBug(csTimingLap lapTimed, double lapTime)
        {
            if (lapTime >= 0)
                return;
            lapTimed.DisplayTime = "-" + lapTimed.DisplayTime.Replace("-", string.Empty);
            lapTimed.DisplayTimeVideoWall = "-" + lapTimed.DisplayTimeVideoWall.Replace("-", string.Empty);
        }

        #endregion

        #region CPU times

        /// <summary>
        /// The PC-clock time of the lap (SoftwareLapTime, kept since the chrono started) as its lap
        /// time, when the meet uses CPU times or when asked.
        /// </summary>
        public static void setCPULapTime(csTimingLap lapTimed, bool force)
        {
            if (!force && !Program.MeetManager.TaltaniaMeet.TimingSettings.UseCPUTime)
                return;
            lapTimed.LapProcessedMilliseconds = lapTimed.SoftwareLapTime.TimeOfDay.TotalMilliseconds;
            lapTimed.RealLapTime = lapTimed.SoftwareLapTime.TimeOfDay;
        }

        /// <summary>
        /// Keeps the CPU-time copy of a lap in the lane's backup list and logs it.
        /// </summary>
        public static void addCPUTime(csTimingLap lap, csLaneUnit laneUnit)
        {
            csTimingLap cpuLap = cloneTimingLap(lap);
            setCPULapTime(cpuLap, true);
            cpuLap.DisplayTime = getCPUTime(lap);
            laneUnit.BackupSensorsList.Add(cpuLap);
            csLogManager.writeLogTimes(cpuLap, laneUnit.LaneNumber, "", true);
        }

        public static string getCPUTime(csTimingLap lap)
        {
            return lap.SoftwareLapTime.ToString("HH:mm:ss.ff");
        }

        #endregion

        #region sensor grids

        /// <summary>
        /// Columns of a sensors grid: the lane unit or lap, lane, sensor, time, lap and armed.
        /// </summary>
        public static void createSensorsGrid(TreeList tree, bool isTurn)
        {
            tree.ClearNodes();
            tree.Columns.Clear();
            csAppManager.addTreeColumn(tree, 0, string.Empty, false, false, null);
            csAppManager.addTreeColumn(tree, 1, Strings.TIMING_LaneNumber, false, true, null, 50);
            csAppManager.addTreeColumn(tree, 2, string.Empty, false, true, null, 40);
            csAppManager.addTreeColumn(tree, 3, Strings.VIDEO_WALL_Time, false, true, null, 80);
            csAppManager.addTreeColumn(tree, 4, Strings.TIMING_Laps, true, true, null, 80);
            csAppManager.addTreeColumn(tree, 5, Strings.TIMING_Armed, false, true, null, 40);
        }

        /// <summary>
        /// One node per lane of the heat that has a lane unit on that side, with the sensor times
        /// it holds (the CPU times when cpuTimes).
        /// </summary>
        public static void loadSensorsList(TreeList treeStart, TreeList treeTurn, csMeetHeats heat, ImageCollection images, bool cpuTimes)
        {
            treeStart.ClearNodes();
            if (treeTurn != null)
                treeTurn.ClearNodes();
            foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
            {
                csLaneUnit laneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(swimmer.SwimmerLaneNumber.ToString()));
                if (laneUnit == null)
                    continue;
                treeStart.AppendNode(new object[] { laneUnit, laneUnit.LaneNumber, string.Empty, string.Empty, string.Empty }, null);
                if (treeTurn != null && !string.IsNullOrEmpty(laneUnit.IdTurnSide))
                    treeTurn.AppendNode(new object[] { laneUnit, laneUnit.LaneNumber, string.Empty, string.Empty, string.Empty }, null);
                foreach (csTimingLap lap in cpuTimes ? laneUnit.BackupSensorsList : laneUnit.AllSensorsList)
                {
                    TreeList tree = lap.IDLaneUnit.Equals(laneUnit.IdTurnSide) && treeTurn != null ? treeTurn : treeStart;
                    TimingChrono.addSensorTime(tree, lap, laneUnit, images);
                }
            }
        }

        /// <summary>
        /// Shows the device times, or the CPU (PC clock) times, in the sensor grids.
        /// </summary>
        public static void viewSensorsList(bool cpuTimes, ImageCollection images, XtraTabControl tabLanesUnits)
        {
            loadSensorsList(treeLaneUnits, Program.MeetManager.isMeetTwoSides() ? treeTurnSide : null, runningHeat, images, cpuTimes);
            tabLanesUnits.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// The lap list (column 4) of a sensor row: the captions of the expected laps of its sensor.
        /// </summary>
        public static RepositoryItem getLapCaptionList(List<csTimingLap> lapList, csLaneUnit laneUnit)
        {
            RepositoryItemComboBox combo = new RepositoryItemComboBox();
            combo.Items.Add(string.Empty);
            foreach (csTimingLap lap in lapList)
                combo.Items.Add(lap.LapCaption);
            return combo;
        }

        /// <summary>
        /// A lap chosen by hand for a sensor time (column 4): the expected lap of that caption takes
        /// the time, the lap it had before is freed, and the race grid shows it.
        /// </summary>
        public static void cellValueChanged(CellValueChangedEventArgs e, TreeList tree)
        {
            try
            {
                csTimingLap lap = e.Node.GetValue(0) as csTimingLap;
                csLaneUnit laneUnit = e.Node.ParentNode == null ? null : e.Node.ParentNode.GetValue(0) as csLaneUnit;
                if (e.Column.AbsoluteIndex != 4 || lap == null || laneUnit == null)
                    return;
                string caption = e.Value == null ? string.Empty : e.Value.ToString();
                List<csTimingLap> lapList = lap.Sensor == 2 ? laneUnit.ButtonLapList : lap.Sensor == 1 ? laneUnit.TouchPadLapList : laneUnit.RelayPadLapList;

                csTimingLap previous = lapList.Find(x => x.LapProcessed && x.LapCaption.Equals(lap.LapCaption) && x.MilliSecondsReceived == lap.MilliSecondsReceived);
                if (previous != null)
                {
                    previous.LapProcessed = false;
                    previous.DisplayTime = null;
                }
                lap.LapCaption = caption;
                e.Node.StateImageIndex = string.IsNullOrEmpty(caption) ? 2 : 3;

                csTimingLap target = lapList.Find(x => x.LapCaption.Equals(caption));
                if (target == null)
                    return;
                bool isTurnSide = lap.IDLaneUnit.Equals(laneUnit.IdTurnSide);
                target.DateReceived = lap.DateReceived;
                target.DisplayTime = lap.DisplayTime;
                target.IDLaneUnit = lap.IDLaneUnit;
                target.MilliSecondsReceived = lap.MilliSecondsReceived;
                target.MsgReceived = lap.MsgReceived;
                target.RealLapTime = lap.RealLapTime;
                target.SoftwareLapTime = lap.SoftwareLapTime;
                target.TimeParsed = lap.TimeParsed;
                target.IsTurnSide = isTurnSide;
                target.LapProcessedMilliseconds = lap.LapProcessedMilliseconds;
                target.LapProcessed = true;
                TimingChrono.updateRaceControlGrid(target, laneUnit, false, lap, isTurnSide);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A status typed in the race grid (column 6) becomes the result status of the lane's
        /// swimmer in the running heat.
        /// </summary>
        public static void updateSwimmerStatus(CellValueChangedEventArgs e, TreeList treeStart, TreeList treeTurn, string status, csTimingLap lap)
        {
            try
            {
                if (e.Column.AbsoluteIndex != 6)
                    return;
                string lane = e.Node.GetDisplayText(4);
                csMeetSwimmerEvent swimmer = runningHeat.SwimmersHeatList.Find(x => x.SwimmerLaneNumber.ToString().Equals(lane));
                if (swimmer != null)
                    swimmer.ResultStatus = string.IsNullOrEmpty(status) ? (e.Value == null ? string.Empty : e.Value.ToString()) : status;
            }
            catch (Exception) { }
        }

        #endregion
    }
}
