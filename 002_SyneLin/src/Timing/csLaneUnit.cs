/*
 * Records the configuration and live state of one lane unit: its ids and RP values for the start
 * and turn sides, and connected, pressed and config values for the start block, touch pad and
 * button on each side. It also holds several lists of csTimingLap entries. Every property reads or
 * writes its backing field directly, with no validation or change notification. List getters
 * return the live list objects, so callers share them. The type is marked serializable, so all its
 * fields, lists included, are written out together, and Clone produces a shallow copy.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.Timing
{
    /// <summary>
    /// Data structure to manage static configuration of Lane Unit
    /// </summary>
    [Serializable()]
    public class csLaneUnit : System.ICloneable
    {
        /// <summary>
        /// Ids and RP values come in start-side and turn-side pairs. Nothing keeps one side's value
        /// in step with the other's, so each side must be set on its own.
        /// </summary>
        string idStartSide = string.Empty;
        string idTurnSide = string.Empty;
        string laneNumber = string.Empty;
        string rPValueStartSide = string.Empty;
        string rPValueTurnSide = string.Empty;
        /// <summary>
        /// Start-side sensor state comes as a trio per sensor: start block, touch pad and button,
        /// each with a connected flag, a pressed flag and a config string. The TurnSide fields
        /// further down repeat the same trio with the same defaults of false and empty.
        /// </summary>
        bool startConnected = false;
        bool touchPadConnected = false;
        bool buttonConnected = false;
        bool startPressed = false;
        bool touchPadPressed = false;
        bool buttonPressed = false;
        string startConfig = string.Empty;
        string touchPadConfig = string.Empty;
        string buttonConfig = string.Empty;
        /// <summary>
        /// Each list is created empty during construction, so callers can add to it without a null
        /// check. That holds until a setter assigns null, which no setter rejects.
        /// </summary>
        List<csTimingLap> laneUnitLaps = new List<csTimingLap>();
        /// <summary>
        /// Log lists and lap lists are kept apart for each sensor kind (touch pad, button, relay
        /// pad). Adding an entry to a log list leaves the matching lap list unchanged, and the
        /// reverse is also true.
        /// </summary>
        List<csTimingLap> touchPadLogList = new List<csTimingLap>();
        List<csTimingLap> buttonLogList = new List<csTimingLap>();
        List<csTimingLap> relayPadLogList = new List<csTimingLap>();
        List<csTimingLap> touchPadLapList = new List<csTimingLap>();
        List<csTimingLap> buttonLapList = new List<csTimingLap>();
        List<csTimingLap> relayPadLapList = new List<csTimingLap>();
        /// <summary>
        /// Manual laps have only a lap list, with no matching log list.
        /// </summary>
        List<csTimingLap> manualLapList = new List<csTimingLap>();
        /// <summary>
        /// The turn-side counterparts of the start-side flags and configs above, all starting false
        /// or empty.
        /// </summary>
        bool startConnectedTurnSide = false;
        bool touchPadConnectedTurnSide = false;
        bool buttonConnectedTurnSide = false;
        bool startPressedTurnSide = false;
        bool touchPadPressedTurnSide = false;
        bool buttonPressedTurnSide = false;
        string startConfigTurnSide = string.Empty;
        string touchPadConfigTurnSide = string.Empty;
        string buttonConfigTurnSide = string.Empty;
        /// <summary>
        /// LaneConnected and LaneConnectedManual are independent flags. Setting one never changes
        /// the other, and both start false.
        /// </summary>
        bool laneConnected = false;
        bool laneConnectedManual = false;
        /// <summary>
        /// 0 normal, 1 start, 2 race
        /// </summary>
        int backStrokeMode;
        /// <summary>
        /// Separate finish flags for the touch pad and the button, both starting false. Neither is
        /// derived from the other or from the pressed flags.
        /// </summary>
        bool finishRaceTP = false;
        bool finishRaceBT = false;
        /// <summary>
        /// AllSensorsList and BackupSensorsList are two more independent lists, separate from the
        /// per-sensor log and lap lists. An entry added to one list does not appear in any other
        /// list here.
        /// </summary>
        List<csTimingLap> allSensorsList = new List<csTimingLap>();
        /// <summary>
        /// ProcessedRT and ProcessedRTBackStroke are separate flags, so clearing one leaves the
        /// other set.
        /// </summary>
        bool processedRT = false;
        /// <summary>
        /// An empty string means no value has been assigned yet.
        /// </summary>
        string armedLaneUnit = string.Empty;
        bool processedRTBackStroke = false;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool mappingMode = false;
        /// <summary>
        /// Empty until assigned.
        /// </summary>
        string deviceBTName = string.Empty;
        List<csTimingLap> backupSensorsList = new List<csTimingLap>();

        public string LaneNumber
        {
            get
            {
                return laneNumber;
            }
            set
            {
                laneNumber = value;
            }
        }

        public string IdStartSide
        {
            get
            {
                return idStartSide;
            }
            set
            {
                idStartSide = value;
            }
        }

        public string IdTurnSide
        {
            get
            {
                return idTurnSide;
            }
            set
            {
                idTurnSide = value;
            }
        }

        public string RPValueStartSide
        {
            get
            {
                return rPValueStartSide;
            }
            set
            {
                rPValueStartSide = value;
            }
        }

        public string RPValueTurnSide
        {
            get
            {
                return rPValueTurnSide;
            }
            set
            {
                rPValueTurnSide = value;
            }
        }

        public bool StartConnected
        {
            get
            {
                return startConnected;
            }
            set
            {
                startConnected = value;
            }
        }

        public bool TouchPadConnected
        {
            get
            {
                return touchPadConnected;
            }
            set
            {
                touchPadConnected = value;
            }
        }

        public bool ButtonConnected
        {
            get
            {
                return buttonConnected;
            }
            set
            {
                buttonConnected = value;
            }
        }

        public bool StartPressed
        {
            get
            {
                return startPressed;
            }
            set
            {
                startPressed = value;
            }
        }

        public bool TouchPadPressed
        {
            get
            {
                return touchPadPressed;
            }
            set
            {
                touchPadPressed = value;
            }
        }

        public bool ButtonPressed
        {
            get
            {
                return buttonPressed;
            }
            set
            {
                buttonPressed = value;
            }
        }

        public string StartConfig
        {
            get
            {
                return startConfig;
            }
            set
            {
                startConfig = value;
            }
        }

        public string TouchPadConfig
        {
            get
            {
                return touchPadConfig;
            }
            set
            {
                touchPadConfig = value;
            }
        }

        public string ButtonConfig
        {
            get
            {
                return buttonConfig;
            }
            set
            {
                buttonConfig = value;
            }
        }

        public List<csTimingLap> LaneUnitLaps
        {
            get
            {
                return laneUnitLaps;
            }
            set
            {
                // Assigning replaces the list object. Code still holding the old list keeps that
                // list and no longer sees this unit's changes. The same holds for every list
                // setter in this class.
                laneUnitLaps = value;
            }
        }

        public List<csTimingLap> TouchPadLapList
        {
            get
            {
                return touchPadLapList;
            }
            set
            {
                touchPadLapList = value;
            }
        }

        public List<csTimingLap> ButtonLapList
        {
            get
            {
                return buttonLapList;
            }
            set
            {
                buttonLapList = value;
            }
        }

        public List<csTimingLap> RelayPadLapList
        {
            get
            {
                return relayPadLapList;
            }
            set
            {
                relayPadLapList = value;
            }
        }

        public List<csTimingLap> ManualLapList
        {
            get
            {
                return manualLapList;
            }
            set
            {
                manualLapList = value;
            }
        }

        public bool StartConnectedTurnSide
        {
            get
            {
                return startConnectedTurnSide;
            }
            set
            {
                startConnectedTurnSide = value;
            }
        }

        public bool TouchPadConnectedTurnSide
        {
            get
            {
                return touchPadConnectedTurnSide;
            }
            set
            {
                touchPadConnectedTurnSide = value;
            }
        }

        public bool ButtonConnectedTurnSide
        {
            get
            {
                return buttonConnectedTurnSide;
            }
            set
            {
                buttonConnectedTurnSide = value;
            }
        }

        public string StartConfigTurnSide
        {
            get
            {
                return startConfigTurnSide;
            }
            set
            {
                startConfigTurnSide = value;
            }
        }

        public string TouchPadConfigTurnSide
        {
            get
            {
                return touchPadConfigTurnSide;
            }
            set
            {
                touchPadConfigTurnSide = value;
            }
        }

        public string ButtonConfigTurnSide
        {
            get
            {
                return buttonConfigTurnSide;
            }
            set
            {
                buttonConfigTurnSide = value;
            }
        }

        public bool StartPressedTurnSide
        {
            get
            {
                return startPressedTurnSide;
            }
            set
            {
                startPressedTurnSide = value;
            }
        }

        public bool TouchPadPressedTurnSide
        {
            get
            {
                return touchPadPressedTurnSide;
            }
            set
            {
                touchPadPressedTurnSide = value;
            }
        }

        public bool ButtonPressedTurnSide
        {
            get
            {
                return buttonPressedTurnSide;
            }
            set
            {
                buttonPressedTurnSide = value;
            }
        }

        public List<csTimingLap> TouchPadLogList
        {
            get
            {
                return touchPadLogList;
            }
            set
            {
                touchPadLogList = value;
            }
        }

        public List<csTimingLap> ButtonLogList
        {
            get
            {
                return buttonLogList;
            }
            set
            {
                buttonLogList = value;
            }
        }

        public List<csTimingLap> RelayPadLogList
        {
            get
            {
                return relayPadLogList;
            }
            set
            {
                relayPadLogList = value;
            }
        }

        /// <summary>
        /// Flag to control lane connection
        /// </summary>
        public bool LaneConnected
        {
            get
            {
                return laneConnected;
            }
            set
            {
                laneConnected = value;
            }
        }

        /// <summary>
        /// Flag to control manual lane connection
        /// </summary>
        public bool LaneConnectedManual
        {
            get
            {
                return laneConnectedManual;
            }
            set
            {
                laneConnectedManual = value;
            }
        }

        /// <summary>
        /// The field has no initializer, so it starts at 0, which its summary calls normal. The
        /// values 0, 1 and 2 match the declaration order of csTimingConstants.BACKSTROKE_MODE, so
        /// (int)BACKSTROKE_MODE.race gives 2. The setter stores any int, including values outside 0
        /// to 2.
        /// </summary>
        public int BackStrokeMode
        {
            get
            {
                return backStrokeMode;
            }
            set
            {
                backStrokeMode = value;
            }
        }
        public bool FinishRaceTP
        {
            get
            {
                return finishRaceTP;
            }
            set
            {
                finishRaceTP = value;
            }
        }

        public bool FinishRaceBT
        {
            get
            {
                return finishRaceBT;
            }
            set
            {
                finishRaceBT = value;
            }
        }

        public List<csTimingLap> AllSensorsList
        {
            get
            {
                return allSensorsList;
            }
            set
            {
                allSensorsList = value;
            }
        }

        public bool ProcessedRT
        {
            get
            {
                return processedRT;
            }
            set
            {
                processedRT = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies each field. Bools and ints become independent, and strings cannot
        /// change, so those values are in effect separate too. Every List field is copied only as a
        /// reference, however, so the clone and the original add to and read the same csTimingLap
        /// lists. Assigning a new list through a setter on one copy detaches only that copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public string ArmedLaneUnit
        {
            get
            {
                return armedLaneUnit;
            }
            set
            {
                armedLaneUnit = value;
            }
        }

        /// <summary>
        /// Independent of ProcessedRT above; both start false.
        /// </summary>
        public bool ProcessedRTBackStroke
        {
            get
            {
                return processedRTBackStroke;
            }
            set
            {
                processedRTBackStroke = value;
            }
        }

        public bool MappingMode
        {
            get
            {
                return mappingMode;
            }
            set
            {
                mappingMode = value;
            }
        }

        public string DeviceBTName
        {
            get
            {
                return deviceBTName;
            }
            set
            {
                deviceBTName = value;
            }
        }

        /// <summary>
        /// Starts as an empty, non-null list like the other list fields, and is shared the same way
        /// by Clone.
        /// </summary>
        public List<csTimingLap> BackupSensorsList
        {
            get
            {
                return backupSensorsList;
            }
            set
            {
                backupSensorsList = value;
            }
        }
    }
}
