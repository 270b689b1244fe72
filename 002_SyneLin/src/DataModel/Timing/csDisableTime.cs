/*
 * A serializable per-lane settings bag: five lane identifiers kept as strings, a Countdown integer
 * and several flags. It holds no logic of its own, so its behaviour lies in its defaults and in
 * Clone.
 */
namespace SyneLin.DataModel.Timing
{

    [System.Serializable()]
    public class csDisableTime : System.ICloneable
    {
        private string lane = string.Empty;
        private string laneStart = string.Empty;
        private string laneTurn = string.Empty;

        public string Lane
        {
            get { return lane; }
            set { lane = value; }
        }

        /// <summary>
        /// A new object starts with these values: Countdown 0, IsFinal false, IsDescending true,
        /// IsTwoSides false, CountDownProcessed false and ModeArmed true. Every string starts
        /// empty, not null.
        /// </summary>
        private int countdown;
        private bool isFinal;
        private bool isDescending = true;
        private string mappingLane = string.Empty;
        private bool isTwoSides = false;
        private string armedLane = string.Empty;
        private bool countDownProcessed = false;
        private bool modeArmed = true;

        public int Countdown
        {
            get { return countdown; }
            set { countdown = value; }
        }


        public bool IsFinal
        {
            get { return isFinal; }
            set { isFinal = value; }
        }


        public string LaneStart
        {
            get { return laneStart; }
            set { laneStart = value; }
        }


        public string LaneTurn
        {
            get { return laneTurn; }
            set { laneTurn = value; }
        }


        public bool IsDescending
        {
            get { return isDescending; }
            set { isDescending = value; }
        }

        public string MappingLane
        {
            get { return mappingLane; }
            set { mappingLane = value; }
        }


        public bool IsTwoSides
        {
            get { return isTwoSides; }
            set { isTwoSides = value; }
        }


        public string ArmedLane
        {
            get { return armedLane; }
            set { armedLane = value; }
        }


        public bool CountDownProcessed
        {
            get { return countDownProcessed; }
            set { countDownProcessed = value; }
        }


        public bool ModeArmed
        {
            get { return modeArmed; }
            set { modeArmed = value; }
        }

        /// <summary>
        /// Every field is a string, int or bool, so the shallow MemberwiseClone gives a fully
        /// separate copy, and setting a property on the clone never affects the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
