/*
 * Keeps a meet's edit, running and finished flags, starting in edit mode; the three bools are
 * independent, and nothing here stops more than one from being true at once.
 */
using System;

namespace SyneLin.DataModel
{
    [Serializable()]
    class csMeetStatus : ICloneable
    {
        private bool editMode = true;
        public bool EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }
        private bool runningMode = false;
        public bool RunningMode
        {
            get { return runningMode; }
            set { runningMode = value; }
        }
        private bool finished = false;
        public bool Finished
        {
            get { return finished; }
            set { finished = value; }
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
