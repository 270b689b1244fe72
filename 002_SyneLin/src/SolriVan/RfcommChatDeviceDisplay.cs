using System;
using Windows.Devices.Enumeration;

namespace SyneLin.SolriVan
{
    /// <summary>
    /// A Bluetooth device that the device watcher found, as the lane units list shows it and a
    /// lane unit keeps it: Id is the one the connection is opened with.
    /// </summary>
    [Serializable]
    public class RfcommChatDeviceDisplay
    {
        public RfcommChatDeviceDisplay()
        {
        }

        public RfcommChatDeviceDisplay(DeviceInformation deviceInfo)
        {
            Id = deviceInfo.Id;
            Name = deviceInfo.Name;
        }

        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The watcher reports a change of the device it found under this Id.
        /// </summary>
        public void Update(DeviceInformationUpdate deviceInfoUpdate)
        {
            Id = deviceInfoUpdate.Id;
        }
    }
}
