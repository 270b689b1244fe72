namespace SyneLin.Timing
{
    /// <summary>
    /// Callbacks a timing device (the serial central unit or the simulator) makes on the control
    /// that drives it. They are called from the device side, off the UI thread; each message is
    /// passed as received, and the flags and values it carries are already set on the device's
    /// responseCU when the callback runs.
    /// </summary>
    public interface csDeviceInterface
    {
        void ReceiveOKStartProcedure(string msg);
        void ReceiveEndRace(string msg);
        void ReceiveTestConnection();
        void ReceivePrintTest(string msg);
        void ReceiveStop(string msg);
        void ReceiveFalseStart();
        void ReceiveOKStartUNIT(string msg);
        void ReceiveLapTimes(string msg);
        void ReceiveErrReading(string msg);
        void ReceiveMessageHEXData(string msg);
        void ReceiveOKCheckSwim3(string msg, bool isStartUnit);
        void ReceiveBATAsignation(string msg);
        void ReceiveBATRequest(string msg);
        void ReceiveBATStatus(string msg);
        void ReceiveMessageRPAdvanced(string msg);
        void ReceiveMessageRPSTATE(string msg);
        void ReceiveSDCard(string msg);
        void ProcessMTIDMessagesOK(string msg);
        void ProcessMTIDLaneUnits(string msg);
    }
}
