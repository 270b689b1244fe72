/*
 * A plain holder for three values: a lane id, a sensor number and an IsSwim8H flag. Each property
 * reads and writes its field directly, with no checks.
 */
namespace SyneLin.Timing
{
    public class csActionCheck
    {
        private string idLane = string.Empty;
        /// <summary>
        /// Starts at int.MinValue rather than 0, so a check whose Sensor was never assigned can be
        /// told apart from sensor 0.
        /// </summary>
        private int sensor = int.MinValue;
        private bool isSwim8H = false;

        public string IdLane
        {
            get
            {
                return idLane;
            }
            set
            {
                idLane = value;
            }
        }

        public int Sensor
        {
            get
            {
                return sensor;
            }
            set
            {
                sensor = value;
            }
        }

        public bool IsSwim8H
        {
            get
            {
                return isSwim8H;
            }
            set
            {
                isSwim8H = value;
            }
        }

    }
}
