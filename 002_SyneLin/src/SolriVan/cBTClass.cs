/*
 * Holds the data for a Bluetooth link to the lane devices: csBTLaneUnit gathers one lane's device
 * display settings, a command channel and an audio channel, connection counters and a conversation
 * log. Each channel is a csBTDevice, which keeps the live Windows Runtime Bluetooth objects
 * (watcher, sockets, reader, writer, RFCOMM service and provider) next to plain flags and a
 * csDODDevice description. csBTJudge carries a judge's identity, the event and heat, and a finish
 * order. csConversationLog and csSample are plain records. Every class is [Serializable], but the
 * live connection objects are marked non-serialized, so only the plain values survive a serialize
 * and deserialize round trip.
 */
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Devices.Enumeration;
using Windows.Networking.Sockets;
using Windows.Storage.Streams;


namespace SyneLin.SolriVan
{

    [Serializable]
    public partial class csBTLaneUnit : ICloneable
    {

        public RfcommChatDeviceDisplay DeviceSettings { get; set; }
        /// <summary>
        /// The field: target applies NonSerialized to the compiler-made backing field of this
        /// auto-property, because the attribute cannot be placed on a property itself; after
        /// deserialization the tree node is null.
        /// </summary>
        [field: NonSerialized]
        public TreeListNode NodeRaceController { get; set; }

        public string deviceName { get; set; }


        string lane = string.Empty;
        public string Lane
        {
            get => lane;
            set
            {
                lane = value;
            }
        }


        Guid uid;
        public Guid Uid
        {
            get => uid;
            set
            {
                uid = value;
            }
        }

        Guid uidAudio;
        public Guid UidAudio
        {
            get => uidAudio;
            set
            {
                uidAudio = value;
            }
        }


        /// <summary>
        /// ServerConnected and ClientConnected are plain integers with no checks in the setter, so
        /// any value, including a negative one, is stored as given.
        /// </summary>
        int serverConnected;

        public int ServerConnected
        {
            get => serverConnected;
            set
            {
                serverConnected = value;
            }
        }

        int clientConnected;

        public int ClientConnected
        {
            get => clientConnected;
            set
            {
                clientConnected = value;
            }
        }


        /// <summary>
        /// Both channel objects are created up front, so CommSettings and AudioSettings are never
        /// null on a new unit unless a caller assigns null.
        /// </summary>
        csBTDevice commSettings = new csBTDevice();
        public csBTDevice CommSettings
        {
            get => commSettings;
            set { commSettings = value; }
        }

        csBTDevice audioSettings = new csBTDevice();
        public csBTDevice AudioSettings
        {
            get => audioSettings;
            set { audioSettings = value; }
        }

        int assignLaneSent = 0;
        public int AssignLaneSent
        {
            get => assignLaneSent;
            set { assignLaneSent = value; }
        }

        /// <summary>
        /// Starts at -1, unlike AssignLaneSent, which starts at 0; the setter stores any value
        /// unchanged.
        /// </summary>
        int audioRequest = -1;
        public int AudioRequest
        {
            get => audioRequest;
            set {audioRequest = value; }
        }

        List<csConversationLog> conversationLogList = new List<csConversationLog>();
        public List<csConversationLog> ConversationLogList
        {
            get => conversationLogList;
            set { conversationLogList = value; }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: the clone shares the same CommSettings,
        /// AudioSettings, ConversationLogList and TreeListNode objects, so adding a log entry or
        /// changing a socket through the clone also changes the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// One log entry: the time it was made and its text.
    /// </summary>
    [Serializable]
    public class csConversationLog
    {
        public DateTime logDate { get; set; }
        public string logMessage { get; set; }

    }


    [Serializable]
    public partial class csBTDevice : ICloneable
    {
        /// <summary>
        /// Each live Windows Runtime object below is NonSerialized and comes back null after
        /// deserialization, so it must be opened again before use.
        /// </summary>
        [NonSerialized]
        public DeviceWatcher deviceWatcher;

        [NonSerialized]
        public StreamSocket chatSocket;
        [NonSerialized]
        public DataWriter chatWriter;
        [NonSerialized]
        public DataReader chatReader;
        [NonSerialized]
        public RfcommDeviceService chatService;
        [NonSerialized]
        public BluetoothDevice bluetoothDevice;
        [NonSerialized]
        public RfcommServiceProvider rfcommProvider;
        [NonSerialized]
        public StreamSocketListener socketListener;
        [NonSerialized]
        public StreamSocketListener socketAudio;

        public bool isAudioChannel;
        public bool isConnectedDevice;
        /// <summary>
        /// Created with the device, so DodDevice is not null unless replaced.
        /// </summary>
        public csDODDevice DodDevice = new csDODDevice();

        [NonSerialized]
        public StreamSocket socket;
        [NonSerialized]
        public DataWriter writer;

        /// <summary>
        /// Both socket numbers start at int.MinValue rather than 0, so a value of 0 can be told
        /// apart from one never assigned.
        /// </summary>
        public int socketNumber = int.MinValue;
        public int socketAudioNumber = int.MinValue;

        /// <summary>
        /// Shallow copy: the clone points at the same sockets, reader, writer and DodDevice as the
        /// original, so closing a socket through one affects both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    [Serializable]
    public partial class csBTJudge : ICloneable
    {
        string deviceName = string.Empty;
        string judgeCode = string.Empty;
        string judgeName = string.Empty;
        string eventName = string.Empty;
        string heatNumber = string.Empty;


        /// <summary>
        /// Every string field starts empty and the finish-order list starts empty, so none of the
        /// getters returns null unless a caller sets null.
        /// </summary>
        List<csMeetSwimmerEvent> finishOrder = new List<csMeetSwimmerEvent>();
        public string DeviceName
        {
            get => deviceName;
            set { deviceName = value; }
        }


        public string JudgeCode
        {
            get => judgeCode;
            set { judgeCode = value; }
        }

        public string JudgeName
        {
            get => judgeName;
            set { judgeName = value; }
        }

        public List<csMeetSwimmerEvent> FinishOrder
        {
            get => finishOrder;
            set { finishOrder = value; }
        }

        public string EventName
        {
            get => eventName;
            set { eventName = value; }
        }

        public string HeatNumber
        {
            get => heatNumber;
            set { heatNumber = value; }
        }

        /// <summary>
        /// Shallow copy: the FinishOrder list is shared between the original and the clone.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// A SolriVan (DOD) device as the radio knows it: its name, its model (a MASTER relays the radio
    /// of the others) and the channel id of its antenna.
    /// </summary>
    [Serializable]
    public class csDODDevice
    {
        public string DeviceName { get; set; } = string.Empty;
        public string Model { get; set; } = string.Empty;
        public string AntennaUID { get; set; } = string.Empty;
    }

    /// <summary>
    /// Every property is a string with no initial value, so each one is null until it is set.
    /// </summary>
    [Serializable]
    public class csSample
    {
        public string swimmerName { get; set; }
        public string teamName { get; set; }
        public string eventName { get; set; }

        public string heatNumber { get; set; }

        public string lapsNumber { get; set; }

        public string distanceLap { get; set; }
    }


}
