/*
 * Holds, as one mutable object, the response text, per-command acknowledgement flags, timing
 * values, mode switches and shared action and lane objects that other parts of the program read
 * and set. It has no methods of its own. Every property is a get/set pass-through to its private
 * field, with no validation, events or locking, so a read returns exactly the last value assigned.
 * Any order of writes and reads is left entirely to callers.
 */
using SyneLin.DataModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin.Timing
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance starts with every flag
    /// false, numeric fields at zero, and the object and list fields already allocated by their
    /// initializers.
    /// </summary>
    public class csResponseCU
    {
        #region Atributos

        /// <summary>
        /// These two strings have no initializer, like status_BAT and the two ADC status strings,
        /// so they start as null rather than empty. Readers must allow for null until something is
        /// assigned.
        /// </summary>
        private string okCommandsResponse;
        private string commandResponse;
        /// <summary>
        /// Without initializers this starts as TimeSpan.Zero and initTimeStartUNIT below starts as
        /// DateTime.MinValue.
        /// </summary>
        private TimeSpan initTimeChrono;
        private DateTime initTimeStartUNIT;
        /// <summary>
        /// Both doubles start at 0. The class fixes no unit for them, so the meaning of the number
        /// is set by whoever assigns it.
        /// </summary>
        private double initTimeSecondsStartUNIT;
        private double initTimeCPUStartTime;

        /// <summary>
        /// Acknowledgement flags all start false and nothing in the class resets them. Once set
        /// true, a flag stays true until a caller assigns false.
        /// </summary>
        private bool oK_PORT_OPEN;
        private bool oK_START;
        private bool oK_RESET;
        private bool oK_STOP;
        private bool oK_MTID;
        private bool oK_RPCFREQUEST;
        private bool oK_BATCU;
        private bool oK_BATCUREQUEST;
        private bool oK_RPCFASIGNATION;
        private bool oK_BATSU;
        private bool oK_BATSUREQUEST;

        //OK RPSTATE
        private bool oK_RPSTATE;
        private bool oK_SDSTATE;

        //PRINT
        private bool oK_PRINT;
        private bool oK_PRINTDATA;
        private bool oK_PRINTEND;
        private bool oK_PRINTLINENUMBER;
        private bool oK_PRINTINI;

        // LANE UNIT
        private bool err_disconn;
        private bool oK_START_UNIT;
        private bool oK_LANE_UNIT_LAP;

        // Other
        private double aDC_VALUE;
        private string status_BAT;
        private string status_ADC1;
        private string status_ADC2;
        private int sD_STATE;
        /// <summary>
        /// These strings start as string.Empty instead of null, unlike the strings above. Comparing
        /// them or reading Length is therefore valid before any assignment.
        /// </summary>
        private string portName = string.Empty;
        private string protocolSwim = string.Empty;
        private string initStartTimeReceived = string.Empty;
        private string idLaneSent = string.Empty;
        private string idLaneReceived = string.Empty;
        private string rPTypeRPCFREQUEST_RECEIVED = string.Empty;
        private string rPState_VALUE = string.Empty;
        /// <summary>
        /// The object and list fields are allocated here, so their getters return non-null
        /// instances unless a setter later assigns null.
        /// </summary>
        private csTimingLap lapReceived = new csTimingLap();
        /// <summary>
        /// The getters hand out the stored list reference itself. Calling Add or Remove through
        /// LaneUnits, GeneralActionsList or ComInvActionsList changes the list held here, while the
        /// setters replace the whole list.
        /// </summary>
        private List<csLaneUnit> laneUnits = new List<csLaneUnit>();
        private csActionsMTID actionsMDTID = new csActionsMTID();
        private csActionsStart actionsStart = new csActionsStart();
        private csActionCheck actionCheckSensor = new csActionCheck();
        private csMeetHeats runningHeat = new csMeetHeats();        
        private List<string> generalActionsList = new List<string>();
        private List<string> comInvActionsList = new List<string>();
        /// <summary>
        /// Mode switches are independent booleans. Nothing here stops several of them from being
        /// true at once.
        /// </summary>
        private bool modeInitRace;
        private bool modeInitRaceManual;
        private bool modeIDLU;
        private bool modeCheckPressButtons;
        private bool modeBroadCast;
        private bool modeTest;
        private bool modeEndRace;
        private bool checkLUSwim8;
        private bool modeTestConnection;
        private bool raceRunning;
        private bool forceStop;
        /// <summary>
        /// Starts as TimeSpan.Zero until assigned.
        /// </summary>
        private TimeSpan finalTime;
        private bool autoRecovery;
        private bool endRaceRequested;

        #endregion    

        #region Getters y Setters

        /// <summary>
        /// Each property reads and writes its backing field directly, with no copy, range check or
        /// change notification.
        /// </summary>
        public string OkCommandsResponse { get => okCommandsResponse; set => okCommandsResponse = value; }
        public string CommandResponse { get => commandResponse; set => commandResponse = value; }
        public TimeSpan InitTimeChrono { get => initTimeChrono; set => initTimeChrono = value; }
        public bool OK_START { get => oK_START; set => oK_START = value; }
        public bool OK_RESET { get => oK_RESET; set => oK_RESET = value; }
        public bool OK_STOP { get => oK_STOP; set => oK_STOP = value; }
        public bool OK_MTID { get => oK_MTID; set => oK_MTID = value; }
        public bool OK_START_UNIT { get => oK_START_UNIT; set => oK_START_UNIT = value; }
        /// <summary>
        /// DateTime is a value type, so assigning copies the value, and later changes to the
        /// caller's variable do not affect this field.
        /// </summary>
        public DateTime InitTimeStartUNIT { get => initTimeStartUNIT; set => initTimeStartUNIT = value; }
        public double InitTimeSecondsStartUNIT { get => initTimeSecondsStartUNIT; set => initTimeSecondsStartUNIT = value; }
        public bool OK_PORT_OPEN { get => oK_PORT_OPEN; set => oK_PORT_OPEN = value; }
        public bool OK_RPCFREQUEST { get => oK_RPCFREQUEST; set => oK_RPCFREQUEST = value; }
        public string Status_BAT { get => status_BAT; set => status_BAT = value; }
        public string Status_ADC1 { get => status_ADC1; set => status_ADC1 = value; }
        public string Status_ADC2 { get => status_ADC2; set => status_ADC2 = value; }
        public bool OK_BATCU { get => oK_BATCU; set => oK_BATCU = value; }
        public bool OK_BATCUREQUEST { get => oK_BATCUREQUEST; set => oK_BATCUREQUEST = value; }
        public bool Err_disconn { get => err_disconn; set => err_disconn = value; }
        public double ADC_VALUE { get => aDC_VALUE; set => aDC_VALUE = value; }
        public bool OK_BATSU { get => oK_BATSU; set => oK_BATSU = value; }
        public bool OK_BATSUREQUEST { get => oK_BATSUREQUEST; set => oK_BATSUREQUEST = value; }
        public bool OK_RPSTATE { get => oK_RPSTATE; set => oK_RPSTATE = value; }
        /// <summary>
        /// Any int is accepted. The class defines no valid range for SD_STATE.
        /// </summary>
        public int SD_STATE { get => sD_STATE; set => sD_STATE = value; }
        public bool OK_SDSTATE { get => oK_SDSTATE; set => oK_SDSTATE = value; }
        public string PortName { get => portName; set => portName = value; }
        public string ProtocolSwim { get => protocolSwim; set => protocolSwim = value; }
        public bool ModeInitRace { get => modeInitRace; set => modeInitRace = value; }
        public bool ModeIDLU { get => modeIDLU; set => modeIDLU = value; }
        public csActionsMTID ActionsMDTID { get => actionsMDTID; set => actionsMDTID = value; }
        public bool OK_RPCFASIGNATION { get => oK_RPCFASIGNATION; set => oK_RPCFASIGNATION = value; }
        public string IDLaneSent { get => idLaneSent; set => idLaneSent = value; }
        public string IDLaneReceived { get => idLaneReceived; set => idLaneReceived = value; }
        public string RPTypeRPCFREQUEST_RECEIVED { get => rPTypeRPCFREQUEST_RECEIVED; set => rPTypeRPCFREQUEST_RECEIVED = value; }
        public string RPState_VALUE { get => rPState_VALUE; set => rPState_VALUE = value; }
        /// <summary>
        /// Declared internal, unlike the other properties, so LaneUnits is reachable only from code
        /// in the same assembly.
        /// </summary>
        internal List<csLaneUnit> LaneUnits { get => laneUnits; set => laneUnits = value; }
        public bool ModeInitRaceManual { get => modeInitRaceManual; set => modeInitRaceManual = value; }
        public csActionsStart ActionsStart { get => actionsStart; set => actionsStart = value; }
        public bool OK_LANE_UNIT_LAP { get => oK_LANE_UNIT_LAP; set => oK_LANE_UNIT_LAP = value; }
        public bool ModeCheckPressButtons { get => modeCheckPressButtons; set => modeCheckPressButtons = value; }
        public csActionCheck ActionCheckSensor { get => actionCheckSensor; set => actionCheckSensor = value; }
        /// <summary>
        /// Assigning null here is accepted, after which callers that Add through the getter would
        /// hit a NullReferenceException.
        /// </summary>
        public List<string> GeneralActionsList { get => generalActionsList; set => generalActionsList = value; }
        public bool ModeBroadCast { get => modeBroadCast; set => modeBroadCast = value; }
        public bool ModeTest { get => modeTest; set => modeTest = value; }
        public bool OK_PRINT { get => oK_PRINT; set => oK_PRINT = value; }
        public bool OK_PRINTDATA { get => oK_PRINTDATA; set => oK_PRINTDATA = value; }
        public bool OK_PRINTEND { get => oK_PRINTEND; set => oK_PRINTEND = value; }
        public bool OK_PRINTLINENUMBER { get => oK_PRINTLINENUMBER; set => oK_PRINTLINENUMBER = value; }
        public bool OK_PRINTINI { get => oK_PRINTINI; set => oK_PRINTINI = value; }
        /// <summary>
        /// Replacing LapReceived or RunningHeat swaps the reference. Code still holding the old
        /// object keeps seeing the old one, not the new value.
        /// </summary>
        public csTimingLap LapReceived { get => lapReceived; set => lapReceived = value; }
        public csMeetHeats RunningHeat { get => runningHeat; set => runningHeat = value; }
        public bool ModeEndRace { get => modeEndRace; set => modeEndRace = value; }
        public string InitStartTimeReceived { get => initStartTimeReceived; set => initStartTimeReceived = value; }
        public List<string> ComInvActionsList { get => comInvActionsList; set => comInvActionsList = value; }
        public bool CheckLUSwim8 { get => checkLUSwim8; set => checkLUSwim8 = value; }
        public bool ModeTestConnection { get => modeTestConnection; set => modeTestConnection = value; }
        public bool ForceStop { get => forceStop; set => forceStop = value; }
        /// <summary>
        /// FinalTime keeps whatever was last assigned. It is not cleared by changes to RaceRunning
        /// or ForceStop, because no property setter touches another field.
        /// </summary>
        public TimeSpan FinalTime { get => finalTime; set => finalTime = value; }
        public bool RaceRunning { get => raceRunning; set => raceRunning = value; }
        public double InitTimeCPUStartTime { get => initTimeCPUStartTime; set => initTimeCPUStartTime = value; }
        public bool AutoRecovery { get => autoRecovery; set => autoRecovery = value; }
        /// <summary>
        /// Like the other flags, EndRaceRequested starts false and changes only through this
        /// setter.
        /// </summary>
        public bool EndRaceRequested { get => endRaceRequested; set => endRaceRequested = value; }

        #endregion
    }
}
