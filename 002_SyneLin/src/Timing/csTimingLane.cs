/*
 * Pairs a lane number with one csLaneUnit for the start side and one for the turn side, plus an
 * IsTurnConnected flag. Both units are created during construction, so they are non-null until a
 * setter replaces them. IsTurnConnected is its own field and is not derived from the turn-side
 * unit's connected flags.
 */
using System;

namespace SyneLin.Timing
{   
    /// <summary>
    /// Data structure to manage lanes and lane units
    /// </summary>
    [Serializable()]
    public class csTimingLane : System.ICloneable
    {
        string laneNumber = string.Empty;
        csLaneUnit startSideLaneUnit = new csLaneUnit();
        csLaneUnit turnSideLaneUnit = new csLaneUnit();
        bool isTurnConnected = false;

        public csLaneUnit StartSideLaneUnit
        {
            get
            {
                return startSideLaneUnit;
            }
            set
            {
                startSideLaneUnit = value;
            }
        }

        public csLaneUnit TurnSideLaneUnit
        {
            get
            {
                return turnSideLaneUnit;
            }
            set
            {
                turnSideLaneUnit = value;
            }
        }
        public bool IsTurnConnected
        {
            get
            {
                return isTurnConnected;
            }
            set
            {
                isTurnConnected = value;
            }
        }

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

        /// <summary>
        /// The copy refers to the same two csLaneUnit objects, so changing a unit's flags or lists
        /// through the copy changes the original's as well. csLaneUnit.Clone is itself shallow.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
