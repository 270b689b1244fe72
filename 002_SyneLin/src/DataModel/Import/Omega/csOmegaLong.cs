/*
 * Describes one imported length entry: an integer id, a description text, an integer distance and
 * a relay count.
 */
namespace SyneLin.DataModel.Import.Omega
{
    public class csOmegaLong
    {
        private int idLength = 0;
        private string description = string.Empty;
        private int distance = 0;
        /// <summary>
        /// Relay starts at 1 while every other number in this class starts at 0.
        /// </summary>
        private int relay = 1;

        public int IdLength
        {
            get { return idLength; }
            set { idLength = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public int Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public int Relay
        {
            get { return relay; }
            set { relay = value; }
        }

    
    }
}
