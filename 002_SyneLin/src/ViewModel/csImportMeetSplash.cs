using SyneLin.AppActions.Import;

namespace SyneLin.ViewModel
{
    public static class csImportMeetSplash
    {
        /// <summary>
        /// The imports the application menu starts, passed to openImportProcess.
        /// </summary>
        public static class header
        {
            public const int SPLASH = (int)importTypes.Splash;
            public const int OMEGA = (int)importTypes.Omega;
        }
    }
}
