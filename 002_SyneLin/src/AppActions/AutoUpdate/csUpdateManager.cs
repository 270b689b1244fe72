using AutoUpdaterDotNET;
using SyneLin.Properties;

namespace SyneLin.AppActions.AutoUpdate
{
    public static class csUpdateManager
    {
        /// <summary>
        /// Checks the update feed of the UPDATE_URL setting; the application's updater tells the
        /// user what it found.
        /// </summary>
        public static void loadAppUpdates()
        {
            AutoUpdater.Start(Settings.Default.UPDATE_URL, typeof(csUpdateManager).Assembly);
        }
    }
}
