namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// Screen widths, in pixels, that the main window lays its forms out for.
    /// </summary>
    public enum screenRatio
    {
        full = 1920
    }
}
