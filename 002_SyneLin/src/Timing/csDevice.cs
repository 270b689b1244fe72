namespace SyneLin.Timing
{
    /// <summary>
    /// A timing device: the central unit on a serial port (csSerialDevice) or the simulator
    /// (frmTimingSimulator). csRaceControlManager.getdeviceConnected returns the one of the chosen
    /// protocol.
    /// </summary>
    public interface csDevice
    {
        csResponseCU responseCU { get; set; }
        void sendCommand(string dataReceived, bool isHexa = false, byte[] bytestosend = null);
        void initializeResponseCU();
        bool isTimingPortOpen();
        bool endCommunication();
        string[] GetDeviceList();
        void initRaceSwim3(bool modeCheck);
        void initRaceSwim8H(bool modeCheck);
        void initDevice(csDeviceInterface clientDevice);
        bool initCommunication(ref string errMessage, csDeviceInterface clientDevice);
    }
}
