/*
 * Holds the timing code's fixed values in one table. There are enums for backstroke mode,
 * connection tabs, pool sides, battery thresholds and output mode. There are also text tokens for
 * commands sent and responses received, and integer indexes and pixel sizes for images, tree
 * columns and form layout. Nearly every member is const, so its value is built into each assembly
 * that uses it, and changing one means rebuilding those assemblies. DEFAULT_ARM_TIME and
 * DEFAULT_ARM_TIME_MS are plain static fields instead and can be reassigned at run time.
 */
namespace SyneLin.Timing
{
    public static class csTimingConstants
    {
        /// <summary>
        /// Members take the default values 0, 1 and 2 in declaration order. This matches the "0
        /// normal, 1 start, 2 race" numbering noted on csLaneUnit's backStrokeMode field.
        /// </summary>
        public enum BACKSTROKE_MODE
        {
            normal,
            start,
            race
        };

        /// <summary>
        /// main is 0, printer_sd is 1 and battery is 2, by declaration order.
        /// </summary>
        public enum TAB_CONNECTION
        {
            main,
            printer_sd,
            battery
        };

        /// <summary>
        /// start is 0 and turn is 1, the same numbers as the START_SIDE and TURN_SIDE constants
        /// below.
        /// </summary>
        public enum TAB_SIDES
        {
            start,
            turn
        };

        /// <summary>
        /// The thresholds have explicit values that fall from full to empty: 18, 12, 6, 3. A
        /// reading cast against them sorts by range; for example, 10 is below limit_half and at or
        /// above limit_low.
        /// </summary>
        public enum BATTERY_VALUES
        {
            limit_full = 18,
            limit_half = 12,
            limit_low = 6,
            limit_empty = 3
        };

        /// <summary>
        /// off is 0 and on is 1, by declaration order.
        /// </summary>
        public enum OUTPUT_COM_MODE
        {
            off, on
        }
        //========================================================
        //VALORES DE CONSTANTES CON CARÁCTER VISIBLE AL USUARIO
        //========================================================

        public const string PORT_OPEN = "OPEN";
        /// <summary>
        /// PORT_OPEN and PORT_CLOSED are plain words, with no command or response ending.
        /// </summary>
        public const string PORT_CLOSED = "CLOSED";

        /// <summary>
        /// Outgoing commands mostly end with END_CHAR_SEND; for example, START_SEND is "START"
        /// followed by "_&gt;". The three RP-related commands also begin with MSG_SEPARATOR.
        /// </summary>
        public const string START_SEND = "START_>";
        public const string STOP_SEND = "STOP_>";
        public const string RESET_SEND = "RESET_>";
        public const string MTID_SEND = "MTID_>";
        public const string RPCFREQUEST_SEND = "_RPCFREQUEST_>";
        public const string RPCFASIGNATION_SEND = "_RPCFASIGNATION_>";
        public const string RPSTATE_SEND = "_RPSTATE_>";
        public const string BATSU_SEND = "BATSU_>";
        public const string BATSUREQUEST_SEND = "BATSUREQUEST_>";
        public const string BATSUASIGNATION_SEND = "BATSUASIGNATION_>";
        public const string BATCU_SEND = "BATCU_>";
        public const string BATCUREQUEST_SEND = "BATCUREQUEST_>";
        public const string BATCUASIGNATION_SEND = "BATCUASIGNATION_>";
        /// <summary>
        /// PRINTLINENUMBER_SEND, PRINTDATA_SEND and PRINT_SEND stop at MSG_SEPARATOR without the
        /// "_&gt;" ending that the other commands here carry.
        /// </summary>
        public const string PRINTLINENUMBER_SEND = "PRINTLINENUMBER_";
        public const string PRINTINI_SEND = "PRINTINI_>";
        public const string PRINTDATA_SEND = "PRINTDATA_";
        public const string PRINT_SEND = "PRINT_";
        public const string PRINTEND_SEND = "PRINTEND_>";
        public const string SDSTATE_SEND = "SDSTATE_>";

        //DESDE Taltania 2014
        public const string END_CHAR_HEXA = "3C"; // "<"
        /// <summary>
        /// TIME_RESP is one letter. END_CHAR_RESP is a single character, while END_CHAR_SEND is
        /// two: MSG_SEPARATOR followed by "&gt;".
        /// </summary>
        public const string TIME_RESP = "T";
        public const string END_CHAR_RESP = "<";
        public const string END_CHAR_SEND = "_>";
        public const string MSG_SEPARATOR = "_";
        /// <summary>
        /// HEX_SEPARATOR is a different character from MSG_SEPARATOR, so the two cannot be confused
        /// when text is split.
        /// </summary>
        public const string HEX_SEPARATOR = "-";
        public const string OK_RESP = "OK";

        /// <summary>
        /// Eleven characters long, unlike the shorter INITIAL_TIME_VALUE "0.00" further down.
        /// </summary>
        public const string INIT_TIME = "00:00:00.00";

        //Responses
        public const string PRINTLINENUMBER_RESP = "OK_PRINTLINENUMBER<";
        /// <summary>
        /// Most responses are "OK_" plus the command name, closed by END_CHAR_RESP; for example,
        /// START_RESP is "OK_" + "START" + "&lt;".
        /// </summary>
        public const string PRINTINI_RESP = "OK_PRINTINI<";
        public const string PRINTDATA_RESP = "OK_PRINTDATA<";
        public const string PRINTEND_RESP = "OK_PRINTEND<";
        public const string PRINT_RESP = "OK_PRINT<"; //NO llegará al PC
        public const string START_RESP = "OK_START<";
        public const string START_UNIT_RESP = "OK_START_UNIT<";
        public const string START_UNIT_RESP2 = "OK_START_UNIT2<";
        public const string STOP_RESP = "OK_STOP<";
        /// <summary>
        /// These status strings carry neither the "OK_" prefix nor the "&lt;" ending.
        /// </summary>
        public const string WAIT_START = "WAIT_START";
        public const string WAIT_START_SYSTEM = "WAIT_SYSTEM";
        public const string SYSTEM_READY = "SYSTEM_READY";
        public const string RESET_RESP = "OK_RESET<";
        public const string MTID_RESP = "OK_MTID<"; //NO llegará al PC
        /// <summary>
        /// These two end with MSG_SEPARATOR instead of END_CHAR_RESP, as do several battery and
        /// state responses below.
        /// </summary>
        public const string RPCFREQUEST_RESP = "OK_RPCFREQUEST_";
        public const string RPCFASIGNATION_RESP = "OK_RPCFASIGNATION_";
        public const string EVENT_FILE_SAVED = "EVENT_FILE_SAVED";
        public const string EVENT_FILE_ERR = "EVENT_FILE_ERR";
        /// <summary>
        /// Ends with "&lt;" but has no "OK_" prefix.
        /// </summary>
        public const string COM_INV = "COM_INV<";

        /// <summary>
        /// The battery and state OK responses end with MSG_SEPARATOR, except the two ASIGNATION
        /// ones, which end with "&lt;".
        /// </summary>
        public const string BATCU_OK_RESP = "OK_BATCU_";
        public const string BATCUREQUEST_OK_RESP = "OK_BATCUREQUEST_";
        public const string BATSU_OK_RESP = "OK_BATSU_";
        public const string BATSUREQUEST_OK_RESP = "OK_BATSUREQUEST_";
        public const string BATSUASIGNATION_OK_RESP = "OK_BATSUASIGNATION<";
        public const string BATCUASIGNATION_OK_RESP = "OK_BATCUASIGNATION<";
        public const string RPSTATE_OK_RESP = "OK_RPSTATE_";
        public const string SDSTATE_OK_RESP = "OK_SDSTATE_";

        /// <summary>
        /// Error markers are plain words with no prefix or ending.
        /// </summary>
        public const string ERR_PROCESS = "ERROR_HEXDATA";
        public const string ERR_DISCONNECTED = "DISCONNECTED";

        //========================================================
        //VALORES DE CONSTANTES CON CARÁCTER INTERNO
        //========================================================
        //Para calcular el voltaje de batería
        public const double UNIT_VALUE_BATT = 0.02786776895;
        /// <summary>
        /// LENGTH_PADS_TIMES (14) is 6 more than LENGTH_START_UNIT_TIME (8).
        /// </summary>
        public const int LENGTH_START_UNIT_TIME = 8;
        public const int LENGTH_PADS_TIMES = 14;
        /// <summary>
        /// Image list indexes. Most rise by one, but INDEX_IMAGE_START and INDEX_IMAGE_BT both hold
        /// 19, and INDEX_IMAGE_OFFSENSOR and INDEX_IMAGE_OFFSENSOR_BLACK both hold 33. Each of
        /// those pairs therefore selects the same entry.
        /// </summary>
        public const int INDEX_IMAGE_CONN = 0;
        public const int INDEX_IMAGE_DISCONN = 1;
        public const int INDEX_IMAGE_ERR = 2;
        public const int INDEX_IMAGE_OK = 3;
        public const int INDEX_IMAGE_QUESTION = 4;
        public const int INDEX_IMAGE_SEARCH = 5;
        public const int INDEX_IMAGE_STOP = 6;
        public const int INDEX_IMAGE_SAVE = 7; //Es de añadido nuevo, no estaba en la aplic TALTANIA Events Elite
        public const int INDEX_IMAGE_WAIT = 8; //Es de añadido nuevo, no estaba en la aplic TALTANIA Events Elite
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
        public const int INDEX_IMAGE_BT = 19;
        public const int INDEX_IMAGE_WHISTLE = 20;
        public const int INDEX_IMAGE_BT_BLUE = 21;
        public const int INDEX_IMAGE_BT_LOG = 22;
        public const int INDEX_IMAGE_TIME = 23;
        public const int INDEX_IMAGE_ON = 24;
        public const int INDEX_IMAGE_OFF = 25;
        public const int INDEX_IMAGE_BLANK = 26;
        public const int INDEX_IMAGE_OFFSENSOR = 33;
        public const int INDEX_IMAGE_ONSENSOR = 28;
        public const int INDEX_IMAGE_WAITING_SU = 29;
        public const int INDEX_IMAGE_ONSENSOR_BLACK = 30;
        public const int INDEX_IMAGE_OFFSENSOR_BLACK = 33;
        public const int INDEX_IMAGE_CHECK_CONN = 31;
        public const int INDEX_IMAGE_WAITING_CHECK = 32;
        public const int INDEX_IMAGE_LOADED = 34;
        /// <summary>
        /// The flag, lap and arming indexes continue from 35 to 38, after the image indexes above.
        /// </summary>
        public const int INDEX_FLAG_ON = 35;
        public const int INDEX_FLAG_OFF = 36;
        public const int INDEX_LAP_OFF = 37;
        public const int INDEX_IMAGE_WAIT_ARMING = 38;


        /// <summary>
        /// Pixel positions and heights. TOP_PIC_BOTHSIDES is 100 more than TOP_PIC_ONESIDE, and
        /// GROUP_LANES_HEIGHT_TWO_SIDE is 81 more than GROUP_LANES_HEIGHT_ONE_SIDE.
        /// </summary>
        public const int TOP_LANES = 475;
        public const int TOP_BATT = 220;
        public const int TOP_PIC_BOTHSIDES = 140;
        public const int TOP_PIC_ONESIDE = 40;
        public const int GROUP_LANES_HEIGHT_ONE_SIDE = 460;
        public const int GROUP_LANES_HEIGHT_TWO_SIDE = 541;
        public const int OFFSET_LABELS = 15;


        /// <summary>
        /// The 1_8 group runs from 4 to 9: start block, touch pad and button for the start side,
        /// then the same three for the turn side. Each 9_16 index is its 1_8 counterpart plus 6,
        /// giving 10 to 15. INDEX_8H_START_TIME shares 4 with INDEX_8H_SB_START_SIDE_1_8.
        /// </summary>
        public const int INDEX_8H_START_TIME = 4;
        public const int INDEX_8H_SB_START_SIDE_1_8 = 4;
        public const int INDEX_8H_TP_START_SIDE_1_8 = 5;
        public const int INDEX_8H_PB_START_SIDE_1_8 = 6;
        public const int INDEX_8H_SB_TURN_SIDE_1_8 = 7;
        public const int INDEX_8H_TP_TURN_SIDE_1_8 = 8;
        public const int INDEX_8H_PB_TURN_SIDE_1_8 = 9;
        public const int INDEX_8H_SB_START_SIDE_9_16 = 10;
        public const int INDEX_8H_TP_START_SIDE_9_16 = 11;
        public const int INDEX_8H_PB_START_SIDE_9_16 = 12;
        public const int INDEX_8H_SB_TURN_SIDE_9_16 = 13;
        public const int INDEX_8H_TP_TURN_SIDE_9_16 = 14;
        public const int INDEX_8H_PB_TURN_SIDE_9_16 = 15;

        /// <summary>
        /// INDEX_SWIM3 and INDEX_SWIM8H are 0 and 1, and so are INDEX_PRINT_OK and INDEX_PRINT_KO.
        /// </summary>
        public const int INDEX_SWIM3 = 0;
        public const int INDEX_SWIM8H = 1;
        public const int INDEX_PRINT_OK = 0;
        public const int INDEX_PRINT_KO = 1;

        /// <summary>
        /// Lane column widths in pixels.
        /// </summary>
        public const int LANE_ID_WIDTH = 80;
        public const int LANE_NU_WIDTH = 90;
        public const int LANE_RP_WIDTH = 120;
        public const int LANE_STATE_WIDTH = 70;
        public const int LANE_BUTTONS_WIDTH = 70;
        public const int LANE_BUTTONS2_WIDTH = 50;
        public const int LANE_CONFIG_WIDTH = 80;
        public const int LANE_BUTTONSCONFIG_WIDTH = 105;
        /// <summary>
        /// Each tabs width is 15 more than its tree width: 920 and 935, 440 and 455.
        /// </summary>
        public const int TREE_WIDTH_ADVANCED = 920;
        public const int TABS_WIDTH_ADVANCED = 935;
        public const int TREE_WIDTH_NORMAL = 440;
        public const int TABS_WIDTH = 455;
        public const int GROUP_LU_WIDTH = 460;
        public const int GROUP_LU_WIDHT_ADVANCED = 939;

        /// <summary>
        /// Tree column positions run without gaps from 0 to 11.
        /// </summary>
        public const int INDEX_TREE_OBJECT = 0;
        public const int INDEX_TREE_ID_LANE = 1;
        public const int INDEX_TREE_NUMBER_LANE = 2;
        public const int INDEX_TREE_CHECK_BUTTON = 3;
        public const int INDEX_TREE_TOUCHPAD_STATE = 4;
        public const int INDEX_TREE_BUTTON_STATE = 5;
        public const int INDEX_TREE_STARTBLOCK_STATE = 6;
        public const int INDEX_TREE_CHECK_CONFIG = 7;
        public const int INDEX_TREE_APPLY_CONFIG = 8;
        public const int INDEX_TREE_TOUCHPAD_RP = 9;
        public const int INDEX_TREE_BUTTON_RP = 10;
        public const int INDEX_TREE_START_RP = 11;



        /// <summary>
        /// Side numbers matching TAB_SIDES, with start as 0 and turn as 1.
        /// </summary>
        public const int START_SIDE = 0;
        public const int TURN_SIDE = 1;


        public const int PIC_LANE_WIDTH = 36;
        public const int PIC_LANE_HEIGHT = 292;

        /// <summary>
        /// PIC_LANE_HEIGHT_TIMING and PIC_LANE_HEIGHT_NOTURN are both 250, which is 42 less than
        /// PIC_LANE_HEIGHT.
        /// </summary>
        public const int PIC_LANE_HEIGHT_TIMING = 250;
        public const int PIC_LANE_HEIGHT_NOTURN = 250;

        public const string INITIAL_TIME_VALUE = "0.00";
        /// <summary>
        /// Most of these name prefixes end in an underscore, so a lane number appended after one
        /// stays separated, as in "LANE_3". LABEL_RT_START and LABEL_RT_TURN have no trailing
        /// underscore.
        /// </summary>
        public const string LABEL_LANE = "LANE_";
        public const string LABEL_START_ID = "LABELSTART_";
        public const string LABEL_TURN_ID = "LABELTURN_";
        public const string IMAGE_NAME = "PIC_LANE_";
        public const string IMAGE_PAD_START = "PIC_PAD_START_";
        public const string IMAGE_BUT_START = "PIC_BUT_START_";
        public const string IMAGE_RT_START = "PIC_RT_START_";


        public const string IMAGE_PAD_TURN = "PIC_PAD_TURN_";
        public const string IMAGE_BUT_TURN = "PIC_BUT_TURN_";
        public const string IMAGE_RT_TURN = "PIC_RT_TURN_";
        public const string IMAGE_LU_START = "PIC_LU_START_";
        public const string IMAGE_LU_TURN = "PIC_LU_TURN_";
        public const string LABEL_TIMER = "LABEL_TIMER_";
        public const string TIME_LIST_ID = "TIMELIST_";

        public const string LABEL_PAD_START = "LABEL_PAD_ST_";
        public const string LABEL_PAD_TURN = "LABEL_PAD_TU_";
        public const string LABEL_BUT_START = "LABEL_BUT_ST_";
        public const string LABEL_BUT_TURN = "LABEL_BUT_TU_";
        public const string LABEL_RT_START = "LABEL_RT_ST";
        public const string LABEL_RT_TURN = "LABEL_RT_TU";


        /// <summary>
        /// Identifier and state words, with no command or response ending.
        /// </summary>
        public const string ID_BEGIN = "BEGIN";
        public const string ID_END = "END";
        public const string STATE_BEGIN = "STARTED";
        public const string STATE_START_SIDE_1 = "START1";
        public const string STATE_START_SIDE_2 = "START2";
        public const string STATE_TURN_SIDE = "TURN";
        public const string STATE_STOP = "STOP";
        public const string STATE_SAVE_SETTINGS = "SAVED";
        public const string STATE_SAVE_SETTINGS_ERR = "SAVED_ERR";
        public const string STATE_CHECK_CONN = "CHECK_CONN";
        public const string STATE_WAITING_CHECK = "WAITING_CHECK";
        public const string STATE_WAITING_MAP = "WAIT_MAP";
        public const string STATE_LOADED = "LOADED";
        public const string STATE_LU_DETECTED = "LANES_DETECTED";
        public const string STATE_LU_WAIT = "LANES_WAIT";
        public const string STATE_RP_DETECTED = "RP_DETECTED";
        public const string STATE_RP_WAIT = "RP_WAIT";

        /// <summary>
        /// RP_BUTTON, RP_TOUCHPAD and RP_START_BLOCK are the single bits 1, 2 and 4. All three
        /// together give 1 | 2 | 4 = 7, the same value as RP_NC and RP_111.
        /// </summary>
        public const byte RP_NA = 0;
        public const byte RP_START_BLOCK = 4;
        public const byte RP_TOUCHPAD = 2;
        public const byte RP_BUTTON = 1;
        public const byte RP_NC = 7; //RP values not in 1, 2, 4    

        /// <summary>
        /// Each name spells its value in binary; for example, RP_101 is 4 + 1 = 5.
        /// </summary>
        public const int RP_111 = 7;
        public const int RP_110 = 6;
        public const int RP_101 = 5;
        public const int RP_100 = 4;
        public const int RP_011 = 3;
        public const int RP_010 = 2;
        public const int RP_001 = 1;
        public const int RP_000 = 0;

        /// <summary>
        /// RP_0 to RP_7 give the same eight values again, as byte rather than int.
        /// </summary>
        public const byte RP_0 = 0;
        public const byte RP_1 = 1;
        public const byte RP_2 = 2;
        public const byte RP_3 = 3;
        public const byte RP_4 = 4;
        public const byte RP_5 = 5;
        public const byte RP_6 = 6;
        public const byte RP_7 = 7;

        /// <summary>
        /// Pressed kinds numbered 0 to 3.
        /// </summary>
        public const int PRESSED_START_BLOCK = 0;
        public const int PRESSED_TOUCHPAD = 1;
        public const int PRESSED_BUTTON = 2;
        public const int PRESSED_MANUAL = 3;

        /// <summary>
        /// START_SECONDS minus START_MINUTES, and START_HUNDREDTHS minus START_SECONDS, both equal
        /// UNIT_LENGTH (2).
        /// </summary>
        public const int START_MINUTES = 1;
        public const int START_SECONDS = 3;
        public const int START_HUNDREDTHS = 5;
        public const int UNIT_LENGTH = 2;
        public const int UNIT_LENGTH_SH = 4;

        /// <summary>
        /// The START, TOUCHPAD and BUTTON index pairs are consecutive and follow one another (7 and
        /// 8, 9 and 10, 11 and 12) without overlapping.
        /// </summary>
        public const int START_INDEX_1 = 7; //Resp OK_START
        public const int START_INDEX_2 = 8; //Resp OK_START

        public const int TOUCHPAD_INDEX_1 = 9; //Resp OK_STOP
        public const int TOUCHPAD_INDEX_2 = 10; //Resp OK_STOP

        public const int BUTTON_INDEX_1 = 11; //Resp OK_STOP
        public const int BUTTON_INDEX_2 = 12; //Resp OK_STOP

        /// <summary>
        /// NOT_VALID_LU holds the same "00" text as LANE_UNIT_EMPTY below, so the two values cannot
        /// be told apart.
        /// </summary>
        public const string NOT_VALID_LU = "00";
        public const string CONNECTED = "CONNECTED";

        /// <summary>
        /// LOW_BATT_VALUE is 0 and OK_BATT_VALUE is 1. VOLT_VALUE begins with a space, so appending
        /// it after a number leaves a gap before the V.
        /// </summary>
        public const int LOW_BATT_VALUE = 0;
        public const int OK_BATT_VALUE = 1;
        public const string STEP_ACTION = "STEP";
        public const int BATT_MAX_STEPS = 4;
        public const string VOLT_VALUE = " V";

        /// <summary>
        /// NC and NA are two-letter text markers, separate from the byte RP_NC and RP_NA values
        /// above.
        /// </summary>
        public const string NC = "NC";
        public const string NA = "NA";

        //Respuestas a mensaje del RPC de guardar configuración en SD
        public const int SD_OK = 0;
        /// <summary>
        /// Codes rise by one from SD_OK (0) to SD_BUFFER_FLUSH (6).
        /// </summary>
        public const int SD_ERR_MOUNT = 1;
        public const int SD_ERR_DRIVER = 2;
        public const int SD_ERR_OPEN = 3;
        public const int SD_ERR_WRITE = 4;
        public const int SD_ERR_CLOSE = 5;
        public const int SD_BUFFER_FLUSH = 6;

        //Para indicar que se está resetando
        public const string LANE_UNIT_EMPTY = "00";

        /// <summary>
        /// Full sensor names; the two-letter forms TP, BT, RP and RT follow.
        /// </summary>
        public const string TIMING_BUTTON = "BUTTON";
        public const string TIMING_TOUCHPAD = "TOUCHPAD";
        public const string TIMING_RELAYPAD = "RELAYPAD";

        public const string TP = "TP";
        public const string BT = "BT";
        public const string RP = "RP";
        public const string RT = "RT";

        public const string PRINTER_HEADER = "--------------------------";

        /// <summary>
        /// These are static fields rather than constants, so either can be reassigned, and changing
        /// one does not update the other. The defaults agree only because 20 × 1000 = 20000.
        /// </summary>
        internal static string DEFAULT_ARM_TIME = "20";
        public static int DEFAULT_ARM_TIME_MS = 20000;

        public const int SIZE_RUN_MODE = 1350; //caso 10 láneas
        public const int SIZE_SHOW_MODE = 544; //caso 10 láneas

        public const int SIZE_GROUP_SENSORS = 325; //caso 10 láneas
        public const int SIZE_TAB_SENSORS = 310; //caso 10 láneas
        public const int SIZE_GRID_SENSORS = 295; //caso 10 láneas

        /// <summary>
        /// These two are doubles, unlike the integer sizes around them, and RELAY_FALSE_START is
        /// negative.
        /// </summary>
        public const double DIFF_TP_BT = 300;
        public const double RELAY_FALSE_START = -30;
        public const int RACE_SAMPLE_LEFT_ADVANCED = 1192;
        public const int RACE_SAMPLE_LEFT_COMPACTED = 710;

        public const int TIMING_SETTINGS_SIZE_WIDTH = 2171;
        public const int TIMING_SETTINGS_SIZE_HEIGHT = 795;

        public const int SIZE_PIC_LANES = 42;
        public const int HEIGHT_10_LANES = 440; //caso 10 láneas
        public const int HEIGHT_10_LANES_RUN = 641; //caso 10 láneas
        public const int HEIGHT_INITIAL = 168;

        public const int LEFT_BATTERY = 7;
        public const int LEFT_POOL = 584;
        public const int WIDTH_POOL_2_SIDES = 618;
        public const int WIDTH_POOL_1_SIDE = 467;

        public const int WIDTH_POOL_2_SIDE_RUN = 545;
        public const int WIDTH_POOL_1_SIDE_RUN = 364;

        /// <summary>
        /// Both extensions include the leading dot and are upper case.
        /// </summary>
        public const string EXTENSIONS_SWIM_FILE = ".SWIM";
        public const string EXTENSIONS_LOG_FILE = ".LOG";

        public const int HEIGHT_POOL_EXTENDED = 641;
        public const int HEIGHT_POOL_SIMPLE = 91;
        public const int WIDTH_RACE_CONTROL_PANEL_SIMPLE = 536;
        public const int WIDTH_RACE_CONTROL_PANEL_EXTENDED = 1000;
        public const int WIDTH_RACE_CONTROL_GRID_SIMPLE = 525;
        public const int WIDTH_RACE_CONTROL_GRID_EXTENDED = 995;

        /// <summary>
        /// Asterisks surround the word on both sides.
        /// </summary>
        public const string FROM_HEATS = "**HEATS**";
    }
}
