/*
 * A plain serializable record that pairs a lane identifier with a ValueRP string and a Processed
 * flag; the flag starts false and changes only when a caller sets it.
 */
namespace SyneLin.DataModel.Timing
{
    [System.Serializable()]
    public class csActionRPState
    {
        string idLane = string.Empty;
        string valueRP = string.Empty;
        bool processed = false;

        public string IdLane
        {
            get { return idLane; }
            set { idLane = value; }
        }

        public string ValueRP
        {
            get { return valueRP; }
            set { valueRP = value; }
        }


        public bool Processed
        {
            get { return processed; }
            set { processed = value; }
        }
    }
}
