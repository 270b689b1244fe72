using SyneLin.ViewModel;

namespace SyneLin.AppActions.Export
{
    /// <summary>
    /// Export actions of the main window, passed to csExportManager.openExportForm.
    /// </summary>
    public static class EEXPORTACTION
    {
        public const int EXPLENEXALL = (int)csTimingManager.TIMING_CONNECTION.lenex_file;
    }
}
