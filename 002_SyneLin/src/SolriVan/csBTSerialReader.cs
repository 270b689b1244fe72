/*
 * Connects to a serial port and passes the text lines it receives to a csBTInterface.
 * openConnection stores that interface and calls openPort, which opens PortName at 9600 baud and
 * attaches the DataReceived handler. That handler runs Read, which loops for as long as the port
 * stays open and hands each line to the interface. sendSerialData writes text to the port and
 * reports either the sent text or the error through the same interface, so every kind of outcome
 * reaches the caller as a message string. PortName must be set before opening.
 */
using System.IO.Ports;
using System.ComponentModel;
using System;
using System.IO;
using System.Threading;


namespace SyneLin.SolriVan
{
    public partial class csBTSerialReader : csBTInterface
    {
        public SerialPort usbSerial;
        private csBTInterface commInterface;
        private Thread readThread;
        private BackgroundWorker hardWorker;
        public string PortName { get; set; }
        public bool writePort = false;


        //Initialize
        public bool openConnection(csBTInterface pInterface, ref string errMsg, string conntype)
        {
            try
            {
                commInterface = pInterface;
                return openPort(ref errMsg, conntype);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool closePort()
        {
            try
            {
                if (usbSerial.IsOpen)
                {
                    usbSerial.Close();
                }

                // Returns whether the port is still open, so a successful close gives false, and
                // an exception also gives false.
                return usbSerial.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A message handed to this reader goes on to the interface it was opened with.
        /// </summary>
        public void receiveMessage(string message)
        {
            commInterface?.receiveMessage(message);
        }

        //Write a message
        public void sendSerialData(string message)
        {
            try
            {
                // Write(string) sends the text without adding a line ending.
                usbSerial.Write(message);
                //Add send message log
                commInterface.receiveMessage("Data sent: " + message);
            }
            catch (Exception ex)
            {
                //Add send error log
                commInterface.receiveMessage("Err: " + ex.Message);
            }
        }
        
        public bool openPort(ref string msgErr, string conntype)
        {
            try
            {
                usbSerial = new SerialPort();
                hardWorker = new BackgroundWorker();
                System.ComponentModel.IContainer components = new System.ComponentModel.Container();
                usbSerial = new SerialPort(components);
                usbSerial.DtrEnable = true;
                // With infinite timeouts, ReadLine in Read blocks until a newline arrives and a
                // write blocks until it completes.
                usbSerial.ReadTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
                usbSerial.WriteTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
                usbSerial.PortName = PortName;
                usbSerial.BaudRate = 9600;

                // Only a non-empty conntype sets 8 data bits, no parity and one stop bit
                // explicitly; otherwise the SerialPort defaults are used.
                if (string.IsNullOrEmpty(conntype) == false)
                {
                    usbSerial.Parity = Parity.None;
                    usbSerial.DataBits = 8;
                    usbSerial.StopBits = StopBits.One;
                }
                usbSerial.Open();
                // The handler is attached only after Open succeeds, so a port that fails to open
                // never gets it.
                usbSerial.DataReceived += new SerialDataReceivedEventHandler(serialPortReadData);
                return true;
            }
            catch (Exception ex)
            {
                msgErr = ex.Message;
                return false;
            }
        }


        //Read data
        public void Read()
        {
            // Called from the DataReceived handler, so that event thread stays in this loop until
            // the port is closed. Exceptions are swallowed, so a failed read goes on to the next
            // pass.
            while (usbSerial.IsOpen)
            {
                try
                {
                    if (usbSerial.BytesToRead > 0)
                    {
                        string message = usbSerial.ReadLine();

                        commInterface.receiveMessage(message);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void serialPortReadData(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Read();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// StreamReader with no encoding given decodes as UTF-8 unless the bytes start with a byte
        /// order mark for another encoding.
        /// </summary>
        private string BytesToStringConverted(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public string[] GetDeviceList()
        {
            // Returns at least 10 slots, and the slots after the last port name are null.
            string[] names = SerialPort.GetPortNames();
            // For example, three ports give an array of 10 with the names at indexes 0 to 2, and
            // twelve ports give an array of 12.
            string[] arr = new string[Math.Max(10, names.Length)];
            int i = 0;

            foreach (string s in names)
            {
                arr[i] = s;
                i++;
            }

            return arr;
        }
    }
}
