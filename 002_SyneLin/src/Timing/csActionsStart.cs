/*
 * Holds the Stop, Reset and Start strings of one start action entry. Each is read and written
 * straight through to its field with no checks, and all three begin empty, so an untouched
 * instance carries no value for any of them.
 */
using System;
using System.Collections.Generic;

namespace SyneLin.Timing
{
    /// <summary>
    /// Action List Detail for Start sent to SU 
    /// Actions: Reset, Init and EndAction
    /// </summary>
    public class csActionsStart
    {
        string stop = string.Empty;
        string reset = string.Empty;
        string start = string.Empty;


        public string Stop
        {
            get
            {
                return stop;
            }
            set
            {
                stop = value;
            }
        }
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

        public string Start
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
            }
        }
    }
}
