/*
 * A data holder with no behaviour for one MTID action entry. It carries a Reset string, InitAction
 * and EndAction flags, the StartID, StartSide and TurnSide strings, and an IsTwoSides flag. Each
 * property reads and writes its own field directly with no checks, so any string property can be
 * given null. A new instance has empty strings and false flags: no reset value, no init, no end
 * and not two sides.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.Timing
{
    /// <summary>
    /// Action List Detail for MTID sent to SU 
    /// Actions: Reset, Init and EndAction
    /// </summary>
    public class csActionsMTID
    {
        /// <summary>
        /// Reset is a string while InitAction and EndAction are bools, so it holds a value rather
        /// than on or off; an empty string means it was never set.
        /// </summary>
        string reset = string.Empty;
        bool initAction = false;
        bool endAction = false;
        string startID = string.Empty;
        string startSide = string.Empty;
        string turnSide = string.Empty;
        bool isTwoSides = false;

        public string Reset
        {
            get
            {
                return reset;
            }
            set
            {
                reset = value;
            }
        }

        public bool InitAction
        {
            get
            {
                return initAction;
            }
            set
            {
                initAction = value;
            }
        }

        public bool EndAction
        {
            get
            {
                return endAction;
            }
            set
            {
                endAction = value;
            }
        }

        public string StartID
        {
            get
            {
                return startID;
            }
            set
            {
                startID = value;
            }
        }

        public string StartSide
        {
            get
            {
                return startSide;
            }
            set
            {
                startSide = value;
            }
        }

        public string TurnSide
        {
            get
            {
                return turnSide;
            }
            set
            {
                turnSide = value;
            }
        }

        public bool IsTwoSides
        {
            get
            {
                return isTwoSides;
            }
            set
            {
                isTwoSides = value;
            }
        }
    }
}
