/*
 * Links an integer style index to an event key string, with a custom key and custom info string
 * alongside.
 */
namespace SyneLin.DataModel.Import.Omega
{
    public class csOmegaStyle
    {
        /// <summary>
        /// The index starts at 0 and the three strings start empty, so an untouched instance has
        /// index 0 and blank keys.
        /// </summary>
        private int indexStyle = 0;
        private string eventKey = string.Empty;
        private string customKey = string.Empty;
        private string customInfo = string.Empty;

        public int IndexStyle
        {
            get { return indexStyle; }
            set { indexStyle = value; }
        }

        public string EventKey
        {
            get { return eventKey; }
            set { eventKey = value; }
        }

        public string CustomKey
        {
            get { return customKey; }
            set { customKey = value; }
        }

        public string CustomInfo
        {
            get { return customInfo; }
            set { customInfo = value; }
        }
    }
}
