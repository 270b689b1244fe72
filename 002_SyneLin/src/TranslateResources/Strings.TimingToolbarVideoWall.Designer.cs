namespace SyneLin.TranslateResources {
    using System;
    
    
    internal partial class Strings {
        
        internal static string TIMING_SettingsTitle {
            get {
                return ResourceManager.GetString("TIMING.SettingsTitle", resourceCulture);
            }
        }
        
        internal static string TIMING_ShowLogLaps {
            get {
                return ResourceManager.GetString("TIMING.ShowLogLaps", resourceCulture);
            }
        }
        
        internal static string TIMING_Showpool {
            get {
                return ResourceManager.GetString("TIMING.Showpool", resourceCulture);
            }
        }
        
        internal static string TIMING_ShowRaceControl {
            get {
                return ResourceManager.GetString("TIMING.ShowRaceControl", resourceCulture);
            }
        }
        
        internal static string TIMING_ShrinkPanel {
            get {
                return ResourceManager.GetString("TIMING.ShrinkPanel", resourceCulture);
            }
        }
        
        internal static string TIMING_StartArmed {
            get {
                return ResourceManager.GetString("TIMING.StartArmed", resourceCulture);
            }
        }
        
        internal static string TIMING_StartID {
            get {
                return ResourceManager.GetString("TIMING.StartID", resourceCulture);
            }
        }
        
        internal static string TIMING_StartidTip {
            get {
                return ResourceManager.GetString("TIMING.StartidTip", resourceCulture);
            }
        }
        
        internal static string TIMING_StartManual {
            get {
                return ResourceManager.GetString("TIMING.StartManual", resourceCulture);
            }
        }
        
        internal static string TIMING_StartRaceOK {
            get {
                return ResourceManager.GetString("TIMING.StartRaceOK", resourceCulture);
            }
        }
        
        internal static string TIMING_StartSide {
            get {
                return ResourceManager.GetString("TIMING.StartSide", resourceCulture);
            }
        }
        
        internal static string TIMING_StartUnit {
            get {
                return ResourceManager.GetString("TIMING.StartUnit", resourceCulture);
            }
        }
        
        internal static string TIMING_StateButton {
            get {
                return ResourceManager.GetString("TIMING.StateButton", resourceCulture);
            }
        }
        
        internal static string TIMING_StateCheck {
            get {
                return ResourceManager.GetString("TIMING.StateCheck", resourceCulture);
            }
        }
        
        internal static string TIMING_StatePad {
            get {
                return ResourceManager.GetString("TIMING.StatePad", resourceCulture);
            }
        }
        
        internal static string TIMING_StateStartBlock {
            get {
                return ResourceManager.GetString("TIMING.StateStartBlock", resourceCulture);
            }
        }
        
        internal static string TIMING_StopID {
            get {
                return ResourceManager.GetString("TIMING.StopID", resourceCulture);
            }
        }
        
        internal static string TIMING_StopidTip {
            get {
                return ResourceManager.GetString("TIMING.StopidTip", resourceCulture);
            }
        }
        
        internal static string TIMING_StopMapping1 {
            get {
                return ResourceManager.GetString("TIMING.StopMapping1", resourceCulture);
            }
        }
        
        internal static string TIMING_StopMapping2 {
            get {
                return ResourceManager.GetString("TIMING.StopMapping2", resourceCulture);
            }
        }
        
        internal static string TIMING_StopMapping3 {
            get {
                return ResourceManager.GetString("TIMING.StopMapping3", resourceCulture);
            }
        }
        
        internal static string TIMING_StopRace {
            get {
                return ResourceManager.GetString("TIMING.StopRace", resourceCulture);
            }
        }
        
        internal static string TIMING_StopRaceOK {
            get {
                return ResourceManager.GetString("TIMING.StopRaceOK", resourceCulture);
            }
        }
        
        internal static string TIMING_StopSystem {
            get {
                return ResourceManager.GetString("TIMING.StopSystem", resourceCulture);
            }
        }
        
        internal static string TIMING_StopSystemQuestion {
            get {
                return ResourceManager.GetString("TIMING.StopSystemQuestion", resourceCulture);
            }
        }
        
        internal static string TIMING_Swim8HConn {
            get {
                return ResourceManager.GetString("TIMING.Swim8HConn", resourceCulture);
            }
        }
        
        internal static string TIMING_Swim8HConnTip {
            get {
                return ResourceManager.GetString("TIMING.Swim8HConnTip", resourceCulture);
            }
        }
        
        internal static string TIMING_SwimPort {
            get {
                return ResourceManager.GetString("TIMING.SwimPort", resourceCulture);
            }
        }
        
        internal static string TIMING_SystemAlreadyConnected {
            get {
                return ResourceManager.GetString("TIMING.SystemAlreadyConnected", resourceCulture);
            }
        }
        
        internal static string TIMING_SystemReady {
            get {
                return ResourceManager.GetString("TIMING.SystemReady", resourceCulture);
            }
        }
        
        internal static string TIMING_SystemTitle {
            get {
                return ResourceManager.GetString("TIMING.SystemTitle", resourceCulture);
            }
        }
        
        internal static string TIMING_TabBattery {
            get {
                return ResourceManager.GetString("TIMING.TabBattery", resourceCulture);
            }
        }
        
        internal static string TIMING_TabMain {
            get {
                return ResourceManager.GetString("TIMING.TabMain", resourceCulture);
            }
        }
        
        internal static string TIMING_TabPrinterSD {
            get {
                return ResourceManager.GetString("TIMING.TabPrinterSD", resourceCulture);
            }
        }
        
        internal static string TIMING_TouchpadSave {
            get {
                return ResourceManager.GetString("TIMING.TouchpadSave", resourceCulture);
            }
        }
        
        internal static string TIMING_TouchpadsSettings {
            get {
                return ResourceManager.GetString("TIMING.TouchpadsSettings", resourceCulture);
            }
        }
        
        internal static string TIMING_TurnArmed {
            get {
                return ResourceManager.GetString("TIMING.TurnArmed", resourceCulture);
            }
        }
        
        internal static string TIMING_TurnSide {
            get {
                return ResourceManager.GetString("TIMING.TurnSide", resourceCulture);
            }
        }
        
        internal static string TIMING_Type {
            get {
                return ResourceManager.GetString("TIMING.Type", resourceCulture);
            }
        }
        
        internal static string TIMING_UpdateLogs {
            get {
                return ResourceManager.GetString("TIMING.UpdateLogs", resourceCulture);
            }
        }
        
        internal static string TIMING_UpdateLogs2 {
            get {
                return ResourceManager.GetString("TIMING.UpdateLogs2", resourceCulture);
            }
        }
        
        internal static string TIMING_UpdateLogs3 {
            get {
                return ResourceManager.GetString("TIMING.UpdateLogs3", resourceCulture);
            }
        }
        
        internal static string TIMING_UpdateLogs4 {
            get {
                return ResourceManager.GetString("TIMING.UpdateLogs4", resourceCulture);
            }
        }
        
        internal static string TIMING_UpdateLogs5 {
            get {
                return ResourceManager.GetString("TIMING.UpdateLogs5", resourceCulture);
            }
        }
        
        internal static string TIMING_USB1 {
            get {
                return ResourceManager.GetString("TIMING.USB1", resourceCulture);
            }
        }
        
        internal static string TIMING_View {
            get {
                return ResourceManager.GetString("TIMING.View", resourceCulture);
            }
        }
        
        internal static string TIMING_ViewBackupTimes {
            get {
                return ResourceManager.GetString("TIMING.ViewBackupTimes", resourceCulture);
            }
        }
        
        internal static string TIMING_ViewBackupTimesTip {
            get {
                return ResourceManager.GetString("TIMING.ViewBackupTimesTip", resourceCulture);
            }
        }
        
        internal static string TIMING_ViewChanges {
            get {
                return ResourceManager.GetString("TIMING.ViewChanges", resourceCulture);
            }
        }
        
        internal static string TIMING_Voltage {
            get {
                return ResourceManager.GetString("TIMING.Voltage", resourceCulture);
            }
        }
        
        internal static string TIMING_WaitForStart1 {
            get {
                return ResourceManager.GetString("TIMING.WaitForStart1", resourceCulture);
            }
        }
        
        internal static string TIMING_WaitForStart2 {
            get {
                return ResourceManager.GetString("TIMING.WaitForStart2", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_AddClub {
            get {
                return ResourceManager.GetString("TOOLBAR.AddClub", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Addevent {
            get {
                return ResourceManager.GetString("TOOLBAR.Addevent", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_AddHeat {
            get {
                return ResourceManager.GetString("TOOLBAR.AddHeat", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Addrelay {
            get {
                return ResourceManager.GetString("TOOLBAR.Addrelay", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_AddSwimmer {
            get {
                return ResourceManager.GetString("TOOLBAR.AddSwimmer", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Addswimmertolane {
            get {
                return ResourceManager.GetString("TOOLBAR.Addswimmertolane", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Categories {
            get {
                return ResourceManager.GetString("TOOLBAR.Categories", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_CreateStartlist {
            get {
                return ResourceManager.GetString("TOOLBAR.CreateStartlist", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_DeleteEntry {
            get {
                return ResourceManager.GetString("TOOLBAR.DeleteEntry", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_DeleteHeat {
            get {
                return ResourceManager.GetString("TOOLBAR.DeleteHeat", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_DeleteStartList {
            get {
                return ResourceManager.GetString("TOOLBAR.DeleteStartList", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_EditClub {
            get {
                return ResourceManager.GetString("TOOLBAR.EditClub", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_EditRelay {
            get {
                return ResourceManager.GetString("TOOLBAR.EditRelay", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_EditSwimmer {
            get {
                return ResourceManager.GetString("TOOLBAR.EditSwimmer", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportAllSplash {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportAllSplash", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportAllSplashTip {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportAllSplashTip", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportHint {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportHint", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportOmega {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportOmega", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportOmegaTip {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportOmegaTip", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportSplash {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportSplash", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportSplashTip {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportSplashTip", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ExportXML {
            get {
                return ResourceManager.GetString("TOOLBAR.ExportXML", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_HytekImport {
            get {
                return ResourceManager.GetString("TOOLBAR.HytekImport", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_HytekTip {
            get {
                return ResourceManager.GetString("TOOLBAR.HytekTip", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ImportHint {
            get {
                return ResourceManager.GetString("TOOLBAR.ImportHint", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_ImportXML {
            get {
                return ResourceManager.GetString("TOOLBAR.ImportXML", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_LenexImport {
            get {
                return ResourceManager.GetString("TOOLBAR.LenexImport", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_LenexImportTip {
            get {
                return ResourceManager.GetString("TOOLBAR.LenexImportTip", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_MoveSwimmerHeat {
            get {
                return ResourceManager.GetString("TOOLBAR.MoveSwimmerHeat", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Moveswimmertolane {
            get {
                return ResourceManager.GetString("TOOLBAR.Moveswimmertolane", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_RaceControl {
            get {
                return ResourceManager.GetString("TOOLBAR.RaceControl", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Reassignlanes {
            get {
                return ResourceManager.GetString("TOOLBAR.Reassignlanes", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Records {
            get {
                return ResourceManager.GetString("TOOLBAR.Records", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_RemoveClub {
            get {
                return ResourceManager.GetString("TOOLBAR.RemoveClub", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_RemoveEvent {
            get {
                return ResourceManager.GetString("TOOLBAR.RemoveEvent", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_RemoveRelay {
            get {
                return ResourceManager.GetString("TOOLBAR.RemoveRelay", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_RemoveSwimmer {
            get {
                return ResourceManager.GetString("TOOLBAR.RemoveSwimmer", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Reports {
            get {
                return ResourceManager.GetString("TOOLBAR.Reports", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Reseed {
            get {
                return ResourceManager.GetString("TOOLBAR.Reseed", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_Schedule {
            get {
                return ResourceManager.GetString("TOOLBAR.Schedule", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_SplashSettings {
            get {
                return ResourceManager.GetString("TOOLBAR.SplashSettings", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_TimingSettings {
            get {
                return ResourceManager.GetString("TOOLBAR.TimingSettings", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_UpdateSplash {
            get {
                return ResourceManager.GetString("TOOLBAR.UpdateSplash", resourceCulture);
            }
        }
        
        internal static string TOOLBAR_VideoWall {
            get {
                return ResourceManager.GetString("TOOLBAR.VideoWall", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_ChangelogLabel {
            get {
                return ResourceManager.GetString("UPDATE_FORM_ChangelogLabel", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_ErrorConnectionMsg {
            get {
                return ResourceManager.GetString("UPDATE_FORM_ErrorConnectionMsg", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_ErrorConnectionTitle {
            get {
                return ResourceManager.GetString("UPDATE_FORM_ErrorConnectionTitle", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_Message {
            get {
                return ResourceManager.GetString("UPDATE_FORM_Message", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_OKButton {
            get {
                return ResourceManager.GetString("UPDATE_FORM_OKButton", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_Title {
            get {
                return ResourceManager.GetString("UPDATE_FORM_Title", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_UpdateInfo {
            get {
                return ResourceManager.GetString("UPDATE_FORM_UpdateInfo", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_UpdateInfoToast {
            get {
                return ResourceManager.GetString("UPDATE_FORM_UpdateInfoToast", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_UpdateMandatoryInfo {
            get {
                return ResourceManager.GetString("UPDATE_FORM_UpdateMandatoryInfo", resourceCulture);
            }
        }
        
        internal static string UPDATE_FORM_UpdateMandatoryInfoToast {
            get {
                return ResourceManager.GetString("UPDATE_FORM_UpdateMandatoryInfoToast", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Accept {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Accept", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_AcceptChanges {
            get {
                return ResourceManager.GetString("VIDEO_WALL.AcceptChanges", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Acceptchangestip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Acceptchangestip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ActivateLabelMode {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ActivateLabelMode", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Apply {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Apply", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ApplyAll {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ApplyAll", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ApplyChanges {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ApplyChanges", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Ascending {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Ascending", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Auto {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Auto", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_BackColor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.BackColor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Bits {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Bits", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_CharsInNames {
            get {
                return ResourceManager.GetString("VIDEO_WALL.CharsInNames", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Checking {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Checking", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Chronocolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Chronocolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Chronofont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Chronofont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Click {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Click", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Click2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Click2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Click3 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Click3", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Close {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Close", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_CloseQuestion {
            get {
                return ResourceManager.GetString("VIDEO_WALL.CloseQuestion", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Closetip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Closetip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdown {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdown", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdowncolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdowncolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdownfont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdownfont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdownmsg1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdownmsg1", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdownmsg1font {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdownmsg1font", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdownmsg2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdownmsg2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdownmsg2font {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdownmsg2font", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Countdownsettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Countdownsettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Currentimecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Currentimecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_CurrentTime {
            get {
                return ResourceManager.GetString("VIDEO_WALL.CurrentTime", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Currenttimefont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Currenttimefont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_CurrentTimeSettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.CurrentTimeSettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_CustomMessage {
            get {
                return ResourceManager.GetString("VIDEO_WALL.CustomMessage", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_DefaultChanges {
            get {
                return ResourceManager.GetString("VIDEO_WALL.DefaultChanges", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Defaultchangestip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Defaultchangestip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Descending {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Descending", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Displayinfo {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Displayinfo", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_DisplayinfoTooltip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.DisplayinfoTooltip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_DisplayRankHeat {
            get {
                return ResourceManager.GetString("VIDEO_WALL.DisplayRankHeat", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Exit {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Exit", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ExitChanges {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ExitChanges", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Exitchangestip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Exitchangestip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ExportERR {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ExportERR", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ExportOK {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ExportOK", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ExportTip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ExportTip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_GeneralMessageSettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.GeneralMessageSettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Gridbackcolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Gridbackcolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Heatcolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Heatcolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_HeatEventfont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.HeatEventfont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Heatgrid {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Heatgrid", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_HeatPresentation {
            get {
                return ResourceManager.GetString("VIDEO_WALL.HeatPresentation", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_HeatPresentationSettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.HeatPresentationSettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_HeatPresentationTooltip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.HeatPresentationTooltip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Height {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Height", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Hour {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Hour", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ImportERR {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ImportERR", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ImportOk {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ImportOk", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ImportTip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ImportTip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_IncludeCountdown1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.IncludeCountdown1", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_IncludeCountdown2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.IncludeCountdown2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_IncludeMessage {
            get {
                return ResourceManager.GetString("VIDEO_WALL.IncludeMessage", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_InvalidFormat {
            get {
                return ResourceManager.GetString("VIDEO_WALL.InvalidFormat", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Lane {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Lane", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Lanecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Lanecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Lanesfont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Lanesfont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_LaneUnitpressed {
            get {
                return ResourceManager.GetString("VIDEO_WALL.LaneUnitpressed", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_LoadLogo {
            get {
                return ResourceManager.GetString("VIDEO_WALL.LoadLogo", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_LoadPhoto {
            get {
                return ResourceManager.GetString("VIDEO_WALL.LoadPhoto", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_MainSettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.MainSettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_MeetLogo {
            get {
                return ResourceManager.GetString("VIDEO_WALL.MeetLogo", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_MeetNameFont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.MeetNameFont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Meettitle {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Meettitle", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Messagecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Messagecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Messagefont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Messagefont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_MessageType {
            get {
                return ResourceManager.GetString("VIDEO_WALL.MessageType", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Minutes {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Minutes", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Name {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Name", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Nosession {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Nosession", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Number {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Number", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_OfficialResults {
            get {
                return ResourceManager.GetString("VIDEO_WALL.OfficialResults", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_OneLine {
            get {
                return ResourceManager.GetString("VIDEO_WALL.OneLine", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Open {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Open", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Photo {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Photo", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_PreviewCountdown {
            get {
                return ResourceManager.GetString("VIDEO_WALL.PreviewCountdown", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Primary {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Primary", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Rank {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Rank", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_RecordsLine1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.RecordsLine1", resourceCulture);
            }
        }
    }
}
