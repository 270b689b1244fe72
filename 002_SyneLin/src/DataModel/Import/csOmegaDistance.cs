/*
 * Keeps an id, a distance and a relay value, all as strings that start empty. Unlike csOmegaLong,
 * which stores distance and relay as ints, numeric use here needs the caller to parse.
 */
namespace SyneLin.DataModel.Import
{
    public class csOmegaDistance
    {
        private string id = string.Empty;
        private string distance = string.Empty;
        private string relay = string.Empty;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public string Relay
        {
            get { return relay; }
            set { relay = value; }
        }
    }
}
