namespace SyneLin.SolriVan
{
    /// <summary>
    /// Receives what a serial Bluetooth reader reads or reports.
    /// </summary>
    public interface csBTInterface
    {
        void receiveMessage(string message);
    }
}
