namespace SyneLin.ViewModel
{
    /// <summary>
    /// Modes passed to setVideoWallMode of frmVideoWall and ctrlVideo. The numbers are the cases of
    /// their setScreenVisibility switch; none (-1) gives the running event layout.
    /// </summary>
    public enum csVideoWallModes
    {
        none = -1,
        showResults = 4,
        showPresentation = 5
    }
}
