/*
 * Holds a time as four separate strings for hours, minutes, seconds and hundredths, each empty
 * until set. Nothing parses, pads or range-checks them, so "7" and "07" are stored as given, and
 * callers must format and validate them.
 */
namespace SyneLin.DataModel.Timing
{
    [System.Serializable()]
    public class csTime : System.ICloneable
    {
        private string hours = string.Empty;
        private string minutes = string.Empty;
        private string seconds = string.Empty;
        private string hundreths = string.Empty;

        public string Hours
        {
            get { return hours; }
            set { hours = value; }
        }


        public string Minutes
        {
            get { return minutes; }
            set { minutes = value; }
        }


        public string Seconds
        {
            get { return seconds; }
            set { seconds = value; }
        }


        public string Hundreths
        {
            get { return hundreths; }
            set { hundreths = value; }
        }


        public object Clone()
        {
            throw new System.NotImplementedException();
        }
    }
}
