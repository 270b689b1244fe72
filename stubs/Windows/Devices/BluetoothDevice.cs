// Stand-in for Windows.Devices.Bluetooth and Windows.Devices.Bluetooth.Rfcomm (WinRT). A plain stand-in
// for the Bluetooth radio: a device is one configured in SYNELIN_BT_DEVICES (see Enumeration.cs), and each
// of its RFCOMM services is its TCP socket: ConnectionHostName is its host, ConnectionServiceName its port.
// The SDP record of a service holds one attribute, the service name (256), which is the device's name.
using System;
using System.Collections.Generic;
using System.Text;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Networking;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothCacheMode
    {
        Cached = 0,
        Uncached = 1
    }

    public sealed class BluetoothDevice
    {
        private readonly DeviceInformation device;

        private BluetoothDevice(DeviceInformation information)
        {
            device = information;
        }

        public string DeviceId
        {
            get { return device.Id; }
        }

        /// <summary>The configured device with this id, or null.</summary>
        public static IAsyncOperation<BluetoothDevice> FromIdAsync(string deviceId)
        {
            DeviceInformation found = DeviceInformation.Configured().Find(d => d.Id == deviceId);
            return AsyncOperation.Done(found == null ? null : new BluetoothDevice(found));
        }

        /// <summary>The configured device at this host, or null.</summary>
        public static IAsyncOperation<BluetoothDevice> FromHostNameAsync(HostName hostName)
        {
            DeviceInformation found = DeviceInformation.Configured().Find(d => d.Host == hostName.CanonicalName);
            return AsyncOperation.Done(found == null ? null : new BluetoothDevice(found));
        }

        public IAsyncOperation<RfcommDeviceServicesResult> GetRfcommServicesForIdAsync(RfcommServiceId serviceId, BluetoothCacheMode cacheMode)
        {
            return AsyncOperation.Done(new RfcommDeviceServicesResult(new List<RfcommDeviceService> { new RfcommDeviceService(device) }));
        }
    }
}

namespace Windows.Devices.Bluetooth.Rfcomm
{
    public sealed class RfcommServiceId
    {
        private RfcommServiceId(Guid uuid)
        {
            Uuid = uuid;
        }

        public Guid Uuid { get; private set; }

        public static RfcommServiceId FromUuid(Guid uuid)
        {
            return new RfcommServiceId(uuid);
        }

        public static RfcommServiceId ObexObjectPush
        {
            get { return new RfcommServiceId(new Guid("00001105-0000-1000-8000-00805f9b34fb")); }
        }
    }

    public sealed class RfcommDeviceServicesResult
    {
        internal RfcommDeviceServicesResult(IReadOnlyList<RfcommDeviceService> services)
        {
            Services = services;
        }

        public IReadOnlyList<RfcommDeviceService> Services { get; private set; }
    }

    public sealed class RfcommDeviceService : IDisposable
    {
        private readonly DeviceInformation device;

        internal RfcommDeviceService(DeviceInformation information)
        {
            device = information;
        }

        public HostName ConnectionHostName
        {
            get { return new HostName(device.Host); }
        }

        public string ConnectionServiceName
        {
            get { return device.Port; }
        }

        public static string GetDeviceSelector(RfcommServiceId serviceId)
        {
            return "System.Devices.AepService.ProtocolId:=\"{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}\" AND System.Devices.AepService.ServiceClassId:=\"{" + serviceId.Uuid + "}\"";
        }

        /// <summary>Attribute 256 is the service name as an SDP text string: 37, its length, its UTF-8 bytes.</summary>
        public IAsyncOperation<IReadOnlyDictionary<uint, IBuffer>> GetSdpRawAttributesAsync()
        {
            byte[] name = Encoding.UTF8.GetBytes(device.Name);
            byte[] attribute = new byte[2 + Math.Min(name.Length, 255)];
            attribute[0] = 37;
            attribute[1] = (byte)(attribute.Length - 2);
            Array.Copy(name, 0, attribute, 2, attribute.Length - 2);
            return AsyncOperation.Done<IReadOnlyDictionary<uint, IBuffer>>(new Dictionary<uint, IBuffer> { { 256u, new ByteBuffer(attribute) } });
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The advertised service of this machine: its SDP attributes, kept here; there is no radio to advertise on.</summary>
    public sealed class RfcommServiceProvider
    {
        private readonly Dictionary<uint, IBuffer> attributes = new Dictionary<uint, IBuffer>();

        public IDictionary<uint, IBuffer> SdpRawAttributes
        {
            get { return attributes; }
        }

        public void StopAdvertising()
        {
        }
    }
}
