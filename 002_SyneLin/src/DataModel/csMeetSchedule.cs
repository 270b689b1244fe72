/*
 * Holds five float intervals for the meet schedule: one between heats, one for backstroke, and one
 * each between finals, semis and B finals. All of them start at 0.
 */
namespace SyneLin.DataModel
{
    [System.Serializable()]
    public class csMeetSchedule : System.ICloneable
    {
        /// <summary>
        /// No setter checks the range, so a negative or NaN value is stored as given and reaches
        /// any code that reads it.
        /// </summary>
        private float timeBetweenHeats;
        private float timeBackStroke;
        private float timeBetweenFinals;
        private float timeBetweenSemis;
        private float timeBetweenFinalsB;

        public float TimeBetweenHeats
        {
            get { return timeBetweenHeats; }
            set { timeBetweenHeats = value; }
        }


        public float TimeBackStroke
        {
            get { return timeBackStroke; }
            set { timeBackStroke = value; }
        }


        public float TimeBetweenFinals
        {
            get { return timeBetweenFinals; }
            set { timeBetweenFinals = value; }
        }


        public float TimeBetweenSemis
        {
            get { return timeBetweenSemis; }
            set { timeBetweenSemis = value; }
        }


        public float TimeBetweenFinalsB
        {
            get { return timeBetweenFinalsB; }
            set { timeBetweenFinalsB = value; }
        }


        public object Clone()
        {
            throw new System.NotImplementedException();
        }
    }
}
