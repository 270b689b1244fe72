/*
 * Gathers the state and options of the meet's timing system: the LaneUnitsList of csLaneUnit
 * objects with a second list, SavedTimingLUList, the protocol name, the sensor disable time,
 * printer and COM output flags, and a nested timing settings object. It only stores values. Any
 * link between the two lists, or between BothSides and SavedIsBothSides, is kept by the code that
 * reads and writes them, not here.
 */
namespace SyneLin.DataModel
{

    [System.Serializable()]
    public class csMeetTimingSystem : System.ICloneable
    {
        /// <summary>
        /// Both lists start empty, not null. The setters store the caller's list reference, so
        /// later changes to that list show up here too.
        /// </summary>
        private System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> laneUnitsList = new System.Collections.Generic.List<SyneLin.Timing.csLaneUnit>();
        private bool connected;
        private string protocol = string.Empty;
        private bool swim3WithSwim8HLU;
        private bool rTBackStroke;
        /// <summary>
        /// Starts at 20000, and the setter takes any int without checks.
        /// </summary>
        private int sensorsDisableTime = 20000;
        private System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> savedTimingLUList = new System.Collections.Generic.List<SyneLin.Timing.csLaneUnit>();
        /// <summary>
        /// Kept as a string, unlike the bool BothSides, and empty by default, so code that compares
        /// the two must convert between text and bool itself.
        /// </summary>
        private string savedIsBothSides = string.Empty;
        /// <summary>
        /// Created along with the object, so OmegaTiming is non-null until a caller assigns null.
        /// Its own defaults apply, such as automatic result checking switched on.
        /// </summary>
        private Timing.csTimingOmega omegaTiming = new Timing.csTimingOmega();
        /// <summary>
        /// DisconnectUSB defaults to true; every other bool in this class defaults to false.
        /// </summary>
        private bool disconnectUSB = true;
        private bool autoFinishRace;
        private bool printerConnected;
        private bool printEachLap;
        private bool outputCOMEnabled;
        private bool bothSides;
        private bool useCPUTime;

        public System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> LaneUnitsList
        {
            get { return laneUnitsList; }
            set { laneUnitsList = value; }
        }


        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }


        public string Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }


        public bool Swim3WithSwim8HLU
        {
            get { return swim3WithSwim8HLU; }
            set { swim3WithSwim8HLU = value; }
        }


        public bool RTBackStroke
        {
            get { return rTBackStroke; }
            set { rTBackStroke = value; }
        }


        public int SensorsDisableTime
        {
            get { return sensorsDisableTime; }
            set { sensorsDisableTime = value; }
        }

        public bool AutoFinishRace
        {
            get { return autoFinishRace; }
            set { autoFinishRace = value; }
        }

        public bool PrinterConnected
        {
            get { return printerConnected; }
            set { printerConnected = value; }
        }

        public bool PrintEachLap
        {
            get { return printEachLap; }
            set { printEachLap = value; }
        }

        public bool OutputCOMEnabled
        {
            get { return outputCOMEnabled; }
            set { outputCOMEnabled = value; }
        }


        public System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> SavedTimingLUList
        {
            get { return savedTimingLUList; }
            set { savedTimingLUList = value; }
        }


        public string SavedIsBothSides
        {
            get { return savedIsBothSides; }
            set { savedIsBothSides = value; }
        }


        public bool BothSides
        {
            get { return bothSides; }
            set { bothSides = value; }
        }

        public SyneLin.DataModel.Timing.csTimingOmega OmegaTiming
        {
            get { return omegaTiming; }
            set { omegaTiming = value; }
        }


        public bool UseCPUTime
        {
            get { return useCPUTime; }
            set { useCPUTime = value; }
        }


        public bool DisconnectUSB
        {
            get { return disconnectUSB; }
            set { disconnectUSB = value; }
        }


        public object Clone()
        {
            throw new System.NotImplementedException();
        }
    }
}
