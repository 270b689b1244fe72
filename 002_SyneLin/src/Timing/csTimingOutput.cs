/*
 * Sends fixed-format text frames to a device on a serial port: a running clock, start or reset
 * events and lane times. Every method shares the static _serialPort, so openPort must succeed
 * before anything is sent, and each send swallows its exceptions, leaving a failed write silent.
 * Frames start with "$", separate fields with "-" and end with characters 12 and 13 (form feed and
 * carriage return). sendRunningTime sends nothing until sendStartResetEvent has set
 * sendChronoTime, which nothing in this class clears.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;

namespace SyneLin.Timing
{
    public static class csTimingOutput
    {
        /// <summary>
        /// Public and static, so any code can replace or close it; each method reads it afresh, and
        /// the catches absorb the exception thrown while it is still null before openPort.
        /// </summary>
        public static SerialPort _serialPort;
        public const string TAG_OPEN = "$";
        public const string TAG_CHRONO = "C";
        public const string TAG_START = "S";
        public const string TAG_RESET = "R";
        public const string TAG_TIME = "T";
        public const string TAG_SEPARATOR = "-";
        /// <summary>
        /// Same text as TAG_CHRONO, but written after the lane number of a lane time frame instead
        /// of right after "$".
        /// </summary>
        public const string TAG_CORRECTION = "C";
        public const string TAG_BBB = "000";
        public const string TAG_FINISH = "999";
        public const string TAG_REACTION = "R";
        public const string TAG_REACTION_START = "R01";
        public const string TAG_NEGATIVE = "-";
        public static bool sendChronoTime = false;
        public static List<string> printCommandList = new List<string>();

        /// <summary>
        /// Returns false on any failure, such as a missing or busy port. The previous _serialPort
        /// is closed before the reference is replaced.
        /// </summary>
        public static bool openPort(string PortName)
        {
            try
            {
                // Closing the previous port first frees its device, so calling openPort again with
                // the same name can open it.
                if (_serialPort != null)
                {
                    _serialPort.Close();
                }
                // 57600 baud, 8 data bits, no parity, one stop bit and no handshake; the receiving
                // device must use the same settings.
                _serialPort = new SerialPort();
                _serialPort.PortName = PortName;
                _serialPort.BaudRate = 57600;
                _serialPort.Parity = Parity.None;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = StopBits.One;
                _serialPort.Handshake = Handshake.None;

                // Set the read/write timeouts
                _serialPort.ReadTimeout = -1;
                // -1 is SerialPort.InfiniteTimeout, so a Write that cannot finish blocks the
                // calling thread instead of throwing a TimeoutException.
                _serialPort.WriteTimeout = -1;

                // If Open throws, _serialPort keeps the new unopened instance, so IsOpen reports
                // false and every send is skipped until openPort succeeds.
                _serialPort.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes message as given, with no framing and no IsOpen check; a null or closed port
        /// throws and the exception is discarded.
        /// </summary>
        public static void writeOutputPort(string message)
        {
            try
            {
                _serialPort.Write(message);
            }
            catch (Exception)
            {
            }
        }

        public static bool closeOutputPort()
        {
            try
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }

                // Returns the state after closing: false once closed, true only if the port is
                // still open. The catch also returns false, for example when no port was ever
                // opened, so false alone does not prove a close happened.
                return _serialPort.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool IsOpen()
        {
            try
            {
                return _serialPort.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void sendRunningTime(string hours, string minutes, string seconds, string tenths)
        {
            try
            {
                // With hours "00", minutes "01", seconds "23" and tenths "4" the frame is
                // "$C-0001234-000 " plus characters 12 and 13; the parts are joined without
                // padding, so callers must pass them at fixed width.
                if (IsOpen()
                    && sendChronoTime)
                {
                    _serialPort.Write(TAG_OPEN
                        + TAG_CHRONO + TAG_SEPARATOR
                        + hours
                        + minutes
                        + seconds
                        + tenths
                        + TAG_SEPARATOR
                        + TAG_BBB
                        + " "
                        + Convert.ToChar(12).ToString()
                        + Convert.ToChar(13).ToString()
                        );
                }
            }
            catch (Exception)
            {
            }
        }

        public static void sendStartResetEvent(string heatNumber, string command)
        {
            try
            {
                if (IsOpen())
                {
                    // Set before the write and for any command, so the running clock starts
                    // sending after a reset as well as a start, and stays on even if the write
                    // below throws.
                    sendChronoTime = true;
                    // Heat "7" with command "S" gives "$S-007"; PadLeft adds zeros but never
                    // truncates, so a heat above 999 makes a longer frame.
                    _serialPort.Write(TAG_OPEN
                        + command + TAG_SEPARATOR
                        + heatNumber.PadLeft(3, '0')
                        + Convert.ToChar(12).ToString()
                        + Convert.ToChar(13).ToString()
                        );
                }
            }
            catch (Exception)
            {
            }
        }

        public static bool sendLapTime(string hours, string minutes, string seconds, string hundreths, string command, string laneNumber, bool isCorrection = false)
        {
            try
            {
                if (IsOpen())
                {
                    bool isNegative = false;

                    // A minus sign in any part marks the whole time negative; every sign is
                    // stripped from the digits and one "-" is written after them where a space
                    // goes otherwise, so positive and negative frames have the same length.
                    if (hours.Contains(TAG_NEGATIVE)
                       || minutes.Contains(TAG_NEGATIVE)
                       || seconds.Contains(TAG_NEGATIVE)
                       || hundreths.Contains(TAG_NEGATIVE))
                    {
                        hours = hours.Replace(TAG_NEGATIVE, string.Empty);
                        minutes = minutes.Replace(TAG_NEGATIVE, string.Empty);
                        seconds = seconds.Replace(TAG_NEGATIVE, string.Empty);
                        hundreths = hundreths.Replace(TAG_NEGATIVE, string.Empty);
                        isNegative = true;
                    }

                    // Lane "3", command "5", hours "0", minutes "01", seconds "23", hundreths "45"
                    // and no correction give "$T-03 -000-005-00123450 " plus characters 12 and 13;
                    // a fixed "0" digit follows hundreths.
                    _serialPort.Write(TAG_OPEN
                        + TAG_TIME + TAG_SEPARATOR
                        + laneNumber.PadLeft(2, '0')
                        + (isCorrection ? TAG_CORRECTION : " ") + TAG_SEPARATOR
                        + TAG_BBB + TAG_SEPARATOR
                        + command.PadLeft(3, '0') + TAG_SEPARATOR
                        + hours
                        + minutes
                        + seconds
                        + hundreths + "0"
                        + (isNegative ? TAG_NEGATIVE : " ")

                        + Convert.ToChar(12).ToString()
                        + Convert.ToChar(13).ToString()
                        );

                    return true;
                }
                else
                {
                    // False here means nothing was sent because the port is not open; the catch
                    // also returns false when the write or a null argument throws, so true only
                    // means the text was handed to the port.
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
