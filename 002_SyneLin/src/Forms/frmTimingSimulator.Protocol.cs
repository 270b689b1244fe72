/*
 * Simulates a swim timing device inside a form. The app drives it through the csDevice methods,
 * and most commands sent to sendCommand are answered at once by feeding the matching OK reply back
 * into readCommand, so a command and its replies all finish within one nested call. readCommand
 * chooses a route from the flags in deviceTimingResponse. While ModeInitRace or ModeEndRace is
 * set, OK replies advance the start and print sequence in StartEndProtocoloSwim3, which sends the
 * next command itself; otherwise time strings and OK replies go through processMessage. The Start
 * and False start buttons build a T time string from the time elapsed since startTime and push it
 * down the same path, as if a unit had reported it. initDevice must run first, since the callbacks
 * go through deviceInterface.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using SyneLin.AppActions.Meet;
using SyneLin.AppActions.Common;

namespace SyneLin.Forms
{
    public partial class frmTimingSimulator : DevExpress.XtraEditors.XtraForm, csDevice
    {
        #region GRAPHIC

        /// <summary>
        /// search for the picture control in order to change its image
        /// </summary>
        /// <param name="controlName">the control name to search to change image picture</param>
        /// <param name="value">the value used to find image on frmRaceControl</param>
        private void searchPicture(string controlName, bool value)
        {
            // Scans only the direct children of groupPool, and every control whose Name matches
            // gets the lane unit image copied from LUEnabled or LUDisabled. Any exception is
            // caught and dropped, which also ends the scan.
            try
            {
                foreach (Control control in groupPool.Controls)
                {
                    if (control.Name.Equals(controlName))
                    {
                        (control as PictureEdit).Image = value ? LUEnabled.Image : LUDisabled.Image;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// search for the buttons control in order to set the visibility
        /// </summary>
        /// <param name="controlName">the control name to search to change state</param>
        /// <param name="value">the value used to find text on frmRaceControl</param>
        private void searchLaneButtons(string controlName, bool value)
        {
            // Scans only the direct children of groupPool and enables or disables every button
            // whose Name matches. Any exception is caught and dropped, which also ends the scan.
            try
            {
                foreach (Control control in groupPool.Controls)
                {
                    if (control.Name.Equals(controlName))
                    {
                        (control as SimpleButton).Enabled = value;
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        #endregion

        //COMMON ACTIONS
        /// <summary>
        /// end communication with device
        /// </summary>
        /// <returns>the result of initialization</returns>
        public bool endCommunication()
        {
            // The simulator holds no link, so ending communication always succeeds.
            return true;
        }

        /// <summary>
        /// get a list of devices with serial port of device connected
        /// </summary>
        /// <returns>return a list of COM</returns>
        public string[] GetDeviceList()
        {
            // The only device offered is the simulator itself, under this fixed name, in the first
            // of the ten entries the callers read.
            return new string[] { "SIMULATOR" }.Concat(new string[9]).ToArray();
        }

        /// <summary>
        /// initialize communication with device
        /// </summary>
        /// <param name="errMessage">the err message</param>
        /// <param name="clientDevice">the interface for communication</param>
        /// <returns>the result of initialization</returns>
        public bool initCommunication(ref string errMessage, csDeviceInterface clientDevice)
        {
            // There is nothing to open, so this always reports success and leaves errMessage and
            // clientDevice untouched. The interface is stored by initDevice instead.
            return true;
        }

        /// <summary>
        /// clientDevice is the interface of swimManager for callback Receive methods /
        /// </summary>
        /// <param name="clientDevice">the interface for communication</param>
        public void initDevice(csDeviceInterface clientDevice)
        {
            // Every client callback raised by this form goes through this reference, so it must be
            // set before readCommand, the race start methods or the buttons are used.
            deviceInterface = clientDevice;
        }

        /// <summary>
        /// initialize the device response
        /// </summary>
        public void initializeResponseCU()
        {
            // Sets every status and mode flag listed here to false, including ModeInitRace and
            // ModeEndRace, so readCommand falls back to processMessage. The action list, start
            // times and last lap are left as they are.
            deviceTimingResponse.OK_START = false;
            deviceTimingResponse.OK_RESET = false;
            deviceTimingResponse.OK_STOP = false;
            deviceTimingResponse.OK_MTID = false;
            deviceTimingResponse.OK_RPCFREQUEST = false;
            deviceTimingResponse.OK_BATCU = false;
            deviceTimingResponse.OK_BATCUREQUEST = false;
            deviceTimingResponse.OK_RPCFASIGNATION = false;
            deviceTimingResponse.OK_BATSU = false;
            deviceTimingResponse.OK_BATSUREQUEST = false;
            deviceTimingResponse.OK_RPSTATE = false;
            deviceTimingResponse.OK_SDSTATE = false;
            deviceTimingResponse.Err_disconn = false;
            deviceTimingResponse.OK_START_UNIT = false;
            deviceTimingResponse.OK_LANE_UNIT_LAP = false;
            deviceTimingResponse.ModeInitRace = false;
            deviceTimingResponse.ModeInitRaceManual = false;
            deviceTimingResponse.ModeIDLU = false;
            deviceTimingResponse.ModeCheckPressButtons = false;
            deviceTimingResponse.ModeBroadCast = false;
            deviceTimingResponse.ModeTest = false;
            deviceTimingResponse.OK_PRINT = false;
            deviceTimingResponse.OK_PRINTINI = false;
            deviceTimingResponse.OK_PRINTDATA = false;
            deviceTimingResponse.OK_PRINTEND = false;
            deviceTimingResponse.OK_PRINTLINENUMBER = false;
            deviceTimingResponse.ModeEndRace = false;
            deviceTimingResponse.ForceStop = false;
            deviceTimingResponse.CheckLUSwim8 = false;
            deviceTimingResponse.ModeTestConnection = false;
            deviceTimingResponse.RaceRunning = false;
            deviceTimingResponse.AutoRecovery = false;
            deviceTimingResponse.EndRaceRequested = false;
        }
        #region SWIM3

        /// <summary>
        /// initRace is used at beggining of the race in order to prepare the device to send commands for swim 3.0
        /// </summary>
        /// <param name="modeCheck">true if the initialization is for check lane units</param>
        private void initRaceSettings(bool modeCheck)
        {
            // With ModeInitRace set, readCommand sends every reply to the start and end protocol
            // instead of processMessage.
            deviceTimingResponse.ModeInitRace = true;
            deviceTimingResponse.ModeCheckPressButtons = modeCheck;
            deviceTimingResponse.ActionsStart = new csActionsStart();
            // The list is reset to a single STEP. StartEndProtocoloSwim3 counts entries, and its
            // checks for 4 and 7 rely on this starting count of one.
            deviceTimingResponse.GeneralActionsList.Clear();
            deviceTimingResponse.GeneralActionsList.Add("STEP");
            // Clears the start-unit time left over from an earlier race.
            deviceTimingResponse.InitTimeSecondsStartUNIT = 0;
            deviceTimingResponse.ActionsStart.Stop = "BEGIN";
        }

        /// <summary>
        /// initRaceSwim3
        /// </summary>
        /// <param name="modeCheck">mode check started</param>
        public void initRaceSwim3(bool modeCheck)
        {
            initRaceSettings(modeCheck);
            // There is no hardware to wait for, so the start acknowledgement is reported to the
            // client right away.
            deviceInterface.ReceiveOKStartProcedure("OK_START<");
            // startTime is the zero point that processDateTime measures from, so the Start button
            // reports the time elapsed since this call.
            startTime = DateTime.Now;
            lblTimeCrono.ForeColor = Color.Green;
            // Start is enabled only once startTime has been set.
            btnStart.Enabled = true;
        }


        /// <summary>
        /// used only in swim 8.0 for simulator
        /// </summary>
        /// <param name="modeCheck">mode check started</param>
        public void initRaceSwim8H(bool modeCheck)
        {
            // Only the acknowledgement is sent; no mode flags, action list or startTime are set on
            // this path.
            deviceInterface.ReceiveOKStartProcedure("OK_START<");
        }

        /// <summary>
        /// are the comport opened ?
        /// </summary>
        /// <returns>true if the device is opened</returns>
        public bool isTimingPortOpen()
        {
            // There is no port, so this always reports open.
            return true;
        }

        /// <summary>
        /// read command swim timming device
        /// </summary>
        /// <param name="dataReceived">data received string</param>
        public void readCommand(string dataReceived)
        {
            try
            {
                // The order of checks decides the route. A reset reply in connection-test mode is
                // reported as a test. Then, while ModeInitRace or ModeEndRace is set, every
                // message goes to the start and end protocol, which drops anything that is not an
                // OK reply, so time strings are not processed in those modes.
                if (deviceTimingResponse.ModeTestConnection && dataReceived.StartsWith("OK_RESET<"))
                {
                    deviceInterface.ReceiveTestConnection();
                }
                else if (deviceTimingResponse.ModeInitRace)
                {
                    processStartEndRaceProtocol(dataReceived);
                }
                else if (deviceTimingResponse.ModeEndRace)
                {
                    processStartEndRaceProtocol(dataReceived);
                }
                else if(dataReceived.StartsWith("OK_PRINT<") && dataReceived.EndsWith("<"))
                {
                    deviceTimingResponse.OK_PRINT = true;
                    deviceInterface.ReceivePrintTest(dataReceived);
                }
                else
                {
                    // Everything else, both time strings and other OK replies, goes to
                    // processMessage.
                    processMessage(dataReceived);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// sendCommand from swimmanager for device
        /// </summary>
        /// <param name="dataReceived">data received</param>
        /// <param name="isHexa">is it an hexadecimal ?</param>
        /// <param name="bytestosend">bytes array to send</param>
        public void sendCommand(string dataReceived, bool isHexa, byte[] bytestosend)
        {
            try
            {
                // Each recognised prefix plays the device by answering with the matching OK reply
                // through readCommand in the same call. Prefixes are checked in this order, RESET
                // first.
                if (dataReceived.StartsWith("RESET_>"))
                {
                    // A reset clears the clock display and shows it in red.
                    lblTimeCrono.Text = "00:00:00.00";
                    lblTimeCrono.ForeColor = Color.Red;
                    readCommand("OK_RESET<");
                }
                else if (dataReceived.StartsWith("STOP_>"))
                {
                    lblTimeCrono.ForeColor = Color.Red;
                    readCommand("OK_STOP<");
                }
                else if (dataReceived.StartsWith("START_>"))
                {
                    readCommand("OK_START<");
                }
                else if (dataReceived.StartsWith("PRINTINI_>"))
                {
                    readCommand("OK_PRINTINI<");
                }
                else if (dataReceived.StartsWith("PRINTEND_>"))
                {
                    readCommand("OK_PRINTEND<");
                }
                else if (dataReceived.StartsWith("PRINTLINENUMBER_"))
                {
                    readCommand("OK_PRINTLINENUMBER<");
                }
                else if (dataReceived.StartsWith("PRINTDATA_"))
                {
                    readCommand("OK_PRINTDATA<");
                }
                else if (dataReceived.Equals("SHOW"))
                {
                    loadTimingSettings();
                    Show();
                }
                else if (isHexa)
                {
                    lblTimeCrono.Text = dataReceived;
                    lblTimeCrono.ForeColor = Color.Blue;
                }
                else
                {
                    // Anything else, such as a T time string from the Start button, is treated as
                    // if the device had sent it.
                    readCommand(dataReceived);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// to process results form unit timing received
        /// </summary>
        /// <param name="indata">data string received</param>
        private void processMessage(string indata)
        {
            try
            {
                // Creates a default response object when none exists, so the flag writes below
                // have a target.
                if (deviceTimingResponse == null)
                {
                    deviceTimingResponse = new csResponseCU();
                }

                // A null or empty message is ignored.
                if (!string.IsNullOrEmpty(indata)) //empty message
                {
                    // A time string is stored raw and then parsed by its length.
                    if (indata.StartsWith("T") && indata.EndsWith("<")) //time received from unit
                    {
                        deviceTimingResponse.CommandResponse = indata;
                        setTimeCommandsSwim3(indata);
                    }

                    // An OK reply sets its flag and is stored. It is then handed to the client
                    // through ReceiveStop, whatever the reply was.
                    if (indata.StartsWith("OK") && indata.EndsWith("<")) //has an ok received
                    {
                        setOKCommands(indata);
                        deviceTimingResponse.OkCommandsResponse = indata;
                        deviceInterface.ReceiveStop(indata);
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// to process a time message received from the device
        /// </summary>
        /// <param name="indata">data string received</param>
        public void setTimeCommandsSwim3(string indata)
        {
            try
            {
                // An 8-character string is a start-unit time: T, then two digits each of minutes,
                // seconds and hundredths, then <. For T012345< the parts are 60000, 23000 and 450,
                // giving 83450 milliseconds.
                if (indata.Length == 8) //START UNIT OR LAP
                {
                    string timeReceived = indata.Substring(1, indata.Length - 2);
                    Double min = Double.Parse(indata.Substring(1, 2)) * 60 * 1000;
                    Double seconds = Double.Parse(indata.Substring(3, 2)) * 1000;
                    Double centeseconds = Double.Parse(indata.Substring(5, 2)) * 10;
                    Double timeInSecondsReceived = min + seconds + centeseconds; //time received from central unit
                    // The start moment is set to the current time plus the decoded duration.
                    DateTime timeStartUNIT = DateTime.Now.AddMilliseconds(timeInSecondsReceived);

                    deviceTimingResponse.InitTimeSecondsStartUNIT = timeInSecondsReceived;
                    deviceTimingResponse.InitTimeStartUNIT = timeStartUNIT;
                    deviceTimingResponse.InitStartTimeReceived = timeReceived;
                    deviceTimingResponse.OK_START_UNIT = true;

                    // A start time that arrives while the race is running is reported as a false
                    // start; otherwise it is reported as the unit's start.
                    if (deviceTimingResponse.RaceRunning)
                    {
                        deviceInterface.ReceiveFalseStart();
                    }
                    else
                    {
                        deviceInterface.ReceiveOKStartUNIT(indata);
                    }
                }

                // A 14-character string is a lap: the same seven-character time, then three
                // two-digit lane unit fields, then <.
                if (indata.Length == 14) //find time for a lap
                {
                    deviceTimingResponse.OK_LANE_UNIT_LAP = true;
                    getLapTime(indata);
                    deviceInterface.ReceiveLapTimes(indata);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// process a time response for a lap / time response is already received like T123456
        /// </summary>
        /// <param name="indata">data string received</param>
        private void getLapTime(string indata)
        {
            try
            {
                csTimingLap lapReceived = new csTimingLap();
                string timeReceived = indata.Substring(1, 6);
                // The time is decoded as in setTimeCommandsSwim3. For example, T012345 gives 83450
                // ms and TimeParsed 01:23.45.
                Double min = Double.Parse(indata.Substring(1, 2)) * 60 * 1000;
                Double seconds = Double.Parse(indata.Substring(3, 2)) * 1000;
                Double centeseconds = Double.Parse(indata.Substring(5, 2)) * 10;
                Double timeInSecondsReceived = min + seconds + centeseconds; //time received from central unit
                DateTime timeStartUNIT = DateTime.Now.AddMilliseconds(timeInSecondsReceived);
                lapReceived.MilliSecondsReceived = timeInSecondsReceived;
                lapReceived.DateReceived = timeStartUNIT;
                lapReceived.CentralUnitData = indata;
                lapReceived.MsgReceived = indata.Substring(1, 6);
                lapReceived.TimeParsed = indata.Substring(1, 2) + ":" + indata.Substring(3, 2) + "." + indata.Substring(5, 2);
                // The three fields at positions 7, 9 and 11 map to sensors 0, 1 and 2. Each field
                // that is not 00 sets IDLaneUnit and Sensor, so when several are set the later
                // field wins. When all are 00, both keep csTimingLap's defaults.
                string timingLU4 = indata.Substring(7, 2);
                string timingLU5 = indata.Substring(9, 2);
                string timingLU6 = indata.Substring(11, 2);

                if (!timingLU4.Equals("00"))
                {
                    lapReceived.IDLaneUnit = timingLU4;
                    lapReceived.Sensor = 0;
                }

                if (!timingLU5.Equals("00"))
                {
                    lapReceived.IDLaneUnit = timingLU5;
                    lapReceived.Sensor = 1;
                }

                if (!timingLU6.Equals("00"))
                {
                    lapReceived.IDLaneUnit = timingLU6;
                    lapReceived.Sensor = 2;
                }

                // Only the latest lap is kept, and each new lap replaces it.
                deviceTimingResponse.LapReceived = lapReceived;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// process a time result from central unit
        /// </summary>
        /// <param name="indata">data string received</param>
        private void setOKCommands(string indata)
        {
            // The whole string is compared, and only these four replies set a flag. Any other OK
            // reply leaves the flags unchanged.
            switch (indata)
            {
                case "OK_START<":
                    {
                        deviceTimingResponse.OK_START = true;
                        break;
                    }
                case "OK_STOP<":
                    {
                        deviceTimingResponse.OK_STOP = true;
                        break;
                    }
                case "OK_RESET<":
                    {
                        deviceTimingResponse.OK_RESET = true;
                        break;
                    }
                case "OK_MTID<":
                    {
                        deviceTimingResponse.OK_MTID = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// process swim3.0 start end race protocol
        /// </summary>
        /// <param name="indata">data string received</param>
        private void processStartEndRaceProtocol(string indata)
        {
            try
            {
                // Anything that is not an OK reply is ignored during the start and end protocol.
                if (indata.StartsWith("OK") && indata.EndsWith("<"))
                {
                    StartEndProtocoloSwim3(indata);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// init process race programma
        /// </summary>
        /// <param name="indata"></param>
        private void StartEndProtocoloSwim3(string indata)
        {
            try //swim 3.0 start procedure
            {
                // Take the list seeded with one STEP by initRaceSettings, printing on and
                // PrintEachLap off. OK_STOP (2 entries) sends RESET. OK_RESET (3) sends the first
                // line number list. OK_PRINTLINENUMBER (4) sends the second list, and the next one
                // (5) sends PRINTINI. OK_PRINTINI (6) sends the first PRINTDATA. OK_PRINTDATA (7)
                // sends the second, and the next one (8) clears the list and sends START. Finally
                // OK_START reports the start procedure.
                switch (indata)
                {
                    case "OK_START<":
                        // The start acknowledgement ends the chain and is passed to the client.
                        deviceInterface.ReceiveOKStartProcedure(indata);
                        break;
                    // The end of printing is reported to the client as the end of the race.
                    case "OK_PRINTEND<":
                        deviceInterface.ReceiveEndRace(indata);
                        break;
                    case "OK_STOP<":
                        // A stop is followed by a reset. The added STEP keeps the count in step
                        // with the sequence that follows.
                        deviceTimingResponse.GeneralActionsList.Add("STEP");
                        sendCommandStartSwim3("RESET_>", false, null);
                        break;

                    case "OK_RESET<":
                        {
                            // In test mode the reset goes straight to START and returns, which
                            // skips the end-race report below.
                            if (deviceTimingResponse.ModeTest)
                            {
                                sendCommandStartSwim3("START_>", false, null);
                                return;
                            }
                            else if (deviceTimingResponse.ModeInitRace)
                            {
                                // Line numbers and print data are sent only when a printer or COM
                                // output is enabled and results are not printed per lap. Otherwise
                                // the list is cleared and the race starts at once.
                                if (Program.MeetManager.TaltaniaMeet.TimingSettings.PrinterConnected || Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled)
                                {
                                    if (!Program.MeetManager.TaltaniaMeet.TimingSettings.PrintEachLap)
                                    {
                                        deviceTimingResponse.GeneralActionsList.Add("STEP");
                                        // The argument true requests the first line number list.
                                        // The second list, requested with false, is sent on the
                                        // next reply.
                                        string klinenumberList = csLaneUnitsManager.getPrintLineNumberList(true);
                                        klinenumberList = "PRINTLINENUMBER_" + klinenumberList + "_>";
                                        sendCommandStartSwim3(klinenumberList, false, null);
                                    }
                                    else
                                    {
                                        deviceTimingResponse.GeneralActionsList.Clear();
                                        sendCommandStartSwim3("START_>", false, null);
                                    }

                                }
                                else
                                {
                                    deviceTimingResponse.GeneralActionsList.Clear();
                                    sendCommandStartSwim3("START_>", false, null);
                                }

                            }

                            // This is checked apart from ModeInitRace, so in end-race mode a reset
                            // is reported to the client as the end of the race.
                            if (deviceTimingResponse.ModeEndRace)
                            {
                                deviceInterface.ReceiveEndRace(indata);
                            }

                            break;
                        }

                    case "OK_PRINTLINENUMBER<":
                        deviceTimingResponse.GeneralActionsList.Add("STEP");
                        // A count of 4 means this is the reply to the first list, so the second
                        // list follows. At 5 the line numbers are done and PRINTINI follows.
                        if (deviceTimingResponse.GeneralActionsList.Count == 4)
                        {
                            string klinenumberList = csLaneUnitsManager.getPrintLineNumberList(false);
                            klinenumberList = "PRINTLINENUMBER_" + klinenumberList + "_>";
                            sendCommandStartSwim3(klinenumberList, false, null);
                        }
                        else
                        {
                            sendCommandStartSwim3("PRINTINI_>", false, null);
                        }
                        break;

                    case "OK_PRINTINI<":
                        {
                            deviceTimingResponse.GeneralActionsList.Add("STEP");
                            string statisticEvent = String.Empty;
                            try
                            {
                                // Built from the event key, the heat number and the current date
                                // and time. Any exception, such as a null RunningHeat during a
                                // test, gives TEST EVENT instead.
                                statisticEvent = deviceTimingResponse.RunningHeat.HeatEvent.eventKey + "-" + deviceTimingResponse.RunningHeat.HeatNumber.ToString() + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                            }
                            catch (Exception ex)
                            {
                                statisticEvent = "TEST EVENT";
                            }
                            sendCommandStartSwim3("PRINTDATA_" + statisticEvent, false, null);
                            break;
                        }

                    case "OK_PRINTDATA<":
                        deviceTimingResponse.GeneralActionsList.Add("STEP");
                        // A count of 7 marks the reply to the first data line, so the entry
                        // description and heat number follow. At 8 the list is cleared and START
                        // is sent.
                        if (deviceTimingResponse.GeneralActionsList.Count == 7)
                        {
                            string statisticSper = string.Empty;
                            try
                            {
                                statisticSper = Program.MeetManager.getDescriptionForEntries(deviceTimingResponse.RunningHeat.HeatEvent.eventKey, deviceTimingResponse.RunningHeat.HeatEvent.eventIdInternal, true, true) + " " + Strings.RUN_MEET_HeatNumber + " " + deviceTimingResponse.RunningHeat.HeatNumber.ToString();
                            }
                            catch (Exception ex)
                            {
                                // Used when the running heat or its event cannot be read.
                                statisticSper = "TEST EVENT2";
                            }
                            sendCommandStartSwim3("PRINTDATA_" + statisticSper, false, null);
                        }
                        else
                        {
                            deviceTimingResponse.GeneralActionsList.Clear();
                            sendCommandStartSwim3("START_>", false, null);
                        }
                        break;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// to control sen command finally with exceptions
        /// </summary>
        /// <param name="serialCmd">serial command</param>
        /// <param name="isHexa">is hexadecimal?</param>
        /// <param name="bytestosend">bytes array to send</param>
        private void sendCommandStartSwim3(string serialCmd, bool isHexa, byte[] bytestosend)
        {
            try
            {
                sendCommand(serialCmd, isHexa, bytestosend);
            }
            catch (Exception ex)
            {
                // An exception from sendCommand is reported to the client as a read error with an
                // empty message.
                deviceInterface.ReceiveErrReading(String.Empty);
            }
        }
        #endregion

        #region SWIM8H

        /// <summary>
        /// to process a time message received from the device
        /// </summary>
        /// <param name="indata">data string received</param>
        public void setTimeCommands(string indata)
        {
            //nothing here
        }
     
        #endregion

        /// <summary>
        /// to terminate prog
        /// </summary>
        public void Terminate()
        {

        }

        #region START
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Sends a T time with no lane fields, which sendCommand passes to readCommand. Outside
            // the init and end race modes, processMessage decodes it as a start-unit time. False
            // start and Stop then become available.
            sendCommand(processDateTime("OK_START_UNIT<"), false, null);
            btnFalseStart.Enabled = true;
            btnStop.Enabled = true;
        }

        private string processDateTime(string commandType)
        {
            TimeSpan ts;
            string totalMin;
            string totalSeconds;
            string totalCenteseconds;
            string totalMinutesFormatted;
            string currentTimeSwim3;
            try
            {
                // Elapsed time since startTime, which initRaceSwim3 sets. Only the Minutes
                // component is used, so hours are dropped and minutes wrap at 60.
                ts = DateTime.Now - startTime;
                totalMin = ts.Minutes.ToString().PadLeft(2, ('0'));
                totalSeconds = ts.Seconds.ToString().PadLeft(2, ('0'));
                // Milliseconds divided by 10 is integer division, giving hundredths from 0 to 99.
                // For example, 1 min 23.456 s becomes T012345.
                totalCenteseconds = (ts.Milliseconds / 10).ToString().PadLeft(2, ('0'));
                totalMinutesFormatted = "T" + totalMin + totalSeconds + totalCenteseconds;

                // A start-unit request gets only the 8-character time followed by <.
                if (commandType.Equals("OK_START_UNIT<"))
                {
                    currentTimeSwim3 = totalMinutesFormatted + "<";
                }
                else
                {
                    // Other command types are read by fixed position: indicator at 0-2, start
                    // marker at 3-4 and one lap digit at 5. BT_S_3 gives 13, padded with 1 for S_,
                    // while BT_X_3 gives 23. BT_, TP_ and RP_ place this value in the third,
                    // second or first lane field, which getLapTime reads as sensor 2, 1 or 0.
                    string lapNumber = commandType.Substring(5, 1);
                    string indicator = commandType.Substring(0, 3);
                    string isStart = commandType.Substring(3, 2);
                    lapNumber = lapNumber.PadLeft(2, isStart.Equals("S_") ? ('1') : ('2'));
                    switch (indicator)
                    {
                        case "BT_":
                            currentTimeSwim3 = totalMinutesFormatted + "0000" + lapNumber + "<";
                            break;
                        case "TP_":
                            currentTimeSwim3 = totalMinutesFormatted + "00" + lapNumber + "00<";
                            break;
                        case "RP_":
                            currentTimeSwim3 = totalMinutesFormatted + lapNumber + "0000<";
                            break;
                        // An unknown indicator produces an empty string.
                        default:
                            currentTimeSwim3 = string.Empty;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A command type shorter than six characters makes Substring throw, and the result
                // is an empty string.
                currentTimeSwim3 = string.Empty;
            }
            return currentTimeSwim3;
        }
        #endregion

        #region FALSE START
        private void btnFalseStart_Click(object sender, EventArgs e)
        {
            // Acts only while the connected device reports a running race. The second start time
            // it sends is turned into a false start by setTimeCommandsSwim3 when
            // deviceTimingResponse.RaceRunning is set. Both buttons stay disabled until Start is
            // pressed again.
            if (csRaceControlManager.getdeviceConnected().responseCU.RaceRunning)
            {
                sendCommand(processDateTime("OK_START_UNIT<"), false, null);
                btnFalseStart.Enabled = false;
                btnStop.Enabled = false;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stopping is left to toolbar action 2 of frmRaceControl, and no command is sent to
            // this device from here.
            csToolbarManager.executeToolBarAction("frmRaceControl", 2, null);
            btnFalseStart.Enabled = false;
            btnStop.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Empty handler, so clicks have no effect.
        /// </summary>
        private void labelSides_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, before the base form
            // does its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
