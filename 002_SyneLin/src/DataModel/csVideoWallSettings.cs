/*
 * Holds every option of the video wall display: a csVideoColor, a float size and a font name for
 * each text element, plus flags, record lines and column widths. In a new object every colour is a
 * zeroed csVideoColor, every size is 0 and every font is null. csVideoDefault.loadDefaultValues
 * fills these in, while the other options keep the initial values declared at the end of the
 * class. Clone gives a shallow copy whose colour objects are shared with the original.
 */
namespace SyneLin.DataModel
{
    [System.Serializable()]
    public class csVideoWallSettings : System.ICloneable
    {
        /// <summary>
        /// Each colour field gets its own zeroed csVideoColor, so no colour property returns null
        /// before defaults are loaded, and getColor renders these as transparent black. The setters
        /// store the caller's object, so two properties set from one instance share it, and a
        /// channel change through one shows in both.
        /// </summary>
        private csVideoColor mainBackColor = new csVideoColor();
        private csVideoColor gridBackColor = new csVideoColor();

        private csVideoColor chronoColor = new csVideoColor();
        private csVideoColor meetNameColor = new csVideoColor();
        private csVideoColor currentHeatColor = new csVideoColor();
        private csVideoColor gridrowsColor = new csVideoColor();
        private csVideoColor countDownColor = new csVideoColor();
        private csVideoColor timeColor = new csVideoColor();
        private csVideoColor countDownMessageColor1 = new csVideoColor();
        private csVideoColor countDownMessageColor2 = new csVideoColor();
        private csVideoColor timeMessageColor = new csVideoColor();
        private csVideoColor messageColor = new csVideoColor();
        private csVideoColor presentationLaneColor = new csVideoColor();
        private csVideoColor presentationSwimmerColor = new csVideoColor();
        private csVideoColor presentationTeamColor = new csVideoColor();
        private csVideoColor presentationRelayNameColor = new csVideoColor();
        private csVideoColor presentationRelayMembersColor = new csVideoColor();
        private csVideoColor presentationRelayClubColor = new csVideoColor();

        /// <summary>
        /// Sizes start at 0 here, and loadDefaultValues sets all sixteen of them. No setter rejects
        /// zero or negative values.
        /// </summary>
        private float meetNameSize;
        private float chronoSize;
        private float currentHeatSize;
        private float gridRowsSize;
        private float countDownSize;
        private float timeSize;
        private float messageSize;
        private float timeMessageSize;
        private float countDownMessageSize1;
        private float countDownMessageSize2;
        private float presentationLaneSize;
        private float presentationSwimmerSize;
        private float presentationTeamSize;
        private float presentationRelayNameSize;
        private float presentationRelayMembersSize;
        private float presentationRelayClubSize;

        /// <summary>
        /// Fonts start null, not empty, until loadDefaultValues sets all sixteen to its default
        /// font name.
        /// </summary>
        private string meetNameFont;
        private string chronoFont;
        private string currentHeatFont;
        private string gridRowsFont;
        private string countDownFont;
        private string timeFont;
        private string messageFont;
        private string timeMessageFont;
        private string countDownMessageFont1;
        private string countDownMessageFont2;
        private string presentationLaneFont;
        private string presentationSwimmerFont;
        private string presentationTeamFont;
        private string presentationRelayNameFont;
        private string presentationRelayMembersFont;
        private string presentationRelayClubFont;

        /// <summary>
        /// Only stored: no member of this class sets it, and loadDefaultValues leaves it false.
        /// </summary>
        public bool DefaultSettingsModified
        {
            get { return defaultSettingsModified; }
            set { defaultSettingsModified = value; }
        }

        public csVideoColor MainBackColor
        {
            get { return mainBackColor; }
            set { mainBackColor = value; }
        }


        public csVideoColor GridBackColor
        {
            get { return gridBackColor; }
            set { gridBackColor = value; }
        }


        public csVideoColor ChronoColor
        {
            get { return chronoColor; }
            set { chronoColor = value; }
        }


        public csVideoColor MeetNameColor
        {
            get { return meetNameColor; }
            set { meetNameColor = value; }
        }


        public csVideoColor CurrentHeatColor
        {
            get { return currentHeatColor; }
            set { currentHeatColor = value; }
        }


        public csVideoColor GridrowsColor
        {
            get { return gridrowsColor; }
            set { gridrowsColor = value; }
        }


        public csVideoColor CountDownColor
        {
            get { return countDownColor; }
            set { countDownColor = value; }
        }


        public csVideoColor TimeColor
        {
            get { return timeColor; }
            set { timeColor = value; }
        }


        public csVideoColor CountDownMessageColor1
        {
            get { return countDownMessageColor1; }
            set { countDownMessageColor1 = value; }
        }


        public csVideoColor CountDownMessageColor2
        {
            get { return countDownMessageColor2; }
            set { countDownMessageColor2 = value; }
        }

        public csVideoColor TimeMessageColor
        {
            get { return timeMessageColor; }
            set { timeMessageColor = value; }
        }


        /// <summary>
        /// GeneralMessageColor, GeneralMessageSize and GeneralMessageFont are backed by
        /// messageColor, messageSize and messageFont, so search for those field names when tracing
        /// where the values go.
        /// </summary>
        public csVideoColor GeneralMessageColor
        {
            get { return messageColor; }
            set { messageColor = value; }
        }


        public csVideoColor PresentationLaneColor
        {
            get { return presentationLaneColor; }
            set { presentationLaneColor = value; }
        }


        public csVideoColor PresentationSwimmerColor
        {
            get { return presentationSwimmerColor; }
            set { presentationSwimmerColor = value; }
        }


        public csVideoColor PresentationTeamColor
        {
            get { return presentationTeamColor; }
            set { presentationTeamColor = value; }
        }

        public csVideoColor PresentationRelayNameColor
        {
            get { return presentationRelayNameColor; }
            set { presentationRelayNameColor = value; }
        }


        public csVideoColor PresentationRelayMembersColor
        {
            get { return presentationRelayMembersColor; }
            set { presentationRelayMembersColor = value; }
        }


        public csVideoColor PresentationRelayClubColor
        {
            get { return presentationRelayClubColor; }
            set { presentationRelayClubColor = value; }
        }


        public float MeetNameSize
        {
            get { return meetNameSize; }
            set { meetNameSize = value; }
        }


        public float ChronoSize
        {
            get { return chronoSize; }
            set { chronoSize = value; }
        }


        public float CurrentHeatSize
        {
            get { return currentHeatSize; }
            set { currentHeatSize = value; }
        }


        public float GridRowsSize
        {
            get { return gridRowsSize; }
            set { gridRowsSize = value; }
        }


        public float CountDownSize
        {
            get { return countDownSize; }
            set { countDownSize = value; }
        }


        public float TimeSize
        {
            get { return timeSize; }
            set { timeSize = value; }
        }


        /// <summary>
        /// Backed by messageSize; no field named after the property exists.
        /// </summary>
        public float GeneralMessageSize
        {
            get { return messageSize; }
            set { messageSize = value; }
        }


        public float TimeMessageSize
        {
            get { return timeMessageSize; }
            set { timeMessageSize = value; }
        }


        public float CountDownMessageSize1
        {
            get { return countDownMessageSize1; }
            set { countDownMessageSize1 = value; }
        }


        public float CountDownMessageSize2
        {
            get { return countDownMessageSize2; }
            set { countDownMessageSize2 = value; }
        }


        public float PresentationLaneSize
        {
            get { return presentationLaneSize; }
            set { presentationLaneSize = value; }
        }


        public float PresentationSwimmerSize
        {
            get { return presentationSwimmerSize; }
            set { presentationSwimmerSize = value; }
        }


        public float PresentationTeamSize
        {
            get { return presentationTeamSize; }
            set { presentationTeamSize = value; }
        }


        public float PresentationRelayNameSize
        {
            get { return presentationRelayNameSize; }
            set { presentationRelayNameSize = value; }
        }


        public float PresentationRelayMembersSize
        {
            get { return presentationRelayMembersSize; }
            set { presentationRelayMembersSize = value; }
        }


        public float PresentationRelayClubSize
        {
            get { return presentationRelayClubSize; }
            set { presentationRelayClubSize = value; }
        }


        public string MeetNameFont
        {
            get { return meetNameFont; }
            set { meetNameFont = value; }
        }


        public string ChronoFont
        {
            get { return chronoFont; }
            set { chronoFont = value; }
        }


        public string CurrentHeatFont
        {
            get { return currentHeatFont; }
            set { currentHeatFont = value; }
        }


        public string GridRowsFont
        {
            get { return gridRowsFont; }
            set { gridRowsFont = value; }
        }


        public string CountDownFont
        {
            get { return countDownFont; }
            set { countDownFont = value; }
        }


        public string TimeFont
        {
            get { return timeFont; }
            set { timeFont = value; }
        }


        /// <summary>
        /// Backed by messageFont, like the colour and size of the same element.
        /// </summary>
        public string GeneralMessageFont
        {
            get { return messageFont; }
            set { messageFont = value; }
        }


        public string TimeMessageFont
        {
            get { return timeMessageFont; }
            set { timeMessageFont = value; }
        }


        public string CountDownMessageFont1
        {
            get { return countDownMessageFont1; }
            set { countDownMessageFont1 = value; }
        }


        public string CountDownMessageFont2
        {
            get { return countDownMessageFont2; }
            set { countDownMessageFont2 = value; }
        }


        public string PresentationLaneFont
        {
            get { return presentationLaneFont; }
            set { presentationLaneFont = value; }
        }


        public string PresentationSwimmerFont
        {
            get { return presentationSwimmerFont; }
            set { presentationSwimmerFont = value; }
        }


        public string PresentationTeamFont
        {
            get { return presentationTeamFont; }
            set { presentationTeamFont = value; }
        }


        public string PresentationRelayNameFont
        {
            get { return presentationRelayNameFont; }
            set { presentationRelayNameFont = value; }
        }


        public string PresentationRelayMembersFont
        {
            get { return presentationRelayMembersFont; }
            set { presentationRelayMembersFont = value; }
        }


        public string PresentationRelayClubFont
        {
            get { return presentationRelayClubFont; }
            set { presentationRelayClubFont = value; }
        }


        public string LogoMeet
        {
            get { return logoMeet; }
            set { logoMeet = value; }
        }

        /// <summary>
        /// Stored apart from LogoMeet, and nothing here ties the two together, so ShowLogo can be
        /// true while LogoMeet is still empty.
        /// </summary>
        public bool ShowLogo
        {
            get { return showLogo; }
            set { showLogo = value; }
        }


        public bool ShowSwimmersNames
        {
            get { return showSwimmersNames; }
            set { showSwimmersNames = value; }
        }


        /// <summary>
        /// Starts at 0, and loadDefaultValues does not set it. No setter checks for negative
        /// values.
        /// </summary>
        public int SwimmersChars
        {
            get { return swimmersChars; }
            set { swimmersChars = value; }
        }


        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }


        /// <summary>
        /// TimeSwimmerSize and SplitSwimmerSize start at 0 here but get the grid row size, 24, from
        /// loadDefaultValues.
        /// </summary>
        public float TimeSwimmerSize
        {
            get { return timeSwimmerSize; }
            set { timeSwimmerSize = value; }
        }


        public float SplitSwimmerSize
        {
            get { return splitSwimmerSize; }
            set { splitSwimmerSize = value; }
        }


        public bool TimeSizeMode
        {
            get { return timeSizeMode; }
            set { timeSizeMode = value; }
        }


        public bool ShowSwimmersRecords
        {
            get { return showSwimmersRecords; }
            set { showSwimmersRecords = value; }
        }


        /// <summary>
        /// The four record line strings start empty, not null, unlike the font names.
        /// </summary>
        public string FirstRecordLine
        {
            get { return firstRecordLine; }
            set { firstRecordLine = value; }
        }


        public string SecondRecordLine
        {
            get { return secondRecordLine; }
            set { secondRecordLine = value; }
        }


        /// <summary>
        /// Stored apart from ShowSwimmersRecords, and both flags start false.
        /// </summary>
        public bool ShowSummaryRecords
        {
            get { return showSummaryRecords; }
            set { showSummaryRecords = value; }
        }


        /// <summary>
        /// The Country lines have fields of their own, apart from FirstRecordLine and
        /// SecondRecordLine, so setting one pair leaves the other unchanged.
        /// </summary>
        public string FirstRecordLineCountry
        {
            get { return firstRecordLineCountry; }
            set { firstRecordLineCountry = value; }
        }


        public string SecondRecordLineCountry
        {
            get { return secondRecordLineCountry; }
            set { secondRecordLineCountry = value; }
        }


        /// <summary>
        /// All six column widths start at 0, and loadDefaultValues does not set them, so default
        /// settings carry zero widths.
        /// </summary>
        public int WidthRank
        {
            get { return widthRank; }
            set { widthRank = value; }
        }


        public int WidthLane
        {
            get { return widthLane; }
            set { widthLane = value; }
        }


        public int WidthSwimmer
        {
            get { return widthSwimmer; }
            set { widthSwimmer = value; }
        }


        public int WidthSplit
        {
            get { return widthSplit; }
            set { widthSplit = value; }
        }


        public int WidthTime
        {
            get { return widthTime; }
            set { widthTime = value; }
        }


        public int WidthCategory
        {
            get { return widthCategory; }
            set { widthCategory = value; }
        }


        public bool CatalanLanguage
        {
            get { return catalanLanguage; }
            set { catalanLanguage = value; }
        }

        /// <summary>
        /// These backing fields come after the properties, which C# allows, and their initializers
        /// still run before the constructor body. ShowSwimmersNames and ShowHeader start true;
        /// every other flag here starts false.
        /// </summary>
        private bool defaultSettingsModified;
        private string logoMeet = string.Empty;
        private bool showLogo;
        private bool showSwimmersNames = true;
        private int swimmersChars;
        private bool showHeader = true;

        /// <summary>
        /// loadDefaultValues sets the two sizes of this group but leaves TimeSizeMode false.
        /// </summary>
        private bool timeSizeMode;
        private float timeSwimmerSize;
        private float splitSwimmerSize;

        private bool showSwimmersRecords;
        private bool showSummaryRecords;
        private string firstRecordLine = string.Empty;
        private string secondRecordLine = string.Empty;

        private string firstRecordLineCountry = string.Empty;
        private string secondRecordLineCountry = string.Empty;

        private int widthRank;
        private int widthLane;
        private int widthSwimmer;
        private int widthSplit;
        private int widthTime;
        private int widthCategory;

        private bool catalanLanguage;


        /// <summary>
        /// constructor
        /// </summary>
        public csVideoWallSettings()
        {
        }

        /// <summary>
        /// MemberwiseClone copies field values, so the clone's colour properties point at the same
        /// csVideoColor objects as the original's. Changing clone.MainBackColor.R also changes the
        /// original, while assigning a new csVideoColor to the clone does not. Sizes, flags and
        /// strings are independent after the copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
