namespace SyneLin.AppActions.Import
{
    /// <summary>
    /// The formats a meet is imported from, in the order of frmImportProgress.MODE_FORM. Export
    /// passes the same values, as csTimingManager.TIMING_CONNECTION.
    /// </summary>
    public enum importTypes
    {
        Splash,
        Omega,
        Lenex,
        Hytek
    }
}
