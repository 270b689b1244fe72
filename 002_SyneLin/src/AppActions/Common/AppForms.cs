namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// The names of the forms the main window opens and finds again by name; they are those of
    /// csAppManager's sfrm* constants.
    /// </summary>
    public enum AppForms
    {
        frmEntryManager,
        frmMeetHeats,
        frmMeetProgram,
        frmVideoWall,
        frmRunMeet,
        frmTempTiming,
        frmBTSettings,
        frmReportsManager,
        frmCategory,
        frmRecordsManager,
        frmVideoWallSetup,
        frmVideoPrensentation,
        frmVideoInfo,
        frmRaceControl
    }
}
