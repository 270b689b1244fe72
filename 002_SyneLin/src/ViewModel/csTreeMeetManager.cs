/*
 * Builds and styles DevExpress TreeList views of a meet program: it defines the column,
 * state-image and node-type indices, creates the columns of two trees, appends rows whose value
 * arrays follow those indices, and recolours rows from node-cell style event arguments.
 * CreateColumnsProgram and loadMeetProgram fill a three-column preview of days, sessions and
 * events through createSingleNodeMeet, and getSessionSelected reads a selection back to its
 * session. CreateColumnsTreeProgram lays out a sixteen-column program tree. createSingleNode and
 * createSingleNodeRaceType append sixteen-slot rows matching that layout to the static
 * treeMeetPreview, which callers must assign first. checkSessionTime and checkEvents pick state
 * images and appearance for those rows.
 */
using SyneLin;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.ViewModel
{
    /// <summary>
    /// All members are static, so the tree field and mode flags below are shared by every caller in
    /// the process and act as global settings for the create and check methods.
    /// </summary>
    public static class csTreeMeetManager
    {
        #region Initialize Constants

        /// <summary>
        /// Column positions in the program tree: each is both the order in which
        /// CreateColumnsTreeProgram adds a column and the index of a slot in the value arrays built
        /// by createSingleNode and createSingleNodeRaceType. Example: TREE_COL_RACE_TYPE is 6, so
        /// the raceType given to createSingleNodeRaceType becomes the seventh array element and is
        /// read back with GetValue(6).
        /// </summary>
        public static int TREE_COL_MAIN_NODE = 0;
        public static int TREE_COL_KEY = 1;
        public static int TREE_COL_EVENT = 2;
        public static int TREE_COL_ORDER = 3;
        public static int TREE_COL_TIME = 4;
        public static int TREE_COL_START_TIME = 5;
        /// <summary>
        /// Shares index 5 with TREE_COL_START_TIME; both create methods put internalId in slot 5,
        /// and checkEvents reads it back through this name.
        /// </summary>
        public static int TREE_COL_INTERNAL_ID = 5;
        public static int TREE_COL_RACE_TYPE = 6;
        /// <summary>
        /// Slot 7 holds the validated flag as text, defaulting to "TRUE" in both create methods;
        /// checkEvents compares it with "TRUE" in any letter case.
        /// </summary>
        public static int TREE_MEET_EVENT_VALIDATED = 7;
        public static int TREE_HEAT_LANE = 8;
        public static int TREE_HEAT_NUMBER = 9;
        public static int TREE_HEAT_SEED_MANUAL = 10;
        public static int TREE_HEAT_SEED_TIME_CHANGED = 11;
        public static int TREE_HEAT_WARN_RELAY = 12;
        /// <summary>
        /// Slots 13 and 14 hold objects rather than text: createSingleNode puts the swimmer in 13
        /// and nodeObject in 14, and checkEvents casts slot 14 to csMeetBasicEvent.
        /// </summary>
        public static int TREE_SWIMMERDATA = 13;
        public static int TREE_OBJECTDATA = 14;
        public static int TREE_SUBFINAL = 15;

        /// <summary>
        /// Other names for slots numbered above: TREE_HEAT is 7 like TREE_MEET_EVENT_VALIDATED,
        /// TREE_LANE is 8 like TREE_HEAT_LANE, and TREE_SWIMMER_NEW and TREE_NEW are 9 like
        /// TREE_HEAT_NUMBER; TREE_NEW_SWIMMER is 16, one past the last slot the create methods
        /// fill.
        /// </summary>
        public static int TREE_SWIMMER_NEW = 9;
        public static int TREE_HEAT = 7;
        public static int TREE_LANE = 8;
        public static int TREE_NEW = 9;
        public static int TREE_NEW_SWIMMER = 16;

        /// <summary>
        /// Pixel widths: TREE_COL_MAIN_WIDTH sizes the caption column and TREE_COL_RACE_WIDTH the
        /// race-type column in CreateColumnsTreeProgram.
        /// </summary>
        public static int TREE_COL_MAIN_WIDTH = 467;
        public static int TREE_COL_TIME_WIDTH = 30;
        public static int TREE_COL_RACE_WIDTH = 208;

        // Image List Order
        public static int TREE_IMAGE_CALENDAR = 0;
        /// <summary>
        /// These values are assigned to TreeListNode.StateImageIndex, so each points into the
        /// tree's state image list. Several names share an index and therefore show the same
        /// picture; for example TREE_IMAGE_SWIMMER, TREE_IMAGE_IMPORT_INIT and TREE_IMAGE_SWIMMER_2
        /// are all 46.
        /// </summary>
        public static int TREE_IMAGE_TIME = 1;
        public static int TREE_IMAGE_EVENT = 2;
        public static int TREE_IMAGE_SWIMMER = 46;
        public static int TREE_IMAGE_ENTRIES_SWIMMER = 3;
        public static int TREE_IMAGE_RELAY = 4;
        public static int TREE_IMAGE_SESSION = 5;
        public static int TREE_IMAGE_DAY = 6;
        public static int TREE_IMAGE_CLUB = 7;
        public static int TREE_IMAGE_OK = 8;
        public static int TREE_IMAGE_NO = 9;
        public static int TREE_IMAGE_QUESTION = 10;
        public static int TREE_IMAGE_MAN = 11;
        public static int TREE_IMAGE_WOMAN = 12;
        public static int TREE_IMAGE_PRIZE = 13;
        public static int TREE_IMAGE_MEDAL = 14;
        public static int TREE_IMAGE_CHRONO = 15;
        public static int TREE_IMAGE_COPY = 16;
        public static int TREE_IMAGE_ADD = 17;
        public static int TREE_IMAGE_MOVE_LANE = 18;
        public static int TREE_IMAGE_MOVE_HEAT = 19;
        public static int TREE_IMAGE_MOVE_FINAL_LANE = 20;
        public static int TREE_IMAGE_MOVE_EMPTY_LANE = 21;
        public static int TREE_IMAGE_REASSIGN = 22;
        public static int TREE_IMAGE_WARNING_HEAT = 23;
        public static int TREE_IMAGE_TEAM = 24;
        public static int TREE_IMAGE_INVERSE_ORDER = 25;
        public static int TREE_IMAGE_WARNING_RELAY = 26;
        public static int TREE_IMAGE_NO_2 = 27;
        public static int TREE_IMAGE_2_LANE = 28;
        public static int TREE_IMAGE_UP = 29;
        public static int TREE_IMAGE_DOWN = 30;
        public static int TREE_IMAGE_OFFICIAL = 31;
        public static int TREE_IMAGE_SAVE = 32;
        public static int TREE_IMAGE_INIT_CHRONO = 33;
        public static int TREE_IMAGE_EDIT_RESULT = 34;
        /// <summary>
        /// The CAT_ names reuse 19 to 22, the same indices as the move-heat, move-final-lane,
        /// move-empty-lane and reassign images above.
        /// </summary>
        public static int TREE_IMAGE_CAT_ERR = 19;
        public static int TREE_IMAGE_CAT_MAN = 20;
        public static int TREE_IMAGE_CAT_WOMAN = 21;
        public static int TREE_IMAGE_CAT_RELAY = 22;
        public static int TREE_IMAGE_GOLD = 35;
        public static int TREE_IMAGE_SILVER = 36;
        public static int TREE_IMAGE_IMPORT_WAIT = 44;
        public static int TREE_IMAGE_IMPORT_FINISH = 45;
        public static int TREE_IMAGE_IMPORT_INIT = 46;
        public static int TREE_IMAGE_SCREEN = 22;
        public static int TREE_IMAGE_BRONZE = 37;
        public static int TREE_IMAGE_QUALYFIED = 38;
        public static int TREE_IMAGE_PENDING = 39;
        public static int TREE_IMAGE_NOTQ = 40;
        public static int TREE_IMAGE_RESERVE = 41;
        public static int TREE_IMAGE_INFO_MAIN = 42;
        public static int TREE_IMAGE_WAIT = 43;
        public static int TREE_IMAGE_PRINTER = 44;
        public static int TREE_IMAGE_WATCH = 45;
        public static int TREE_IMAGE_SWIMMER_2 = 46;
        public static int TREE_IMAGE_EXPORT_EVENT = 47;
        public static int TREE_IMAGE_EXPORT_HEAT = 48;
        public static int TREE_IMAGE_FINAL_A = 49;
        public static int TREE_IMAGE_FINAL_B = 50;
        public static int TREE_IMAGE_FINAL_C = 51;
        public static int TREE_IMAGE_FINAL_D = 52;
        public static int TREE_IMAGE_CONTINENT = 55;
        public static int TREE_IMAGE_TIMER_RECORD = 56;
        public static int TREE_IMAGE_CHAMPIONSHIP = 57;
        public static int TREE_IMAGE_RECORD_LOAD = 54;
        public static int TREE_IMAGE_RECORD_OK = 56;
        public static int TREE_IMAGE_RECORD_NO = 57;
        public static int TREE_IMAGE_RECORD_PENDING = 58;
        public static int TREE_IMAGE_RECORD_BUTTON = 59;
        public static int TREE_IMAGE_NEW_UI_WARNING_EVENT = 58;
        public static int TREE_IMAGE_NEW_UI_WARNING_MALE = 59;
        public static int TREE_IMAGE_NEW_UI_WARNING_FEMALE = 60;
        public static int TREE_IMAGE_NEW_UI_WARNING_RELAY = 61;
        public static int TREE_IMAGE_NEW_UI_EVENT_OFFICIAL = 62;
        public static int TREE_IMAGE_NEW_UI_EVENT_SAVED = 63;
        public static int TREE_IMAGE_NEW_UI_EVENT_NOT_STARTED = 64;
        public static int TREE_IMAGE_NEW_UI_EVENT_ERROR = 65;

        /// <summary>
        /// Same indices 62 to 65 as the NEW_UI_EVENT group above. M_OK (62) is the starting image
        /// checkEvents gives a typed event row, and its warning test only fires while the row still
        /// shows this value.
        /// </summary>
        public static int TREE_IMAGE_NEW_UI_EVENT_M_OK = 62;
        public static int TREE_IMAGE_NEW_UI_EVENT_M_WARNING = 63;
        public static int TREE_IMAGE_NEW_UI_EVENT_M_READY = 64;
        public static int TREE_IMAGE_NEW_UI_EVENT_M_ERROR = 65;

        public static int TREE_IMAGE_NEW_UI_MALE_OFFICIAL = 66;
        public static int TREE_IMAGE_NEW_UI_FEMALE_OFFICIAL = 67;
        public static int TREE_IMAGE_NEW_UI_RELAY_OFFICIAL = 68;

        public static int TREE_IMAGE_NEW_UI_MALE_INVALID = 69;
        public static int TREE_IMAGE_NEW_UI_FEMALE_INVALID = 70;
        public static int TREE_IMAGE_NEW_UI_RELAY_INVALID = 71;

        public static int TREE_IMAGE_NEW_UI_MOVE_HEAT = 72;

        public static int TREE_IMAGE_HEATS_FINISHED = 73;
        public static int TREE_IMAGE_HEATS_RUNNING = 74;

        /// <summary>
        /// checkSessionTime chooses among TIME_OK_BLUE, TIME_WARNING and TIME_ERR for session
        /// date-time rows.
        /// </summary>
        public static int TREE_IMAGE_NEW_UI_TIME_OK_BLUE = 75;
        public static int TREE_IMAGE_NEW_UI_TIME_OK_GREEN = 76;
        public static int TREE_IMAGE_NEW_UI_TIME_ERR = 77;
        public static int TREE_IMAGE_NEW_UI_TIME_WARNING = 78;

        public static int TREE_IMAGE_WR = 79;
        public static int TREE_IMAGE_RECORD = 80;

        public static int TREE_IMAGE_FIRST_LEG = 81;

        public static int TREE_IMAGE_QUALIFIED_GREEN = 82;
        public static int TREE_IMAGE_QUALIFIED_YELLOW = 83;
        public static int TREE_IMAGE_QUALIFIED_BLUE = 84;
        public static int TREE_IMAGE_QUALIFIED_RED = 85;

        public static int TREE_IMAGE_SPLASH_EXPORT = 87;

        public static int TREE_IMAGE_RED_CHRONO = 88;

        public static int TREE_IMAGE_PRINTER_UI = 44;


        public static int TREE_IMAGE_GENERAL = 53;
        public static int TREE_IMAGE_MASTERS = 54;
        public static int TREE_IMAGE_ADD2 = 55;

        public static int TREE_IMAGE_INFO = 15;
        public static int TREE_IMAGE_WARNING = 16;
        public static int TREE_IMAGE_TEAM_ENTRY = 17;

        // Constantes para parrilla de inscripciones
        public static int TREE_ENTRIES_CAPTION = 0;
        /// <summary>
        /// Column positions for the entries grid, a separate range from the program-tree slots;
        /// TREE_ENTRIES_ADD and TREE_ENTRIES_NO share 13 and 14 with SEEDED_HEAT and SEEDED_LANE.
        /// </summary>
        public static int TREE_ENTRIES_ENTRY_TIME = 1;
        public static int TREE_ENTRIES_ENTRY_COURSE = 2;
        public static int TREE_ENTRIES_ENTRY_TIMING = 3;
        public static int TREE_ENTRIES_ENTRY_DATE = 4;
        public static int TREE_ENTRIES_ENTRY_PLACE = 5;
        public static int TREE_ENTRIES_NODE_KEY = 6;
        public static int TREE_ENTRIES_NODE_GENDER = 7;
        public static int TREE_ENTRIES_ENTRY_SECONDS = 8;
        public static int TREE_ENTRIES_RELAY_TEAM = 9;
        public static int TREE_ENTRIES_EVENT_VALIDATED = 10;
        public static int TREE_ENTRIES_EVENT_KEY = 11;
        public static int TREE_ENTRIES_ADD = 13;
        public static int TREE_ENTRIES_NO = 14;
        public static int TREE_ENTRIES_SEEDED = 12;
        public static int TREE_ENTRIES_SEEDED_HEAT = 13;
        public static int TREE_ENTRIES_SEEDED_LANE = 14;
        public static int TREE_ENTRIES_CHANGED = 15;
        public static int TREE_ENTRIES_CLUB_SHORT_NAME = 16;
        public static int TREE_ENTRIES_OBJECT = 17;
        public static int TREE_ENTRIES_PRINTER = 18;
        public static int TREE_ENTRIES_EDIT_SWIMMER = 19;
        public static int TREE_ENTRIES_EDIT_TEAM = 20;
        public static int TREE_ENTRIES_OK_FLAG = 21;
        public static int TREE_ENTRIES_NO_FLAG = 22;

        // Constantes para parrilla de Heats
        public static int TREE_HEAT_TIME_CHANGED = 11;
        /// <summary>
        /// Same values as the program-tree slots TREE_HEAT_SEED_TIME_CHANGED (11) and
        /// TREE_HEAT_SEED_MANUAL (10).
        /// </summary>
        public static int TREE_HEAT_SEEDED = 10;

        // Constantes for relays in heat mode
        public static int TREE_RELAYS_MAN_BLUE = 18;
        public static int TREE_RELAYS_MAN_GREEN = 19;
        public static int TREE_RELAYS_WOMAN_BLUE = 20;
        public static int TREE_RELAYS_WOMAN_GREEN = 21;

        public static string IMAGE_LIST_NAME = "Name";
        public static string IMAGE_LIST_VALUE = "Value";
        public static string IMAGE_LIST_IMAGE_INDEX = "ImageIndex";
        public static string IMAGE_LIST_IMAGE_TOOLTIP = "ToolTip";
        public static string IMAGE_LIST_DISPLAYMEMBER = "DisplayMember";
        public static string IMAGE_LIST_CODE = "Code";

        // Heat List
        public static int HEATS_10_LANES = 0;
        /// <summary>
        /// Position of each lane count in the heat list follows index = 10 - lanes, so a pool with
        /// 8 lanes maps to 2 and one with 4 lanes maps to 6.
        /// </summary>
        public static int HEATS_9_LANES = 1;
        public static int HEATS_8_LANES = 2;
        public static int HEATS_7_LANES = 3;
        public static int HEATS_6_LANES = 4;
        public static int HEATS_5_LANES = 5;
        public static int HEATS_4_LANES = 6;

        #endregion Initialize Constants

        #region Auxiliary properties

        /// <summary>
        /// Node-type codes stored in column 2 of the preview tree by createSingleNodeMeet:
        /// loadMeetProgram tags rows with DAY, SESSION, SESSION_DATE, EVENTS and EVENTSINGLE, and
        /// getSessionSelected compares column 2 against EVENTS to find the folder that holds event
        /// rows.
        /// </summary>
        public const int DAY = 0;
        public const int SESSION = 1;
        public const int EVENTS = 2;
        public const int EVENTSINGLE = 3;
        public const int DUPLICATE = 4;
        public const int SESSION_DATE = 5;
        public const int ENTRY = 6;
        public const int CONST_WIDTH_SWIMMER_NAME = 180;
        public const int CONST_WIDTH_RANK = 80;
        public const int CONST_WIDTH_HEAT_LANE = 50;
        public const int CONST_WIDTH_TIME = 70;
        public const int CONST_WIDTH_LANE = 40;
        public const int CONST_WIDTH_NAME = 160;
        public const int CONST_WIDTH_STATUS = 60;
        public const int CONST_WIDTH_RT = 50;
        public const int CONST_WIDTH_ENTRIES_NAME = 397;
        public const int CONST_WIDTH_ENTRIES_COLS = 145;
        public const int CONST_WIDTH_EVENT_NAME = 265;
        public const int CONST_WIDTH_EDIT_NAME = 215;
        public const int CONST_WIDTH_EDIT_TIME = 61;
        public const int CONST_WIDTH_EDIT_COURSE = 50;
        public const int CONST_WIDTH_EDIT_SIZE = 43;
        public const int CONST_WIDTH_EDIT_DATE = 72;
        public const int CONST_WIDTH_EDIT_PLACE = 125;
        public const int CONST_WIDTH_EDIT_HEAT = 40;
        public const int CONST_WIDTH_EDIT_LANE = 44;
        public const int CONST_WIDTH_FNAME = 190;
        public const int CONST_WIDTH_FNAME2 = 125;
        public const int CONST_WIDTH_FYEAR = 80;
        public const string DAY_NODE = "DAY";
        public const string SESSION_NODE = "SESSION";
        public const string EVENTS_NODE = "EVENTS";
        public const string EVENTSHEAT_NODE = "EVENTSHEAT";
        public const string EVENTSINGLE_NODE = "EVENTSINGLE";
        public const string HEAT_NODE = "HEAT_NODE";
        public const string START_LIST_MODE = "START_LIST";
        public const string ENTRY_MODE = "ENTRY_MODE";
        public const string SCHEDULE_MODE = "SCHEDULE_MODE";
        public const string RESULT_MODE = "RESULT_MODE";
        public const string SYS_MODE = "SYS_MODE";
        public const string HEAT_RESULTS_MODE = "HEAT_RESULTS_MODE";

        internal static bool runMode = false;
        /// <summary>
        /// Read by createSingleNode to decide what goes in slot 6. CreateColumnsTreeProgram has a
        /// parameter with the same name that hides this field and never assigns it, so the two must
        /// be set separately.
        /// </summary>
        internal static bool heatsMode = false;
        /// <summary>
        /// Target tree of createSingleNode and createSingleNodeRaceType. Methods taking a TreeList
        /// parameter named treeMeetPreview use that parameter instead. While this field is null,
        /// the create methods throw on BeginUnboundLoad, show the node-error message and return
        /// null.
        /// </summary>
        public static TreeList treeMeetPreview = null;

        #endregion

        #region Configure View

        /// <summary>
        /// Crear columnas en el left panel para los niveles de árbol que se muestran en el árbol izquierdo
        /// </summary>
        /// <param name="treeProgram"></param>
        public static void CreateColumnsTreeProgram(TreeList treeProgram, bool heatsMode = false)
        {
            // Column changes are batched between BeginUpdate and EndUpdate so the control lays out
            // once. Each Columns.Add appends, so the add order below is what makes a column's
            // absolute index equal its TREE_COL_ constant; reordering these blocks would shift
            // every GetValue lookup.
            treeProgram.BeginUpdate();
            TreeListColumn treeColumn = treeProgram.Columns.Add();
            // The first column is read-only and shows the meet name as its caption.
            string meetName = Program.MeetManager.TaltaniaMeet.meetName;

            treeColumn.VisibleIndex = TREE_COL_MAIN_NODE;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Caption = meetName;

            // *********************************
            // Set root column width to maximum
            // *********************************            
            treeColumn.Width = csTreeMeetManager.TREE_COL_MAIN_WIDTH;
            // AutoWidth is turned off so the fixed widths set here are kept rather than stretched
            // to fit the control.
            treeProgram.OptionsView.AutoWidth = false;

            // *************************************
            // Define TreeList Race type modes list
            // *************************************            
            RepositoryItemComboBox riRaceType = new RepositoryItemComboBox();
            // The combo returned by getRaceTypeList is registered in the tree's repository so it
            // can serve as the in-place editor of the race-type column.
            riRaceType = csTreeMeetManager.getRaceTypeList();
            treeProgram.RepositoryItems.Add(riRaceType);

            // *********************************            
            // Columns invisible Siglas
            // *********************************            
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            // Hidden columns 1 to 5 carry row data (key, event, order, time, start time) that is
            // read by index with GetValue and never shown.
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = "SIGLAS";
            treeColumn.VisibleIndex = TREE_COL_KEY;
            treeColumn.Visible = false;
            treeColumn.OptionsColumn.AllowEdit = false;

            // *********************************            
            // Columns invisible Event
            // *********************************            
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = "EVENT";
            treeColumn.VisibleIndex = TREE_COL_EVENT;
            treeColumn.Visible = false;
            treeColumn.OptionsColumn.AllowEdit = false;

            // *********************************
            // Columns invisible Order
            // *********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = "ORDER";
            treeColumn.VisibleIndex = TREE_COL_ORDER;
            treeColumn.Visible = false;
            treeColumn.OptionsColumn.AllowEdit = false;

            // ********************************
            // Columns invisible Time
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = "TIME";
            treeColumn.VisibleIndex = TREE_COL_TIME;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible Start Time
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = Strings.MEET_PROGRAM_Time_Date;
            treeColumn.VisibleIndex = TREE_COL_START_TIME;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ************************************
            // Columns visible Type of races: select / combo 
            // ************************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            // The race-type column is the one visible editable column; a pick from the combo is
            // stored in slot 6, the slot checkEvents and checkSessionTime read.
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = Strings.MEET_PROGRAM_Racetype;
            treeColumn.ColumnEdit = riRaceType;
            treeColumn.OptionsColumn.AllowEdit = true;
            treeColumn.VisibleIndex = TREE_COL_RACE_TYPE;
            treeColumn.Width = TREE_COL_RACE_WIDTH;
            // Sets the meet type on every call; afterwards createSingleNode takes its CHAMPIONSHIP
            // branch whenever the static heatsMode field is false.
            Program.MeetManager.TaltaniaMeet.meetType = "CHAMPIONSHIP";
            treeColumn.Visible = true;
            // The tree as a whole accepts edits, but only columns whose AllowEdit is true take
            // input.
            treeProgram.OptionsBehavior.Editable = true;

            // With the heatsMode parameter set, the same column shows seed times read-only: its
            // editor is removed and the whole tree turns non-editable. The static heatsMode field
            // is not changed here.
            if (heatsMode == true)
            {
                treeProgram.OptionsBehavior.Editable = false;
                treeColumn.Caption = Strings.HEATS_ColumnSeedTimeRace;
                treeColumn.ColumnEdit = null;
                treeColumn.OptionsColumn.AllowEdit = false;
                treeColumn.Visible = true;
            }

            // ********************************
            // Columns invisible Meet Event Validated
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            // Hidden columns 7 to 15 mirror the remaining slots of the create methods' value
            // arrays: validated flag, lane, heat, seed flags, relay warning, swimmer, object and
            // sub-final.
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_MEET_EVENT_VALIDATED;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible Heat lane
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_HEAT_LANE;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible Heat number
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_HEAT_NUMBER;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible Heat seed manual
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_HEAT_SEED_MANUAL;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible Heat time changed
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_HEAT_SEED_TIME_CHANGED;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible HEAT RELAY WARNING
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_HEAT_WARN_RELAY;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible BINARY SWIMMER DATA
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_SWIMMERDATA;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible OBJECT DATA
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;
            treeColumn.VisibleIndex = TREE_OBJECTDATA;
            treeColumn.OptionsColumn.AllowEdit = false;
            treeColumn.Visible = false;

            // ********************************
            // Columns invisible Final SubFinal
            // ********************************
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeColumn = treeProgram.Columns.Add();
            treeColumn.Caption = string.Empty;            
            treeColumn.VisibleIndex = TREE_SUBFINAL;
            treeColumn.OptionsColumn.AllowEdit = true;
            treeColumn.Visible = false;

            // ******************************************************
            // Don't print horizontal and vertical lines in tree map
            // ******************************************************            
            treeProgram.OptionsPrint.PrintHorzLines = false;
            treeProgram.OptionsPrint.PrintVertLines = false;

            // ************************
            // Disable Column sort
            // ************************
            for (int i = 0; i < treeProgram.Columns.Count; i++)
            {
                // Sorting is off for every column so rows keep the order in which they were
                // appended.
                treeProgram.Columns[i].OptionsColumn.AllowSort = false;
            }
            treeProgram.EndUpdate();

        }

        /// <summary>
        /// Each call builds a new combo with ten race-type labels. checkEvents compares slot 6
        /// against several of these exact strings (PRELIM, TIMED EVENT, SWIM OFF, SEMIS, SLOWER
        /// HEATS), so renaming one here stops that matching.
        /// </summary>
        public static RepositoryItemComboBox getRaceTypeList()
        {
            RepositoryItemComboBox riRaceType = new RepositoryItemComboBox();

            riRaceType.Properties.Items.AddRange(new object[] {"TIMED EVENT",
                "PRELIM",
                "SEMIS",
                "FINAL A",
                "FINAL B",
                "FINAL C",
                "FINAL D",
                "SLOWER HEATS",
                "FASTEST HEAT",
                "SWIM OFF"});

            return riRaceType;
        }


        public static RepositoryItemComboBox getSubFinalsList()
        {
            RepositoryItemComboBox riRepositoryComboBox = new RepositoryItemComboBox();

            return riRepositoryComboBox;
        }

        #endregion

        #region Configure tree

        /// <summary>
        /// Crear columnas en el left panel para los niveles de árbol que se muestran en el árbol izquierdo
        /// </summary>
        /// <param name="treeMeetPreview"></param>
        public static void CreateColumnsProgram(TreeList treeMeetPreview)
        {
            // Nodes and columns are cleared first, so calling the method again on a filled preview
            // rebuilds it from nothing.
            treeMeetPreview.Nodes.Clear();
            treeMeetPreview.Columns.Clear();

            treeMeetPreview.BeginUpdate();

            int i = 0;

            // The preview is read-only.
            treeMeetPreview.OptionsBehavior.Editable = false;
            treeMeetPreview.OptionsView.AutoWidth = false;

            string meetName = Program.MeetManager.TaltaniaMeet.meetName;

            // Three columns matching the row arrays built by createSingleNodeMeet: column 0 holds
            // the data object, column 1 the caption under the meet-name title with width 345, and
            // column 2 the node-type code; i++ numbers them 0, 1 and 2.
            csAppManager.addTreeColumn(treeMeetPreview, i++, string.Empty, true, false, null, 0);
            csAppManager.addTreeColumn(treeMeetPreview, i++, meetName, true, true, null, 345);
            csAppManager.addTreeColumn(treeMeetPreview, i++, string.Empty, true, false, null, 0);

            treeMeetPreview.EndUpdate();
        }

        /// <summary>
        /// Appends one three-value row {object, caption, type code} under parentnode, or as a root
        /// row when parentnode is null, sets its state image and returns it. ExpandAll runs on each
        /// append, so the preview ends fully expanded. Any exception shows the node-error message
        /// and returns null.
        /// </summary>
        public static TreeListNode createSingleNodeMeet(string caption, object objectGeneral, TreeListNode parentnode, int indexImage, int nodeType, TreeList treeMeetPreview)
        {
            try
            {
                // The append happens inside its own BeginUnboundLoad and EndUnboundLoad block,
                // followed by Refresh, so each row is added and redrawn one at a time.
                treeMeetPreview.BeginUnboundLoad();

                // Append the nodes  
                TreeListNode node = treeMeetPreview.AppendNode(new object[] { objectGeneral, caption, nodeType }, parentnode);
                node.StateImageIndex = indexImage;
                treeMeetPreview.ExpandAll();


                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();

                return node;
            }
            catch (Exception e)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Fills the preview with a fixed hierarchy: Day n, then Session n, then the session start
        /// date and an Events folder holding one row per event. Each row carries its source object
        /// in column 0, which is how getSessionSelected gets from a selection back to a
        /// csMeetSessions. The tree should already have the three columns from
        /// CreateColumnsProgram. Any exception stops the load with no message and leaves the rows
        /// added so far.
        /// </summary>
        public static void loadMeetProgram(TreeList treeMeetPreview)
        {
            try
            {
                // manage every day of the meeting
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    // general variables for nodes
                    TreeListNode parentNode = null;
                    TreeListNode node = null;
                    TreeListNode nodeTemp = null;

                    // Day rows are roots because parentNode stays null; the caption is the
                    // localized day label followed by idDay, so idDay 2 gives the label plus "2".
                    node = createSingleNodeMeet(Strings.MEET_PROGRAM_Daytree + day.idDay.ToString(),
                        day,
                        parentNode,
                        csTreeMeetManager.TREE_IMAGE_DAY,
                        csTreeMeetManager.DAY,
                        treeMeetPreview);

                    // manage every session of a day
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        TreeListNode nodeSession = null;

                        nodeSession = createSingleNodeMeet(Strings.MEET_PROGRAM_Sessiontree + session.idSession.ToString(),
                            session,
                            node,
                            csTreeMeetManager.TREE_IMAGE_SESSION,
                            csTreeMeetManager.SESSION,
                            treeMeetPreview);

                        // The date row stores the session object as well but has type
                        // SESSION_DATE, so getSessionSelected still returns the session when this
                        // row is selected.
                        createSingleNodeMeet(session.dateStart.ToShortDateString(),
                            session,
                            nodeSession,
                            csTreeMeetManager.TREE_IMAGE_CALENDAR,
                            csTreeMeetManager.SESSION_DATE,
                            treeMeetPreview);


                        // The Events folder row is kept in nodeTemp so each event of this session
                        // is appended under it; its type EVENTS is what getSessionSelected checks
                        // before looking one level deeper.
                        nodeTemp = createSingleNodeMeet(Strings.MEET_PROGRAM_Events,
                            session,
                            nodeSession,
                            csTreeMeetManager.TREE_IMAGE_EVENT,
                            csTreeMeetManager.EVENTS,
                            treeMeetPreview);

                        // manage ever event of session
                        foreach (csMeetBasicEvent item in session.sessionEventList)
                        {
                            string textParameters = string.Empty;
                            if (item.eventOrder != 0)
                            {
                                textParameters = item.eventOrder.ToString() + ". ";
                            }

                            // The caption is order, event name and race type: order 3 with
                            // raceType "FINAL A" gives "3. " then the name then " FINAL A". The
                            // order prefix is written even when eventOrder is 0, giving "0. ".
                            TreeListNode nodeEvent = createSingleNodeMeet(item.eventOrder.ToString() + ". " + Program.MeetManager.getEventName(item.eventKey) + " "
                                + item.raceType,
                                item,
                                nodeTemp,
                                csTreeMeetManager.TREE_IMAGE_SWIMMER,
                                csTreeMeetManager.EVENTSINGLE,
                                treeMeetPreview);

                        }
                    }
                }
            }
            catch (Exception e) { }
        }


        /// <summary>
        /// Walks the three levels built by loadMeetProgram and returns the session owning the
        /// selected row. A selected session row, its date or Events row, or an event under Events
        /// all give that session; a selected day row, no selection, or any exception gives null.
        /// Example: selecting event "3. ..." under Day 1 &gt; Session 1 &gt; Events returns Session
        /// 1's csMeetSessions.
        /// </summary>
        public static csMeetSessions getSessionSelected(TreeList treeMeetPreview)
        {
            try
            {
                foreach (TreeListNode item in treeMeetPreview.Nodes)
                {
                    // A selected day row gives null at once, before its sessions are examined.
                    if (item.Selected == true)
                    {
                        return null;
                    }

                    foreach (TreeListNode node in item.Nodes)
                    {
                        // Column 0 of a session-level row holds the csMeetSessions; the as cast
                        // yields null for any other object, so such a row returns null even when
                        // selected.
                        csMeetSessions session = node.GetValue(0) as csMeetSessions;

                        if (node.Selected == true)
                        {
                            return session;
                        }

                        // Children of a session are its date row and its Events row; selecting
                        // either returns the session.
                        foreach (TreeListNode nodecompetition in node.Nodes)
                        {
                            if (nodecompetition.Selected == true)
                            {
                                return session;
                            }
                            // Column 2 holds the node-type code; int.Parse throws on text that is
                            // not a number, and the catch turns that into null.
                            if (int.Parse(nodecompetition.GetValue(2).ToString()) == EVENTS)
                            {
                                foreach (TreeListNode noderondas in nodecompetition.Nodes)
                                {
                                    if (noderondas.Selected == true)
                                    {
                                        return session;
                                    }
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Handles session date-time rows, recognized by "*SESSIONDATETIME*" in the key column
        /// (slot 1), and returns true so the caller knows the row was styled; any other row returns
        /// false untouched. Slot 0 must hold non-empty text and slot 6 must hold a time
        /// DateTime.TryParse accepts. An exception, such as a null key value, also returns false.
        /// </summary>
        internal static bool checkSessionTime(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.GetValue(TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") != -1)
                {
                    if (e.Node.GetValue(TREE_COL_MAIN_NODE) == null)
                    {
                        // A null or empty slot 0 gives the error image without looking at slot 6.
                        e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_ERR;
                    }
                    else if (string.IsNullOrEmpty(e.Node.GetValue(TREE_COL_MAIN_NODE).ToString()))
                    {
                        e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_ERR;
                    }
                    else
                    {
                        // Blue OK is set first, then replaced by the checks on slot 6 below.
                        e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_OK_BLUE;
                        if (e.Node.GetValue(TREE_COL_RACE_TYPE) == null)
                        {
                            e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_WARNING;
                        }
                        else
                        {
                            // For these rows slot 6 holds time text, the same slot that holds the
                            // race type on event rows.
                            string timeRace = e.Node.GetValue(TREE_COL_RACE_TYPE).ToString();
                            if (string.IsNullOrEmpty(timeRace))
                            {
                                e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_WARNING;
                            }
                            else
                            {
                                DateTime convertedDate = DateTime.MinValue;
                                // TryParse uses the current culture: "09:30" parses and gives blue
                                // OK, while "abc" fails and gives the error image; an empty slot 6
                                // never gets here and shows the warning image.
                                if (DateTime.TryParse(timeRace, out convertedDate) == false)
                                {
                                    e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_ERR;
                                }
                                else
                                {
                                    e.Node.StateImageIndex = TREE_IMAGE_NEW_UI_TIME_OK_BLUE;
                                }
                            }
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Sets the state image and appearance of a program-tree row while its cells are styled.
        /// Rows whose key column contains "*SWIMMER*SW_" only get a main-column style from the
        /// validated flag; other rows with a non-empty event value are judged by race type and by
        /// phase lookups through Program.MeetManager. Later checks overwrite earlier ones, and a
        /// selected row ends with style 3. Any exception ends styling with whatever has been set so
        /// far.
        /// </summary>
        internal static void checkEvents(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                string stateControl = string.Empty;

                if (e.Node.GetValue(TREE_COL_KEY).ToString().IndexOf("*SWIMMER*SW_") == -1)
                {
                    // A null race type and an empty one both end in the NO image and style 16,
                    // reached through two different branches.
                    if (e.Node.GetValue(TREE_COL_RACE_TYPE) != null)
                    {
                        if (!e.Node.GetValue(TREE_COL_EVENT).ToString().Equals(string.Empty))
                        {
                            if (e.Node.Nodes.Count != 0)
                            {
                                // Rows with children are drawn bold; a new Font is built from the
                                // current family and size each time a cell is styled.
                                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
                            }

                            if (e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals(string.Empty))
                            {
                                e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NO;
                                csDesignManager.setAppearance(16, e.Appearance);
                                string descriptionMissingRaceType = Strings.MEET_PROGRAM_MissingRaceType;
                            }
                            else
                            {
                                // M_OK is the starting image; the checks below may replace it, and
                                // the warning test at the end fires only if it is still M_OK.
                                e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NEW_UI_EVENT_M_OK;

                                // Check Missing Heats or Final Legs Marked
                                csMeetBasicEvent basicEvent = e.Node.GetValue(TREE_OBJECTDATA) as csMeetBasicEvent;
                                string raceTypeCheck = e.Node.GetValue(TREE_COL_RACE_TYPE).ToString();
                                string internalIdCheck = e.Node.GetValue(TREE_COL_INTERNAL_ID).ToString();

                                // When checkMissingSemisFinals returns false the row gets style 18
                                // and NO_2, and the phase checks in the else branch are skipped.
                                if (Program.MeetManager.checkMissingSemisFinals(basicEvent.eventKey, raceTypeCheck, internalIdCheck) == false)
                                {
                                    csDesignManager.setAppearance(18, e.Appearance);
                                    string descriptionMissingPrelims = Strings.MEET_PROGRAM_MissingPrelims;
                                    e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NO_2;
                                }
                                else
                                {
                                    // For PRELIM or SWIM OFF, getOrderEventPhase returning 0 for
                                    // both FINAL and SEMIS puts a question mark on the row. A
                                    // TIMED EVENT fails the first test, so both lookups are
                                    // skipped by short-circuit and it keeps M_OK. Both calls write
                                    // into the same internalIdFinal.
                                    if (e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("PRELIM")
                                        || e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("TIMED EVENT")
                                        || e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("SWIM OFF"))
                                    {
                                        string internalIdFinal = string.Empty;
                                        if (e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("TIMED EVENT") == false
                                            && Program.MeetManager.getOrderEventPhase(basicEvent.eventKey,
                                                "FINAL", internalIdCheck, string.Empty, ref internalIdFinal) == 0
                                            && Program.MeetManager.getOrderEventPhase(basicEvent.eventKey,
                                                "SEMIS", internalIdCheck, string.Empty, ref internalIdFinal) == 0)
                                        {
                                            e.Node.StateImageIndex = TREE_IMAGE_QUESTION;
                                        }
                                    }
                                    else
                                    {
                                        // A SEMIS row whose FINAL lookup returns 0 gets the same
                                        // style 18 and NO_2 image as a row failing
                                        // checkMissingSemisFinals.
                                        if (e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("SEMIS"))
                                        {
                                            string internalId = string.Empty;
                                            if (Program.MeetManager.getOrderEventPhase(basicEvent.eventKey,
                                                "FINAL", internalIdCheck, string.Empty, ref internalId) == 0)
                                            {
                                                csDesignManager.setAppearance(18, e.Appearance);
                                                string descriptionMissingPrelims = Strings.MEET_PROGRAM_MissingPrelims;
                                                e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NO_2;
                                            }

                                        }
                                    }
                                }

                                // Runs for every typed row whatever the checks above decided; a
                                // false result replaces the chosen image with INVERSE_ORDER and
                                // applies style 17, which also blocks the warning below.
                                if (Program.MeetManager.checkOrderPrelimsSemisFinals(basicEvent.eventKey, internalIdCheck) == false)
                                {
                                    csDesignManager.setAppearance(17, e.Appearance);
                                    e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_INVERSE_ORDER;
                                }

                                // check for warnings
                                if ((e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("PRELIM")
                                    || e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("TIMED EVENT")
                                    || e.Node.GetValue(TREE_COL_RACE_TYPE).ToString().Equals("SLOWER HEATS"))
                                    && (e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NEW_UI_EVENT_M_OK)
                                    && Program.MeetManager.TaltaniaMeet.Status.EditMode
                                    && (e.Node.GetValue(TREE_OBJECTDATA) as csMeetBasicEvent).EntriesFlagActivated)
                                {
                                    // Reached only by a PRELIM, TIMED EVENT or SLOWER HEATS row
                                    // still at M_OK, while the meet is in edit mode and its event
                                    // has EntriesFlagActivated set.
                                    e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_WARNING_HEAT;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!e.Node.GetValue(TREE_COL_EVENT).ToString().Equals(string.Empty))
                        {
                            csDesignManager.setAppearance(16, e.Appearance);
                            string descriptionMissingRaceType = Strings.MEET_PROGRAM_MissingRaceType;
                            e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NO;
                        }
                    }

                }
                else
                {
                    // Swimmer rows are restyled only in the main column: style 14 when slot 7
                    // reads "TRUE" in any case, 15 otherwise. A null slot 7 throws, so the catch
                    // skips the selection style too.
                    if (e.Column.AbsoluteIndex == TREE_COL_MAIN_NODE)
                    {
                        if (e.Node.GetValue(TREE_MEET_EVENT_VALIDATED).ToString().ToUpper().Equals("TRUE"))
                        {
                            csDesignManager.setAppearance(14, e.Appearance);
                        }
                        else
                        {
                            csDesignManager.setAppearance(15, e.Appearance);
                        }
                    }
                }

                // Applied last so the selection style overrides every style set above.
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance);
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        /// <summary>
        /// Appends a sixteen-slot row to the static treeMeetPreview under parentNode, placed by
        /// position to match the column constants: 0 description, 1 nodeValue (the key column
        /// checkSessionTime and checkEvents search), 2 nodeKey, 3 dateStart, 4 timeStart, 5
        /// internalId, 6 race type or converted time, 7 validated, 8 lane, 9 heat, 10 seedManual,
        /// 11 timeChanged, 12 warnRelay, 13 swimmer, 14 nodeObject, 15 subFinal. Every branch
        /// builds the same array except slot 6. Returns the node, or null after showing the
        /// node-error message.
        /// </summary>
        public static TreeListNode createSingleNode(string nodeDescription,
            string nodeValue,
            string nodeKey,
            TreeListNode parentNode,
            string dateStart,
            string timeStart,
            int imageIndex,
            string internalId,
            string validated = "TRUE",
            string timeConverted = "",
            string laneNumber = "",
            string heatNumber = "",
            bool seedManual = false,
            bool timeChanged = false,
            string warnRelay = "",
            object swimmer = null,
            object nodeObject = null,
            string subFinal = "")
        {

            try
            {
                treeMeetPreview.BeginUnboundLoad();

                // In heats mode, or when the meet type is not CHAMPIONSHIP, slot 6 takes
                // timeConverted as given, even when it is empty.
                if (!heatsMode)
                {
                    // In CHAMPIONSHIP mode with no converted time, slot 6 holds the race type of
                    // the event given as nodeObject, empty for any other node.
                    if (Program.MeetManager.TaltaniaMeet.meetType.Equals("CHAMPIONSHIP"))
                    {
                        if (string.IsNullOrEmpty(timeConverted))
                        {
                            // Example: a csMeetBasicEvent with raceType "FINAL A" as nodeObject
                            // puts "FINAL A" in slot 6; a null or non-event nodeObject yields an
                            // empty string through ?. and ??.
                            TreeListNode node = treeMeetPreview.AppendNode(
                                new object[] {
                                    nodeDescription,
                                    nodeValue,
                                    nodeKey,
                                    dateStart,
                                    timeStart,
                                    internalId,
                                    (nodeObject as csMeetBasicEvent)?.raceType ?? string.Empty,
                                    validated,
                                    laneNumber,
                                    heatNumber,
                                    seedManual,
                                    timeChanged,
                                    warnRelay,
                                    swimmer,
                                    nodeObject,
                                    subFinal
                                }, parentNode);
                            node.StateImageIndex = imageIndex;

                            treeMeetPreview.EndUnboundLoad();
                            treeMeetPreview.Refresh();
                            return node;
                        }
                        else
                        {
                            // A non-empty timeConverted takes slot 6 in place of the race type, so
                            // the race-type column shows that text instead.
                            TreeListNode node = treeMeetPreview.AppendNode(
                                new object[] {
                                    nodeDescription,
                                    nodeValue,
                                    nodeKey,
                                    dateStart,
                                    timeStart,
                                    internalId,
                                    timeConverted,
                                    validated,
                                    laneNumber,
                                    heatNumber,
                                    seedManual,
                                    timeChanged,
                                    warnRelay,
                                    swimmer,
                                    nodeObject,
                                    subFinal
                                }, parentNode);
                            node.StateImageIndex = imageIndex;
                            treeMeetPreview.EndUnboundLoad();
                            treeMeetPreview.Refresh();
                            return node;
                        }
                    }
                    else
                    {
                        TreeListNode node = treeMeetPreview.AppendNode(
                                new object[] {
                                    nodeDescription,
                                    nodeValue,
                                    nodeKey,
                                    dateStart,
                                    timeStart,
                                    internalId,
                                    timeConverted,
                                    validated,
                                    laneNumber,
                                    heatNumber,
                                    seedManual,
                                    timeChanged,
                                    warnRelay,
                                    swimmer,
                                    nodeObject,
                                    subFinal
                                }, parentNode);
                        node.StateImageIndex = imageIndex;
                        treeMeetPreview.EndUnboundLoad();
                        treeMeetPreview.Refresh();
                        return node;

                    }
                }
                else
                {
                    TreeListNode node = treeMeetPreview.AppendNode(
                                new object[] {
                                    nodeDescription,
                                    nodeValue,
                                    nodeKey,
                                    dateStart,
                                    timeStart,
                                    internalId,
                                    timeConverted,
                                    validated,
                                    laneNumber,
                                    heatNumber,
                                    seedManual,
                                    timeChanged,
                                    warnRelay,
                                    swimmer,
                                    nodeObject,
                                    subFinal
                                }, parentNode);
                    node.StateImageIndex = imageIndex;
                    treeMeetPreview.EndUnboundLoad();
                    treeMeetPreview.Refresh();
                    return node;

                }
            }
            catch (Exception e)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }



        /// <summary>
        /// Crear nodos del árbol para cada uno de los tipos de rondas
        /// </summary>
        /// <param name="nodeDescription"></param>
        /// <param name="nodeValue"></param>
        /// <param name="nodeKey"></param>
        /// <param name="parentNode"></param>
        /// <param name="dateStart"></param>
        /// <param name="timeStart"></param>
        /// <param name="raceType"></param>
        /// <param name="imageIndex"></param>
        /// <param name="validated"></param>
        /// <returns></returns>        
        public static TreeListNode createSingleNodeRaceType(string nodeDescription,
            string nodeValue,
            string nodeKey,
            TreeListNode parentNode,
            string dateStart,
            string timeStart,
            string raceType,
            int imageIndex,
            string internalId,
            string validated = "TRUE",
            object nodeObject = null,
            string subFinal = "")
        {

            // Appends a race-type row to the static treeMeetPreview: slot 6 takes raceType
            // directly, slots 8 to 12 stay null, and nodeObject fills both slot 13 and slot 14, so
            // checkEvents can read the event from TREE_OBJECTDATA. Unlike createSingleNode it
            // ignores heatsMode and the meet type. On any exception it shows the node-error
            // message and returns null.
            try
            {
                treeMeetPreview.BeginUnboundLoad();

                // Example: raceType "SEMIS" with a csMeetBasicEvent as nodeObject gives a row that
                // checkEvents would test for a following FINAL phase through that event's eventKey
                // and the internalId in slot 5.
                TreeListNode node = treeMeetPreview.AppendNode(
                    new object[] {
                        nodeDescription,
                        nodeValue,
                        nodeKey,
                        dateStart,
                        timeStart,
                        internalId,
                        raceType,
                        validated,
                        null,
                        null,
                        null,
                        null,
                        null,
                        nodeObject,
                        nodeObject,
                        subFinal
                    }, parentNode);

                node.StateImageIndex = imageIndex;
                // The load block is closed and the tree refreshed on every call, so adding many
                // rows redraws once per row.
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
                return node;
            }
            catch (Exception e)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

    }
}
