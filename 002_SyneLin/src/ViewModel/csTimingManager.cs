using SyneLin.AppActions.Import;

namespace SyneLin.ViewModel
{
    public static class csTimingManager
    {
        /// <summary>
        /// What a meet's results are sent to. The values are those of importTypes, which the main
        /// window passes to csExportManager.openExportForm, and differ from
        /// csExportManager.FORM_MODE.title_export, which shares their parameter.
        /// </summary>
        public enum TIMING_CONNECTION
        {
            splash_database = (int)importTypes.Splash,
            omega_database = (int)importTypes.Omega,
            lenex_file = (int)importTypes.Lenex
        }
    }
}
