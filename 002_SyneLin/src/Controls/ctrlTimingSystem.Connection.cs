/*
 * Connects this timing-system panel to a device reached through
 * csRaceControlManager.getdeviceConnected() and reflects that device's replies on the screen.
 * Buttons send text commands such as "RESET_>" and lane-ID mapping requests, and the device
 * reports back through the csDeviceInterface methods. Those methods read flags on the shared
 * responseCU object and run the screen updates through Invoke. A race clock is shown by a WinForms
 * timer that measures from a start time stored in responseCU. Localized texts come from Strings,
 * and the lane range comes from the current meet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using SyneLin.ViewModel;
using SyneLin.AppActions.Timing;
using SyneLin.AppActions.Meet;
using SyneLin.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region Idioma

        /// <summary>
        /// Fills every caption and tooltip from Strings and loads the lane range from the meet
        /// settings. Because the whole body sits in one try with an empty catch, an exception at
        /// any step (for example a missing radio item or tab page index) silently skips every
        /// assignment after it.
        /// </summary>
        private void LoadLanguage()
        {
            try
            {
                //Boton Inicializar
                this.btnInitSystem.Text = Strings.TIMING_InitSystem;
                this.btnInitSystem.ToolTip = Strings.TIMING_InitSystem;

                //Boton Detener.
                this.btnStopSystem.Text = Strings.TIMING_StopSystem;
                this.btnStopSystem.ToolTip = Strings.TIMING_StopSystem;

                //Label Puerto
                this.labelPort.Text = Strings.TIMING_PortList;

                //Label Protocolo
                this.labelProtocol.Text = Strings.TIMING_Protocol;

                //GroupBox Datos de Conexion
                this.groupConnection.Text = Strings.TIMING_ConnectionSettings;

                //GroupBox Muestra de Cronometraje
                this.groupChrono.Text = Strings.TIMING_RaceSample;

                //Boton Inicializar Prueba
                this.btnInitRace.Text = Strings.TIMING_InitRace;
                this.btnInitRace.ToolTip = Strings.TIMING_InitRace;

                //Boton Refrescar Lista de puertos 
                this.btnRefreshPort.ToolTip = Strings.TIMING_RefreshPort;

                //GroupBox Boton de Menu
                this.groupTimingSettings.Text = Strings.TIMING_MenuButton;

                //GroupBox Unidades de medida
                this.groupLaneUnits.Text = Strings.TIMING_LaneUnits;

                //Radio Button Lados
                this.radioGroupPads.Properties.Items[0].Description = Strings.TIMING_MODE_Side1;
                // Index 0 and 1 of radioGroupPads must exist in the designer; the descriptions are
                // set by position, not by value.
                this.radioGroupPads.Properties.Items[1].Description = Strings.TIMING_MODE_Side2;

                //Lado de salida
                this.tabLanesUnits.TabPages[0].Text = Strings.TIMING_StartSide;

                //Lado de vuelta
                this.tabLanesUnits.TabPages[1].Text = Strings.TIMING_TurnSide;

                //Comprobar modo Estandar e inverso
                this.btnCheckRPConfig.ToolTip = Strings.TIMING_CheckRPConfig;

                //Boton comprobar modo estandar
                this.btnRPBroadcast.ToolTip = Strings.TIMING_CheckRPConfigOpen;

                //Boton comprobar modo inverso.
                this.btnBroadCastClosed.ToolTip = Strings.TIMING_CheckRPConfigClosed;

                // modo estandar
                this.btnRPBroadcast.Text = Strings.TIMING_ModeStandard;

                // modo inverso
                this.btnBroadCastClosed.Text = Strings.TIMING_ModeInverse;

                //Comprobar modo estandar-inverso
                this.btnCheckRPConfig.Text = Strings.TIMING_CheckMode;

                //Boton Guardar Inicio
                this.btnSaveStart.Text = Strings.TIMING_SaveStart;
                this.btnSaveStart.ToolTip = Strings.TIMING_SaveStart1;

                //Boton Detener asignacion de IDs
                this.btnStopLU.Text = Strings.TIMING_StopID;
                this.btnStopLU.ToolTip = Strings.TIMING_StopidTip;

                //Boton Iniciar asignacion de IDs
                this.btnMTID.Text = Strings.TIMING_StartID;
                this.btnMTID.ToolTip = Strings.TIMING_StartidTip;

                //Boton Guardar Vuelta
                this.btnSaveTurn.Text = Strings.TIMING_SaveTurn;
                this.btnSaveTurn.ToolTip = Strings.TIMING_SaveTurn1;

                //Boton Comprobar Botones 
                this.btnCheckButtons.Text = Strings.TIMING_CheckAll;
                this.btnCheckButtons.ToolTip = Strings.TIMING_CheckAllTip;

                //Boton Parar 
                this.btnStopRace.Text = Strings.TIMING_StopRace;
                this.btnStopRace.ToolTip = Strings.TIMING_StopRace;

                //Boton Comprobar conexiones
                this.btnCheckConnections.Text = Strings.TIMING_CheckConnections;
                this.btnCheckConnections.ToolTip = Strings.TIMING_CheckConnectionsTip;

                //GroupBox bateria CU
                this.groupBATCU.Text = Strings.TIMING_CentralUnit;

                //GroupBox bateria SU
                this.groupBATSU.Text = Strings.TIMING_StartUnit;

                //Boton Comprobar bateria CU
                this.btnBATCUStatus.Text = Strings.TIMING_BatCheckStatus;
                this.btnBATCUStatus.ToolTip = Strings.TIMING_BatCheckStatusTip;

                //Boton Comprobar bateria SU
                this.btnBATSUStatus.Text = Strings.TIMING_BatCheckStatus;
                this.btnBATSUStatus.ToolTip = Strings.TIMING_BatCheckStatusTip;

                //Boton nivel bateria baja CU
                this.btnLowBATCU.Text = Strings.TIMING_LowBatLimit;
                this.btnLowBATCU.ToolTip = Strings.TIMING_LowBatLimitTip;

                //Boton nivel bateria baja SU
                this.btnLowBATSU.Text = Strings.TIMING_LowBatLimit;
                this.btnLowBATSU.ToolTip = Strings.TIMING_LowBatLimitTip;

                //Etiqueta de estado voltaje Central Unit
                this.labelBATCU.Visible = false;

                //Etiqueta de estado voltaje Start Unity
                this.labelBATSU.Visible = false;

                //Boton Avanzadas
                this.checkAdvanced.Text = Strings.TIMING_AdvancedCheck;

                //Boton Retorno a espalda
                this.checkRTBackStroke.Text = Strings.TIMING_RTBackstroke;

                //Boton Activar impresion
                this.btnPrintSample.Text = Strings.TIMING_ActivatePrinter;
                this.btnPrintSample.ToolTip = Strings.TIMING_ActivatePrinterTip;

                //Boton estado SDCard
                this.btnCheckSDCard.Text = Strings.TIMING_SDCARDCheck;
                this.btnCheckSDCard.ToolTip = Strings.TIMING_SDCARDCheck;

                //Boton Guardar Ajustes
                this.btnSaveAll.Text = Strings.TIMING_SettingsSavedTitle;
                // btnSaveAll.Text is assigned again further down with TIMING_SaveSettings, and
                // that later assignment is the text that ends up shown.
                this.btnSaveAll.ToolTip = Strings.TIMING_SettingsSavedTitle;

                //Boton 8H-CONN
                this.btnSwim8HConn.Text = Strings.TIMING_Swim8HConn;
                this.btnSwim8HConn.ToolTip = Strings.TIMING_Swim8HConnTip;

                //Label lados de la piscina
                this.labelSides.Text = Strings.TIMING_PoolSides;

                //Primer pad
                this.labelFirstlane.Text = Strings.TIMING_MODE_FirstLane;

                //Ultimo pad 
                this.labelLastLane.Text = Strings.TIMING_MODE_LastLane;

                //Etiqueta voltaje CU
                this.labelCUVoltage.Text = Strings.TIMING_Voltage;

                //Etiqueta voltaje SU
                this.labelSUVoltage.Text = Strings.TIMING_Voltage;

                // The TextChanged handlers are detached before the boxes are filled from
                // meet1stLane and meetLastLane and then reattached. This keeps the programmatic
                // fill from running the same logic as a user edit.
                this.txtMeet1stLane.TextChanged -= new System.EventHandler(txtMeet1stLane_TextChanged);
                this.txtMeetLastLane.TextChanged -= new System.EventHandler(txtMeetLastLane_TextChanged);
                this.txtMeetLastLane.Text = Program.MeetManager.TaltaniaMeet.meetLastLane.ToString();
                this.txtMeet1stLane.Text = Program.MeetManager.TaltaniaMeet.meet1stLane.ToString();
                this.txtMeet1stLane.TextChanged += new System.EventHandler(txtMeet1stLane_TextChanged);
                this.txtMeetLastLane.TextChanged += new System.EventHandler(txtMeetLastLane_TextChanged);


                //Etiqueta Tiempo desactivar deteccion
                this.labelDisableTime.Text = Strings.TIMING_DisableTime;

                //Groupbox Icono de dispositivos
                this.groupPoolMain.Text = Strings.TIMING_PoolLayout;

                //Pestaña Principal
                this.tabConnection.TabPages[0].Text = Strings.TIMING_TabMain;

                //Pestaña Impresora SD
                this.tabConnection.TabPages[1].Text = Strings.TIMING_TabPrinterSD;

                //Pestaña Bateria
                this.tabConnection.TabPages[2].Text = Strings.TIMING_TabBattery;

                //Laps
                this.labelPrintLap.Text = Strings.TIMING_Laps;

                //Laps-each
                this.radioLap.Properties.Items[1].Description = Strings.TIMING_Lapseach;

                //Laps-after
                this.radioLap.Properties.Items[0].Description = Strings.TIMING_Lapsafter;

                //Laps-Information
                this.radioLap.ToolTip = Strings.TIMING_Lapstip;

                //Label SD-CARD
                this.labelSDCard.Text = "";

                //Check activar impresora
                this.checkPrinter.Text = Strings.TIMING_Printercheck;

                //Boton de comando Protocolo
                this.btnProtocol.ToolTip = Strings.TIMING_ProtocolTip;

                //Check salida Com
                this.checkCOMOut.Text = Strings.TIMING_OutputCheck;
                this.checkCOMOut.ToolTip = Strings.TIMING_OutputCheckTip;

                //Boton de comando Exportar para guardar la configuracion
                this.btnExportSettings.ToolTip = Strings.TIMING_ExportSettings;

                //Boton de comando Importar
                this.btnImportSettings.ToolTip = Strings.TIMING_ImportSettings;

                //Boton de menu - Guardar control
                this.btnSaveAll.Text = Strings.TIMING_SaveSettings;

                //GroupBox de la pestaña de la impresora
                this.groupTabPrinter.Text = Strings.TIMING_GroupTabPrinter;

                //GroupBox de la pestaña de la tarjeta de memoria
                this.groupTabSDCard.Text = Strings.TIMING_GroupTabSd;

                //Check desconectar USB - CRONO -
                this.checkUSB.Text = Strings.TIMING_DisconnectUSB;
                this.checkUSB.ToolTip = Strings.TIMING_DisconnectUSBTip;

                //Check visualizacion del tiempo real
                this.checkCPUTime.Text = Strings.TIMING_CPUTIME;
                this.checkCPUTime.ToolTip = Strings.TIMING_CPUTIMETip;
            }
            catch (System.Exception) { }
        }

        #endregion
        /// <summary>
        /// Decides whether and how to open the timing port. When responseCU is null it only creates
        /// a fresh response object and does not connect. When the port is closed it starts over
        /// with a new responseCU, lets csUSBManager pick the last used port in listPorts, and
        /// connects only if a non-empty port is selected. When the port is already open it selects
        /// the current port in the list and runs InitTimingSystem again.
        /// </summary>
        private void startTimingSystemConnection(bool fromButton)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().responseCU == null)
                {
                    csRaceControlManager.getdeviceConnected().responseCU = new csResponseCU();
                }
                else
                {
                    if (!csRaceControlManager.getdeviceConnected().isTimingPortOpen())
                    {
                        csRaceControlManager.getdeviceConnected().responseCU = new csResponseCU();
                        // The port name is read from listPorts.SelectedItem right after this call,
                        // so this call must run first for the last connection to be picked up.
                        csUSBManager.checkLastConnection(this.listPorts, true);
                        if (this.listPorts.SelectedItem != null && !this.listPorts.SelectedItem.ToString().Equals(string.Empty))
                        {
                            csRaceControlManager.getdeviceConnected().responseCU.PortName = this.listPorts.SelectedItem.ToString();
                            this.InitTimingSystem();
                        }
                    }
                    else
                    {
                        // The text, the selected item and the edit text are all set so the list
                        // box shows the port that is already in use before InitTimingSystem
                        // reconnects.
                        this.listPorts.SelectedText = csRaceControlManager.getdeviceConnected().responseCU.PortName;
                        this.listPorts.SelectedItem = csRaceControlManager.getdeviceConnected().responseCU.PortName;
                        this.listPorts.Text = csRaceControlManager.getdeviceConnected().responseCU.PortName;
                        this.InitTimingSystem();
                    }
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Refuses to start a second connection while the timing port is open and shows an
        /// information message instead. Otherwise it goes through startTimingSystemConnection,
        /// where the closed-port path picks a port and connects.
        /// </summary>
        private void btnInitTester_Click(object sender, EventArgs e)
        {
            try
            {
                if (csRaceControlManager.getdeviceConnected().isTimingPortOpen())
                {
                    csAppManager.Show(Strings.TIMING_SystemAlreadyConnected, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.startTimingSystemConnection(true);
                }
            }
            catch (System.Exception) { }
        }


        #region Inicializar prueba
        /// <summary>
        /// Passes modeCheck straight to the device's Swim3 race initialization. Any exception is
        /// swallowed, so a failed start leaves no trace here.
        /// </summary>
        private void initRaceSwim3(bool modeCheck)
        {
            try
            {
                
                csRaceControlManager.getdeviceConnected().initRaceSwim3(modeCheck);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same as initRaceSwim3, but for the 8H protocol.
        /// </summary>
        private void initRaceSwim8H(bool modeCheck)
        {
            try
            {
                csRaceControlManager.getdeviceConnected().initRaceSwim8H(modeCheck);
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// Commands are plain strings ending in '&gt;', and replies handled in this class end in
        /// '&lt;'. The reply to this command reaches the screen later through
        /// csDeviceInterface.ReceiveStop.
        /// </summary>
        private void btnStartRace_Click(object sender, EventArgs e)
        {
            csRaceControlManager.getdeviceConnected().sendCommand("START_>", false);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            csRaceControlManager.getdeviceConnected().sendCommand("STOP_>", false);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            csRaceControlManager.getdeviceConnected().sendCommand("RESET_>", false);
        }

        /// <summary>
        /// Shows the elapsed race time as HH:mm:ss.hh. InitTimeChrono is a time of day, so
        /// subtracting it from DateTime.Now gives a DateTime whose clock part is the elapsed time.
        /// For example, a start at 10:15:30.250 and a tick at 10:17:05.980 give 00:01:35.980, which
        /// is displayed as 00:01:35.98.
        /// </summary>
        private void timerChronoRace_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime Timer = DateTime.Now.Subtract(csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono);

                string hours = Timer.Hour.ToString().PadLeft(2, '0');
                string minutes = Timer.Minute.ToString().PadLeft(2, '0');
                string seconds = Timer.Second.ToString().PadLeft(2, '0');
                // Dividing by 10 turns milliseconds into hundredths. For example, 987 ms gives 98,
                // shown as two digits to match the "00:00:00.00" format used elsewhere.
                string milliseconds = (Timer.Millisecond / 10).ToString().PadLeft(2, '0');
                string chronoData = hours + ":" + minutes + ":" + seconds + "." + milliseconds;

                lblTimeCrono.Text = chronoData;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens a new session with the device: it stops the clock, clears the display, copies the
        /// meet's protocol into responseCU, and ends any earlier communication before
        /// initCommunication. This control is passed in as the csDeviceInterface, so device replies
        /// come back to the ReceiveStop, StartRace8H and StopRace8H methods in this class.
        /// </summary>
        private void InitTimingSystem()
        {
            try
            {
                this.timerChronoRace.Enabled = false;
                string initResponse = string.Empty;
                lblTimeCrono.Text = "00:00:00.00";
                // ProtocolSwim must be set before initCommunication. processIDAssignments later
                // branches on it ("8H" versus the rest).
                csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim = Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol;
                csRaceControlManager.getdeviceConnected().endCommunication();
                this.ctrlPoolPicture.loadPool(true, false, false);
                // initResponse is filled by reference. On failure it carries the device's message,
                // which is shown in the status bar.
                bool tryConnection = csRaceControlManager.getdeviceConnected().initCommunication(ref initResponse, this);

                if (tryConnection == true)
                {
                    this.setInitButtonsSystem(true, false);
                    this.setButtonsState();
                    // After a successful connection, the device is put into connection-test mode
                    // and then sent RESET_>. The status bar shows the port with an empty message.
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTestConnection = true;
                    csRaceControlManager.getdeviceConnected().sendCommand("RESET_>", false);
                    //Setting values
                    csLaneUnitsManager.setStatusConn(this.statusConnection, false, csRaceControlManager.getdeviceConnected().responseCU.PortName, "");
                }
                else
                {
                    csLaneUnitsManager.setStatusConn(this.statusConnection, false, csRaceControlManager.getdeviceConnected().responseCU.PortName, initResponse);
                    this.setInitButtonsSystem(true, false);
                }
            }
            catch (System.Exception) { }
        }

        private void nullMenuOption(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts the on-screen race clock. The start moment is stored as today's time of day
        /// (formatted to milliseconds and parsed back into a TimeSpan), and timerChronoRace_Tick
        /// measures against that value. The clock text turns blue and the status shows the
        /// start-unit reply.
        /// </summary>
        private void startChronoRace()
        {
            try
            {
                csRaceControlManager.getdeviceConnected().responseCU.InitTimeChrono = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss.fff"));
                // An interval of 1 asks for ticks as often as the WinForms timer allows. Each tick
                // recomputes the display from InitTimeChrono, so no state builds up between ticks.
                this.timerChronoRace.Interval = 1;
                this.timerChronoRace.Enabled = true;
                this.btnStopRace.Enabled = true;
                this.lblTimeCrono.ForeColor = Color.Blue;
                this.setStatusRace("OK_START_UNIT<", "");
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Handles a pending OK reply from the device: it logs the raw text, formats it by turning
        /// underscores into spaces and removing '&lt;', and then clears OkCommandsResponse. For
        /// example, "OK_START&lt;" becomes "OK START". The clear at the end is what stops the same
        /// reply from being handled again on the next ReceiveStop.
        /// </summary>
        private void setOKCommands()
        {
            try
            {
                if (!string.IsNullOrEmpty((csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse)))
                {
                    ToolStripDropDownButton newButton = new ToolStripDropDownButton();
                    ToolStripDropDownButton button = new ToolStripDropDownButton();
                    csLogManager.writeLogData((csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse));
                    string commandOK = csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse.Replace("_", " ");
                    commandOK = commandOK.Replace("<", string.Empty);
                    button.Image = this.imageList.Images[3];
                    button.Text = commandOK;
                    bool addNewItem = csRaceControlManager.getdeviceConnected().responseCU.OK_MTID;
                    csRaceControlManager.getdeviceConnected().responseCU.OkCommandsResponse = string.Empty;
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Turns the last device reply into a lane-unit ID and adds it to the start-side tree
        /// (poolSide 0) or the turn-side tree (any other value). For the turn side it also switches
        /// the tab to the turn page. Any parse error is swallowed, and the reply is then ignored.
        /// </summary>
        private void processIDAssignments(int poolSide)
        {
            try
            {
                string id = csRaceControlManager.getdeviceConnected().responseCU.CommandResponse.Replace("<", string.Empty);
                if (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim.Equals("8H"))
                {
                    // Under 8H the ID is the first character's code minus 48, the code of '0'. For
                    // example, '7' is 55 and gives 7. A character whose code is above 255 throws
                    // in Convert.ToByte and is dropped by the catch.
                    int asciiCode = Convert.ToByte(Convert.ToChar(csRaceControlManager.getdeviceConnected().responseCU.CommandResponse.Substring(0, 1)));
                    int code = (int.Parse(asciiCode.ToString()) - 48);
                    id = code.ToString();
                }

                if (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim.Equals("8H"))
                {
                    // Single-digit IDs are padded to two characters, so 7 becomes "07" and the ID
                    // width matches the other protocols.
                    if (id.Length < 2)
                    {
                        id = "0" + id;
                    }
                    csLaneUnit newLaneUnitData = new csLaneUnit();
                    if (poolSide == 0)
                    {
                        newLaneUnitData.IdStartSide = id;
                        csLaneUnitsManager.addLaneUnitNode8H(this.treeLaneUnits, newLaneUnitData, false, true);
                    }
                    else
                    {
                        this.tabLanesUnits.SelectedTabPageIndex = 1;
                        newLaneUnitData.IdTurnSide = id;
                        csLaneUnitsManager.addLaneUnitNode8H(this.treeTurnSide, newLaneUnitData, true, true);
                    }
                }
                else
                {
                    // Outside 8H, only a reply of exactly two characters after removing '<' is
                    // taken as an ID. For example, "05<" gives "05", and any other length is
                    // ignored.
                    if (id.Length == 2)
                    {
                        csLaneUnit newLaneUnitData = new csLaneUnit();
                        if (poolSide == 0)
                        {
                            newLaneUnitData.IdStartSide = id;
                            csLaneUnitsManager.addLaneUnitNode(this.treeLaneUnits, newLaneUnitData, false, true);
                        }
                        else
                        {
                            this.tabLanesUnits.SelectedTabPageIndex = 1;
                            newLaneUnitData.IdTurnSide = id;
                            csLaneUnitsManager.addLaneUnitNode(this.treeTurnSide, newLaneUnitData, true, true);
                        }
                    }
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Logs a pending CommandResponse and then empties it. processIDAssignments reads the same
        /// field, so it has to run before this clear for the reply to be used.
        /// </summary>
        private void setCUCommandResponse()
        {
            try
            {
                if (!string.IsNullOrEmpty(csRaceControlManager.getdeviceConnected().responseCU.CommandResponse))
                {
                    csLogManager.writeLogData((csRaceControlManager.getdeviceConnected().responseCU.CommandResponse));
                    csRaceControlManager.getdeviceConnected().responseCU.CommandResponse = string.Empty;
                }
            }
            catch (Exception) { }
        }

        private void initChronoData()
        {
            this.lblTimeCrono.Text = "00:00:00.00";
        }

        /// <summary>
        /// Runs on OK_RESET in ReceiveStop. It does nothing itself, so the reset's visible effect
        /// comes from the disableChronoTimer and initChronoData calls that follow it.
        /// </summary>
        private void setActionReset()
        {

        }

        /// <summary>
        /// On a stop reply the clock keeps its last value, its color changes from blue to red, and
        /// the status shows OK_STOP.
        /// </summary>
        private void setActionStop()
        {
            this.lblTimeCrono.ForeColor = Color.Red;
            this.setStatusRace("OK_STOP<", "");
        }

        private void setActionStart()
        {
        }

        /// <summary>
        /// Stops the clock updates and zeroes the start-unit seconds stored in responseCU. The last
        /// displayed time stays until initChronoData clears it.
        /// </summary>
        private void disableChronoTimer()
        {
            timerChronoRace.Enabled = false;
            csRaceControlManager.getdeviceConnected().responseCU.InitTimeSecondsStartUNIT = 0;
        }

        private void SD_STATE()
        {

        }

        /// <summary>
        /// Runs when the device finishes a reply. Each OK_* flag set on responseCU picks the screen
        /// actions, which run on the UI thread through Invoke because this method reads device
        /// state outside the control's own events. After all flags are handled, the pending OK and
        /// command texts are logged and responseCU is reset for the next reply. When Err_disconn is
        /// set, only that flag is cleared and nothing else happens.
        /// </summary>
        void csDeviceInterface.ReceiveStop(string msg)
        {
            try
            {
                if (!csRaceControlManager.getdeviceConnected().responseCU.Err_disconn)
                {
                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_SDSTATE)
                    {
                        this.Invoke((Action)(() => this.SD_STATE()));
                    }

                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_START)
                    {
                        this.Invoke((Action)(() => this.setActionStart()));
                        this.Invoke((Action)(() => this.disableChronoTimer()));
                        this.Invoke((Action)(() => this.initChronoData()));
                    }

                    // A reply to lane-ID assignment keeps ModeIDLU on and resets the clock
                    // display, so mapping can go on with the next unit.
                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_MTID)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = true;
                        this.Invoke((Action)(() => this.disableChronoTimer()));
                        this.Invoke((Action)(() => this.initChronoData()));
                    }

                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_RESET)
                    {
                        this.Invoke((Action)(() => this.setActionReset()));
                        this.Invoke((Action)(() => this.disableChronoTimer()));
                        this.Invoke((Action)(() => this.initChronoData()));
                    }

                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_STOP)
                    {
                        this.Invoke((Action)(() => this.setActionStop()));
                        this.Invoke((Action)(() => this.disableChronoTimer()));
                    }

                    // OK_START_UNIT is cleared here before startChronoRace is queued.
                    // initializeResponseCU at the end of this method also resets the object, so
                    // the start is not repeated for the same reply.
                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT)
                    {
                        this.Invoke((Action)(() => this.initChronoData()));
                        csRaceControlManager.getdeviceConnected().responseCU.OK_START_UNIT = false;
                        this.Invoke((Action)(() => this.startChronoRace()));
                    }

                    // All four battery flags are cleared together whichever one was set, and one
                    // shared handler then deals with the pending OK text.
                    if (csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU == true ||
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST == true ||
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU == true ||
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST == true)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATCU = false;
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATCUREQUEST = false;
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATSU = false;
                        csRaceControlManager.getdeviceConnected().responseCU.OK_BATSUREQUEST = false;
                        this.Invoke((Action)(() => this.setBatteryInitialCode()));
                    }
                    this.Invoke((Action)(() => this.setOKCommands()));
                    this.Invoke((Action)(() => this.setCUCommandResponse()));
                    // This reset must come after the Invoke calls above. Invoke waits for the UI
                    // work to finish, so the handlers have read responseCU before it is cleared.
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                }
                else
                {
                    csRaceControlManager.getdeviceConnected().responseCU.Err_disconn = false;
                }
            }
            catch (Exception) { }
        }

        private void setBatteryInitialCode()
        {
            this.setOKCommands();
        }

        public void OkReceived()
        {
        }

        public void FalseStartReceived()
        {
        }

        /// <summary>
        /// Called for the 8H protocol when a race stops. It freezes the clock on the UI thread and
        /// then resets responseCU so the next reply starts from a clean state.
        /// </summary>
        public void StopRace8H()
        {
            this.Invoke((Action)(() => this.disableChronoTimer()));
            //Reset data
            csRaceControlManager.getdeviceConnected().initializeResponseCU();
        }

        /// <summary>
        /// Called for the 8H protocol when a race starts. It clears the display and starts the
        /// clock from the current time of day.
        /// </summary>
        public void StartRace8H()
        {
            this.Invoke((Action)(() => this.initChronoData()));
            this.Invoke((Action)(() => this.startChronoRace()));
        }

        /// <summary>
        /// Returns true when a new mapping may start from scratch. That is the case when both lane
        /// trees are empty, or when the user confirms the dialog and chooses to clear everything.
        /// If the user confirms but keeps the existing mapping, it calls addnewLaneMapping(false,
        /// true) and returns false. Cancelling the dialog or any exception also returns false,
        /// which stops the caller.
        /// </summary>
        private bool checkExistingMapping()
        {
            try
            {
                if (this.treeLaneUnits.Nodes.Count > 0 || this.treeTurnSide.Nodes.Count > 0)
                {
                    frmMappingLanes mapping = new frmMappingLanes();
                    mapping.ShowDialog();
                    if (mapping.isOK)
                    {
                        if (mapping.clearAll)
                        {
                            return true;
                        }
                        else
                        {
                            this.addnewLaneMapping(false, true);
                            return false;
                        }
                    }
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception) 
            {
                return false; 
            }
        }

        private void btnMTID_Click(object sender, EventArgs e)
        {
            this.initLaneUnitMapping();
        }

        /// <summary>
        /// Starts lane-unit ID assignment. It runs only when the timing connection is up and
        /// checkExistingMapping allows a fresh start. It resets responseCU, turns on ModeIDLU, and
        /// turns off the race, button-check, broadcast and test modes so replies are treated as
        /// IDs. It clears the stored lane units, and finally sends RESET_&gt; to begin.
        /// </summary>
        private void initLaneUnitMapping()
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(this.statusConnection))
                {
                    if (!this.checkExistingMapping())
                    {
                        return;
                    }

                    setLaneUnitStatusBar("WAIT_MAP", false);

                    initSettingsPads();

                    csRaceControlManager.getdeviceConnected().initializeResponseCU();
                    csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = true;
                    // The mapping steps start on the start side ("BEGIN") and end on the turn side
                    // ("END"). InitAction marks the first step as pending.
                    csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID = new csActionsMTID { StartSide = "BEGIN", TurnSide = "END" };
                    csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.InitAction = true;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace = false;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeCheckPressButtons = false;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = false;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTest = false;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Clear();
                    this.ctrlPoolPicture.loadPool(true, false, false);
                    this.ctrlPoolPicture.loadPool(true, false, false);
                    // Two sides are mapped only when the meet's touchpad setting is exactly
                    // "TWO_SIDES". Any other value maps the start side only.
                    csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.IsTwoSides = Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES") ? true : false;

                    this.btnStopLU.Enabled = true;
                    // The start-side tab is selected because IDs with poolSide 0 are added to
                    // treeLaneUnits. processIDAssignments switches to tab 1 itself when turn-side
                    // IDs arrive.
                    this.tabLanesUnits.SelectedTabPageIndex = 0;
                    csRaceControlManager.getdeviceConnected().sendCommand("RESET_>", false);
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Tab pages 1 and 2 are the printer/SD tab and the battery tab, as labeled in
        /// LoadLanguage. This method enables or disables them together but leaves them visible.
        /// </summary>
        private void setBatteryNull(bool value)
        {
            this.tabConnection.TabPages[1].PageEnabled = value;
            this.tabConnection.TabPages[2].PageEnabled = value;
        }

        /// <summary>
        /// Shows or hides the same two tabs (printer/SD and battery), whatever their enabled state.
        /// </summary>
        private void setBatteryVisible(bool value)
        {
            this.tabConnection.TabPages[1].PageVisible = value;
            this.tabConnection.TabPages[2].PageVisible = value;
        }
    }
}
