/*
 * Holds one imported swim style: six integer fields (style id, distance, relay count, stroke, sort
 * code, unique id) and an event key string. Every integer starts at 0 and the key starts empty.
 * The class stores values only and does no lookups or validation.
 */
namespace SyneLin.DataModel.Import.Splash
{
    public class csSplashStyle
    {
        private int swimStyleID = 0;
        private int distance = 0;       
        /// <summary>
        /// RelayCount starts at 0 here, whereas csOmegaLong's Relay starts at 1, so defaults from
        /// the two import formats are not interchangeable.
        /// </summary>
        private int relayCount = 0;
        private int stroke = 0;
        /// <summary>
        /// SortCode is a plain stored integer; nothing in this class orders styles by it.
        /// </summary>
        private int sortCode = 0;
        private int uniqueId = 0;
        private string eventKey = string.Empty;

        public int SwimStyleID
        {
            get { return swimStyleID; }
            set { swimStyleID = value; }
        }

        public int Distance
        {
            get { return distance; }
            set { distance = value; }
        }
       
        public int RelayCount
        {
            get { return relayCount; }
            set { relayCount = value; }
        }
                
        public int Stroke
        {
            get { return stroke; }
            set { stroke = value; }
        }

        public int SortCode
        {
            get { return sortCode; }
            set { sortCode = value; }
        }
        
        public int UniqueId
        {
            get { return uniqueId; }
            set { uniqueId = value; }
        }

        public string EventKey
            {
                get { return eventKey; }
                set { eventKey = value; }
        }
    }
}
