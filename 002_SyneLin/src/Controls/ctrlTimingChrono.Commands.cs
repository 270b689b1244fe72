/*
 * Handles the control-unit side of the timing chronometer: device callbacks, hand-built command
 * packets for lane units, and race start, stop and reset. Callbacks read flags on the shared
 * responseCU object from csRaceControlManager.getdeviceConnected(). They run UI work on the
 * control's thread through Invoke, then call initializeResponseCU so handled flags are not acted
 * on again. Outgoing packets are byte arrays made of an optional destination id byte (0xFF for
 * broadcast), ASCII command text, an optional raw value byte and a closing "_>", passed to
 * sendCommand. initRaceSystem chooses the "8H" path, the other protocol path or a manual start;
 * backstroke lanes get a per-lane assignation at start and a broadcast at race end. Bluetooth lap
 * events are routed to the lane unit whose start or turn id matches, and only armed lanes reach
 * the race grids.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using SyneLin;
using SyneLin.Timing;
using SyneLin.ViewModel;
using SyneLin.SolriVan;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.DataModel.Timing;

using TranslateResources = SyneLin.TranslateResources;

namespace SyneLin.Controls
{
    public partial class ctrlTimingChrono : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /* restaura timer para inicio de la prueba (8H) */
        private void disableChronoTimer()
        {
            // Failures while stopping timers or reading the device are swallowed, so the log write
            // and video wall update below still run.
            try
            {
                // The race clock and both rearm timers are turned off together, so no rearm tick
                // runs after the clock has stopped.
                timerChronoRace.Enabled = false;
                timerRearmLanes.Enabled = false;
                timerRearmSecondary.Enabled = false;
                // Clearing the unit start seconds means the next start counts from zero instead of
                // a previous race's value.
                csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT = 0;
                // Only a forced stop writes the device's final time to the label; on any other
                // stop the label keeps whatever it last showed.
                if (csRaceControlManager.getdeviceConnected().responseCU.ForceStop)
                {
                    // When the conversion returns null the label is left alone. The parts are
                    // joined with ':' and '.' exactly as the time object holds them, with no
                    // padding added here.
                    csTime csFinalTime = csResultsManager.convertToTimeObject(csRaceControlManager.getdeviceConnected().responseCU.FinalTime);
                    if (csFinalTime != null)
                        lblTimeCrono.Text = csFinalTime.Hours + ":" + csFinalTime.Minutes + ":"
                                            + csFinalTime.Seconds + "." + csFinalTime.Hundreths;
                }
            }
            catch (Exception)
            {
                /* no action */
            }
            /* write log file */
            csLogManager.writeLogStartEndRace(false);
            /* video wall update time and race */
            try
            {
                // The video wall is touched only when its form exists. It is shown a zeroed clock
                // together with the current event label text and heat string.
                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                }
            }
            catch (Exception)
            {
                // Unlike the first block, errors here propagate. When this runs through Invoke
                // they surface at the Invoke call, where ReceiveStop's own catch swallows them.
                throw;
            }

        }

        #region "implements interface"

        private void SD_STATE()
        {
        }

        /// <summary>
        /// Flags are checked one after another rather than as alternatives, so one message can
        /// trigger several branches. Each UI step goes through Invoke, which blocks until the step
        /// finishes on the control's thread and so keeps the written order. The closing refresh and
        /// the response reset run whenever no earlier step throws.
        /// </summary>
        void csDeviceInterface.ReceiveStop(string msg)
        {
            try
            {
                // A disconnect error clears only its own flag and returns before the reset at the
                // end, so any other flags set in the same response stay set.
                if (csRaceControlManager.getdeviceConnected().responseCU.Err_disconn == true)
                {
                    csRaceControlManager.getdeviceConnected().responseCU.Err_disconn = false;
                    return;
                }

                /* save inspection registers */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_SDSTATE)
                {
                    // SD_STATE has an empty body, so this branch currently changes nothing on
                    // screen.
                    this.Invoke(new Action(SD_STATE));
                }

                /* setting start command */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_START)
                {
                    // The order is action state first, then timers stopped, then chrono data
                    // cleared, so a start request always begins from a stopped and empty clock.
                    this.Invoke(new Action(setActionStart));
                    this.Invoke(new Action(disableChronoTimer));
                    this.Invoke(new Action(initChronoData));
                }

                /* mode Identification LU */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_MTID)
                {
                    // ModeIDLU is raised before the clock is stopped and reset, so the steps that
                    // follow already see identification mode.
                    csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = true;
                    this.Invoke(new Action(disableChronoTimer));
                    this.Invoke(new Action(initChronoData));
                }

                /* setting reset command */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_RESET)
                {
                    // Reset follows the same three-step order as start, with the reset action in
                    // place of the start action.
                    this.Invoke(new Action(setActionReset));
                    this.Invoke(new Action(disableChronoTimer));
                    this.Invoke(new Action(initChronoData));
                }

                /* setting force stop command */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_STOP)
                {
                    // A stop does not call initChronoData, so the race data is kept.
                    // disableChronoTimer shows the final time when ForceStop is set.
                    this.Invoke(new Action(setActionStop));
                    this.Invoke(new Action(disableChronoTimer));
                }

                /* setting start race by LU / SU (8H) */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT)
                {
                    // The flag is cleared between reinitialising and starting the clock, so a
                    // later pass through ReceiveOKStartUNIT does not start the same race a second
                    // time.
                    this.Invoke(new Action(initChronoData));
                    csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT = false;
                    this.Invoke(new Action(startChronoRace));
                }

                /* setting initial battery status in CU / SU */
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU ||
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST ||
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU ||
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST)
                {
                    // All four battery flags are cleared together before the UI refresh, so
                    // whichever one arrived is handled once.
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU = false;
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST = false;
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU = false;
                    csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST = false;
                    this.Invoke(new Action(setBatteryInitialCode));
                }

                // These two refreshes run on every completed pass, whether or not any flag above
                // matched.
                this.Invoke(new Action(setOKCommands));
                this.Invoke(new Action(setCUCommandResponse));
                // Resetting the response state ends the message, so flags handled above are not
                // handled again on the next callback.
                csRaceControlManager.getdeviceConnected().initializeResponseCU();
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
        }

        /// <summary>
        /// A battery status change only refreshes the OK command display.
        /// </summary>
        private void setBatteryInitialCode()
        {
            setOKCommands();
        }

        public void OkReceived()
        {
        }

        public void FalseStartReceived()
        {
        }

        /// <summary>
        /// Stops the clock on the UI thread, then resets the response state so stale flags do not
        /// carry into the next message.
        /// </summary>
        public void StopRace8H()
        {
            /* stop chrono timer */
            this.Invoke(new Action(disableChronoTimer));
            csRaceControlManager.getdeviceConnected().initializeResponseCU();
        }

        /// <summary>
        /// Chrono data is reinitialised before the clock starts, so the new race never ticks on top
        /// of the previous race's values.
        /// </summary>
        public void StartRace8H()
        {
            /* set chrono data */
            this.Invoke(new Action(initChronoData));
            /* start timer */
            this.Invoke(new Action(startChronoRace));
        }

        private void btnClosePort_Click(object sender, EventArgs e)
        {
            // The connection UI is switched to the disconnected state only when endCommunication
            // returns false. A true result leaves the status and buttons unchanged.
            if (csRaceControlManager.getdeviceConnected().endCommunication())
            {
                return;
            }

            setStatusConn(false, csRaceControlManager.getdeviceConnected().responseCU.PortName, "");
            setButtonsState(false);
            setInitButtonsSystem(true, false);
        }


        /// <summary>
        /// The command is matched by substring and each block is tested independently. Three of the
        /// blocks prompt with XtraInputBox for a destination id, and this method has no catch, so
        /// bad input throws to the caller.
        /// </summary>
        private void sendHEXA(string command)
        {
            if (command.IndexOf("_RPCFREQUEST_>") != -1)
            {
                /* request advanced configuration packet */
                string VALUE_HEX = Convert.ToString(int.Parse(DevExpress.XtraEditors.XtraInputBox.Show("", "", "")), 16);
                // The typed decimal is formatted as hex and parsed back as hex, so the byte equals
                // the typed number: "12" becomes "c" and then 12. Text that is not a number makes
                // int.Parse throw, and a value above 255 makes ToByte overflow.
                byte byte_from_value_hex = System.Convert.ToByte(VALUE_HEX, 16);

                /* creating byte array */
                byte[] exampleBuf = new byte[]{
                    byte_from_value_hex,//id destination
                    (byte)'_',//start A
                    (byte)'R',//start B
                    (byte)'P',//start C
                    (byte)'C',//start D
                    (byte)'F',//start E
                    (byte)'R',//start F
                    (byte)'E',//start Z
                    (byte)'Q',//start X
                    (byte)'U',//start C
                    (byte)'E',//start B
                    (byte)'S',//start V
                    (byte)'T',//start N
                    (byte)'_',//start M
                    (byte)'>'// end buff
                };

                // The packet is 15 bytes: the id byte, then the ASCII text "_RPCFREQUEST_", then
                // '>'.
                csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBuf);
            }

            if (command.IndexOf("_RPCFASIGNATION_>") != -1)
            {
                /* send assignation packet */
                string VALUE_HEX = Convert.ToString(int.Parse(DevExpress.XtraEditors.XtraInputBox.Show("", "", "")), 16);
                byte byte_from_value_hex = System.Convert.ToByte(VALUE_HEX, 16);

                // Zero is the fallback when the second prompt's answer matches none of the cases
                // below.
                byte byte_value_assignation = 0x00;

                // Only the answers "0", "1", "2", "4" and "7" are recognised. Any other text,
                // including an empty answer, sends 0.
                switch (DevExpress.XtraEditors.XtraInputBox.Show("", "", ""))
                {
                    case "0":
                        byte_value_assignation = 0x00;
                        break;
                    case "1":
                        byte_value_assignation = 0x01;
                        break;
                    case "2":
                        byte_value_assignation = 0x02;
                        break;
                    case "4":
                        byte_value_assignation = 0x04;
                        break;
                    case "7":
                        byte_value_assignation = 0x07;
                        break;
                }

                /* creating byte array */
                byte[] exampleBuf = new byte[]{
                    byte_from_value_hex,//id destination
                    (byte)'_',//start A
                    (byte)'R',//start B
                    (byte)'P',//start C
                    (byte)'C',//start D
                    (byte)'F',//start E
                    (byte)'A',//start F
                    (byte)'S',//start Z
                    (byte)'I',//start X
                    (byte)'G',//start C
                    (byte)'N',//start B
                    (byte)'A',//start B
                    (byte)'T',//start B
                    (byte)'I',//start B
                    (byte)'O',//start V
                    (byte)'N',//start N
                    (byte)'_',//start M
                    (byte.Parse(byte_value_assignation.ToString(), System.Globalization.CultureInfo.CurrentCulture.NumberFormat)),//start F
                    (byte)'_',//start M
                    (byte)'>'// end buff
                };

                // The packet is 20 bytes: the id, the 16 characters "_RPCFASIGNATION_", the raw
                // value byte, then '_' and '>'. The ToString and byte.Parse pair returns the same
                // number, so 7 is sent as byte 7, not as the character '7'.
                csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBuf);
            }

            // This packet has no destination id byte and starts directly with the text. After
            // "BATCUASIGNATION_" it sends the raw number 2, then byte 0xB0, then "_>".
            if (command.IndexOf("BATCUASIGNATION_>") != -1)
            {
                byte[] exampleBuf = new byte[]{
                    (byte)'B',//start BAT B
                    (byte)'A',//start BAT A
                    (byte)'T',//start BAT T
                    (byte)'C',//start BAT C
                    (byte)'U',//start BAT U
                    (byte)'A',//start BAT A
                    (byte)'S',//start BAT S
                    (byte)'I',//start BAT I
                    (byte)'G',//start BAT G
                    (byte)'N',//start BAT N
                    (byte)'A',//start BAT A
                    (byte)'T',//start BAT T
                    (byte)'I',//start BAT I
                    (byte)'O',//start BAT O
                    (byte)'N',//start BAT N
                    (byte)'_',//start BAT _
                    (byte)(byte.Parse("2", System.Globalization.CultureInfo.CurrentCulture.NumberFormat)),//start BAT 2
                    (byte)0xB0,//start BAT B0
                    (byte)'_',//start BAT _
                    (byte)'>'// end buff
                };
                csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBuf);
            }

            // Same layout as the BATCU packet, with the raw number 1 followed by the character 'Y'
            // before "_>".
            if (command.IndexOf("BATSUASIGNATION_>") != -1)
            {
                byte[] exampleBuf = new byte[]{
                    (byte)'B',//start BAT B
                    (byte)'A',//start BAT A
                    (byte)'T',//start BAT T
                    (byte)'S',//start BAT S
                    (byte)'U',//start BAT U
                    (byte)'A',//start BAT A
                    (byte)'S',//start BAT S
                    (byte)'I',//start BAT I
                    (byte)'G',//start BAT G
                    (byte)'N',//start BAT N
                    (byte)'A',//start BAT A
                    (byte)'T',//start BAT T
                    (byte)'I',//start BAT I
                    (byte)'O',//start BAT O
                    (byte)'N',//start BAT N
                    (byte)'_',//start BAT _
                    (byte)(byte.Parse("1", System.Globalization.CultureInfo.CurrentCulture.NumberFormat)),//start BAT 1
                    (byte)'Y',//start BAT Y
                    (byte)'_',//start BAT _
                    (byte)'>'// end buff
                };
                csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBuf);
            }


            // This packet is 11 bytes: the prompted id, then "_RPSTATE_", then '>'. The id is
            // converted the same way as for the request packet.
            if (command.IndexOf("_RPSTATE_>") != -1)
            {
                /* request state packet */
                string VALUE_HEX = Convert.ToString(int.Parse(DevExpress.XtraEditors.XtraInputBox.Show("", "", "")), 16);
                byte byte_from_value_hex = System.Convert.ToByte(VALUE_HEX, 16);

                /* creating byte array */
                byte[] exampleBuf = new byte[]{
                    byte_from_value_hex,//id destination
                    (byte)'_',//start A
                    (byte)'R',//start B
                    (byte)'P',//start C
                    (byte)'S',//start D
                    (byte)'T',//start E
                    (byte)'A',//start F
                    (byte)'T',//start Z
                    (byte)'E',//start X
                    (byte)'_',//start C
                    (byte)'>'// end buff
                };

                csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBuf);
            }
        }


        /// <summary>
        /// Any failure from Invoke is swallowed, so a hex message that arrives while the control
        /// cannot marshal calls is simply dropped.
        /// </summary>
        void csDeviceInterface.ReceiveMessageHEXData(string msg)
        {
            try
            {
                this.Invoke(new Action(setOKCommands));
            }
            catch (Exception)
            {
                /* no action */
            }
            
        }

        /// <summary>
        /// Passes false as the second argument, where initRaceSystemBluetooth passes true. On
        /// success the stop button is enabled whatever ret is, while the Bluetooth timer starts
        /// only when ret comes back as 1.
        /// </summary>
        public void btnStartRaceBluetooth()
        {
            try
            {
                /* accions */
                int ret = 0;
                // The recorded start time is cleared before starting, so a value from an earlier
                // race cannot be read as this race's start.
                csSolriVanManager.startTimeSet = false;
                csSolriVanManager.realStartTime = string.Empty;
                if (csSolriVanManager.startRaceBluetooth(ref ret, false))
                {
                    if (ret == 1)
                    {
                        timerBT.Enabled = true;
                    }
                    btnStopBT.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /* inicio carrera por equipos bluetooth */
        private void initRaceSystemBluetooth()
        {
            // The chrono is reset on the UI thread first, then the expected lap lists are built,
            // and only then is the race started. Unlike btnStartRaceBluetooth, this does not
            // enable the stop button.
            try
            {
                /* accions */
                this.Invoke(new Action(setChronoReset));
                csRaceControlManager.runningTree.FocusedNode = null;
                /* obtención sensores del equipo en tres listas, inicio / giro / último */
                /* en caso de 8H carrera única en inicio o en giro según se haya seleccionado */
                setLaneUnitLapExpectedList();
                /* init race */
                int ret = 0;
                // ret is filled in by startRaceBluetooth. Only a value of 1 turns on the Bluetooth
                // timer.
                if (csSolriVanManager.startRaceBluetooth(ref ret, true))
                {
                    if (ret == 1)
                    {
                        timerBT.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The device keeps a clone of the running heat rather than the same reference. The
        /// expected lap lists, lane status and the WAIT_START state are all set before the protocol
        /// check, so a failed check leaves the screen waiting but sends no start. modeCheck is
        /// passed unchanged to the chosen start path.
        /// </summary>
        private void initRaceSystem(bool modeCheck)
        {
            try
            {
                /* accions */
                csRaceControlManager.getdeviceConnected().responseCU.RunningHeat = (csMeetHeats)csRaceControlManager.runningHeat.Clone();
                csRaceControlManager.runningTree.FocusedNode = null;
                /* obtención sensores del equipo en tres listas, inicio / giro / último */
                /* en caso de 8H carrera única en inicio o en giro según se haya seleccionado */
                setLaneUnitLapExpectedList();

                /* sensors RT */
                resetStatusLanesPrimary(false);
                // Both primary and secondary lane status are reset, so no sensor state carries
                // over from the previous heat.
                resetStatusLanesSecondary(false);

                //state of race from button
                setStatusRace("WAIT_START", "");
                
                //color
                lblTimeCrono.ForeColor = Color.Red;
                
                //checking options
                if (csLaneUnitsManager.checkProtocol(csRaceControlManager.getdeviceConnected()) == false) return;
                /* if start signal (record) procedure configured */

                if (!checkManualStart.Checked)
                {
                    // Only the exact protocol string "8H" takes the first path. Every other value
                    // goes to initRaceSwim3.
                    if (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim == "8H")
                    {
                        initRaceSwim8H(modeCheck);
                    }
                    else
                    {
                        initRaceSwim3(modeCheck);
                    }
                }
                else
                {
                    // A manual start goes straight to ReceiveOKStartUNIT, which starts the clock
                    // only if OK_START_UNIT is set when it runs.
                    csRaceControlManager.startManualRace();
                    ReceiveOKStartUNIT(string.Empty);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the acknowledgement of an assignation packet, and only while OK_RPCFASIGNATION
        /// is set. ModeBroadCast, set by the sender, decides whether every lane unit is reset or
        /// just the one that answered.
        /// </summary>
        public void ReceiveMessageRPAdvanced(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFASIGNATION)
                {
                    // A broadcast acknowledgement resets BackStrokeMode to 0 on every lane unit in
                    // the settings list.
                    if (csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast)
                    {
                        foreach (csLaneUnit item in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                        {
                            item.BackStrokeMode = 0;
                        }
                    }
                    else
                    {
                        // The lookup matches the received lane id against each start-side id and
                        // takes the first lane whose BackStrokeMode is 1.
                        csLaneUnit laneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x =>
                            x.IdStartSide.Equals(csRaceControlManager.getdeviceConnected().responseCU.IDLaneReceived) && x.BackStrokeMode == 1);
                        if (laneUnit != null)
                        {
                            if (!csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFASIGNATION)
                            {
                                laneUnit.BackStrokeMode = 0;
                            }
                        }
                        else
                        {
                            // If no lane in mode 1 matches, the same id is looked up among lanes
                            // in mode 2 and that lane is set to 0.
                            laneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x =>
                            x.IdStartSide.Equals(csRaceControlManager.getdeviceConnected().responseCU.IDLaneReceived) && x.BackStrokeMode == 2);
                            laneUnit.BackStrokeMode = 0;
                        }
                    }

                    // Clearing the flag means the same acknowledgement is not processed again on a
                    // later call.
                    csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFASIGNATION = false;
                }
            }
            catch (Exception)
            {
            }
        }

        public void ReceiveMessageRPSTATE(string msg)
        {
        }


        /// <summary>
        /// Called through Invoke from ReceiveOKStartProcedure and initRaceSystemBluetooth. It
        /// clears the start actions, shows the green OK_START&lt; state, widens the control to 1350
        /// and shows the race control group. It then notifies the running meet and reinitialises
        /// chrono data.
        /// </summary>
        private void setChronoReset()
        {
            try
            {
                // Clearing ModeInitRace means a repeated start-procedure message does nothing
                // until the flag is raised again, because ReceiveOKStartProcedure checks it first.
                csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace = false;
                csRaceControlManager.getdeviceConnected().responseCU.ActionsStart = new csActionsStart();
                csRaceControlManager.getdeviceConnected().responseCU.GeneralActionsList.Clear();
                //state of race from button
                setStatusRace("OK_START<", string.Empty);
                //color
                lblTimeCrono.ForeColor = Color.Green;
                //size
                this.Width = 1350;
                groupRaceControl.Visible = true;
                string eventTitle = string.Empty;
                string eventDescription = string.Empty;
                // The group title is changed only when the description lookup succeeds. Otherwise
                // the previous title stays.
                if (Program.MeetManager.getDescriptionForEntriesRaceType(csRaceControlManager.runningHeat.HeatEvent.eventKey,
                        csRaceControlManager.runningHeat.HeatEvent.eventIdInternal,
                        ref eventTitle,
                        ref eventDescription))
                {
                    /* set title */
                    groupConnection.Text = eventTitle + " => " + TranslateResources.Strings.RUN_MEET_Heat + ": " + csRaceControlManager.runningHeat.HeatNumber.ToString();
                }
                //initialize race control group
                initRaceControlGroup(true);
                //set race in global scope - execute events
                csRaceControlManager.runningMeet.ReceiveOKStartProcedure(string.Empty);
                /* init state variables for inspection own system between 8H measures of sensors */
                initChronoData();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Public wrapper that builds the expected lap lists and swallows any failure, so callers
        /// need no error handling.
        /// </summary>
        public void getLaneUnitsLapListSafeMode()
        {
            try
            {
                setLaneUnitLapExpectedList();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Only acts while ModeInitRace is set. The reset runs before the backstroke start step, so
        /// the UI is ready before any assignation packet is sent.
        /// </summary>
        public void ReceiveOKStartProcedure(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace)
                {
                    this.Invoke(new Action(setChronoReset));
                    this.Invoke(new Action(checkBackStrokeModeStart));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The lane id is a decimal string taken through hex back to a byte, so "10" becomes "a"
        /// and then 10. An empty id returns false without sending, and an id that is not numeric or
        /// is above 255 throws inside the try and also returns false.
        /// </summary>
        private bool sendRPAsignation(string idLaneUnit, byte value)
        {
            try
            {
                if (string.IsNullOrEmpty(idLaneUnit)) return false;
                /* convert to hexa string */
                string idLaneHexa = System.Convert.ToString(int.Parse(idLaneUnit), 16);
                byte assignation_value = 0x00;
                assignation_value = value;
                /* creating byte array */
                byte[] exampleBuf = new byte[]{
                    System.Convert.ToByte(idLaneHexa,16),//id destination
                    (byte)'_',//start A
                    (byte)'R',//start B
                    (byte)'P',//start C
                    (byte)'C',//start D
                    (byte)'F',//start E
                    (byte)'A',//start F
                    (byte)'S',//start Z
                    (byte)'I',//start X
                    (byte)'G',//start C
                    (byte)'N',//start B
                    (byte)'A',//start B
                    (byte)'T',//start B
                    (byte)'I',//start B
                    (byte)'O',//start V
                    (byte)'N',//start N
                    (byte)'_',//start M
                    (byte.Parse(assignation_value.ToString(), System.Globalization.CultureInfo.CurrentCulture.NumberFormat)),//start F
                    (byte)'_',//start M
                    (byte)'>'// end buff
                };
                // IDLaneSent is recorded and ModeBroadCast is cleared before sending, so the
                // acknowledgement is handled per lane in ReceiveMessageRPAdvanced and not as a
                // broadcast.
                csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent = idLaneUnit;
                csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = false;
                csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBuf);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Start-of-race backstroke step, which passes "NC" to setBackStrokeMode.
        /// </summary>
        private void checkBackStrokeModeStart()
        {
            setBackStrokeMode("NC");
        }

        /// <summary>
        /// End-of-race counterpart to setBackStrokeMode. It uses the same protocol and event test,
        /// but sends one broadcast with value 0 instead of per-lane packets.
        /// </summary>
        private void setBackStrokeModeEndRace()
        {
            try
            {
                // Applies only when the protocol is "SWIM3" and RTBackStroke is on. The event key
                // must contain "BK", or contain "ME" and give a result other than -1 from isRelay.
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3") && Program.MeetManager.TaltaniaMeet.TimingSettings.RTBackStroke)
                {
                    /* enviar dispositivos a modo normal */
                    if (csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("BK")
                        || (csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("ME")
                        && csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) != -1))
                    {
                        /* envío comando reset estado dispositivo */
                        sendRPFAssignationBroadcast("NA");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The response state is reset before anything is sent, so the acknowledgement is read from
        /// a fresh state. "NC" sends the raw value 7 and "NA" sends 0, both to id 0xFF. Any other
        /// value sends nothing and still returns true.
        /// </summary>
        private bool sendRPFAssignationBroadcast(string value)
        {
            try
            {
                /* init state */
                csRaceControlManager.getdeviceConnected().initializeResponseCU();
                /* creating byte array */
                switch (value)
                {
                    case "NC":
                        // The layout matches the per-lane assignation packet, with 0xFF as the
                        // destination in place of a lane id.
                        byte[] exampleBufBroadNC = new byte[]{
                            (byte)0xFF,//id destination BROADCAST
                            (byte)'_',//start A
                            (byte)'R',//start B
                            (byte)'P',//start C
                            (byte)'C',//start D
                            (byte)'F',//start E
                            (byte)'A',//start F
                            (byte)'S',//start Z
                            (byte)'I',//start X
                            (byte)'G',//start C
                            (byte)'N',//start B
                            (byte)'A',//start B
                            (byte)'T',//start B
                            (byte)'I',//start B
                            (byte)'O',//start V
                            (byte)'N',//start N
                            (byte)'_',//start M
                            (byte.Parse("7", System.Globalization.CultureInfo.CurrentCulture.NumberFormat)),//start F
                            (byte)'_',//start M
                            (byte)'>'// end buff
                        };
                        // ModeBroadCast is set before sending so the acknowledgement resets
                        // BackStrokeMode on all lane units.
                        csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = true;
                        csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBufBroadNC);
                        break;
                    case "NA":
                        byte[] exampleBufBroadNA = new byte[]{
                            (byte)0xFF,//id destination BROADCAST
                            (byte)'_',//start A
                            (byte)'R',//start B
                            (byte)'P',//start C
                            (byte)'C',//start D
                            (byte)'F',//start E
                            (byte)'A',//start F
                            (byte)'S',//start Z
                            (byte)'I',//start X
                            (byte)'G',//start C
                            (byte)'N',//start B
                            (byte)'A',//start B
                            (byte)'T',//start B
                            (byte)'I',//start B
                            (byte)'O',//start V
                            (byte)'N',//start N
                            (byte)'_',//start M
                            (byte.Parse("0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat)),//start F
                            (byte)'_',//start M
                            (byte)'>'// end buff
                        };
                        csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = true;
                        csRaceControlManager.getdeviceConnected().sendCommand("", true, exampleBufBroadNA);
                        break;
                    default:
                        break;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// For each lane that is connected, connected manually, has its touch pad connected and has
        /// a start-side id, BackStrokeMode is set to 1 and an assignation with value 0x02 is sent.
        /// The mode is set before the send, and the send's return value is not checked.
        /// </summary>
        private void setBackStrokeMode(string sensorValue)
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3") && Program.MeetManager.TaltaniaMeet.TimingSettings.RTBackStroke)
                {
                    if (csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("BK")
                        || (csRaceControlManager.runningHeat.HeatEvent.eventKey.Contains("ME")
                        && csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey, false) != -1))
                    {
                        /* buscar lineas que compiten con arduino, sólo existe LU primaria */
                        foreach (csLaneUnit item in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                        {
                            if (item.LaneConnected && item.LaneConnectedManual && item.TouchPadConnected && !string.IsNullOrEmpty(item.IdStartSide))
                            {
                                item.BackStrokeMode = 1;
                                sendRPAsignation((item.IdStartSide), 0x02);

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
        /// Prints only when COM output or a printer is enabled and PrintEachLap is on.
        /// initRacePrint is set to 1, 2 and 3 before each of the three lines, which are a
        /// separator, the event and heat title, and the current date and time.
        /// </summary>
        private void printInitRaceData()
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled || Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected)
                {
                    if (Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap)
                    {
                        initRacePrint = 1;
                        sendPrintCommand("--------------------------");
                        // Each line is followed by a 200 ms pause, so the three lines block the
                        // calling thread for about 600 ms.
                        Thread.Sleep(200);
                        string eventTitle = Program.MeetManager.getDescriptionForEntries(csRaceControlManager.runningHeat.HeatEvent.eventKey,
                           csRaceControlManager.runningHeat.HeatEvent.eventIdInternal, true, true) + " "
                           + TranslateResources.Strings.RUN_MEET_HeatNumber + " "
                           + csRaceControlManager.runningHeat.HeatNumber.ToString();
                        initRacePrint = 2;
                        sendPrintCommand(eventTitle);
                        Thread.Sleep(200);
                        eventTitle = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                        initRacePrint = 3;
                        sendPrintCommand(eventTitle);
                        Thread.Sleep(200);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the clock only while OK_START_UNIT is set. The flag is cleared between
        /// reinitialising and starting, in the same way as in ReceiveStop.
        /// </summary>
        public void ReceiveOKStartUNIT(string msg)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT)
                {
                    this.Invoke(new Action(initChronoData));
                    csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT = false;
                    this.Invoke(new Action(startChronoRace));
                    this.Invoke(new Action(setOKCommands));
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                    // RaceRunning is set after initializeResponseCU, so the reset cannot undo it.
                    csRaceControlManager.getdeviceConnected().responseCU.RaceRunning = true;
                    //header printed for times printer class
                    csResultsManager.headerPrinted = false;
                    // The CPU times option is locked while the race runs.
                    checkCPUTimes.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each lane unit whose start-side or turn-side id equals the lap's id is considered. The
        /// lap is cloned before being stored, and a lap from the turn side goes to the turn-side
        /// tree. A lane not connected both ways is only recorded. A connected lane is fully
        /// processed only when it is in armedLaneUnitsPrimary for that id; otherwise the lap is
        /// recorded as unarmed and the method returns.
        /// </summary>
        public void raceLapControllerSolriVan(csTimingLap lapTimed, TreeListNode raceNodeController)
        {
            try
            {
                foreach (csLaneUnit laneUnit in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                {
                    bool updateNodeRaceControl = false;
                    if (laneUnit.IdStartSide.Equals(lapTimed.IDLaneUnit) || laneUnit.IdTurnSide.Equals(lapTimed.IDLaneUnit))
                    {
                        // ArmedLane is true only when LaneConnected and LaneConnectedManual are
                        // both true.
                        lapTimed.ArmedLane = laneUnit.LaneConnected ? (laneUnit.LaneConnectedManual ? true : false) : false;
                        csTimingLap lapTimedClone = csRaceControlManager.cloneTimingLap(lapTimed);
                        csLogManager.writeLogTimes(lapTimed, laneUnit.LaneNumber, "", false);
                        /* sensores sí, sólo registro */
                        if (!laneUnit.LaneConnected || !laneUnit.LaneConnectedManual)
                        {
                            /* meter pasada en la lista detección general - lectura tiempos acumulados - debe estar siempre */
                            laneUnit.AllSensorsList.Add(lapTimedClone);
                            // Laps from lanes that are not connected are kept for the accumulated
                            // sensor readout but do not update the race grids.
                            addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, lapTimedClone, laneUnit, imageList);
                        }
                        /* están conectados los sensores */
                        else
                        {
                            /* actualizar posición rearme si está bit de activado en primarios*/
                            csLaneUnit laneArmed = armedLaneUnitsPrimary.Find(x => x.LaneNumber.Equals(laneUnit.LaneNumber) && lapTimed.IDLaneUnit.Equals(x.ArmedLaneUnit));
                            // A lane counts as armed only when it is in armedLaneUnitsPrimary with
                            // the same lane number and its ArmedLaneUnit equals the lap's lane
                            // unit id.
                            if (laneArmed != null)
                            {
                                /* meter pasada en la lista detección general - lectura tiempos acumulados - debe estar siempre */
                                laneUnit.AllSensorsList.Add(lapTimedClone);
                                addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, lapTimedClone, laneUnit, imageList);
                                /* status line */
                                displayLapPoolPicture(lapTimed, laneUnit, false);
                                /* añadir pasadas Laneunit */
                                laneUnit.LaneUnitLaps.Add(lapTimedClone);
                                setLapTimeInLapListSolriVan(lapTimed, laneUnit, lapTimedClone, updateNodeRaceControl);
                                /* control race */
                                raceNodeFocused = null;
                                updateRaceControlGridSolriVan(lapTimed, laneUnit, lapTimedClone, updateNodeRaceControl, raceNodeFocused);
                                /* end heat, lap cero, recorded ... */
                                csTime csRealLapTime = csResultsManager.convertToTimeObject(lapTimed.RealLapTime);
                                if (updateRunMeetHeatGridSolriVan(laneUnit, lapTimed, csRealLapTime.Hours, csRealLapTime.Minutes, csRealLapTime.Hundreths, csRealLapTime.Hundreths, lapTimed.DisplayTime, updateNodeRaceControl, raceNodeFocused))
                                {
                                    // A true result ends the whole method, so no later lane unit
                                    // is checked for this lap.
                                    return;
                                }
                            }
                            else
                            {
                                /* meter pasada en la lista detección general - lectura tiempos acumulados - debe estar siempre */
                                lapTimedClone.ArmedLane = false;
                                laneUnit.AllSensorsList.Add(lapTimedClone);
                                // The return after this call ends the loop, so any later lane unit
                                // sharing the id never sees this lap.
                                addSensorTime(lapTimed.IDLaneUnit.Equals(laneUnit.IdTurnSide) ? treeTurnSide : treeLaneUnits, lapTimedClone, laneUnit, imageList);
                                /* ignorar el resto apagados ... */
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

        #endregion
    }
}
