/*
 * Drives the timing-system side of the chronometer control: it localises the control's captions,
 * opens and tests the link to the connected timing device, starts and stops the race clock for
 * both the wired and the Bluetooth (SolriVan) start paths, and keeps the race status bar in sync.
 * Every device call goes through csRaceControlManager.getdeviceConnected(), whose responseCU
 * object holds the shared state: start time, port name, protocol and the pending command
 * responses. The status bar keeps up to one drop-down button per integer Tag: 0 for the timing
 * connection, 1 for the output port and 2 for Bluetooth. findStatusBarItem finds that button so
 * the setStatus methods can update it in place instead of adding a duplicate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Timing;
using SyneLin.SolriVan;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : XtraUserControl, Timing.csDeviceInterface
	{

		/// <summary>
		/// Copies the localised captions and tooltips from the Strings resources onto the controls.
		/// Tooltips of buttons with keyboard shortcuts get the shortcut text appended. The whole
		/// body runs inside one catch that ignores exceptions, so a failure partway leaves the
		/// earlier captions already set.
		/// </summary>
		public void LoadLanguage()
		{
			try
			{
                btnInitSystem.Text = Strings.TIMING_InitSystem;
                btnInitSystem.ToolTip = Strings.TIMING_InitSystem;
                btnStopSystem.Text = Strings.TIMING_StopSystem;
                btnStopSystem.ToolTip = Strings.TIMING_StopSystem;
                labelPort.Text = Strings.TIMING_SwimPort;
                groupConnection.Text = Strings.TIMING_Chrono;
                btnInitRace.Text = Strings.TIMING_InitRace;
                btnInitRace.ToolTip = Strings.TIMING_InitRace + " Ctrl + S";
                btnRefreshPort.ToolTip = Strings.TIMING_RefreshPort;
                btnNextHeat.ToolTip = Strings.RUN_MEET_NextHeat + " Ctrl + N";
                btnPrevHeat.ToolTip = Strings.RUN_MEET_PrevHeat + " Ctrl + P";
                groupLanes.Text = Strings.TIMING_LanesAssignment;
                btnStopRace.Text = Strings.TIMING_StopRace;
                btnStopRace.ToolTip = Strings.TIMING_StopRace + " Ctrl + F";
                btnPrintHeat.ToolTip = Strings.REPORTS_PrintHeat;
                btnPreviewHeat.ToolTip = Strings.REPORTS_PreviewHeat;
                btnOffVideoWall.ToolTip = Strings.VIDEO_WALL_TurnOffScreenTooltip;
                btnOnVideoWall.ToolTip = Strings.VIDEO_WALL_TurnOnScreenTooltip;
                btnShowHeat.ToolTip = Strings.VIDEO_WALL_ShowHeatTip;
                btnHeatPresentation.ToolTip = Strings.VIDEO_WALL_HeatPresentationTooltip;


                checkStartBuzzer.Text = Strings.SOLRIVAN_StartBuzzer;
                checkMarks.Text = Strings.SOLRIVAN_Takemarksbuzzer;
                labelMarks.Text = Strings.SOLRIVAN_Textmarksbuzzer;
                tabSolriVan.Text = Strings.SOLRIVAN_Title;
                btnStartBT.Text = Strings.TIMING_InitRace;
                btnStartBT.ToolTip = Strings.TIMING_InitRace + " Ctrl + S" ;
                btnStopBT.Text = Strings.TIMING_StopRace;
                btnStopBT.ToolTip = Strings.TIMING_StopRace;
                btnHeatBT.Text = Strings.SOLRIVAN_HeatInfo;
                btnHeatBT.ToolTip = Strings.SOLRIVAN_HeatInfo + " Ctrl + H";

                tabOutput.Text = Strings.TIMING_OutputGroup;
                tabTiming.Text = Strings.TIMING_Connection;
                labelOutput.Text = Strings.TIMING_Outport;
                btnRefreshOutput.ToolTip = Strings.TIMING_OutputRefresh;
                btnOpenOutputPort.Text = Strings.TIMING_OutputOpen;
                btnCloseOutputPort.Text = Strings.TIMING_OutputClose;
                checkAutoFinishRace.Text = Strings.TIMING_AutoFinishRace;
                groupSensors.Text = Strings.TIMING_LogTimes;
                btnOfficialResults.ToolTip = Strings.RUN_MEET_OfficialResults + " Ctrl + O";

                checkInvertSides.Text = Strings.TIMING_Check50m;
                checkInvertSides.ToolTip = Strings.TIMING_InvertTip;
                btnOffVideoWall.ToolTip = Strings.VIDEO_WALL_TurnOffScreenTooltip;
                btnOnVideoWall.ToolTip = Strings.VIDEO_WALL_TurnOnScreenTooltip;
                btnShowHeat.ToolTip = Strings.VIDEO_WALL_ShowHeatTip;
                btnHeatPresentation.ToolTip = Strings.VIDEO_WALL_HeatPresentationTooltip;
                btnVideoWallResults.ToolTip = Strings.VIDEO_WALL_DisplayRankHeat;
                 checkPrintHeader.Text = Strings.TIMING_Printheaderthermal;
                 checkPrintHeader.ToolTip = Strings.TIMING_Printheadertip;
                tabSimulator.Text = Strings.SIMULATOR_Simulator;
                btnOpenSimulator.Text = Strings.SIMULATOR_Open;
                picDorrotra.ToolTip = Strings.SIMULATOR_WebTip;
                labelSimulator.Text = Strings.SIMULATOR_Label;

                // The two lane tab titles swap only when checkInvertSides is both checked and
                // enabled: page 0 then reads as the turn side and page 1 as the start side. In
                // every other case page 0 is the start side. The titles reflect the checkbox state
                // at the moment of this call.
                tabLanesUnits.TabPages[0].Text = (checkInvertSides.Checked && checkInvertSides.Enabled)? Strings.TIMING_TurnSide: Strings.TIMING_StartSide;
                tabLanesUnits.TabPages[1].Text = (checkInvertSides.Checked && checkInvertSides.Enabled) ? Strings.TIMING_StartSide : Strings.TIMING_TurnSide;
                btnCheckBT.ToolTip = Strings.SOLRIVAN_CheckConnTip;
                btnCheckBT.Text = Strings.SOLRIVAN_CheckConn;
                tabOmega.Text = "Omega ARES 21";
                labelFolder.Text = Strings.OMEGA_Folder;
                btnFolder.Text = Strings.APPLICATION_Browse;
                btnFolder.ToolTip = Strings.OMEGA_FolderTip;
                btnOmegaGetResults.Text = Strings.OMEGA_GetResults;
                btnOmegaGetResults.ToolTip = Strings.OMEGA_GetResultsTip;
                btnOmegaSendHeat.Text = Strings.OMEGA_SendData;
                btnOmegaSendHeat.ToolTip =  Strings.OMEGA_SendDataTip;
                labelCheckresults.Text = Strings.OMEGA_CheckTime;
               txtTimeCheck.ToolTip =  Strings.OMEGA_CheckTimeTip;
                checkOmegaFolder.Text = Strings.OMEGA_Autocheck;
                labelNoSystem1.Text = Strings.TIMING_Nosystem1;
                labelNoSystem2.Text = Strings.TIMING_Nosystem2;
				btnViewLog.Text = Strings.LOG_BtnLog;
				btnViewLog.ToolTip = Strings.LOG_BntLogTip;
				checkManualStart.Text = Strings.TIMING_ManualStart;
                checkManualStart.ToolTip = Strings.TIMING_ManualStartTip;
                checkCPUTimes.Text = Strings.TIMING_ViewBackupTimes;
                checkCPUTimes.ToolTip = Strings.TIMING_ViewBackupTimesTip;
            }
			catch (System.Exception ex)
			{

			}
		}


		#region Timing Actions

		/// <summary>
		/// Passes the modeCheck flag straight to the connected device's SWIM3 race initialisation.
		/// Any exception from the device is caught and ignored here.
		/// </summary>
		private void initRaceSwim3(bool modeCheck)
        {
			try
			{
				csRaceControlManager.getdeviceConnected().initRaceSwim3(modeCheck);
            }
			catch (System.Exception ex)
			{

			}

        }

        /// <summary>
        /// Same forwarding as initRaceSwim3, but to the device's 8H race initialisation.
        /// </summary>
        private void initRaceSwim8H(bool modeCheck)
        {
            try
            {
                csRaceControlManager.getdeviceConnected().initRaceSwim8H(modeCheck);
            }
            catch (System.Exception ex)
            {

            } 
        }

        #endregion
        #region Connection methods

        /// <summary>
        /// Fills the given combo with the non-empty names from the device list, then reports the
        /// output port's current open state and name on status slot 1.
        /// </summary>
        private void checkSerialPortListOutPut(ComboBoxEdit pCombo)
        {
            try
            {
                string[] ports = csRaceControlManager.getdeviceConnected().GetDeviceList();
                List<string> listPorts = new List<string>();

                pCombo.Properties.Items.Clear();
                // Reads exactly ten slots of the device list and skips null or empty names. An
                // array shorter than ten throws, and the catch below then reports the output port
                // as closed with no port name.
                for (int i = 0; i < 10; i++)
                {
                    if (!string.IsNullOrEmpty(ports[i]))
                    {
                        listPorts.Add(ports[i]);
                        pCombo.Properties.Items.Add(ports[i]);
                    }
                }
                // When no usable port was found, the refresh button is shown so the operator can
                // scan again.
                if (listPorts.Count == 0)
                {
                    btnRefreshOutput.Visible = true;
                }
                setStatusOutputPort(Timing.csTimingOutput._serialPort.IsOpen, Timing.csTimingOutput._serialPort.PortName);
            }
            catch (System.Exception ex)
            {
               setStatusOutputPort(false,string.Empty);
            }

        }
        /// <summary>
        /// Reconnects to the timing device. It closes any existing link, reopens it and, outside a
        /// running race, sends a reset command as a connection test. fromButton is false when the
        /// call does not come from the init button; in that case the simulator window is not opened
        /// even with the SIMULATOR protocol.
        /// </summary>
        private void InitTimingSystem(bool fromButton =true)
        {
            try
            {
                // All three timers and the device's AutoRecovery flag follow raceRunning.
                // Reinitialising during a race keeps the clock and the re-arm countdowns running,
                // while outside a race they are switched off.
                timerChronoRace.Enabled = csRaceControlManager.raceRunning(timerChronoRace);
                timerRearmLanes.Enabled = csRaceControlManager.raceRunning(timerChronoRace);
                timerRearmSecondary.Enabled = csRaceControlManager.raceRunning(timerChronoRace);

                csRaceControlManager.getdeviceConnected().responseCU.AutoRecovery = csRaceControlManager.raceRunning(timerChronoRace);
                string strErrorMessage = string.Empty;
                // While a race runs, the clock label keeps its current value. Otherwise it and the
                // video wall are reset to zero.
                lblTimeCrono.Text = csRaceControlManager.raceRunning(timerChronoRace) ? lblTimeCrono.Text : "00:00:00.00";


                if (csResultsManager.videoWallform != null && !csRaceControlManager.raceRunning(timerChronoRace))
                {
                    csResultsManager.videoWallform.initVideoWallSystem("00:00:00.00");
                }
                // The old link is ended first so that initCommunication always opens a fresh
                // connection instead of reusing a half-open port.
                csRaceControlManager.getdeviceConnected().endCommunication();
                if (csRaceControlManager.getdeviceConnected().initCommunication(ref strErrorMessage, this))
                {
                    setInitButtonsSystem(true,false);
                    setButtonsState(false);
                    if (!Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR"))
                    {


                        // For real hardware the status is shown as disconnected even after
                        // initCommunication succeeds. It stays that way until setStatusConn is
                        // called again with connected set to true.
                        setStatusConn(false, csRaceControlManager.getdeviceConnected().responseCU.PortName);
                    }
                    else
                    {
                        if (fromButton)
                        {
                            showSimulator();
                        }
                    }
                    // Outside a race the device is put in test-connection mode and sent a reset.
                    // During a race no reset is sent, so the running timing is not disturbed, and
                    // the status reflects whether the timing port is open.
                    if (!csRaceControlManager.raceRunning(timerChronoRace))
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.ModeTestConnection = true;
                        csRaceControlManager.getdeviceConnected().sendCommand("RESET_>", false);
                    }
                    else
                    {
                        setStatusConn(csRaceControlManager.getdeviceConnected().isTimingPortOpen(), csRaceControlManager.getdeviceConnected().responseCU.PortName);
                        btnStopSystem.Enabled = csRaceControlManager.getdeviceConnected().isTimingPortOpen();
                    }

                }
                
                else
                {
                    // Passing strErrorMessage makes setStatusConn show that message with the error
                    // icon in place of the port text.
                    setStatusConn(false, csRaceControlManager.getdeviceConnected().responseCU.PortName,strErrorMessage);
                    setInitButtonsSystem(true,false);

                }

            }
            catch (System.Exception ex)
            {

            }
        }
      
        /// <summary>
        /// Marked async but contains no await, so it runs synchronously and returns an already
        /// completed task holding the result of checkBlueToothOn.
        /// </summary>
        private async Task<bool> checkBlueToothConnectionAsync()
        {
            return csSolriVanManager.checkBlueToothOn();
        }

        /// <summary>
        /// Updates the Bluetooth area of the status bar. Slot 2 shows whether Bluetooth is on, and
        /// a second drop-down lists the counts of found and connected devices together with one
        /// entry per connected device that has a lane.
        /// </summary>
        public async Task setStatusConnBTAsync()
        {
            try
            {
                

                int ndevicesConn = csSolriVanManager.getNumberDevicesConnected();
                // The heat-info button is usable only when at least one device is connected. With
                // zero devices it is disabled.
                if (ndevicesConn == 0)
                {
                    btnHeatBT.Enabled = false;
                }
                else
                {
                    btnHeatBT.Enabled = true;
                }

                ToolStripDropDownButton newboton = new ToolStripDropDownButton();
                // If slot 2 already exists, findStatusBarItem replaces newboton with that existing
                // button, so the lines below update it in place. Otherwise the new button is
                // configured and then added.
                bool found = findStatusBarItem(2, ref newboton);
                bool connected =await  checkBlueToothConnectionAsync();
                newboton.Image = connected ? imageList.Images[0] : imageList.Images[1];
                newboton.Text = connected ? Strings.SOLRIVAN_BluetoothON : Strings.SOLRIVAN_BluetoothOFF;
                labelSolriVan.Text = connected ? Strings.SOLRIVAN_BTEnabled : Strings.SOLRIVAN_BTDisabled;
                labelSolriVan.BackColor = connected ? csDesignManager.ColorBlueTaltania : System.Drawing.Color.Red;
                newboton.Tag = 2;

                if (!found)
                {
                    statusRace.Items.Add(newboton);
                }

                #region Drop buttons

                newboton = new ToolStripDropDownButton();
                newboton.Image = imageList.Images[19];
                newboton.Text = Strings.SOLRIVAN_Devicefound1 + csSolriVanManager.BTDevicesList.Count.ToString() + Strings.SOLRIVAN_Devicesconnected + ndevicesConn.ToString();
                // A device is listed only when both its client and server links report 1 and it
                // has a non-empty Lane.
                foreach (csBTLaneUnit BTL in csSolriVanManager.BTDevicesList)
                {
                    if (BTL.ClientConnected == 1 && BTL.ServerConnected == 1)
                    {
                        if (!string.IsNullOrEmpty(BTL.Lane))
                        {

                            ToolStripMenuItem item;
                            // The STARTER and JUDGE roles are shown by name with image 20. Any
                            // other Lane value is treated as a lane number and shown as name =>
                            // upper-cased lane label => lane, with image 17.
                            if (BTL.Lane.Equals("STARTER") || BTL.Lane.Equals("JUDGE"))
                            {
                                item = new ToolStripMenuItem(Strings.SOLRIVAN_DeviceName + ": " + BTL.deviceName + " => " + BTL.Lane, imageList.Images[20], nullMenuOption);
                            }
                            else
                            {
                                item = new ToolStripMenuItem(Strings.SOLRIVAN_DeviceName + ": " + BTL.deviceName + " => " +
                                  Strings.APPLICATION_Lane.ToUpper() + " => " + BTL.Lane, imageList.Images[17], nullMenuOption);

                            }
                            newboton.DropDownItems.Add(item);
                        }
                    }
           

                }

                statusRace.Items.Add(newboton);

                #endregion
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the timing connection on status slot 0, reusing the existing button when one is
        /// found. The drop-down is cleared first so it always holds a single line: the connected or
        /// disconnected text followed directly by the port name, or the error message when one is
        /// given.
        /// </summary>
        private void setStatusConn(bool connected, string port, string errMessage = "")
        {
            try
            {
                ToolStripDropDownButton item = null;
                bool found = findStatusBarItem(0, ref item);
                if (!found)
                {
                    item = new ToolStripDropDownButton();
                }

                item.Image = connected ? imageList.Images[0] : imageList.Images[1];
                item.Text = connected ? Strings.TIMING_Connected : Strings.TIMING_Disconnected;
                item.Tag = 0;
                string str = (connected ? Strings.TIMING_PortConnected : Strings.TIMING_PortDisConnected) + port;
                if (!string.IsNullOrEmpty(errMessage))
                {
                    str = errMessage;
                    // Image 2 marks an error and overrides the connected or disconnected image
                    // chosen above.
                    item.Image = imageList.Images[2];
                }
                ToolStripMenuItem subItem = new ToolStripMenuItem(str, item.Image, nullMenuOption);
                item.DropDownItems.Clear();
                item.DropDownItems.Add(subItem);
                if (!found)
                {
                    statusRace.Items.Add(item);
                }
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the first drop-down button whose integer Tag equals barType. itemFound is
        /// assigned only on a match, so on a miss the caller keeps whatever it passed in. This is
        /// why callers create the button before calling. Any exception during the scan is reported
        /// as not found.
        /// </summary>
        private bool findStatusBarItem(int barType, ref ToolStripDropDownButton itemFound)
        {
            try
            {
                // Only drop-down buttons whose Tag is an int are compared. Items of another type
                // or with a null or non-int Tag are skipped.
                foreach (ToolStripItem item in statusRace.Items)
                {
                    if (item is ToolStripDropDownButton && item.Tag is int && (int)item.Tag == barType)
                    {
                        itemFound = (ToolStripDropDownButton)item;
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }



        /// <summary>
        /// Same pattern as setStatusConn, on slot 1, for the output port. The sub-item text is the
        /// open or closed status with the port name appended without a separator. An error message
        /// replaces that text and switches to the error image.
        /// </summary>
        private void setStatusOutputPort(bool connected, string port, string errMessage = "")
        {
            try
            {
                ToolStripDropDownButton item = new ToolStripDropDownButton();
                bool found = findStatusBarItem(1, ref item);
                item.Image = connected ? imageList.Images[0] : imageList.Images[1];
                item.Text = connected ? Strings.TIMING_Outputstatusopen : Strings.TIMING_Outputstatusclosed;
                item.Tag = 1;
                string str = (connected ? Strings.TIMING_Outputstatusopen : Strings.TIMING_Outputstatusclosed) + port;
                if (!string.IsNullOrEmpty(errMessage))
                {
                    str = errMessage;
                    item.Image = imageList.Images[2];
                }
                ToolStripMenuItem subItem = new ToolStripMenuItem(str, item.Image, nullMenuOption);
                item.DropDownItems.Add(subItem);
                if (!found)
                {
                    statusRace.Items.Add(item);
                }

            }
            catch (System.Exception ex)
            {

            }
        }
        private void nullMenuOption(object sender, EventArgs e)
        {
            //do an empty. Its the dummy menu option in the dropdown button

        }
        #endregion
        #region Chrono actions

        /// <summary>
        /// Starts the clock for a race begun by a Bluetooth starter unit. The start time is taken
        /// from csSolriVanManager.realStartTime instead of the local clock.
        /// </summary>
        public void startChronoRaceBluetooth()
        {
            try
            {
                //Start a new race,we need some data:
                csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono = TimeSpan.Parse(csSolriVanManager.realStartTime);
                // A 10 ms tick lets the clock label update in hundredths of a second.
                timerChronoRace.Interval = 10;
                timerChronoRace.Enabled = true;
                // Passing true arms only the primary lane countdown; the secondary sensors are not
                // used on this path.
                this.startArmingLanesCountDown(true);
                btnStopRace.Enabled = true;
                lblTimeCrono.ForeColor = System.Drawing.Color.Blue;

                // isRelay returns -1 for non-relay events, so the video wall's first-relay timer
                // starts only for relays.
                if (csResultsManager.videoWallform != null && csSwimManager.isRelay(csResultsManager.runningEvent.eventKey) != -1)
                {
                    csResultsManager.videoWallform.enableTimerFirstRelay();
                }
                csLogManager.writeLogStartEndRace(true);
                setStatusRace("OK_START_UNIT<");


            }
            catch (System.Exception ex)
            {

            }
        }


        /// <summary>
        /// Starts the one-second re-arm countdowns and resets the primary lane statuses. The
        /// secondary countdown and secondary statuses are added only when isSolriVan is false.
        /// </summary>
        private void startArmingLanesCountDown(bool isSolriVan)
        {
            try
            {
                timerRearmLanes.Interval = 1000;
                timerRearmLanes.Enabled = true;
                resetStatusLanesPrimary(true);
                if (!isSolriVan)
                {
                    //arming the secondary countdown
                    timerRearmSecondary.Interval = 1000;
                    timerRearmSecondary.Enabled = true;
                    this.resetStatusLanesSecondary(true);
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Starts the clock for a wired start. Unlike the Bluetooth path it has no catch, so
        /// exceptions reach the caller. It also arms the secondary lanes, resets the finished-lane
        /// count and sends a start event to the output port.
        /// </summary>
        private void startChronoRace()
        {
            //Start a new race,we need some data:
            csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss.fff"));
            timerChronoRace.Interval = 10;
            timerChronoRace.Enabled = true;
            btnStopRace.Enabled = true;
            lblTimeCrono.ForeColor = System.Drawing.Color.Blue;
            this.startArmingLanesCountDown(false);
            // The finished-lane count must be back at 0 before lane finishes for the new heat are
            // counted.
            csLaneUnitsManager.currentFinishedLanes = 0;
            // Sends the running heat number with the code "S" on the output port.
            Timing.csTimingOutput.sendStartResetEvent(csRaceControlManager.runningHeat.HeatNumber.ToString(), "S");
            if (csResultsManager.videoWallform != null && csSwimManager.isRelay(csResultsManager.runningEvent.eventKey) != -1)
            {
                csResultsManager.videoWallform.enableTimerFirstRelay();
            }

            csLogManager.writeLogStartEndRace(true);
            setStatusRace("OK_START_UNIT<");
        }

        /// <summary>
        /// Turns the device's OK response into display text by replacing underscores with spaces
        /// and removing "&lt;". For example, OK_START_UNIT&lt; becomes OK START UNIT. The response
        /// is then cleared so the same OK is handled only once.
        /// </summary>
        private void setOKCommands()
        {
            if (!string.IsNullOrEmpty(csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse))
            {
                ToolStripDropDownButton newboton = new ToolStripDropDownButton();
                string str = csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse.Replace("_", " ");
                str = str.Replace("<", string.Empty);
                newboton.Image = imageList.Images[3];
                newboton.Text = str;
                csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse = string.Empty;
            }
        }
        /// <summary>
        /// Consumes the pending command response by clearing it, so a later check sees it only when
        /// a new response has arrived.
        /// </summary>
        private void setCUCommandResponse()
        {
            if (!string.IsNullOrEmpty(csRaceControlManager.getdeviceConnected().responseCU.CommandResponse))
            {
                csRaceControlManager.getdeviceConnected().responseCU.CommandResponse = string.Empty;
            }
        }
        /// <summary>
        /// Resets the clock label to zero and, if the video wall is open, shows the zero time with
        /// the current event description and heat. The final argument is true here and false in
        /// disableChronoTimerBluetooth.
        /// </summary>
        private void initChronoData()
        {
            try
            {

                lblTimeCrono.Text = "00:00:00.00";
                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(),true);
                }

            }
            catch (System.Exception ex)
            {

            }
        }

        private void setActionReset()
        {

        }

        /// <summary>
        /// Ends a Bluetooth race. The clock turns red, the init button is re-enabled, the control
        /// widens to show race control, and the meet receives the stop.
        /// </summary>
        private void setActionStopBlueTooth()
        {
            try
            {
                lblTimeCrono.ForeColor = Color.Red;
                btnInitRace.Enabled = true;
                this.Width = 1350;
                groupRaceControl.Visible = true;
                setStatusRace("OK_STOP<");
                csRaceControlManager.runningMeet.ReceiveStop(string.Empty);
                //stop all BT units

                csSolriVanManager.controlSettings.setStarterCommands(csSolriVanConstants.COMMAND_END_RACE);
                csSolriVanManager.controlSettings.setStarterCommands(csSolriVanConstants.COMMAND_CHRONO_RESULTS);

                csSolriVanManager.controlSettings.sendCommandToAllDevices("STOP", false);
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Ends a wired race and clears both lane status bars. If checkProtocol rejects the
        /// connected device, the method returns before ReceiveStop, so the meet is not notified of
        /// the stop.
        /// </summary>
        private void setActionStop()
        {
            try
            {
                lblTimeCrono.ForeColor = Color.Red;
                btnInitRace.Enabled = true;
                this.Width = 1350;
                groupRaceControl.Visible = true;
                setLapPictureVisibility(string.Empty, false, false, true);
                statusLanes.Items.Clear();
                statusSecondary.Items.Clear();
                setStatusRace("OK_STOP<");
                if (!csLaneUnitsManager.checkProtocol(csRaceControlManager.getdeviceConnected()))
                {
                    return;
                }
                // With SWIM3 and no manual start, the init button stays disabled while a 10-step
                // countdown runs on timerWaitStart and timerStatusStart until the system reports
                // ready again.
                if (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim.Equals("SWIM3") && !checkManualStart.Checked)
                {
                    countDownForSystemReady = 10;
                    btnInitRace.Enabled = false;
                    timerWaitStart.Enabled = true;
                    timerStatusStart.Enabled = true;

                }
                csRaceControlManager.runningMeet.ReceiveStop(string.Empty);

            }
            catch (System.Exception ex)
            {

            }
        }

        private void setActionStart()
        {
        }
        #endregion

        /// <summary>
        /// Stops all three timers after a Bluetooth race and zeroes InitTimeSecondsStartUNIT so the
        /// next start does not reuse the previous start offset. It then logs the race end and
        /// resets the video wall clock to zero.
        /// </summary>
        private void disableChronoTimerBluetooth()
        {
            try
            {
                timerRearmLanes.Enabled = false;
                timerRearmSecondary.Enabled = false;
                timerChronoRace.Enabled = false;
                csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT = 0.0;
                csLogManager.writeLogStartEndRace(false);

                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                }
            }
            catch (System.Exception ex)
            {

            }
        }
    }
}
