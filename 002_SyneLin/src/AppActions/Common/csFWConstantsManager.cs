using SyneLin.ViewModel;

namespace SyneLin.AppActions.Common
{
    public static class csFWConstantsManager
    {
        /// <summary>
        /// The nodes of a session in the swim-off program tree, by the node type each holds in
        /// its event column: the session itself, its start date and its events.
        /// </summary>
        public enum SESSION_TYPE_ID_ENUM
        {
            SWIMMING = csTreeMeetManager.SESSION,
            MIXED_TIME = csTreeMeetManager.SESSION_DATE,
            RELAYS = csTreeMeetManager.EVENTS
        }
    }
}
