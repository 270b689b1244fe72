namespace SyneLin.TranslateResources {
    /// <summary>
    ///   A strongly-typed String resource
    /// </summary>
    internal partial class Strings {
        
        internal static string RUN_MEET_HeatS {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatS", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_HeatTitle {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatTitle", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_InValidResults {
            get {
                return ResourceManager.GetString("RUN_MEET.InValidResults", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_LaneUnit {
            get {
                return ResourceManager.GetString("RUN_MEET.LaneUnit", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_MovetimeLap {
            get {
                return ResourceManager.GetString("RUN_MEET.MovetimeLap", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_NewHeat {
            get {
                return ResourceManager.GetString("RUN_MEET.NewHeat", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_NextHeat {
            get {
                return ResourceManager.GetString("RUN_MEET.NextHeat", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_NextPhaseRunning1 {
            get {
                return ResourceManager.GetString("RUN_MEET.NextPhaseRunning1", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_NextPhaseRunning2 {
            get {
                return ResourceManager.GetString("RUN_MEET.NextPhaseRunning2", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Notes {
            get {
                return ResourceManager.GetString("RUN_MEET.Notes", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_NotOfficial {
            get {
                return ResourceManager.GetString("RUN_MEET.NotOfficial", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_OfficialHeats {
            get {
                return ResourceManager.GetString("RUN_MEET.OfficialHeats", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_OfficialResults {
            get {
                return ResourceManager.GetString("RUN_MEET.OfficialResults", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_OTL {
            get {
                return ResourceManager.GetString("RUN_MEET.OTL", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_PendingSwimmers {
            get {
                return ResourceManager.GetString("RUN_MEET.PendingSwimmers", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Points {
            get {
                return ResourceManager.GetString("RUN_MEET.Points", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_PopMenu {
            get {
                return ResourceManager.GetString("RUN_MEET.PopMenu", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_PrevHeat {
            get {
                return ResourceManager.GetString("RUN_MEET.PrevHeat", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_QualifiedLess1 {
            get {
                return ResourceManager.GetString("RUN_MEET.QualifiedLess1", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_QualifiedLess2 {
            get {
                return ResourceManager.GetString("RUN_MEET.QualifiedLess2", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_RaceControl {
            get {
                return ResourceManager.GetString("RUN_MEET.RaceControl", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Rank {
            get {
                return ResourceManager.GetString("RUN_MEET.Rank", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_ReactionTime {
            get {
                return ResourceManager.GetString("RUN_MEET.ReactionTime", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_RelayPadRP {
            get {
                return ResourceManager.GetString("RUN_MEET.RelayPadRP", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_ReplacetimeLap {
            get {
                return ResourceManager.GetString("RUN_MEET.ReplacetimeLap", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_ReserveSwimmers {
            get {
                return ResourceManager.GetString("RUN_MEET.ReserveSwimmers", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_TaltaniaFinals {
            get {
                return ResourceManager.GetString("RUN_MEET.TaltaniaFinals", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SaveTemporary {
            get {
                return ResourceManager.GetString("RUN_MEET.SaveTemporary", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SeedTime {
            get {
                return ResourceManager.GetString("RUN_MEET.SeedTime", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SetToNotQ {
            get {
                return ResourceManager.GetString("RUN_MEET.SetToNotQ", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SetToPending {
            get {
                return ResourceManager.GetString("RUN_MEET.SetToPending", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SetToQ {
            get {
                return ResourceManager.GetString("RUN_MEET.SetToQ", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SetToReserve {
            get {
                return ResourceManager.GetString("RUN_MEET.SetToReserve", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_StartingRace {
            get {
                return ResourceManager.GetString("RUN_MEET.StartingRace", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Status {
            get {
                return ResourceManager.GetString("RUN_MEET.Status", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Status1 {
            get {
                return ResourceManager.GetString("RUN_MEET.Status1", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Sure {
            get {
                return ResourceManager.GetString("RUN_MEET.Sure", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_SwimOffHeat {
            get {
                return ResourceManager.GetString("RUN_MEET.SwimOffHeat", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_Title {
            get {
                return ResourceManager.GetString("RUN_MEET.Title", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_TotalHeats {
            get {
                return ResourceManager.GetString("RUN_MEET.TotalHeats", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_TotalTime {
            get {
                return ResourceManager.GetString("RUN_MEET.TotalTime", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_TouchPADTP {
            get {
                return ResourceManager.GetString("RUN_MEET.TouchPADTP", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_VALID {
            get {
                return ResourceManager.GetString("RUN_MEET.VALID", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_ValidResults {
            get {
                return ResourceManager.GetString("RUN_MEET.ValidResults", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_ViewPoints {
            get {
                return ResourceManager.GetString("RUN_MEET.ViewPoints", resourceCulture);
            }
        }
        
        internal static string RUN_MEET_WDR {
            get {
                return ResourceManager.GetString("RUN_MEET.WDR", resourceCulture);
            }
        }
        
        internal static string SCHEDULE_Calculated {
            get {
                return ResourceManager.GetString("SCHEDULE.Calculated", resourceCulture);
            }
        }
        
        internal static string SCHEDULE_Timing {
            get {
                return ResourceManager.GetString("SCHEDULE.Timing", resourceCulture);
            }
        }
        
        internal static string SELECT_FINAL_Ok {
            get {
                return ResourceManager.GetString("SELECT_FINAL.Ok", resourceCulture);
            }
        }
        
        internal static string SELECT_FINAL_SelectFinal {
            get {
                return ResourceManager.GetString("SELECT_FINAL.SelectFinal", resourceCulture);
            }
        }
        
        internal static string SELECT_FINAL_Title {
            get {
                return ResourceManager.GetString("SELECT_FINAL.Title", resourceCulture);
            }
        }
        
        internal static string SIMULATOR_FalseStart {
            get {
                return ResourceManager.GetString("SIMULATOR.FalseStart", resourceCulture);
            }
        }
        
        internal static string SIMULATOR_Label {
            get {
                return ResourceManager.GetString("SIMULATOR.Label", resourceCulture);
            }
        }
        
        internal static string SIMULATOR_Open {
            get {
                return ResourceManager.GetString("SIMULATOR.Open", resourceCulture);
            }
        }
        
        internal static string SIMULATOR_Simulator {
            get {
                return ResourceManager.GetString("SIMULATOR.Simulator", resourceCulture);
            }
        }
        
        internal static string SIMULATOR_Title {
            get {
                return ResourceManager.GetString("SIMULATOR.Title", resourceCulture);
            }
        }
        
        internal static string SIMULATOR_WebTip {
            get {
                return ResourceManager.GetString("SIMULATOR.WebTip", resourceCulture);
            }
        }
        
        internal static string SPLASH_AllResultsexported {
            get {
                return ResourceManager.GetString("SPLASH.AllResultsexported", resourceCulture);
            }
        }
        
        internal static string SPLASH_AllResultsexportedErr1 {
            get {
                return ResourceManager.GetString("SPLASH.AllResultsexportedErr1", resourceCulture);
            }
        }
        
        internal static string SPLASH_AllResultsexportedErr2 {
            get {
                return ResourceManager.GetString("SPLASH.AllResultsexportedErr2", resourceCulture);
            }
        }
        
        internal static string SPLASH_AllResultsexportedErr3 {
            get {
                return ResourceManager.GetString("SPLASH.AllResultsexportedErr3", resourceCulture);
            }
        }
        
        internal static string SPLASH_BD {
            get {
                return ResourceManager.GetString("SPLASH.BD", resourceCulture);
            }
        }
        
        internal static string SPLASH_BDCANCEL {
            get {
                return ResourceManager.GetString("SPLASH.BDCANCEL", resourceCulture);
            }
        }
        
        internal static string SPLASH_BDCANCELTIP {
            get {
                return ResourceManager.GetString("SPLASH.BDCANCELTIP", resourceCulture);
            }
        }
        
        internal static string SPLASH_BDOK {
            get {
                return ResourceManager.GetString("SPLASH.BDOK", resourceCulture);
            }
        }
        
        internal static string SPLASH_BDOKTIP {
            get {
                return ResourceManager.GetString("SPLASH.BDOKTIP", resourceCulture);
            }
        }
        
        internal static string SPLASH_BDTitle {
            get {
                return ResourceManager.GetString("SPLASH.BDTitle", resourceCulture);
            }
        }
        
        internal static string SPLASH_BtnTaltania {
            get {
                return ResourceManager.GetString("SPLASH.BtnTaltania", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckAll {
            get {
                return ResourceManager.GetString("SPLASH.CheckAll", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckEntries {
            get {
                return ResourceManager.GetString("SPLASH.CheckEntries", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckEvents {
            get {
                return ResourceManager.GetString("SPLASH.CheckEvents", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckHeats {
            get {
                return ResourceManager.GetString("SPLASH.CheckHeats", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckResults {
            get {
                return ResourceManager.GetString("SPLASH.CheckResults", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckTeamsSwimmers {
            get {
                return ResourceManager.GetString("SPLASH.CheckTeamsSwimmers", resourceCulture);
            }
        }
        
        internal static string SPLASH_CheckTitle {
            get {
                return ResourceManager.GetString("SPLASH.CheckTitle", resourceCulture);
            }
        }
        
        internal static string SPLASH_ConcFile {
            get {
                return ResourceManager.GetString("SPLASH.ConcFile", resourceCulture);
            }
        }
        
        internal static string SPLASH_ConcFileTip {
            get {
                return ResourceManager.GetString("SPLASH.ConcFileTip", resourceCulture);
            }
        }
        
        internal static string SPLASH_Concmissing {
            get {
                return ResourceManager.GetString("SPLASH.Concmissing", resourceCulture);
            }
        }
        
        internal static string SPLASH_DeleteError {
            get {
                return ResourceManager.GetString("SPLASH.DeleteError", resourceCulture);
            }
        }
        
        internal static string SPLASH_DeleteRelay {
            get {
                return ResourceManager.GetString("SPLASH.DeleteRelay", resourceCulture);
            }
        }
        
        internal static string SPLASH_DeleteSwimmer {
            get {
                return ResourceManager.GetString("SPLASH.DeleteSwimmer", resourceCulture);
            }
        }
        
        internal static string SPLASH_Entries {
            get {
                return ResourceManager.GetString("SPLASH.Entries", resourceCulture);
            }
        }
        
        internal static string SPLASH_ErrorImportDays {
            get {
                return ResourceManager.GetString("SPLASH.ErrorImportDays", resourceCulture);
            }
        }
        
        internal static string SPLASH_ErrorImportEntries {
            get {
                return ResourceManager.GetString("SPLASH.ErrorImportEntries", resourceCulture);
            }
        }
        
        internal static string SPLASH_ErrorImportEvents {
            get {
                return ResourceManager.GetString("SPLASH.ErrorImportEvents", resourceCulture);
            }
        }
        
        internal static string SPLASH_ErrorImportHeats {
            get {
                return ResourceManager.GetString("SPLASH.ErrorImportHeats", resourceCulture);
            }
        }
        
        internal static string SPLASH_ErrorImportTeams {
            get {
                return ResourceManager.GetString("SPLASH.ErrorImportTeams", resourceCulture);
            }
        }
        
        internal static string SPLASH_ErrSend {
            get {
                return ResourceManager.GetString("SPLASH.ErrSend", resourceCulture);
            }
        }
        
        internal static string SPLASH_Events {
            get {
                return ResourceManager.GetString("SPLASH.Events", resourceCulture);
            }
        }
        
        internal static string SPLASH_Exitbutton {
            get {
                return ResourceManager.GetString("SPLASH.Exitbutton", resourceCulture);
            }
        }
        
        internal static string SPLASH_ExitTooltip {
            get {
                return ResourceManager.GetString("SPLASH.ExitTooltip", resourceCulture);
            }
        }
        
        internal static string SPLASH_ExportEventMenu {
            get {
                return ResourceManager.GetString("SPLASH.ExportEventMenu", resourceCulture);
            }
        }
        
        internal static string SPLASH_ExportHeatMenu {
            get {
                return ResourceManager.GetString("SPLASH.ExportHeatMenu", resourceCulture);
            }
        }
        
        internal static string SPLASH_FileTaltania {
            get {
                return ResourceManager.GetString("SPLASH.FileTaltania", resourceCulture);
            }
        }
        
        internal static string SPLASH_FileSplash {
            get {
                return ResourceManager.GetString("SPLASH.FileSplash", resourceCulture);
            }
        }
        
        internal static string SPLASH_Heats {
            get {
                return ResourceManager.GetString("SPLASH.Heats", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportGroup {
            get {
                return ResourceManager.GetString("SPLASH.ImportGroup", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportGroupData {
            get {
                return ResourceManager.GetString("SPLASH.ImportGroupData", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportMessage1 {
            get {
                return ResourceManager.GetString("SPLASH.ImportMessage1", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportMessage2 {
            get {
                return ResourceManager.GetString("SPLASH.ImportMessage2", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportMessage3 {
            get {
                return ResourceManager.GetString("SPLASH.ImportMessage3", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportMessage4 {
            get {
                return ResourceManager.GetString("SPLASH.ImportMessage4", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportMessage5 {
            get {
                return ResourceManager.GetString("SPLASH.ImportMessage5", resourceCulture);
            }
        }
        
        internal static string SPLASH_ImportMessage6 {
            get {
                return ResourceManager.GetString("SPLASH.ImportMessage6", resourceCulture);
            }
        }
        
        internal static string SPLASH_Okexportall {
            get {
                return ResourceManager.GetString("SPLASH.Okexportall", resourceCulture);
            }
        }
        
        internal static string SPLASH_OkSend {
            get {
                return ResourceManager.GetString("SPLASH.OkSend", resourceCulture);
            }
        }
        
        internal static string SPLASH_OmegaTitle {
            get {
                return ResourceManager.GetString("SPLASH.OmegaTitle", resourceCulture);
            }
        }
        
        internal static string SPLASH_OpenMeetButton {
            get {
                return ResourceManager.GetString("SPLASH.OpenMeetButton", resourceCulture);
            }
        }
        
        internal static string SPLASH_OpenMeetTip {
            get {
                return ResourceManager.GetString("SPLASH.OpenMeetTip", resourceCulture);
            }
        }
        
        internal static string SPLASH_Results {
            get {
                return ResourceManager.GetString("SPLASH.Results", resourceCulture);
            }
        }
        
        internal static string SPLASH_Rufusfiletip {
            get {
                return ResourceManager.GetString("SPLASH.Rufusfiletip", resourceCulture);
            }
        }
        
        internal static string SPLASH_Sendallresults {
            get {
                return ResourceManager.GetString("SPLASH.Sendallresults", resourceCulture);
            }
        }
        
        internal static string SPLASH_SendError1 {
            get {
                return ResourceManager.GetString("SPLASH.SendError1", resourceCulture);
            }
        }
        
        internal static string SPLASH_SendError2 {
            get {
                return ResourceManager.GetString("SPLASH.SendError2", resourceCulture);
            }
        }
        
        internal static string SPLASH_SendResults {
            get {
                return ResourceManager.GetString("SPLASH.SendResults", resourceCulture);
            }
        }
        
        internal static string SPLASH_Splashfiletip {
            get {
                return ResourceManager.GetString("SPLASH.Splashfiletip", resourceCulture);
            }
        }
        
        internal static string SPLASH_StartFile {
            get {
                return ResourceManager.GetString("SPLASH.StartFile", resourceCulture);
            }
        }
        
        internal static string SPLASH_StartFileTip {
            get {
                return ResourceManager.GetString("SPLASH.StartFileTip", resourceCulture);
            }
        }
        
        internal static string SPLASH_StartImportButton {
            get {
                return ResourceManager.GetString("SPLASH.StartImportButton", resourceCulture);
            }
        }
        
        internal static string SPLASH_StartImportTip {
            get {
                return ResourceManager.GetString("SPLASH.StartImportTip", resourceCulture);
            }
        }
        
        internal static string SPLASH_Startmissing {
            get {
                return ResourceManager.GetString("SPLASH.Startmissing", resourceCulture);
            }
        }
        
        internal static string SPLASH_Swimmers {
            get {
                return ResourceManager.GetString("SPLASH.Swimmers", resourceCulture);
            }
        }
        
        internal static string SPLASH_SwimmersMoved {
            get {
                return ResourceManager.GetString("SPLASH.SwimmersMoved", resourceCulture);
            }
        }
        
        internal static string SPLASH_SwimmersMovedErr {
            get {
                return ResourceManager.GetString("SPLASH.SwimmersMovedErr", resourceCulture);
            }
        }
        
        internal static string SPLASH_Swimoff {
            get {
                return ResourceManager.GetString("SPLASH.Swimoff", resourceCulture);
            }
        }
        
        internal static string SPLASH_Teams {
            get {
                return ResourceManager.GetString("SPLASH.Teams", resourceCulture);
            }
        }
        
        internal static string SPLASH_TimingSettings {
            get {
                return ResourceManager.GetString("SPLASH.TimingSettings", resourceCulture);
            }
        }
        
        internal static string SPLASH_TraceFile {
            get {
                return ResourceManager.GetString("SPLASH.TraceFile", resourceCulture);
            }
        }
        
        internal static string SPLASH_TraceFileTip {
            get {
                return ResourceManager.GetString("SPLASH.TraceFileTip", resourceCulture);
            }
        }
        
        internal static string SPLASH_Tracemissing {
            get {
                return ResourceManager.GetString("SPLASH.Tracemissing", resourceCulture);
            }
        }
        
        internal static string SPLASH_TreecolumnData {
            get {
                return ResourceManager.GetString("SPLASH.TreecolumnData", resourceCulture);
            }
        }
        
        internal static string SPLASH_TreecolumnFrom {
            get {
                return ResourceManager.GetString("SPLASH.TreecolumnFrom", resourceCulture);
            }
        }
        
        internal static string SPLASH_TreecolumnTo {
            get {
                return ResourceManager.GetString("SPLASH.TreecolumnTo", resourceCulture);
            }
        }
        
        internal static string SPLASH_UpdatedHeat {
            get {
                return ResourceManager.GetString("SPLASH.UpdatedHeat", resourceCulture);
            }
        }
        
        internal static string SPLASH_UpdatedHeatErr {
            get {
                return ResourceManager.GetString("SPLASH.UpdatedHeatErr", resourceCulture);
            }
        }
        
        internal static string SPLASH_Updating {
            get {
                return ResourceManager.GetString("SPLASH.Updating", resourceCulture);
            }
        }
        
        internal static string SPLASH_Warning1 {
            get {
                return ResourceManager.GetString("SPLASH.Warning1", resourceCulture);
            }
        }
        
        internal static string SPLASH_Warning2 {
            get {
                return ResourceManager.GetString("SPLASH.Warning2", resourceCulture);
            }
        }
        
        internal static string SPLASH_Warning3 {
            get {
                return ResourceManager.GetString("SPLASH.Warning3", resourceCulture);
            }
        }
        
        internal static string SPLASH_Warning4 {
            get {
                return ResourceManager.GetString("SPLASH.Warning4", resourceCulture);
            }
        }
        
        internal static string SPLASH_Warning5 {
            get {
                return ResourceManager.GetString("SPLASH.Warning5", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_Btnok {
            get {
                return ResourceManager.GetString("SWIM_OFF.Btnok", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_CheckSwimmers1 {
            get {
                return ResourceManager.GetString("SWIM_OFF.CheckSwimmers1", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_CheckSwimmers2 {
            get {
                return ResourceManager.GetString("SWIM_OFF.CheckSwimmers2", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_CheckSwimmers3 {
            get {
                return ResourceManager.GetString("SWIM_OFF.CheckSwimmers3", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ChooseSession {
            get {
                return ResourceManager.GetString("SWIM_OFF.ChooseSession", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ChooseSwimmers {
            get {
                return ResourceManager.GetString("SWIM_OFF.ChooseSwimmers", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_DefaultSwimoff1 {
            get {
                return ResourceManager.GetString("SWIM_OFF.DefaultSwimoff1", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_DefaultSwimoff2 {
            get {
                return ResourceManager.GetString("SWIM_OFF.DefaultSwimoff2", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ErrorEvent {
            get {
                return ResourceManager.GetString("SWIM_OFF.ErrorEvent", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ErrorEvent2 {
            get {
                return ResourceManager.GetString("SWIM_OFF.ErrorEvent2", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ErrorEvent3 {
            get {
                return ResourceManager.GetString("SWIM_OFF.ErrorEvent3", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ErrorNode {
            get {
                return ResourceManager.GetString("SWIM_OFF.ErrorNode", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ErrorNotfound {
            get {
                return ResourceManager.GetString("SWIM_OFF.ErrorNotfound", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_ErrorNumberSwimmers {
            get {
                return ResourceManager.GetString("SWIM_OFF.ErrorNumberSwimmers", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_MessageQualified {
            get {
                return ResourceManager.GetString("SWIM_OFF.MessageQualified", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_NumerSelected {
            get {
                return ResourceManager.GetString("SWIM_OFF.NumerSelected", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_SelectSwimmers {
            get {
                return ResourceManager.GetString("SWIM_OFF.SelectSwimmers", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_SelectSwimmers2 {
            get {
                return ResourceManager.GetString("SWIM_OFF.SelectSwimmers2", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_Title {
            get {
                return ResourceManager.GetString("SWIM_OFF.Title", resourceCulture);
            }
        }
        
        internal static string SWIM_OFF_Title2 {
            get {
                return ResourceManager.GetString("SWIM_OFF.Title2", resourceCulture);
            }
        }
        
        internal static string TIMING_ActivateManual {
            get {
                return ResourceManager.GetString("TIMING.ActivateManual", resourceCulture);
            }
        }
        
        internal static string TIMING_ActivatePrinter {
            get {
                return ResourceManager.GetString("TIMING.ActivatePrinter", resourceCulture);
            }
        }
        
        internal static string TIMING_ActivatePrinterTip {
            get {
                return ResourceManager.GetString("TIMING.ActivatePrinterTip", resourceCulture);
            }
        }
        
        internal static string TIMING_AddMapping {
            get {
                return ResourceManager.GetString("TIMING.AddMapping", resourceCulture);
            }
        }
        
        internal static string TIMING_AdvancedCheck {
            get {
                return ResourceManager.GetString("TIMING.AdvancedCheck", resourceCulture);
            }
        }
        
        internal static string TIMING_AdvancedTitle {
            get {
                return ResourceManager.GetString("TIMING.AdvancedTitle", resourceCulture);
            }
        }
        
        internal static string TIMING_Alreadymapped1 {
            get {
                return ResourceManager.GetString("TIMING.Alreadymapped1", resourceCulture);
            }
        }
        
        internal static string TIMING_Alreadymapped2 {
            get {
                return ResourceManager.GetString("TIMING.Alreadymapped2", resourceCulture);
            }
        }
        
        internal static string TIMING_ApplyConfig {
            get {
                return ResourceManager.GetString("TIMING.ApplyConfig", resourceCulture);
            }
        }
        
        internal static string TIMING_Armed {
            get {
                return ResourceManager.GetString("TIMING.Armed", resourceCulture);
            }
        }
        
        internal static string TIMING_ArmLane {
            get {
                return ResourceManager.GetString("TIMING.ArmLane", resourceCulture);
            }
        }
        
        internal static string TIMING_ArmStart {
            get {
                return ResourceManager.GetString("TIMING.ArmStart", resourceCulture);
            }
        }
        
        internal static string TIMING_Armturn {
            get {
                return ResourceManager.GetString("TIMING.Armturn", resourceCulture);
            }
        }
        
        internal static string TIMING_AutoFinishRace {
            get {
                return ResourceManager.GetString("TIMING.AutoFinishRace", resourceCulture);
            }
        }
        
        internal static string TIMING_BackStroke {
            get {
                return ResourceManager.GetString("TIMING.BackStroke", resourceCulture);
            }
        }
        
        internal static string TIMING_BatCheckStatus {
            get {
                return ResourceManager.GetString("TIMING.BatCheckStatus", resourceCulture);
            }
        }
        
        internal static string TIMING_BatCheckStatusTip {
            get {
                return ResourceManager.GetString("TIMING.BatCheckStatusTip", resourceCulture);
            }
        }
        
        internal static string TIMING_CannotRT {
            get {
                return ResourceManager.GetString("TIMING.CannotRT", resourceCulture);
            }
        }
        
        internal static string TIMING_CentralUnit {
            get {
                return ResourceManager.GetString("TIMING.CentralUnit", resourceCulture);
            }
        }
        
        internal static string TIMING_ChangeTimes1 {
            get {
                return ResourceManager.GetString("TIMING.ChangeTimes1", resourceCulture);
            }
        }
        
        internal static string TIMING_ChangeTimes2 {
            get {
                return ResourceManager.GetString("TIMING.ChangeTimes2", resourceCulture);
            }
        }
        
        internal static string TIMING_ChangeTimes3 {
            get {
                return ResourceManager.GetString("TIMING.ChangeTimes3", resourceCulture);
            }
        }
        
        internal static string TIMING_ChangeTimes4 {
            get {
                return ResourceManager.GetString("TIMING.ChangeTimes4", resourceCulture);
            }
        }
        
        internal static string TIMING_ChangeTimes5 {
            get {
                return ResourceManager.GetString("TIMING.ChangeTimes5", resourceCulture);
            }
        }
        
        internal static string TIMING_Check50m {
            get {
                return ResourceManager.GetString("TIMING.Check50m", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckAll {
            get {
                return ResourceManager.GetString("TIMING.CheckAll", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckAllTip {
            get {
                return ResourceManager.GetString("TIMING.CheckAllTip", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckConfig {
            get {
                return ResourceManager.GetString("TIMING.CheckConfig", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckConnections {
            get {
                return ResourceManager.GetString("TIMING.CheckConnections", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckConnectionsInit {
            get {
                return ResourceManager.GetString("TIMING.CheckConnectionsInit", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckConnectionsTip {
            get {
                return ResourceManager.GetString("TIMING.CheckConnectionsTip", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckedConnection1 {
            get {
                return ResourceManager.GetString("TIMING.CheckedConnection1", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckedConnection2 {
            get {
                return ResourceManager.GetString("TIMING.CheckedConnection2", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckMode {
            get {
                return ResourceManager.GetString("TIMING.CheckMode", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckRPConfig {
            get {
                return ResourceManager.GetString("TIMING.CheckRPConfig", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckRPConfigClosed {
            get {
                return ResourceManager.GetString("TIMING.CheckRPConfigClosed", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckRPConfigOpen {
            get {
                return ResourceManager.GetString("TIMING.CheckRPConfigOpen", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckSU {
            get {
                return ResourceManager.GetString("TIMING.CheckSU", resourceCulture);
            }
        }
        
        internal static string TIMING_CheckWaiting {
            get {
                return ResourceManager.GetString("TIMING.CheckWaiting", resourceCulture);
            }
        }
        
        internal static string TIMING_Chrono {
            get {
                return ResourceManager.GetString("TIMING.Chrono", resourceCulture);
            }
        }
        
        internal static string TIMING_Close {
            get {
                return ResourceManager.GetString("TIMING.Close", resourceCulture);
            }
        }
    }
}
