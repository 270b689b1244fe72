/*
 * Holds the data for one timing event and the state for choosing a source and a target event for a
 * menu action. csTimingLap keeps the raw message from the central unit, its parsed parts, derived
 * times, display strings and flags set while the event is processed, and its only logic is a
 * shallow copy. csTimingMenu pairs a source and a target csTimingLap with their indices, cell
 * values, sensor text and a focused tree list node, and only stores what callers assign.
 */
using System;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.Timing
{
    /// <summary>
    /// Serializable lets the runtime's binary serialization copy every field; all field types here
    /// (string, int, double, bool, DateTime, TimeSpan) are serializable, so a new field of any
    /// other type must be serializable too.
    /// </summary>
    [Serializable]
    public class csTimingLap : ICloneable
    {
        #region member varables
        private string     msgReceived = string.Empty;
        private string     iDLaneUnit = string.Empty;
        private string     timeParsed = string.Empty;
        /// <summary>
        /// Starts at int.MinValue rather than 0 because 0 is a real code (the start block in
        /// sensors), so a lap whose sensor was never set can be told apart from a start event.
        /// </summary>
        private int        sensor = int.MinValue;

        private DateTime   softwareLapTime;
        private TimeSpan   realLapTime;
        /// <summary>
        /// displayTime and displayTimeVideoWall start as null, unlike the other string fields,
        /// which start as string.Empty, so string operations on them need a null guard until they
        /// are assigned.
        /// </summary>
        private string     displayTime;
        private string     displayTimeVideoWall;
        private string     lapCaption = string.Empty;
        /// <summary>
        /// Starts at Double.MinValue, as lapProcessedMilliseconds does, so readers can test for
        /// that value to tell an unset field from any stored one, zero included.
        /// </summary>
        private double     diffTP_BT = Double.MinValue;
        private bool       isFinalTime;

        private DateTime   dateReceived;
        private double     milliSecondsReceived;

        private bool       isTurnSide;
        private string     centralUnitData = string.Empty;

        private bool       lapProcessed;
        private double     lapProcessedMilliseconds = Double.MinValue;
        /// <summary>
        /// armedLane is the only flag that starts true; every other bool field starts false.
        /// </summary>
        private bool       armedLane = true;
        private bool       relayTimeDisplayed;

        private bool isRT = false;
        private bool isRTDiff = false;
        private bool markedRT = false;

        private int  lapNumber;
        private int  lapMetres;
        #endregion  member varables

        #region public properties
        public string MsgReceived
        {
            get { return msgReceived; }
            set { msgReceived = value; }
        }
        public string IDLaneUnit
        {
            get { return iDLaneUnit; }
            set { iDLaneUnit = value; }
        }
        public string TimeParsed
        {
            get { return timeParsed; }
            set { timeParsed = value; }
        }
        /// <summary>
        /// Holds one of the sensors or csSensorType codes, or int.MinValue if never set; the setter
        /// does no range check, so any int is accepted.
        /// </summary>
        public int Sensor
        {
            get { return sensor; }
            set { sensor = value; }
        }
        public DateTime SoftwareLapTime
        {
            get { return softwareLapTime; }
            set { softwareLapTime = value; }
        }
        public DateTime DateReceived
        {
            get { return dateReceived; }
            set { dateReceived = value; }
        }
        public double MilliSecondsReceived
        {
            get { return milliSecondsReceived; }
            set { milliSecondsReceived = value; }
        }
        public TimeSpan RealLapTime
        {
            get { return realLapTime; }
            set { realLapTime = value; }
        }
        public string DisplayTime
        {
            get { return displayTime; }
            set { displayTime = value; }
        }
        public string LapCaption
        {
            get { return lapCaption; }
            set { lapCaption = value; }
        }
        public double DiffTP_BT
        {
            get { return diffTP_BT; }
            set { diffTP_BT = value; }
        }
        public bool IsTurnSide
        {
            get { return isTurnSide; }
            set { isTurnSide = value; }
        }
        public string CentralUnitData
        {
            get { return centralUnitData; }
            set { centralUnitData = value; }
        }
        public bool LapProcessed
        {
            get { return lapProcessed; }
            set { lapProcessed = value; }
        }
        public string DisplayTimeVideoWall
        {
            get { return displayTimeVideoWall; }
            set { displayTimeVideoWall = value; }
        }
        public bool IsFinalTime
        {
            get { return isFinalTime; }
            set { isFinalTime = value; }
        }

        public bool RelayTimeDisplayed
        {
            get { return relayTimeDisplayed; }
            set { relayTimeDisplayed = value; }
        }

        public bool ArmedLane
        {
            get { return armedLane; }
            set { armedLane = value; }
        }
        public bool IsRT
        {
            get { return isRT; }
            set { isRT = value; }
        }
        public bool IsRTDiff
        {
            get { return isRTDiff; }
            set { isRTDiff = value; }
        }
        public bool MarkedRT
        {
            get { return markedRT; }
            set { markedRT = value; }
        }
        public double LapProcessedMilliseconds
        {
            get { return lapProcessedMilliseconds; }
            set { lapProcessedMilliseconds = value; }
        }
        public int LapNumber
        {
            get { return lapNumber; }
            set { lapNumber = value; }
        }
        public int LapMetres
        {
            get { return lapMetres; }
            set { lapMetres = value; }
        }

        #endregion  public properties

        #region sensor values
        /// <summary>
        /// Values of Sensor, as the central unit reports them: 0 the start block or relay pad,
        /// 1 the touch pad, 2 the push button.
        /// </summary>
        public enum sensors
        {
            START_0 = 0,
            TOUCHPAD = 1,
            START_1 = 2
        }

        /// <summary>
        /// Repeats the three codes of the sensors enum as int constants so they compare with Sensor
        /// without a cast; value 2 is START_1 in the enum and BUTTON here.
        /// </summary>
        public static class csSensorType
        {
            public const int STARTPAD = 0;
            public const int TOUCHPAD = 1;
            public const int BUTTON = 2;
        }
        #endregion sensor values

        #region public functions
        /// <summary>
        /// MemberwiseClone gives a shallow copy, but every field is a value type or an immutable
        /// string, so the copy shares no mutable state with the original. The result is typed
        /// object, so callers must cast it to csTimingLap.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion public functions
    }

    /// <summary>
    /// Plain holder for the two laps and positions of a menu action; it runs no logic, so keeping
    /// the source and target fields consistent with each other is up to the caller.
    /// </summary>
    public class csTimingMenu
    {
        #region member varables
        /// <summary>
        /// Both laps start as fresh empty instances, so their properties can be read without a null
        /// check unless a caller assigns null.
        /// </summary>
        private csTimingLap       targetLap = new csTimingLap();
        private csTimingLap       sourceLap = new csTimingLap();

        /// <summary>
        /// Null until a caller assigns it; its type ties this state to the DevExpress tree list
        /// control.
        /// </summary>
        private TreeListNode      focusedNode;

        /// <summary>
        /// int.MinValue marks an index not yet chosen, keeping index 0 distinct from the unset
        /// state.
        /// </summary>
        private int                sourceIndex = int.MinValue;
        private int                targetIndex = int.MinValue;

        private string             sourceValue = string.Empty;
        private string             targetValue = string.Empty;
        /// <summary>
        /// Text here, unlike the int Sensor of csTimingLap, so comparing it with csSensorType codes
        /// needs a conversion.
        /// </summary>
        private string             sensor = string.Empty;
        #endregion  member varables

        #region public properties

        public csTimingLap TargetLap
        {
            get { return targetLap; }
            set { targetLap = value; }
        }

        public csTimingLap SourceLap
        {
            get { return sourceLap; }
            set { sourceLap = value; }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { focusedNode = value; }
        }

        public int SourceIndex
        {
            get { return sourceIndex; }
            set { sourceIndex = value; }
        }

        public int TargetIndex
        {
            get { return targetIndex; }
            set { targetIndex = value; }
        }

        private bool isReplaced;
        public bool IsReplaced
        {
            get { return isReplaced; }
            set { isReplaced = value; }
        }

        public string SourceValue
        {
            get { return sourceValue; }
            set { sourceValue = value; }
        }

        public string TargetValue
        {
            get { return targetValue; }
            set { targetValue = value; }
        }

        public string Sensor
        {
            get { return sensor; }
            set { sensor = value; }
        }
        #endregion  public properties
    }

}
