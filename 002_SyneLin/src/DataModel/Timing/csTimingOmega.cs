/*
 * Settings for one external timing link: an Enabled switch, two folder paths kept as plain
 * strings, and automatic result checking, which is on by default.
 */
namespace SyneLin.DataModel.Timing
{
    [System.Serializable()]
    public class csTimingOmega
    {
        private bool enabled;
        private string timingFolder = string.Empty;
        private bool autoCheckResults = true;
        /// <summary>
        /// Starts at 30. No property checks the value, so zero or negative numbers are stored as
        /// given.
        /// </summary>
        private int checkTime = 30;
        private string dataFolder = string.Empty;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }


        public string TimingFolder
        {
            get { return timingFolder; }
            set { timingFolder = value; }
        }


        public bool AutoCheckResults
        {
            get { return autoCheckResults; }
            set { autoCheckResults = value; }
        }


        public int CheckTime
        {
            get { return checkTime; }
            set { checkTime = value; }
        }


        public string DataFolder
        {
            get { return dataFolder; }
            set { dataFolder = value; }
        }
    }
}
