/*
 * Ties a heat number, an event key and an event name to the list of csLaneUnit results kept for
 * that heat.
 */
namespace SyneLin.DataModel.Timing
{
    [System.Serializable()]
    public class csTimedHeats : System.ICloneable
    {
        /// <summary>
        /// A new object reports int.MinValue rather than 0, so code that tests whether a heat
        /// number was assigned has to compare against int.MinValue.
        /// </summary>
        private int heatNumber = int.MinValue;
        private string eventKey = string.Empty;
        private string eventName = string.Empty;
        private System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> heatTimedResults = new System.Collections.Generic.List<SyneLin.Timing.csLaneUnit>();


        public int HeatNumber
        {
            get { return heatNumber; }
            set { heatNumber = value; }
        }


        public string EventKey
        {
            get { return eventKey; }
            set { eventKey = value; }
        }


        public string EventName
        {
            get { return eventName; }
            set { eventName = value; }
        }


        /// <summary>
        /// Starts as an empty list. The setter stores whatever reference it is given, null
        /// included, without copying it.
        /// </summary>
        public System.Collections.Generic.List<SyneLin.Timing.csLaneUnit> HeatTimedResults
        {
            get { return heatTimedResults; }
            set { heatTimedResults = value; }
        }


        public object Clone()
        {
            throw new System.NotImplementedException();
        }
    }
}
