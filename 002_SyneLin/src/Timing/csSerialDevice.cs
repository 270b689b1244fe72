/*
 * Drives a swim timing central unit over a serial port at 19200 8N1. initCommunication opens the
 * port named in responseCU and starts a background reader that builds bytes into frames: most
 * frames end at '<', while an 8H time frame starting with 'T' ends at a fixed length. readCommand
 * sends each frame to a handler chosen first by the mode flags of the shared csResponseCU and then
 * by the frame's prefix. Each handler writes flags and decoded values (times, lane ids, voltage,
 * SD state) into that object before it calls the matching csDeviceInterface callback, so those
 * callbacks run on the reader thread. A Swim-3 start is a chain driven by replies: each
 * acknowledgement in startEndProtocol sends the next command until START.
 */
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace SyneLin.Timing
{
    /// <summary>
    /// The Swim-3 / Swim-8H central unit on a serial port. Commands (csTimingConstants) are written
    /// as text, or as raw bytes for the lane-unit frames; replies end with "&lt;" and are read on a
    /// thread of their own. Each reply sets the matching flags and values of responseCU and goes to
    /// the csDeviceInterface callback that frmTimingSimulator calls for the same message. Bytes map
    /// one to one to characters (ISO-8859-1), so binary fields survive.
    /// </summary>
    public class csSerialDevice : csDevice
    {
        /// <summary>
        /// 19200 8N1, no handshake: the port settings of the unit's time-string decoding in
        /// frmExportManager.
        /// </summary>
        private const int BAUD_RATE = 19200;
        /// <summary>
        /// An 8H time frame: "T", minutes, seconds, hundredths, the twelve sensor groups
        /// (INDEX_8H_SB_START_SIDE_1_8 .. INDEX_8H_PB_TURN_SIDE_9_16), "&lt;". A byte 0x21 ("!")
        /// stands for 0 and 0x3F ("?") for 0x80 in the groups.
        /// </summary>
        private const int LENGTH_8H_FRAME = csTimingConstants.INDEX_8H_PB_TURN_SIDE_9_16 + 2;

        /// <summary>
        /// Code page 28591 maps bytes 0x00–0xFF to the characters U+0000–U+00FF one to one. The
        /// port, readPort and setTimeCommands8H all use it, so a raw byte survives the trip through
        /// a string and back.
        /// </summary>
        private static readonly Encoding latin1 = Encoding.GetEncoding(28591);
        /// <summary>
        /// Replaced on each initCommunication. sendCommand and isTimingPortOpen always act on the
        /// latest port.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// The reader of the latest port. initCommunication joins it before it opens a new one.
        /// </summary>
        private Thread readThread;
        /// <summary>
        /// Set by initDevice or initCommunication. Every reply handler and send error reports
        /// through it, so it must be set before traffic starts.
        /// </summary>
        private csDeviceInterface deviceInterface;
        /// <summary>
        /// State shared by the reader thread, which writes it, and the callbacks and callers, which
        /// read it.
        /// </summary>
        private csResponseCU deviceTimingResponse = new csResponseCU();

        /// <summary>
        /// Replacing this object redirects the handlers, because they read the field on each
        /// access. PortName and ProtocolSwim are read from whichever object is set.
        /// </summary>
        public csResponseCU responseCU { get { return deviceTimingResponse; } set { deviceTimingResponse = value; } }

        #region connection

        /// <summary>
        /// The serial ports of this machine, USB adapters first (Linux lists every /dev/ttyS*), in
        /// the ten entries the callers read, empty where there is no port.
        /// </summary>
        public string[] GetDeviceList()
        {
            // OrderBy on a bool puts false first and keeps the original order inside each group.
            // Then ten nulls are appended and the first ten kept. Example: ["/dev/ttyS0",
            // "/dev/ttyUSB0"] gives ["/dev/ttyUSB0", "/dev/ttyS0", null × 8]. Ports after the
            // tenth are dropped.
            return SerialPort.GetPortNames().OrderBy(p => p.StartsWith("/dev/ttyS")).Concat(new string[10]).Take(10).ToArray();
        }

        /// <summary>
        /// Only records the callback target; no port is opened here.
        /// </summary>
        public void initDevice(csDeviceInterface clientDevice)
        {
            deviceInterface = clientDevice;
        }

        /// <summary>
        /// Opens responseCU.PortName and starts reading it.
        /// </summary>
        public bool initCommunication(ref string errMessage, csDeviceInterface clientDevice)
        {
            try
            {
                // Set first so that errors raised later in this method, or by the new reader,
                // reach the new client.
                deviceInterface = clientDevice;
                // The reader of the closed port ends first (within its read timeout): a read it
                // still has pending would take a byte from the port opened here.
                readThread?.Join(1000);
                // The port name comes from responseCU, so the caller sets PortName before calling.
                serialPort = new SerialPort(deviceTimingResponse.PortName, BAUD_RATE, Parity.None, 8, StopBits.One);
                serialPort.Handshake = Handshake.None;
                serialPort.Encoding = latin1;
                // With no data, ReadByte throws TimeoutException every 500 ms. readPort then tests
                // IsOpen again, which lets an old reader end within the one-second Join.
                serialPort.ReadTimeout = 500;
                serialPort.Open();
                deviceTimingResponse.OK_PORT_OPEN = true;
                // The lambda captures this local, not the field, so the thread keeps reading the
                // port it was started for even after a later call replaces serialPort.
                SerialPort port = serialPort;
                // A background thread does not keep the process alive when the application exits.
                readThread = new Thread(() => readPort(port)) { IsBackground = true };
                readThread.Start();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the reason goes back through errMessage and OK_PORT_OPEN is cleared.
                // The new serialPort object stays assigned but unopened, so isTimingPortOpen
                // reports false.
                errMessage = ex.Message;
                deviceTimingResponse.OK_PORT_OPEN = false;
                return false;
            }
        }

        /// <summary>
        /// Closes the port; returns whether it is still open.
        /// </summary>
        public bool endCommunication()
        {
            try
            {
                // With no port ever opened there is nothing to close, and the method still returns
                // false.
                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();
                deviceTimingResponse.OK_PORT_OPEN = false;
                // The result is the port's state after the close, so false means the port is
                // closed.
                return isTimingPortOpen();
            }
            catch (Exception)
            {
                // On an exception OK_PORT_OPEN is left as it was; only the real port state is
                // returned.
                return isTimingPortOpen();
            }
        }

        public bool isTimingPortOpen()
        {
            return serialPort != null && serialPort.IsOpen;
        }

        public void sendCommand(string dataReceived, bool isHexa = false, byte[] bytestosend = null)
        {
            try
            {
                // Raw bytes are written only when both isHexa is set and an array is given.
                // Otherwise the text goes through latin1, one byte per character.
                if (isHexa && bytestosend != null)
                    serialPort.Write(bytestosend, 0, bytestosend.Length);
                else
                    serialPort.Write(dataReceived);
            }
            catch (Exception ex)
            {
                // After a write error, Err_disconn tells whether the port is gone or still open.
                // The caller gets no exception, only the ReceiveErrReading callback.
                deviceTimingResponse.Err_disconn = !isTimingPortOpen();
                deviceInterface.ReceiveErrReading(ex.Message);
            }
        }

        /// <summary>
        /// Reads the port it was started for until that port is closed, so a reopened port has
        /// one reader.
        /// </summary>
        private void readPort(SerialPort port)
        {
            // Persists across reads, so a frame can arrive split over several reads and timeouts.
            List<byte> frame = new List<byte>();
            while (port.IsOpen)
            {
                try
                {
                    // ReadByte gives -1 at end of stream; that value is skipped, not stored.
                    int value = port.ReadByte();
                    if (value < 0)
                        continue;
                    frame.Add((byte)value);
                    // In 8H mode a frame starting with 'T' carries binary time and sensor bytes,
                    // and any of them may equal '<'. Such a frame is cut by length instead:
                    // indices 0 through the last group index, plus the '<' after it, make the last
                    // index + 2 bytes.
                    bool frame8H = frame[0] == 'T' && deviceTimingResponse.ProtocolSwim == "8H";
                    if (frame8H ? frame.Count == LENGTH_8H_FRAME : value == '<')
                    {
                        // Cleared before dispatch, so the next byte always starts a new frame
                        // whatever readCommand does.
                        string message = latin1.GetString(frame.ToArray());
                        frame.Clear();
                        readCommand(message);
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    // A timeout keeps the partial frame so it can still complete. Any other read
                    // error discards it, and the loop then ends once the port reports closed.
                    frame.Clear();
                }
            }
        }

        #endregion

        #region race

        public void initializeResponseCU()
        {
            // Every mode and acknowledgement flag goes back to false. OK_PORT_OPEN, PortName,
            // ProtocolSwim and the received values are not reset.
            csResponseCU r = deviceTimingResponse;
            r.OK_START = r.OK_RESET = r.OK_STOP = r.OK_MTID = r.OK_RPCFREQUEST = r.OK_BATCU = false;
            r.OK_BATCUREQUEST = r.OK_RPCFASIGNATION = r.OK_BATSU = r.OK_BATSUREQUEST = r.OK_RPSTATE = false;
            r.OK_SDSTATE = r.Err_disconn = r.OK_START_UNIT = r.OK_LANE_UNIT_LAP = false;
            r.ModeInitRace = r.ModeInitRaceManual = r.ModeIDLU = r.ModeCheckPressButtons = r.ModeBroadCast = false;
            r.ModeTest = r.OK_PRINT = r.OK_PRINTINI = r.OK_PRINTDATA = r.OK_PRINTEND = r.OK_PRINTLINENUMBER = false;
            r.ModeEndRace = r.ForceStop = r.CheckLUSwim8 = r.ModeTestConnection = false;
            r.RaceRunning = r.AutoRecovery = r.EndRaceRequested = false;
        }

        private void initRaceSettings(bool modeCheck)
        {
            // While ModeInitRace is set, readCommand sends only OK replies, to startEndProtocol,
            // and drops every other frame.
            deviceTimingResponse.ModeInitRace = true;
            deviceTimingResponse.ModeCheckPressButtons = modeCheck;
            deviceTimingResponse.ActionsStart = new csActionsStart();
            deviceTimingResponse.GeneralActionsList.Clear();
            // The single entry counts the STOP the Swim-3 start sends first. startEndProtocol adds
            // one per reply and tests the count.
            deviceTimingResponse.GeneralActionsList.Add(csTimingConstants.STEP_ACTION);
            deviceTimingResponse.InitTimeSecondsStartUNIT = 0;
            deviceTimingResponse.ActionsStart.Stop = csTimingConstants.ID_BEGIN;
        }

        /// <summary>
        /// Swim-3 start procedure: STOP, RESET, the printer header when one is connected, START.
        /// </summary>
        public void initRaceSwim3(bool modeCheck)
        {
            // Only STOP is sent here. RESET, the printer header and START follow one by one as
            // startEndProtocol gets each reply.
            initRaceSettings(modeCheck);
            sendCommand(csTimingConstants.STOP_SEND);
        }

        public void initRaceSwim8H(bool modeCheck)
        {
            initRaceSettings(modeCheck);
            // The 8H goes straight to START with an empty step list. ModeInitRace is still set, so
            // START_RESP reaches ReceiveOKStartProcedure through startEndProtocol.
            deviceTimingResponse.GeneralActionsList.Clear();
            sendCommand(csTimingConstants.START_SEND);
        }

        #endregion

        #region messages

        private void readCommand(string dataReceived)
        {
            try
            {
                // Only the reset reply is caught in test-connection mode. Other frames fall
                // through to the later branches.
                if (deviceTimingResponse.ModeTestConnection && dataReceived.StartsWith(csTimingConstants.RESET_RESP))
                {
                    deviceInterface.ReceiveTestConnection();
                }
                else if (deviceTimingResponse.ModeIDLU)
                {
                    // While lane units are being identified, every frame, time frames included,
                    // goes to the MTID handler.
                    processMTIDMessage(dataReceived);
                }
                else if (deviceTimingResponse.ModeInitRace || deviceTimingResponse.ModeEndRace)
                {
                    // During a start or an end, frames that are not OK replies, including times,
                    // are ignored.
                    if (dataReceived.StartsWith(csTimingConstants.OK_RESP))
                        startEndProtocol(dataReceived);
                }
                else if (dataReceived.Equals(csTimingConstants.PRINT_RESP))
                {
                    deviceTimingResponse.OK_PRINT = true;
                    deviceInterface.ReceivePrintTest(dataReceived);
                }
                else if (dataReceived.StartsWith(csTimingConstants.TIME_RESP))
                {
                    deviceTimingResponse.CommandResponse = dataReceived;
                    // ProtocolSwim picks the decoder: binary groups for "8H", digit text
                    // otherwise.
                    if (deviceTimingResponse.ProtocolSwim == "8H")
                        setTimeCommands8H(dataReceived);
                    else
                        setTimeCommandsSwim3(dataReceived);
                }
                else if (dataReceived.StartsWith(csTimingConstants.OK_RESP))
                {
                    processOKMessage(dataReceived);
                }
                else if (dataReceived.StartsWith(csTimingConstants.ERR_DISCONNECTED))
                {
                    deviceTimingResponse.Err_disconn = true;
                    // The disconnect report goes out through ReceiveStop, with Err_disconn set
                    // first.
                    deviceInterface.ReceiveStop(dataReceived);
                }
                else
                {
                    deviceInterface.ReceiveErrReading(dataReceived);
                }
            }
            catch (Exception)
            {
                // A decoding failure, such as a parse of non-digits, reports the raw frame as a
                // read error.
                deviceInterface.ReceiveErrReading(dataReceived);
            }
        }

        /// <summary>
        /// Lane-unit identification: the reset of the side being mapped, then the ids the lane
        /// units send ("13&lt;", or one byte per unit on the 8H).
        /// </summary>
        private void processMTIDMessage(string indata)
        {
            csActionsMTID actions = deviceTimingResponse.ActionsMDTID;
            // A reset seen before any OK or id in this mapping marks the beginning (ID_BEGIN). One
            // seen after StartID is set marks the end (ID_END).
            if (indata.Equals(csTimingConstants.RESET_RESP))
            {
                deviceTimingResponse.OK_RESET = true;
                actions.Reset = string.IsNullOrEmpty(actions.StartID) ? csTimingConstants.ID_BEGIN : csTimingConstants.ID_END;
                deviceInterface.ProcessMTIDMessagesOK(indata);
            }
            else if (indata.StartsWith(csTimingConstants.OK_RESP))
            {
                // OK_MTID is true only for the exact MTID reply; any other OK reply clears it.
                deviceTimingResponse.OK_MTID = indata.Equals(csTimingConstants.MTID_RESP);
                actions.StartID = csTimingConstants.ID_BEGIN;
                deviceInterface.ProcessMTIDMessagesOK(indata);
            }
            else
            {
                // Any frame other than a reset or an OK is a lane-unit id. It is kept in
                // CommandResponse for the callback, and StartID is set so the next reset counts as
                // the end.
                actions.StartID = csTimingConstants.ID_BEGIN;
                deviceTimingResponse.CommandResponse = indata;
                deviceInterface.ProcessMTIDLaneUnits(indata);
            }
        }

        /// <summary>
        /// Start and end of a race, step by step as the simulator runs it: STOP, RESET, the printer
        /// header (line numbers, heat data), START; at the end STOP, RESET.
        /// </summary>
        private void startEndProtocol(string indata)
        {
            List<string> steps = deviceTimingResponse.GeneralActionsList;
            // Whole replies are compared, and replies not listed here are ignored. With a header
            // the step count runs: STOP 2 → RESET 3 → first line numbers 4 → second 5 → PRINTINI 6
            // → first PRINTDATA 7 → second 8 → START.
            switch (indata)
            {
                case csTimingConstants.START_RESP:
                    deviceInterface.ReceiveOKStartProcedure(indata);
                    break;
                case csTimingConstants.PRINTEND_RESP:
                    deviceInterface.ReceiveEndRace(indata);
                    break;
                case csTimingConstants.STOP_RESP:
                    steps.Add(csTimingConstants.STEP_ACTION);
                    sendCommand(csTimingConstants.RESET_SEND);
                    break;
                case csTimingConstants.RESET_RESP:
                    // In test mode a reset goes straight to START and returns, so no header is
                    // printed and no end-race callback is made.
                    if (deviceTimingResponse.ModeTest)
                    {
                        sendCommand(csTimingConstants.START_SEND);
                        return;
                    }
                    if (deviceTimingResponse.ModeInitRace)
                    {
                        // Without a header the step list is emptied and START follows the reset at
                        // once.
                        if (printHeader())
                        {
                            steps.Add(csTimingConstants.STEP_ACTION);
                            // true asks for the first line-number list; the second, with false, is
                            // sent when the step count reaches 4.
                            sendCommand(csTimingConstants.PRINTLINENUMBER_SEND + csLaneUnitsManager.getPrintLineNumberList(true) + csTimingConstants.END_CHAR_SEND);
                        }
                        else
                        {
                            steps.Clear();
                            sendCommand(csTimingConstants.START_SEND);
                        }
                    }
                    // Checked separately from ModeInitRace, so an end of race also finishes on the
                    // reset reply.
                    if (deviceTimingResponse.ModeEndRace)
                        deviceInterface.ReceiveEndRace(indata);
                    break;
                case csTimingConstants.PRINTLINENUMBER_RESP:
                    steps.Add(csTimingConstants.STEP_ACTION);
                    // 4 means only the first line-number list has been acknowledged. Example:
                    // STOP, RESET and the first list make 4 entries after this Add, so the second
                    // list is sent.
                    if (steps.Count == 4)
                        sendCommand(csTimingConstants.PRINTLINENUMBER_SEND + csLaneUnitsManager.getPrintLineNumberList(false) + csTimingConstants.END_CHAR_SEND);
                    else
                        sendCommand(csTimingConstants.PRINTINI_SEND);
                    break;
                case csTimingConstants.PRINTINI_RESP:
                    steps.Add(csTimingConstants.STEP_ACTION);
                    // heatLine(false) gives the line with event key, heat number, date and time.
                    sendCommand(csTimingConstants.PRINTDATA_SEND + heatLine(false) + csTimingConstants.END_CHAR_SEND);
                    break;
                case csTimingConstants.PRINTDATA_RESP:
                    steps.Add(csTimingConstants.STEP_ACTION);
                    // 7 means one PRINTDATA was acknowledged, so the description line follows. At
                    // 8 the header is complete and START goes out.
                    if (steps.Count == 7)
                    {
                        sendCommand(csTimingConstants.PRINTDATA_SEND + heatLine(true) + csTimingConstants.END_CHAR_SEND);
                    }
                    else
                    {
                        steps.Clear();
                        sendCommand(csTimingConstants.START_SEND);
                    }
                    break;
            }
        }

        /// <summary>
        /// The header is printed at the start when a printer or COM output is on and laps are not
        /// printed one by one.
        /// </summary>
        private static bool printHeader()
        {
            csMeetTimingSystem settings = Program.MeetManager.TaltaniaMeet.TimingSettings;
            // A header is printed only when a printer or COM output is on, and laps are not
            // printed one by one.
            return (settings.PrinterConnected || settings.OutputCOMEnabled) && !settings.PrintEachLap;
        }

        private string heatLine(bool description)
        {
            csMeetHeats heat = deviceTimingResponse.RunningHeat;
            try
            {
                // The description line joins the meet's description of the event, the heat-number
                // word and the number.
                if (description)
                    return Program.MeetManager.getDescriptionForEntries(heat.HeatEvent.eventKey, heat.HeatEvent.eventIdInternal, true, true) + " " + Strings.RUN_MEET_HeatNumber + " " + heat.HeatNumber.ToString();
                // The short date and time use the current culture's formats.
                return heat.HeatEvent.eventKey + "-" + heat.HeatNumber.ToString() + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            }
            catch (Exception)
            {
                // Any failure, such as no running heat, gives fixed text so the print step still
                // goes out.
                return description ? "TEST EVENT2" : "TEST EVENT";
            }
        }

        /// <summary>
        /// Replies "OK_...": the acknowledged command's flag, and the data some of them carry
        /// after their prefix.
        /// </summary>
        private void processOKMessage(string indata)
        {
            // data, without the trailing '<', is used to cut out fields. indata is kept whole for
            // the exact matches and the callbacks.
            string data = indata.TrimEnd('<');
            if (indata.StartsWith(csTimingConstants.RPSTATE_OK_RESP))
            {
                deviceTimingResponse.OK_RPSTATE = true;
                setLaneUnitValue(data.Substring(csTimingConstants.RPSTATE_OK_RESP.Length));
                deviceInterface.ReceiveMessageRPSTATE(indata);
            }
            else if (indata.StartsWith(csTimingConstants.RPCFREQUEST_RESP))
            {
                deviceTimingResponse.OK_RPCFREQUEST = true;
                setLaneUnitValue(data.Substring(csTimingConstants.RPCFREQUEST_RESP.Length));
                deviceInterface.ReceiveMessageRPAdvanced(indata);
            }
            else if (indata.StartsWith(csTimingConstants.RPCFASIGNATION_RESP))
            {
                deviceTimingResponse.OK_RPCFASIGNATION = true;
                setLaneUnitValue(data.Substring(csTimingConstants.RPCFASIGNATION_RESP.Length));
                deviceInterface.ReceiveMessageRPAdvanced(indata);
            }
            else if (indata.StartsWith(csTimingConstants.BATSUREQUEST_OK_RESP) || indata.StartsWith(csTimingConstants.BATCUREQUEST_OK_RESP))
            {
                // su chooses which of the two request flags is set; the other is cleared.
                bool su = indata.StartsWith(csTimingConstants.BATSUREQUEST_OK_RESP);
                deviceTimingResponse.OK_BATSUREQUEST = su;
                deviceTimingResponse.OK_BATCUREQUEST = !su;
                // The two bytes after the prefix are the voltage in ADC steps, read by getVoltage.
                deviceTimingResponse.ADC_VALUE = getVoltage(data.Substring((su ? csTimingConstants.BATSUREQUEST_OK_RESP : csTimingConstants.BATCUREQUEST_OK_RESP).Length));
                deviceInterface.ReceiveBATRequest(indata);
            }
            else if (indata.Equals(csTimingConstants.BATSUASIGNATION_OK_RESP) || indata.Equals(csTimingConstants.BATCUASIGNATION_OK_RESP))
            {
                deviceInterface.ReceiveBATAsignation(indata);
            }
            else if (indata.StartsWith(csTimingConstants.BATSU_OK_RESP) || indata.StartsWith(csTimingConstants.BATCU_OK_RESP))
            {
                // status "_" voltage: the status digit (LOW_BATT_VALUE / OK_BATT_VALUE), then the
                // voltage in ADC steps, high byte first
                bool su = indata.StartsWith(csTimingConstants.BATSU_OK_RESP);
                // The split stops at two parts, so a voltage byte equal to the separator stays
                // inside the second field.
                string[] fields = data.Substring(csTimingConstants.BATSU_OK_RESP.Length).Split(new[] { csTimingConstants.MSG_SEPARATOR[0] }, 2);
                deviceTimingResponse.OK_BATSU = su;
                deviceTimingResponse.OK_BATCU = !su;
                deviceTimingResponse.Status_BAT = fieldValue(fields[0]);
                // With no separator there is no voltage, and ADC_VALUE is set to float.MinValue.
                deviceTimingResponse.ADC_VALUE = fields.Length > 1 ? getVoltage(fields[1]) : float.MinValue;
                deviceInterface.ReceiveBATStatus(indata);
            }
            else if (indata.StartsWith(csTimingConstants.SDSTATE_OK_RESP))
            {
                deviceTimingResponse.OK_SDSTATE = true;
                // A field that is not a number makes int.Parse throw, and readCommand reports the
                // frame as a read error.
                deviceTimingResponse.SD_STATE = int.Parse(fieldValue(data.Substring(csTimingConstants.SDSTATE_OK_RESP.Length)));
                deviceInterface.ReceiveSDCard(indata);
            }
            else
            {
                // Plain acknowledgements: four of them set their flag. Every unmatched OK reply is
                // stored and passed to ReceiveStop, the START acknowledgement included.
                switch (indata)
                {
                    case csTimingConstants.START_RESP: deviceTimingResponse.OK_START = true; break;
                    case csTimingConstants.STOP_RESP: deviceTimingResponse.OK_STOP = true; break;
                    case csTimingConstants.RESET_RESP: deviceTimingResponse.OK_RESET = true; break;
                    case csTimingConstants.MTID_RESP: deviceTimingResponse.OK_MTID = true; break;
                }
                deviceTimingResponse.OkCommandsResponse = indata;
                deviceInterface.ReceiveStop(indata);
            }
        }

        /// <summary>
        /// "id_value": the lane unit that answered and its RP value.
        /// </summary>
        private void setLaneUnitValue(string data)
        {
            // At most two parts, so an RP value byte equal to the separator is not split off.
            string[] fields = data.Split(new[] { csTimingConstants.MSG_SEPARATOR[0] }, 2);
            // Example: "7" or one raw byte 0x07 both give "07".
            deviceTimingResponse.IDLaneReceived = fieldValue(fields[0]).PadLeft(2, '0');
            // With no separator the RP value is empty.
            deviceTimingResponse.RPState_VALUE = fields.Length > 1 ? fieldValue(fields[1]) : string.Empty;
        }

        /// <summary>
        /// A field sent as digits is kept; a field of one raw byte gives its value.
        /// </summary>
        private static string fieldValue(string field)
        {
            // "12" stays "12" and a one-byte field 'A' gives "65". A byte in the digit range is
            // read as its digit, so 0x35 gives "5", not 53. Empty and longer non-digit fields are
            // returned unchanged.
            return field.Length > 0 && field.All(char.IsDigit) ? field : field.Length == 1 ? ((int)field[0]).ToString() : field;
        }

        private static double getVoltage(string field)
        {
            // Anything but exactly two bytes yields float.MinValue.
            if (field.Length != 2)
                return float.MinValue;
            // High byte first. Example: 0x03, 0xE8 give 3 × 256 + 232 = 1000 steps, times
            // UNIT_VALUE_BATT, rounded to two decimals.
            return Math.Round((field[0] * 256 + field[1]) * csTimingConstants.UNIT_VALUE_BATT, 2);
        }

        /// <summary>
        /// Swim-3 times: "T" mmsscc "&lt;" from the start unit, "T" mmsscc and three two-digit lane
        /// unit fields (relay pad, touch pad, button) "&lt;" from a lane unit.
        /// </summary>
        private void setTimeCommandsSwim3(string indata)
        {
            // Frames of any other length are ignored without a callback.
            if (indata.Length == csTimingConstants.LENGTH_START_UNIT_TIME)
            {
                // Characters 1 to 6 are mmsscc. Example: "012345" gives 1 × 60000 + 23 × 1000 + 45
                // × 10 = 83450 ms.
                setStartUnitTime(indata, getMilliseconds(indata[1], indata[2], indata[3], indata[4], indata[5], indata[6]), indata.Substring(1, 6));
            }
            else if (indata.Length == csTimingConstants.LENGTH_PADS_TIMES)
            {
                csTimingLap lap = newLap(indata, getMilliseconds(indata[1], indata[2], indata[3], indata[4], indata[5], indata[6]));
                lap.MsgReceived = indata.Substring(1, 6);
                // The three two-character fields start at positions 7, 9 and 11, and the sensor
                // index is 0, 1 or 2. When several are valid the last one wins; when none is, the
                // lap keeps its default id and sensor.
                for (int sensor = 0; sensor < 3; sensor++)
                {
                    string idLaneUnit = indata.Substring(7 + sensor * 2, 2);
                    if (!idLaneUnit.Equals(csTimingConstants.NOT_VALID_LU))
                    {
                        lap.IDLaneUnit = idLaneUnit;
                        lap.Sensor = sensor;
                    }
                }
                setLapReceived(indata, lap);
            }
        }

        /// <summary>
        /// Swim-8H times: "T", minutes, seconds and hundredths as bytes, then one bit per lane in
        /// each sensor group. A frame with no sensor bit is the start unit's.
        /// </summary>
        private void setTimeCommands8H(string indata)
        {
            // 0x21 becomes 0 in every byte, time bytes included. Example: time bytes 0x02, 0x21,
            // 0x05 give 2 × 60000 + 0 + 5 × 10 = 120050 ms and the text "020005".
            byte[] bytes = latin1.GetBytes(indata).Select(b => b == 0x21 ? (byte)0 : b).ToArray();
            double milliseconds = bytes[1] * 60000 + bytes[2] * 1000 + bytes[3] * 10;
            string time = bytes[1].ToString().PadLeft(2, '0') + bytes[2].ToString().PadLeft(2, '0') + bytes[3].ToString().PadLeft(2, '0');
            bool anySensor = false;
            for (int index = csTimingConstants.INDEX_8H_SB_START_SIDE_1_8; index <= csTimingConstants.INDEX_8H_PB_TURN_SIDE_9_16; index++)
            {
                int group = index - csTimingConstants.INDEX_8H_SB_START_SIDE_1_8;
                // 0x3F becomes 0x80, bit 7, which is lane 8 or lane 16.
                int bits = bytes[index] == 0x3F ? 0x80 : bytes[index];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((bits & (1 << bit)) == 0)
                        continue;
                    anySensor = true;
                    // Bit 0 is lane 1. Groups 0–5 cover lanes 1–8 and groups 6–11 lanes 9–16.
                    // Example: group 7, bit 2 gives lane 3 + 8 = 11.
                    string laneNumber = (bit + 1 + (group >= 6 ? 8 : 0)).ToString();
                    // Within each block of six groups, the first three are the start side and the
                    // last three the turn side. group % 3 is the sensor, so group 7 is start side,
                    // sensor 1.
                    bool turnSide = group % 6 >= 3;
                    // Lanes are found by their number as text. A lane with no configured unit uses
                    // its two-digit lane number as the id.
                    csLaneUnit laneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(laneNumber));
                    // Each set bit makes its own lap and callback, so one frame can report several
                    // lanes at once.
                    csTimingLap lap = newLap(indata, milliseconds);
                    lap.MsgReceived = time;
                    lap.Sensor = group % 3;
                    lap.IDLaneUnit = laneUnit == null ? laneNumber.PadLeft(2, '0') : turnSide ? laneUnit.IdTurnSide : laneUnit.IdStartSide;
                    setLapReceived(indata, lap);
                }
            }
            // A frame with no bit set in any group is taken as the start unit's time.
            if (!anySensor)
                setStartUnitTime(indata, milliseconds, time);
            // The hex dump, such as "54-02-...", is made from the received bytes before 0x21 is
            // mapped.
            deviceInterface.ReceiveMessageHEXData(BitConverter.ToString(latin1.GetBytes(indata)));
        }

        private static double getMilliseconds(char m1, char m2, char s1, char s2, char c1, char c2)
        {
            // Each pair must be two digits; otherwise double.Parse throws and the frame is
            // reported as a read error.
            return double.Parse("" + m1 + m2) * 60000 + double.Parse("" + s1 + s2) * 1000 + double.Parse("" + c1 + c2) * 10;
        }

        private void setStartUnitTime(string indata, double milliseconds, string time)
        {
            deviceTimingResponse.InitTimeSecondsStartUNIT = milliseconds;
            // The start instant is taken as the moment of receipt plus the unit's own elapsed
            // time.
            deviceTimingResponse.InitTimeStartUNIT = DateTime.Now.AddMilliseconds(milliseconds);
            deviceTimingResponse.InitStartTimeReceived = time;
            deviceTimingResponse.OK_START_UNIT = true;
            // OK_START_UNIT is set in every case. A start-unit time while a race runs is reported
            // as a false start, and in check mode as a sensor check.
            if (deviceTimingResponse.ModeCheckPressButtons)
                deviceInterface.ReceiveOKCheckSwim3(indata, true);
            else if (deviceTimingResponse.RaceRunning)
                deviceInterface.ReceiveFalseStart();
            else
                deviceInterface.ReceiveOKStartUNIT(indata);
        }

        private static csTimingLap newLap(string indata, double milliseconds)
        {
            // TimeParsed is "mm:ss.cc" from the TimeSpan's minute, second and hundredth parts, so
            // whole hours do not appear. Example: 83450 ms gives "01:23.45".
            TimeSpan time = TimeSpan.FromMilliseconds(milliseconds);
            return new csTimingLap
            {
                MilliSecondsReceived = milliseconds,
                DateReceived = DateTime.Now.AddMilliseconds(milliseconds),
                CentralUnitData = indata,
                TimeParsed = time.Minutes.ToString().PadLeft(2, '0') + ":" + time.Seconds.ToString().PadLeft(2, '0') + "." + (time.Milliseconds / 10).ToString().PadLeft(2, '0')
            };
        }

        /// <summary>
        /// A lane unit's time: a sensor check while the connections are tested, a lap otherwise.
        /// </summary>
        private void setLapReceived(string indata, csTimingLap lap)
        {
            if (deviceTimingResponse.ModeCheckPressButtons)
            {
                // In check mode the lane and sensor go into ActionCheckSensor instead of a lap,
                // and OK_LANE_UNIT_LAP is not set.
                deviceTimingResponse.ActionCheckSensor = new csActionCheck { IdLane = lap.IDLaneUnit, Sensor = lap.Sensor, IsSwim8H = deviceTimingResponse.ProtocolSwim == "8H" };
                deviceInterface.ReceiveOKCheckSwim3(indata, false);
                return;
            }
            deviceTimingResponse.OK_LANE_UNIT_LAP = true;
            // Each lap overwrites LapReceived. The callback runs synchronously on the reader
            // thread, so it sees its own lap before the next one is decoded.
            deviceTimingResponse.LapReceived = lap;
            deviceInterface.ReceiveLapTimes(indata);
        }

        #endregion
    }
}
