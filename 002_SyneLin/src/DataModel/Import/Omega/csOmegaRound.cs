/*
 * Holds five strings for one imported round: its id, title, abbreviation, mapped round code and an
 * event id. All start empty. IdEvent is plain text, so matching a round to its event means
 * comparing strings.
 */
using SyneLin.DataModel.Swim;

namespace SyneLin.DataModel.Import.Omega
{
    /// <summary>
    /// Maps an imported round to the program's round code in TaltaniaRound.
    /// </summary>
    public class csOmegaRound
    {
        private string idRound = string.Empty;
        private string title = string.Empty;
        private string abrev = string.Empty;
        /// <summary>
        /// Left empty until a caller fills it in; nothing here derives it from IdRound, Title or
        /// Abrev.
        /// </summary>
        private string taltaniaRound = string.Empty;
        private string idEvent = string.Empty;

        public string IdRound
        {
            get { return idRound; }
            set { idRound = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Abrev
        {
            get { return abrev; }
            set { abrev = value; }
        }

        public string TaltaniaRound
        {
            get { return taltaniaRound; }
            set { taltaniaRound = value; }
        }

        public string IdEvent
        {
            get { return idEvent; }
            set { idEvent = value; }
        }
    }
}
