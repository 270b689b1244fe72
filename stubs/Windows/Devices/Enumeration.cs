// Stand-in for Windows.Devices.Enumeration (WinRT). A plain stand-in: the devices found are the ones
// configured for this machine in the environment variable SYNELIN_BT_DEVICES, one "name=host:port" per
// device, separated by ';' (e.g. "Lane 1=127.0.0.2:5001;Lane 2=127.0.0.3:5002"). The program reaches such
// a device over TCP at host:port (see BluetoothDevice.cs). Use one host address per device (127.0.0.x all
// reach this machine), as an incoming connection is told apart by its host. Access is always allowed.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Devices.Enumeration
{
    public enum DeviceInformationKind
    {
        Unknown = 0,
        AssociationEndpoint = 5
    }

    public enum DeviceWatcherStatus
    {
        Created = 0,
        Started = 1,
        EnumerationCompleted = 2,
        Stopping = 3,
        Stopped = 4,
        Aborted = 5
    }

    public enum DeviceAccessStatus
    {
        Unspecified = 0,
        Allowed = 1,
        DeniedByUser = 2,
        DeniedBySystem = 3
    }

    public sealed class DeviceInformation
    {
        internal const string Variable = "SYNELIN_BT_DEVICES";

        internal DeviceInformation(string name, string host, string port)
        {
            Name = name;
            Host = host;
            Port = port;
            Id = "Bluetooth#" + host + ":" + port;
        }

        public string Id { get; private set; }

        public string Name { get; private set; }

        internal string Host { get; private set; }

        internal string Port { get; private set; }

        internal static List<DeviceInformation> Configured()
        {
            List<DeviceInformation> devices = new List<DeviceInformation>();
            foreach (string entry in (Environment.GetEnvironmentVariable(Variable) ?? string.Empty).Split(';'))
            {
                int equals = entry.IndexOf('=');
                int colon = entry.LastIndexOf(':');
                if (equals > 0 && colon > equals + 1)
                    devices.Add(new DeviceInformation(entry.Substring(0, equals).Trim(),
                        entry.Substring(equals + 1, colon - equals - 1).Trim(), entry.Substring(colon + 1).Trim()));
            }
            return devices;
        }

        /// <summary>The filter and properties are not evaluated: the watcher finds every configured device.</summary>
        public static DeviceWatcher CreateWatcher(string aqsFilter, IEnumerable<string> additionalProperties, DeviceInformationKind kind)
        {
            return new DeviceWatcher();
        }

        public static IAsyncOperation<IReadOnlyList<DeviceInformation>> FindAllAsync(string aqsFilter)
        {
            return AsyncOperation.Done<IReadOnlyList<DeviceInformation>>(Configured());
        }
    }

    public sealed class DeviceInformationUpdate
    {
        public string Id { get; private set; }
    }

    /// <summary>Start reports each configured device through Added, then EnumerationCompleted, on a worker thread.</summary>
    public sealed class DeviceWatcher
    {
        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;

        public DeviceWatcherStatus Status { get; private set; }

        public void Start()
        {
            Status = DeviceWatcherStatus.Started;
            Task.Run(() =>
            {
                foreach (DeviceInformation device in DeviceInformation.Configured())
                {
                    if (Status != DeviceWatcherStatus.Started)
                        return;
                    Added?.Invoke(this, device);
                }
                if (Status != DeviceWatcherStatus.Started)
                    return;
                Status = DeviceWatcherStatus.EnumerationCompleted;
                EnumerationCompleted?.Invoke(this, null);
            });
        }

        public void Stop()
        {
            Status = DeviceWatcherStatus.Stopped;
        }
    }

    public sealed class DeviceAccessInformation
    {
        public static DeviceAccessInformation CreateFromId(string deviceId)
        {
            return new DeviceAccessInformation();
        }

        public DeviceAccessStatus CurrentStatus
        {
            get { return DeviceAccessStatus.Allowed; }
        }
    }
}
