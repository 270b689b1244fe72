/*
 * Holds five independent on/off choices for an import: all, teams and swimmers, entries, heats and
 * results. Each starts false, and nothing here links All to the others, so setting All leaves the
 * four specific flags unchanged.
 */
namespace SyneLin.DataModel
{
    public class csSplashImport
    {
        private bool all;

        public bool All
        {
            get { return all; }
            set { all = value; }
        }
        private bool teamsSwimmers;

        public bool TeamsSwimmers
        {
            get { return teamsSwimmers; }
            set { teamsSwimmers = value; }
        }
        private bool entries;

        public bool Entries
        {
            get { return entries; }
            set { entries = value; }
        }
        private bool heats;

        public bool Heats
        {
            get { return heats; }
            set { heats = value; }
        }
        private bool results;

        public bool Results
        {
            get { return results; }
            set { results = value; }
        }
    }
}
