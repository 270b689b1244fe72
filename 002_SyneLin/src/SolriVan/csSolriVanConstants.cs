/*
 * Holds the static values shared by the communication and display code: command and status
 * strings, image-list and tree-node indices, widths and SDP service settings. It also holds three
 * run-time pools: socketAssignedList and audiosocketAssignedList of slots numbered 1 to 10, and
 * UIDList of GUIDs, each entry with an Assigned flag. A create method must run first to fill its
 * pool. A getFirstFree method then marks and returns the first free entry in list order, and a
 * release method clears the flag on a matching entry. All of it is static, so every caller in the
 * process shares the same pools, and re-running a create method frees every entry at once.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;

namespace SyneLin.SolriVan
{
    public static class csSolriVanConstants
    {
        /// <summary>
        /// Static with no initializer, so it is null until some code assigns it. Being static, one
        /// picture box object is shared by every user in the process.
        /// </summary>
        public static XRPictureBox logoTaltania;

        /// <summary>
        /// the service name attribute id
        /// </summary>
        public const ushort SdpServiceNameAttributeId = 0x100;

        /// <summary>
        /// the service name attribute type
        /// type id is 4 and size index is 5 (text string, next byte contains the length)
        /// </summary>
        public const byte SdpServiceNameAttributeType = (4 << 3) | 5;

        /// <summary>
        /// the service name
        /// </summary>
        public const string SdpServiceName = "Bluetooth Rfcomm Chat Service";

        /// <summary>
        /// We assign a different value to this UID in order to setup a unique RSVP SDP record.
        /// </summary>
        public static readonly Guid RfcommChatServiceUuid = Guid.Parse("34B1CF4D-1069-4AD6-89B6-E161D79BE4D8");






        /// <summary>
        /// INDEX in imageList (resources images)
        /// </summary>
        public const int WIDTH_DEVICE = 170;
        public const int WIDTH_LANE = 40;
        public const int WIDTH_COLS = 80;
        public const int WIDTH_COLS2 = 100;
        public const int WIDTH_COL_LANE = 49;
        public const int WIDTH_COL_BUTT = 116;
 
        /// <summary>
        /// Positions in an image list. Each value must match the order in which images are loaded
        /// into that list, so inserting an image shifts which icon every later index shows.
        /// </summary>
        public const int INDEX_IMAGE_CONN = 0;
        public const int INDEX_IMAGE_DISCONN = 1;
        public const int INDEX_IMAGE_ERR = 2;
        public const int INDEX_IMAGE_OK = 3;
        public const int INDEX_IMAGE_QUESTION = 4;
        public const int INDEX_IMAGE_SEARCH = 5;
        public const int INDEX_IMAGE_STOP = 6;
        public const int INDEX_IMAGE_SAVE = 7;
        public const int INDEX_IMAGE_WAIT = 8;
        public const int INDEX_IMAGE_PLUG = 9;
        public const int INDEX_IMAGE_CONFIG = 10;
        public const int INDEX_IMAGE_VIEW_CONFIG = 11;
        public const int INDEX_IMAGE_PAD = 12;
        public const int INDEX_IMAGE_BUT = 13;
        public const int INDEX_IMAGE_RP = 14;
        public const int INDEX_IMAGE_REPLACE = 15;
        public const int INDEX_IMAGE_MOVE = 16;
        public const int INDEX_IMAGE_SWIM = 17;
        public const int INDEX_IMAGE_FLAG = 18;
        public const int INDEX_IMAGE_START = 19;
        public const int INDEX_IMAGE_BLUETOOTH = 20;
        public const int INDEX_IMAGE_LOG = 21;
        public const int INDEX_IMAGE_BLACKTOOTH = 20;
        public const int INDEX_IMAGE_WHISTLE = 23;
        public const int INDEX_IMAGE_CONNBT_GREEN = 24;
        public const int INDEX_IMAGE_DISCONNBT_RED = 25;
        public const int INDEX_IMAGE_RADIO = 26;
        public const int INDEX_IMAGE_SPEAKER = 27;
        public const int INDEX_IMAGE_GREEN_TIMER = 28;
        public const int INDEX_IMAGE_RED_TIMER = 29;
        public const int INDEX_IMAGE_SEND_BT = 30;
        public const int INDEX_IMAGE_CONNECTED = 31;
        public const int INDEX_IMAGE_DISCONNECTED = 32;
        public const int INDEX_IMAGE_CHECK_WHITE = 33;
        
        public const int START_SIDE = 0;
        public const int TURN_SIDE = 1;

        /// <summary>
        /// INDEX in nodeSubTree == CURRENT
        /// </summary>
        public const int INDEX_TREE_OBJECT = 0;
        public const int INDEX_TREE_DEVICE = 1;
        public const int INDEX_TREE_CONNECT = 2;
        public const int INDEX_TREE_SERVER = 3;
        public const int INDEX_TREE_CLIENT = 4;
        public const int INDEX_TREE_LANE = 5;
        public const int INDEX_TREE_ASSIGN_LANE = 6;
        public const int INDEX_TREE_ASSIGN_SENT = 7;
        public const int INDEX_TREE_TEST = 8;
        public const int INDEX_TREE_LOG = 9;
        public const int INDEX_TREE_LANEUNITOBJ = 10;


        /// <summary>
        /// Connection states as plain ints: 0 waiting, 1 connected, 2 disconnected. An int holding
        /// any other value has no matching state here.
        /// </summary>
        public const int CONN_WAITING = 0;
        public const int CONN_CONNECTED = 1;
        public const int CONN_DISCONNECTED = 2;





        /// <summary>
        /// COMMANDS list
        /// </summary>
        public const string COMMAND_START = "START";
        public const string COMMAND_STOP = "STOP";
        public const string COMMAND_RESET = "RESET";
        public const string COMMAND_SPLIT = "SPLIT";
        public const string COMMAND_LANE = "LANE";
        /// <summary>
        /// "UID" is the start of other values here ("UIDAUDIO", "UID_TWO"), so telling these
        /// commands apart needs a whole-token comparison rather than a StartsWith or Contains test.
        /// </summary>
        public const string COMMAND_UID = "UID";
        public const string COMMAND_UID_AUDIO_ON = "UIDAUDIO";
        public const string COMMAND_AUDIO_ON = "AUDIO_ON";
        public const string COMMAND_AUDIO_OFF = "AUDIO_OFF";
        /// <summary>
        /// The one-letter values are also prefixes of longer commands ("T" begins "TAKE_MARKS"), so
        /// the same whole-token comparison is needed for them.
        /// </summary>
        public const string COMMAND_T = "T";
        public const string COMMAND_FINAL_TIME = "X";
        public const string COMMAND_FINISH = "FINISH";
        public const string COMMAND_RACE_STARTER = "RACE_STARTER";
        public const string COMMAND_JUDGE = "JUDGE";
        public const string COMMAND_WHISTLE = "WHISTLE";
        public const string COMMAND_TAKE_MARKS = "TAKE_MARKS";
        public const string COMMAND_DISCONNECT = "DISCONNECT";


        /// <summary>
        /// A string of length one, not a char. An API that takes a char needs END_MSG_CHAR[0].
        /// </summary>
        public const string END_MSG_CHAR = "<";

        


        /// <summary>
        /// Filters and CONSTANTES for BT CONFIGURATION WINDOWS
        /// </summary>
        public const string BT_FILES_FILTER = "BT Files | *.btswim";
        /// <summary>
        /// Has no leading dot, while the filter above uses "*.btswim", so code that builds a file
        /// name from it must add the dot itself.
        /// </summary>
        public const string BT_EXTENSION = "btswim";

       
        
        // Mode for START Race
        public const int MODE_STARTER_DEVICE = 1;
        /// <summary>
        /// The starter modes begin at 1, not 0, so a default-initialised int (0) matches neither
        /// mode.
        /// </summary>
        public const int MODE_STARTER_PC = 2;
        /// <summary>
        /// Same text as LanesEnum.STARTER.ToString(), so either can be compared against the other.
        /// </summary>
        public const string STARTER = "STARTER";

       

        public const string STR_DIVIDER_INFO = "$";

        /// <summary>
        /// Each reply is "OK_" plus the command text: COMMAND_LANE "LANE" gives "OK_LANE".
        /// COMMAND_HEAT_OK follows the same form for COMMAND_HEAT_INFO ("HEAT_INFO" gives
        /// "OK_HEAT_INFO").
        /// </summary>
        public const string OK_COMMAND_LANE = "OK_LANE";
        public const string OK_COMMAND_RACE_STARTER = "OK_RACE_STARTER";
        public const string OK_COMMAND_JUDGE = "OK_JUDGE";

        public const string COMMAND_SENT = "SENT:";
        public const string COMMAND_RECEIVED = "RECEIVED:";

        public const string STATUS_SEARCH_END = "SEARCH_END";
        public const string STATUS_SEARCH_BEGIN = "SEARCH_BEGIN";
        public const string STATUS_SEARCH_NEW = "SEARCH_NEW";
        public const string STATUS_CONNECTED = "CONNECTED";
        public const string STATUS_COMMAND_RECEIVED = "COMMAND_RECEIVED";
        public const string STATUS_RADIO_MESSAGE = "RADIO_MESSAGE";


        

       
        public const string COMMAND_HEAT_INFO = "HEAT_INFO";
        /// <summary>
        /// The heat-block field markers are wrapped in double asterisks, unlike the bare command
        /// words. A search for "**HEAT**" therefore does not match "HEAT_INFO" or "HEAT_BEGIN".
        /// </summary>
        public const string COMMAND_EVENT = "**EVENT**";
        public const string COMMAND_HEAT = "**HEAT**";

        public const string COMMAND_LAPS = "**LAPS**";
        public const string COMMAND_DISTANCE = "**DISTANCE**";
        public const string COMMAND_SWIMMER = "**SWIMMER**";
        public const string COMMAND_NO_DATA = "NO_DATA";
        public const string COMMAND_LICENSE = "**LICENSE**";
        public const string COMMAND_EVENTKEY = "**EVENTKEY**";
        public const string COMMAND_RACE_TYPE = "**RACETYPE**";
        public const string COMMAND_HEAT_BEGIN = "HEAT_BEGIN";
        public const string COMMAND_HEAT_END = "HEAT_END";
        public const string COMMAND_HEAT_LAPS = "HEAT_LAPS";
        public const string COMMAND_HEAT_OK = "OK_HEAT_INFO";
        public const string COMMAND_RACE_STARTED = "RACE_STARTED";

        /// <summary>
        /// A single underscore. Values such as "HEAT_INFO" also contain underscores, so splitting
        /// on it also splits inside those values.
        /// </summary>
        public const string STR_LANE_DIVIDER = "_";

        // For starter
        public const string COMMAND_MEET_INFO = "MEET_INFO";
        public const string COMMAND_NAME = "**NAMES**";
        public const string COMMAND_DATE = "**DATE**";
        public const string COMMAND_TIME = "**TIME**";
        public const string COMMAND_DAY = "**DAY**";
        public const string COMMAND_SESSION = "**SESSION**";

        // Audio Constants

        public const string AUDIO_START = "AUDIO_START";
        public const string AUDIO_STOP = "AUDIO_STOP";

        // Listener connection
        public const string COMMAND_LISTENER_STARTED = "LISTENER_RECEIVER_STARTED";
        public const string COMMAND_OPEN_RADIO_SOCKET = "OPEN_RADIO_SOCKET";
        public const string COMMAND_OPEN_SOCKET_RECEIVER = "OPEN_SOCKET_RECEIVER";
        public const string COMMAND_FORCE_LISTENER = "FORCE_LISTENER";

        public const string COMMAND_JUDGE_RESULTS = "JUDGE_RESULTS";
        public const string COMMAND_SEPARATOR = ";";
        


        public const string DSQ_Turn = "TURN";
        /// <summary>
        /// DSQ_Start has the same text as COMMAND_START. The string alone cannot show which of the
        /// two was meant; the context of the message has to.
        /// </summary>
        public const string DSQ_Start = "START";
        public const string DSQ_Swim = "SWIM";


        // Commands to receive UID from Chrono Device
        public static string COMMAND_UID2 = "UID_TWO";
        /// <summary>
        /// These are static fields, not const. They can be reassigned at run time, and they cannot
        /// be used as case labels in a switch.
        /// </summary>
        public static string COMMAND_DEVICE = "RADIO_DEVICE";


        /// <summary>
        /// Stored as text. createUIDList parses it into the first UIDList entry, so after a fresh
        /// createUIDList it is the first GUID that getFirstFreeUID hands out.
        /// </summary>
        public const string DATA_UID = "fa87c0d0-afac-11de-8a39-0800200c9a66";

        // Only to USE in RADIO DEVICE
        public static string COMMAND_NEW_AUDIO = "NEW_CHANNEL";
        public static string COMMAND_RECEIVER_LISTENER = "OPEN_LISTENER_RECEIVER";
        public static string COMMAND_ANTENNA = "ANTENNA";

        // Fields of the START command
        public static string COMMAND_ABSOLUTE = "ABSOLUTE";
        public static string COMMAND_START_WINDOW_SEC_TYPE = "START_WINDOW_SEC_TYPE";

        /// <summary>
        /// The ten comm and ten audio socket slots of the control: a slot may take a socket while its
        /// flag is true.
        /// </summary>
        public static bool[] Sockets = { true, true, true, true, true, true, true, true, true, true };
        public static bool[] AudioSockets = { true, true, true, true, true, true, true, true, true, true };

        /// <summary>
        /// Pairs a GUID with an Assigned flag. The pool methods change Assigned in place on the
        /// object inside UIDList, so anyone holding that same object sees the change.
        /// </summary>
        public class GuidObject
        {
            public Guid UID { get; set; }
            public bool Assigned { get; set; }
            public GuidObject(Guid pUID, bool pAssigned)
            {
                UID = pUID;
                Assigned = pAssigned;
            }
        }

        /// <summary>
        /// This value is not among the entries createUIDList adds, so getFirstFreeUID never returns
        /// it and releaseGUID never finds it.
        /// </summary>
        public const string AUDIO_UID = "17ae3dd3-4c5d-40ad-89b5-11898e3f5239";
        /// <summary>
        /// Starts empty, so until createUIDList runs, getFirstFreeUID finds nothing and returns
        /// false.
        /// </summary>
        public static List<GuidObject> UIDList = new List<GuidObject>();

        /// <summary>
        /// -1 sits outside the 0/1 on/off pair, so the "no audio state" value cannot be read as
        /// either of them.
        /// </summary>
        public const int AUDIO_NONE = -1;
        public const int AUDIO_ON = 0;
        public const int AUDIO_OFF = 1;
        /// <summary>
        /// Same text as COMMAND_JUDGE and as LanesEnum.JUDGE.ToString().
        /// </summary>
        public const string JUDGE = "JUDGE";


        public static string LOG_INIT = "LOG";

       


        /// <summary>
        /// number is the slot number (1 to 10 when built by the create methods) and Assigned marks
        /// the slot as taken. As with GuidObject, the pool methods change Assigned on the shared
        /// object.
        /// </summary>
        public class SocketObject
        {
            public int number { get; set; }
            public bool Assigned { get; set; }
        }

        public static string NULL_DATA = "****";
        public static string DSQ_Generic = "DSQ";

        /// <summary>
        /// Both lists start empty, so a getFirstFree call before the matching create method finds
        /// no entry and returns false.
        /// </summary>
        public static List<SocketObject> socketAssignedList = new List<SocketObject>();
        public static List<SocketObject> audiosocketAssignedList = new List<SocketObject>();

        public static string COMMAND_RECEIVE_AUDIO = "REC_AUDIO";
        public static string COMMAND_STOP_AUDIO = "REC_STOP";

        /// <summary>
        /// Replaces the whole audio list with ten new free slots numbered 1 to 10. Calling it again
        /// while slots are in use makes them all free, because the old objects are dropped with the
        /// old list.
        /// </summary>
        public static void createAudioSocketNumberList()
        {
            try
            {
                audiosocketAssignedList = new List<SocketObject>();
                for (int i = 1; i <= 10; i++)
                {
                    audiosocketAssignedList.Add(new SocketObject() { Assigned = false, number = i });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Socket counterpart of createAudioSocketNumberList: it builds the same ten free slots, 1
        /// to 10, and again resets every taken slot when called a second time.
        /// </summary>
        public static void createSocketNumberList()
        {
            try
            {
                socketAssignedList = new List<SocketObject>();
                for (int i = 1; i <= 10; i++)
                {
                    socketAssignedList.Add(new SocketObject() { Assigned = false, number = i });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears Assigned on the first entry whose number equals uidRelease, then stops. A number
        /// outside 1..10, or one already free, leaves the list as it was. Example: with slots 1 and
        /// 2 taken, releaseAudioSocket(1) frees 1, and the next getFirstFreeAudioSocket returns 1
        /// again.
        /// </summary>
        public static void releaseAudioSocket(int uidRelease)
        {
            try
            {
                foreach (SocketObject so in audiosocketAssignedList)
                {
                    if (so.number == uidRelease)
                    {
                        so.Assigned = false;
                        uidRelease = so.number;
                        break;
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same lookup by number on socketAssignedList. The caller is not checked, so any number
        /// given is freed if it is found.
        /// </summary>
        public static void releaseSocket(int uidRelease)
        {
            try
            {
                foreach (SocketObject so in socketAssignedList)
                {
                    if (so.number == uidRelease)
                    {
                        so.Assigned = false;
                        uidRelease = so.number;
                        break;
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Walks the list in order and takes the first slot whose Assigned is false. After
        /// createSocketNumberList that is the lowest-numbered free slot. It marks the slot taken,
        /// writes its number into socketNumber and returns true. With all ten taken, or on an
        /// exception, it returns false and socketNumber keeps the caller's value.
        /// </summary>
        public static bool getFirstFreeSocket(ref int socketNumber)
        {
            try
            {

                foreach (SocketObject so in socketAssignedList)
                {
                    if (!so.Assigned)
                    {
                        // Marking the slot before returning means a later call moves on to the
                        // next free slot until this one is released.
                        so.Assigned = true;
                        socketNumber = so.number;
                        return true;
                    }
                }
                return false;


            }

            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Audio counterpart of getFirstFreeSocket. Example: after createAudioSocketNumberList,
        /// three calls return 1, 2 and 3. Releasing 2 makes the fourth call return 2, not 4.
        /// </summary>
        public static bool getFirstFreeAudioSocket(ref int socketNumber)
        {
            try
            {

                foreach (SocketObject so in audiosocketAssignedList)
                {
                    if (!so.Assigned)
                    {
                        so.Assigned = true;
                        socketNumber = so.number;
                        return true;
                    }
                }
                return false;


            }

            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds UIDList with 101 fixed GUIDs, all free, with DATA_UID first. The order of the
        /// Add calls is the order in which getFirstFreeUID hands them out. As with the socket
        /// lists, calling it again frees every GUID handed out before.
        /// </summary>
        public static void createUIDList()
        {
            try
            {
                UIDList = new List<GuidObject>();
                UIDList.Add(new GuidObject(Guid.Parse(DATA_UID), false));
                UIDList.Add(new GuidObject(Guid.Parse("31642440-07e9-4712-b7d7-93a0b712e852"), false));
                UIDList.Add(new GuidObject(Guid.Parse("c47cc305-d329-4004-867c-ef2e1284614c"), false));
                UIDList.Add(new GuidObject(Guid.Parse("727f7685-a2b9-41b7-8eda-ccd8ae253a08"), false));
                UIDList.Add(new GuidObject(Guid.Parse("9268004a-fe1c-4194-8c66-de481ef41493"), false));
                UIDList.Add(new GuidObject(Guid.Parse("844bf138-262c-47a9-8ded-3e58ddba28bb"), false));
                UIDList.Add(new GuidObject(Guid.Parse("1e9bbd22-4291-4df5-accb-d3d3983f5a9c"), false));
                UIDList.Add(new GuidObject(Guid.Parse("99177db7-3a6d-4280-93e9-154ce1de7f2c"), false));
                UIDList.Add(new GuidObject(Guid.Parse("e8228a45-4334-47fb-a036-e135814a3b42"), false));
                UIDList.Add(new GuidObject(Guid.Parse("95dad9c6-5b05-42e4-bd2b-90cf7808beaf"), false));
                UIDList.Add(new GuidObject(Guid.Parse("b58e7b86-75da-47b0-a14f-985ba9a25730"), false));
                UIDList.Add(new GuidObject(Guid.Parse("5e9f10e5-3302-45f6-8a6b-efd054f4e7b8"), false));
                UIDList.Add(new GuidObject(Guid.Parse("fd0b0b54-1f8b-4fc3-bbfb-1d88b92eccbc"), false));
                UIDList.Add(new GuidObject(Guid.Parse("2eb3db59-f9bb-40bc-9271-67200d5164e7"), false));
                UIDList.Add(new GuidObject(Guid.Parse("21c6d793-95c8-48b2-98f9-40f175bdde85"), false));
                UIDList.Add(new GuidObject(Guid.Parse("52feecce-ed60-417f-bcec-a30b624afd05"), false));
                UIDList.Add(new GuidObject(Guid.Parse("1ef5e1a2-4d1f-40f0-8d1f-ef4ae00c5a38"), false));
                UIDList.Add(new GuidObject(Guid.Parse("c137dfe5-3ac5-464d-8b87-d308f94c915e"), false));
                UIDList.Add(new GuidObject(Guid.Parse("88d575bc-4766-4cb7-a9bc-15edee59459a"), false));
                UIDList.Add(new GuidObject(Guid.Parse("e04d0034-b720-4feb-a1f8-6b066af1285a"), false));
                UIDList.Add(new GuidObject(Guid.Parse("befb5572-7dee-4ea1-ac06-e6e461af5571"), false));
                UIDList.Add(new GuidObject(Guid.Parse("50c0fe57-0e5f-457c-9f5a-2546e383e6df"), false));
                UIDList.Add(new GuidObject(Guid.Parse("9c4c8062-31e9-4e71-8502-ae13f9f9ea32"), false));
                UIDList.Add(new GuidObject(Guid.Parse("ed97b588-b233-4424-bcff-244e08624b35"), false));
                UIDList.Add(new GuidObject(Guid.Parse("cf9f85e9-81b6-4c6e-9904-e91dd4dbcf04"), false));
                UIDList.Add(new GuidObject(Guid.Parse("f184bb35-20d3-4667-83be-acdaa067efd6"), false));
                UIDList.Add(new GuidObject(Guid.Parse("4e711e4d-a08f-4685-b97c-1e233e5f5374"), false));
                UIDList.Add(new GuidObject(Guid.Parse("49301ad5-5ac0-43b8-bf66-3767a832873d"), false));
                UIDList.Add(new GuidObject(Guid.Parse("1ae3bc7b-8930-48c7-b50a-692db2df7277"), false));
                UIDList.Add(new GuidObject(Guid.Parse("1cecb290-fc15-4947-a1df-ab7eb419d783"), false));
                UIDList.Add(new GuidObject(Guid.Parse("ffc36b68-9c4f-4e48-a14a-4d84ad4ce3f9"), false));
                UIDList.Add(new GuidObject(Guid.Parse("9cc05cd0-3fbf-42d8-9f42-01ca25ccf7d2"), false));
                UIDList.Add(new GuidObject(Guid.Parse("01e2a807-d142-458b-aa08-32a0f13e3f24"), false));
                UIDList.Add(new GuidObject(Guid.Parse("7b143862-d71e-4788-8dfa-b83b9070ffb3"), false));
                UIDList.Add(new GuidObject(Guid.Parse("b6558afa-90de-40cf-be27-0bfab82a22f0"), false));
                UIDList.Add(new GuidObject(Guid.Parse("91b3d9c9-d49b-4cc1-a762-65ce456285d1"), false));
                UIDList.Add(new GuidObject(Guid.Parse("004b05db-1fb0-40b7-8add-8f1fe88c2ffe"), false));
                UIDList.Add(new GuidObject(Guid.Parse("104864e3-8dc8-45a6-94cf-426081630be3"), false));
                UIDList.Add(new GuidObject(Guid.Parse("19b3fe45-6f3c-4ee2-87c4-12cff30a6638"), false));
                UIDList.Add(new GuidObject(Guid.Parse("75174a5c-9c8b-4419-9756-8944e628a4ae"), false));
                UIDList.Add(new GuidObject(Guid.Parse("8f11162e-08fc-430a-a73e-a336cb7ea0e3"), false));
                UIDList.Add(new GuidObject(Guid.Parse("1d5d8e96-a6d5-49e1-ac14-05fda2f110bb"), false));
                UIDList.Add(new GuidObject(Guid.Parse("022e464c-4670-41a7-8991-96754fdb00ad"), false));
                UIDList.Add(new GuidObject(Guid.Parse("8562b17b-b1dd-4455-b9b3-a23ef8a7531a"), false));
                UIDList.Add(new GuidObject(Guid.Parse("04d36855-5393-4c53-b392-ca983db68eaa"), false));
                UIDList.Add(new GuidObject(Guid.Parse("bcf66260-6261-4914-9ba0-57a300ddb74d"), false));
                UIDList.Add(new GuidObject(Guid.Parse("dfc154d6-f229-4f0e-95a5-2a87c64b4dd0"), false));
                UIDList.Add(new GuidObject(Guid.Parse("4f3c9418-db9f-40ec-b54b-a9618fbf2422"), false));
                UIDList.Add(new GuidObject(Guid.Parse("3cee65b8-3ee9-4534-8c13-c7887a3018cd"), false));
                UIDList.Add(new GuidObject(Guid.Parse("25f100dc-085c-424a-85c1-1687d3a57bda"), false));
                UIDList.Add(new GuidObject(Guid.Parse("95299b8b-3ce6-47ea-8db2-5e68d54a373f"), false));
                UIDList.Add(new GuidObject(Guid.Parse("43c71f51-d569-441d-b2be-1e43765b9c64"), false));
                UIDList.Add(new GuidObject(Guid.Parse("e9d7149a-57e2-4ab5-aa61-c68bdc7858d9"), false));
                UIDList.Add(new GuidObject(Guid.Parse("03120c19-1df5-498c-915e-e08947159223"), false));
                UIDList.Add(new GuidObject(Guid.Parse("432eaa6f-32d9-4bb0-8b9a-c1f7415b076a"), false));
                UIDList.Add(new GuidObject(Guid.Parse("abbbffac-ae96-41e4-8449-087680d6c080"), false));
                UIDList.Add(new GuidObject(Guid.Parse("391b0a90-224c-48f7-89cf-e698be1c6871"), false));
                UIDList.Add(new GuidObject(Guid.Parse("2b18044b-14ff-4048-8f6d-50dd29b44d5e"), false));
                UIDList.Add(new GuidObject(Guid.Parse("481cc12a-060a-4529-af84-b0a0794125ca"), false));
                UIDList.Add(new GuidObject(Guid.Parse("4fee0156-8b30-4908-9338-7f04cc2ac243"), false));
                UIDList.Add(new GuidObject(Guid.Parse("cca9483f-6d82-44df-876f-5724daaa2931"), false));
                UIDList.Add(new GuidObject(Guid.Parse("c09e78c2-abbf-43d1-94a6-dc0575bc8c96"), false));
                UIDList.Add(new GuidObject(Guid.Parse("3caec61b-822c-4a42-9dbe-e7cb0ad4be55"), false));
                UIDList.Add(new GuidObject(Guid.Parse("e55d5373-9859-4069-b069-2bd66bd2cdb7"), false));
                UIDList.Add(new GuidObject(Guid.Parse("c5a7337d-a0b3-4308-b0a4-bce3cf3e2e2a"), false));
                UIDList.Add(new GuidObject(Guid.Parse("d668bb00-f766-432b-bcdd-cae8e730b704"), false));
                UIDList.Add(new GuidObject(Guid.Parse("3784f2d4-334d-4bb4-ab34-d72bf0e92349"), false));
                UIDList.Add(new GuidObject(Guid.Parse("532c1c96-afda-42db-8f12-2824c2c1c7d6"), false));
                UIDList.Add(new GuidObject(Guid.Parse("a5316b61-0280-4007-8d8d-6da810117859"), false));
                UIDList.Add(new GuidObject(Guid.Parse("0682f87e-5f77-457c-a0c2-72242fbb3e2a"), false));
                UIDList.Add(new GuidObject(Guid.Parse("75751ebf-9c13-4283-8406-2df40550fcb7"), false));
                UIDList.Add(new GuidObject(Guid.Parse("cbc25389-dfa5-4fce-aacb-917056ce053c"), false));
                UIDList.Add(new GuidObject(Guid.Parse("c8df0509-780b-469d-b73b-159a78f203ce"), false));
                UIDList.Add(new GuidObject(Guid.Parse("7da10fec-4d5f-488c-b383-4a0783762f61"), false));
                UIDList.Add(new GuidObject(Guid.Parse("6204015f-399e-4abf-b25b-dc1465349ee6"), false));
                UIDList.Add(new GuidObject(Guid.Parse("6226aa34-2a70-467e-97b3-34eff4f75852"), false));
                UIDList.Add(new GuidObject(Guid.Parse("a671839b-1f28-40fe-83e0-52415e293a8e"), false));
                UIDList.Add(new GuidObject(Guid.Parse("6ccdb62d-b0f3-4485-a5f3-a594e8710457"), false));
                UIDList.Add(new GuidObject(Guid.Parse("9d3f9772-cd86-4197-afbb-cc2a71fd1013"), false));
                UIDList.Add(new GuidObject(Guid.Parse("87e14e9d-1741-4171-9c9d-8582efef1071"), false));
                UIDList.Add(new GuidObject(Guid.Parse("ad4e8734-dbb6-4c68-9f5b-bd78f76acf69"), false));
                UIDList.Add(new GuidObject(Guid.Parse("be0a6005-d0b8-48ca-ba54-a725ae4e734e"), false));
                UIDList.Add(new GuidObject(Guid.Parse("a8a710b7-952b-471e-9f4d-26302d7a5cde"), false));
                UIDList.Add(new GuidObject(Guid.Parse("5edc122c-719b-436b-8aa1-0e056d7ea2ae"), false));
                UIDList.Add(new GuidObject(Guid.Parse("126202e3-da00-490a-b348-f2a8ef013d7c"), false));
                UIDList.Add(new GuidObject(Guid.Parse("4a53eda5-e3c1-45c4-ab21-38d64aa40fa9"), false));
                UIDList.Add(new GuidObject(Guid.Parse("ccce1ecb-f4d2-4b7b-87b3-8a4d5eb02257"), false));
                UIDList.Add(new GuidObject(Guid.Parse("ea14f520-f7e0-49bb-ab0b-a11be4dd7b95"), false));
                UIDList.Add(new GuidObject(Guid.Parse("918194b3-9097-4eef-bc3b-c58f1766a8eb"), false));
                UIDList.Add(new GuidObject(Guid.Parse("cbab8d29-2d53-4d89-b5aa-8c790b09674e"), false));
                UIDList.Add(new GuidObject(Guid.Parse("5fd10522-2d49-40fc-b44c-637da5c9ae91"), false));
                UIDList.Add(new GuidObject(Guid.Parse("f10e8d16-abde-4080-875f-97d78c220cf9"), false));
                UIDList.Add(new GuidObject(Guid.Parse("b269242f-7c52-49c4-b864-b53f24dae369"), false));
                UIDList.Add(new GuidObject(Guid.Parse("c7fcf431-6140-46bf-9efd-4a2d89e3fc78"), false));
                UIDList.Add(new GuidObject(Guid.Parse("9db64516-389c-4798-b022-5fa0bf9243bf"), false));
                UIDList.Add(new GuidObject(Guid.Parse("9766ea25-24fb-40f2-823a-aedc0f8bba2f"), false));
                UIDList.Add(new GuidObject(Guid.Parse("265d4b4b-3e68-4b77-b40d-a03676ee2b57"), false));
                UIDList.Add(new GuidObject(Guid.Parse("abcd4932-4bcb-4777-8de0-c85a07cdc86e"), false));
                UIDList.Add(new GuidObject(Guid.Parse("ff13eb22-c7a2-4501-888a-4ca87a634fcb"), false));
                UIDList.Add(new GuidObject(Guid.Parse("630c2651-eb64-4bb3-a4f2-e0a8a8144587"), false));
                UIDList.Add(new GuidObject(Guid.Parse("3814ac8e-eec0-473d-a35d-1e901bc5a22d"), false));
            }

            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the first unassigned GUID in list order and marks it taken. It returns false
        /// when all 101 are taken, when the list is still empty or on an exception, and in those
        /// cases uidReturn keeps the caller's value.
        /// </summary>
        public static bool getFirstFreeUID(ref Guid uidReturn)
        {
            try
            {

                foreach (GuidObject go in UIDList)
                {
                    if (!go.Assigned)
                    {
                        go.Assigned = true;
                        uidReturn = go.UID;
                        return true;
                    }
                }
                return false;


            }

            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Matches by Guid value equality, so a separately parsed Guid with the same value frees
        /// the entry. A GUID that is not in the list changes nothing.
        /// </summary>
        public static void releaseGUID(Guid uidRelease)
        {
            try
            {
                foreach (GuidObject go in UIDList)
                {
                    if (go.UID == uidRelease)
                    {
                        go.Assigned = false;
                        uidRelease = go.UID;
                        break;
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }


        // Only for generic TCP/IP (REACT NATIVE) BT Timing

        public static string COMMAND_SET_WHISTLE = "SET_WHISTLE";
        /// <summary>
        /// The text of these values differs from their names (COMMAND_END_RACE is "SWIM_FINISH",
        /// COMMAND_FINISH_ORDER is "ORDER_FINISH"), so matches must use the values, not the names.
        /// </summary>
        public static string COMMAND_END_RACE = "SWIM_FINISH";
        public static string COMMAND_FINISH_ORDER = "ORDER_FINISH";
        public static string COMMAND_CHRONO_RESULTS = "CHRONO_RESULTS";







    }

    /// <summary>
    /// What a lane unit is given in the Lane column: a lane, or the STARTER or JUDGE role.
    /// </summary>
    public enum LanesEnum
    {
        /// <summary>
        /// Without explicit values, the members take 0, 1 and 2 in declaration order, so reordering
        /// them changes the number an int cast gives for each.
        /// </summary>
        LANE,
        STARTER,
        JUDGE
    }
}
