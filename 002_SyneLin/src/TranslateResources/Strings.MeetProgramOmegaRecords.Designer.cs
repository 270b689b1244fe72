namespace SyneLin.TranslateResources {
    internal partial class Strings {
        
        internal static string MEET_POOL_SwimmersNumber1 {
            get {
                return ResourceManager.GetString("MEET_POOL.SwimmersNumber1", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_SwimmersNumber2 {
            get {
                return ResourceManager.GetString("MEET_POOL.SwimmersNumber2", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_AddDay {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.AddDay", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_AddDescription {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.AddDescription", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_AddSelectedEvents {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.AddSelectedEvents", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_AddSelectedEventsTip {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.AddSelectedEventsTip", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_AddSession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.AddSession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Addtosession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Addtosession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ClearMeetMessage {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ClearMeetMessage", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ClearMeetTitle {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ClearMeetTitle", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Createcustomevent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Createcustomevent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Day {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Day", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DaysTitle {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DaysTitle", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Daytree {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Daytree", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DeleteAllEvents {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DeleteAllEvents", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DeleteDay {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DeleteDay", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DeleteEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DeleteEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Deleterow {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Deleterow", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DeleteSession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DeleteSession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DuplicateEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DuplicateEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DuplicateSelectedEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DuplicateSelectedEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DuplicateText {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DuplicateText", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_DuplicateTitle {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.DuplicateTitle", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_EditEntries {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.EditEntries", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_EditEntriesEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.EditEntriesEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_EditEventEntries {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.EditEventEntries", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_EditSwimmerEntries {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.EditSwimmerEntries", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorDateRange {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorDateRange", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorDeleteDays {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorDeleteDays", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorNode {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorNode", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorOpen {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorOpen", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorRace {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorRace", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorRaceType {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorRaceType", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ErrorSaving {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ErrorSaving", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Events {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Events", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Eventsnumber {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Eventsnumber", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_EventsTitle {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.EventsTitle", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_FileNotExist {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.FileNotExist", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_FilterGender {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.FilterGender", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Filterstroke {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Filterstroke", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_FilterType {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.FilterType", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_FinishDate {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.FinishDate", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_GeneralData {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.GeneralData", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_HeaderColumnTree {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.HeaderColumnTree", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_HintAddday {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.HintAddday", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Hintaddession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Hintaddession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_HintEditEventEntries {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.HintEditEventEntries", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Hinteditswimmerentries {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Hinteditswimmerentries", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Hintmeetclean {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Hintmeetclean", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Hintmeetsettings {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Hintmeetsettings", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_HintRemoveday {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.HintRemoveday", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Hintremovesession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Hintremovesession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Hintremovesessionevents {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Hintremovesessionevents", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_IndividualEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.IndividualEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Meetclean {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Meetclean", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_MeetSettings {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.MeetSettings", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_MissingPrelims {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.MissingPrelims", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_MissingRaceType {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.MissingRaceType", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_MoveEventDown {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.MoveEventDown", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_MoveEventUp {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.MoveEventUp", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Racetype {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Racetype", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_RelayEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.RelayEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Removeday {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Removeday", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_RemoveSelectedEvent {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.RemoveSelectedEvent", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Removesession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Removesession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Removesessionevents {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Removesessionevents", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Schedule {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Schedule", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SelectClub {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SelectClub", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SelectDay {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SelectDay", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SelectdaySession {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SelectdaySession", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SelectSwimmers {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SelectSwimmers", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Session {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Session", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SessionDate {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SessionDate", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SessionsTitle {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SessionsTitle", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_SessionTime {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.SessionTime", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Sessiontree {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Sessiontree", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_StartDate {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.StartDate", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Time_Date {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Time_Date", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Title {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Title", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_UpdateDescription {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.UpdateDescription", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_ValidTime {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.ValidTime", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Wait1 {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Wait1", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Wait2 {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Wait2", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Wait3 {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Wait3", resourceCulture);
            }
        }
        
        internal static string MEET_PROGRAM_Wait4 {
            get {
                return ResourceManager.GetString("MEET_PROGRAM.Wait4", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Accept {
            get {
                return ResourceManager.GetString("NEW_EVENT.Accept", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Additional {
            get {
                return ResourceManager.GetString("NEW_EVENT.Additional", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Allgenders {
            get {
                return ResourceManager.GetString("NEW_EVENT.Allgenders", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Cancel {
            get {
                return ResourceManager.GetString("NEW_EVENT.Cancel", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Created {
            get {
                return ResourceManager.GetString("NEW_EVENT.Created", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_CreateNew {
            get {
                return ResourceManager.GetString("NEW_EVENT.CreateNew", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Createtooltip {
            get {
                return ResourceManager.GetString("NEW_EVENT.Createtooltip", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Distance {
            get {
                return ResourceManager.GetString("NEW_EVENT.Distance", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Distancebigger {
            get {
                return ResourceManager.GetString("NEW_EVENT.Distancebigger", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_ErrInfo {
            get {
                return ResourceManager.GetString("NEW_EVENT.ErrInfo", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_ErrorCreating {
            get {
                return ResourceManager.GetString("NEW_EVENT.ErrorCreating", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_ErrorExists {
            get {
                return ResourceManager.GetString("NEW_EVENT.ErrorExists", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_ErrorMembers {
            get {
                return ResourceManager.GetString("NEW_EVENT.ErrorMembers", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_EventType {
            get {
                return ResourceManager.GetString("NEW_EVENT.EventType", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_LapsDoNotMatch {
            get {
                return ResourceManager.GetString("NEW_EVENT.LapsDoNotMatch", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_MissingFields {
            get {
                return ResourceManager.GetString("NEW_EVENT.MissingFields", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_NewEvent {
            get {
                return ResourceManager.GetString("NEW_EVENT.NewEvent", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_RelayEvent {
            get {
                return ResourceManager.GetString("NEW_EVENT.RelayEvent", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_RelayMembers {
            get {
                return ResourceManager.GetString("NEW_EVENT.RelayMembers", resourceCulture);
            }
        }
        
        internal static string NEW_EVENT_Stroke {
            get {
                return ResourceManager.GetString("NEW_EVENT.Stroke", resourceCulture);
            }
        }
        
        internal static string OMEGA_ApplyDefault1 {
            get {
                return ResourceManager.GetString("OMEGA.ApplyDefault1", resourceCulture);
            }
        }
        
        internal static string OMEGA_ApplyDefault2 {
            get {
                return ResourceManager.GetString("OMEGA.ApplyDefault2", resourceCulture);
            }
        }
        
        internal static string OMEGA_Autocheck {
            get {
                return ResourceManager.GetString("OMEGA.Autocheck", resourceCulture);
            }
        }
        
        internal static string OMEGA_AutoDisabled {
            get {
                return ResourceManager.GetString("OMEGA.AutoDisabled", resourceCulture);
            }
        }
        
        internal static string OMEGA_AutoEnabled {
            get {
                return ResourceManager.GetString("OMEGA.AutoEnabled", resourceCulture);
            }
        }
        
        internal static string OMEGA_CancelTip {
            get {
                return ResourceManager.GetString("OMEGA.CancelTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_CheckFileErr {
            get {
                return ResourceManager.GetString("OMEGA.CheckFileErr", resourceCulture);
            }
        }
        
        internal static string OMEGA_CheckTime {
            get {
                return ResourceManager.GetString("OMEGA.CheckTime", resourceCulture);
            }
        }
        
        internal static string OMEGA_CheckTimeTip {
            get {
                return ResourceManager.GetString("OMEGA.CheckTimeTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_CreateFiles {
            get {
                return ResourceManager.GetString("OMEGA.CreateFiles", resourceCulture);
            }
        }
        
        internal static string OMEGA_CreateFilesTip {
            get {
                return ResourceManager.GetString("OMEGA.CreateFilesTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_ErrSend {
            get {
                return ResourceManager.GetString("OMEGA.ErrSend", resourceCulture);
            }
        }
        
        internal static string OMEGA_Exit {
            get {
                return ResourceManager.GetString("OMEGA.Exit", resourceCulture);
            }
        }
        
        internal static string OMEGA_ExportAuto {
            get {
                return ResourceManager.GetString("OMEGA.ExportAuto", resourceCulture);
            }
        }
        
        internal static string OMEGA_ExportAutoTip {
            get {
                return ResourceManager.GetString("OMEGA.ExportAutoTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesCreated1 {
            get {
                return ResourceManager.GetString("OMEGA.FilesCreated1", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesCreated2 {
            get {
                return ResourceManager.GetString("OMEGA.FilesCreated2", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesCreatedNO {
            get {
                return ResourceManager.GetString("OMEGA.FilesCreatedNO", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesCreatedOK {
            get {
                return ResourceManager.GetString("OMEGA.FilesCreatedOK", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesExported {
            get {
                return ResourceManager.GetString("OMEGA.FilesExported", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesExportedError {
            get {
                return ResourceManager.GetString("OMEGA.FilesExportedError", resourceCulture);
            }
        }
        
        internal static string OMEGA_FilesExportedError2 {
            get {
                return ResourceManager.GetString("OMEGA.FilesExportedError2", resourceCulture);
            }
        }
        
        internal static string OMEGA_FirstLane {
            get {
                return ResourceManager.GetString("OMEGA.FirstLane", resourceCulture);
            }
        }
        
        internal static string OMEGA_Folder {
            get {
                return ResourceManager.GetString("OMEGA.Folder", resourceCulture);
            }
        }
        
        internal static string OMEGA_FolderMissing {
            get {
                return ResourceManager.GetString("OMEGA.FolderMissing", resourceCulture);
            }
        }
        
        internal static string OMEGA_FolderNO {
            get {
                return ResourceManager.GetString("OMEGA.FolderNO", resourceCulture);
            }
        }
        
        internal static string OMEGA_FolderOK {
            get {
                return ResourceManager.GetString("OMEGA.FolderOK", resourceCulture);
            }
        }
        
        internal static string OMEGA_FolderSettings {
            get {
                return ResourceManager.GetString("OMEGA.FolderSettings", resourceCulture);
            }
        }
        
        internal static string OMEGA_FolderTip {
            get {
                return ResourceManager.GetString("OMEGA.FolderTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_FolderWrong {
            get {
                return ResourceManager.GetString("OMEGA.FolderWrong", resourceCulture);
            }
        }
        
        internal static string OMEGA_FromOmega {
            get {
                return ResourceManager.GetString("OMEGA.FromOmega", resourceCulture);
            }
        }
        
        internal static string OMEGA_GetResults {
            get {
                return ResourceManager.GetString("OMEGA.GetResults", resourceCulture);
            }
        }
        
        internal static string OMEGA_GetResultsTip {
            get {
                return ResourceManager.GetString("OMEGA.GetResultsTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_LastLane {
            get {
                return ResourceManager.GetString("OMEGA.LastLane", resourceCulture);
            }
        }
        
        internal static string OMEGA_MissingFiles {
            get {
                return ResourceManager.GetString("OMEGA.MissingFiles", resourceCulture);
            }
        }
        
        internal static string OMEGA_OkSend {
            get {
                return ResourceManager.GetString("OMEGA.OkSend", resourceCulture);
            }
        }
        
        internal static string OMEGA_ProcessResults {
            get {
                return ResourceManager.GetString("OMEGA.ProcessResults", resourceCulture);
            }
        }
        
        internal static string OMEGA_ResultsCountdown {
            get {
                return ResourceManager.GetString("OMEGA.ResultsCountdown", resourceCulture);
            }
        }
        
        internal static string OMEGA_ResultsDetected {
            get {
                return ResourceManager.GetString("OMEGA.ResultsDetected", resourceCulture);
            }
        }
        
        internal static string OMEGA_ResultsHeatNotFound {
            get {
                return ResourceManager.GetString("OMEGA.ResultsHeatNotFound", resourceCulture);
            }
        }
        
        internal static string OMEGA_ResultsSavedNO {
            get {
                return ResourceManager.GetString("OMEGA.ResultsSavedNO", resourceCulture);
            }
        }
        
        internal static string OMEGA_ResultsSavedOK {
            get {
                return ResourceManager.GetString("OMEGA.ResultsSavedOK", resourceCulture);
            }
        }
        
        internal static string OMEGA_SavedSettingsNO {
            get {
                return ResourceManager.GetString("OMEGA.SavedSettingsNO", resourceCulture);
            }
        }
        
        internal static string OMEGA_SavedSettingsOK {
            get {
                return ResourceManager.GetString("OMEGA.SavedSettingsOK", resourceCulture);
            }
        }
        
        internal static string OMEGA_SaveTip {
            get {
                return ResourceManager.GetString("OMEGA.SaveTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_SendData {
            get {
                return ResourceManager.GetString("OMEGA.SendData", resourceCulture);
            }
        }
        
        internal static string OMEGA_SendDataTip {
            get {
                return ResourceManager.GetString("OMEGA.SendDataTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_SendTip {
            get {
                return ResourceManager.GetString("OMEGA.SendTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_SetTip {
            get {
                return ResourceManager.GetString("OMEGA.SetTip", resourceCulture);
            }
        }
        
        internal static string OMEGA_Title {
            get {
                return ResourceManager.GetString("OMEGA.Title", resourceCulture);
            }
        }
        
        internal static string OMEGA_TotalRelays {
            get {
                return ResourceManager.GetString("OMEGA.TotalRelays", resourceCulture);
            }
        }
        
        internal static string RECORDS_AddButtonMessage {
            get {
                return ResourceManager.GetString("RECORDS.AddButtonMessage", resourceCulture);
            }
        }
        
        internal static string RECORDS_AddList {
            get {
                return ResourceManager.GetString("RECORDS.AddList", resourceCulture);
            }
        }
        
        internal static string RECORDS_Addnewrecord1 {
            get {
                return ResourceManager.GetString("RECORDS.Addnewrecord1", resourceCulture);
            }
        }
        
        internal static string RECORDS_Addnewrecord2 {
            get {
                return ResourceManager.GetString("RECORDS.Addnewrecord2", resourceCulture);
            }
        }
        
        internal static string RECORDS_AddRecordMenu {
            get {
                return ResourceManager.GetString("RECORDS.AddRecordMenu", resourceCulture);
            }
        }
        
        internal static string RECORDS_AddTip {
            get {
                return ResourceManager.GetString("RECORDS.AddTip", resourceCulture);
            }
        }
        
        internal static string RECORDS_AFR {
            get {
                return ResourceManager.GetString("RECORDS.AFR", resourceCulture);
            }
        }
        
        internal static string RECORDS_Africa {
            get {
                return ResourceManager.GetString("RECORDS.Africa", resourceCulture);
            }
        }
        
        internal static string RECORDS_AFRLong {
            get {
                return ResourceManager.GetString("RECORDS.AFRLong", resourceCulture);
            }
        }
        
        internal static string RECORDS_America {
            get {
                return ResourceManager.GetString("RECORDS.America", resourceCulture);
            }
        }
        
        internal static string RECORDS_AMR {
            get {
                return ResourceManager.GetString("RECORDS.AMR", resourceCulture);
            }
        }
        
        internal static string RECORDS_AMRLong {
            get {
                return ResourceManager.GetString("RECORDS.AMRLong", resourceCulture);
            }
        }
        
        internal static string RECORDS_Asia {
            get {
                return ResourceManager.GetString("RECORDS.Asia", resourceCulture);
            }
        }
        
        internal static string RECORDS_ASR {
            get {
                return ResourceManager.GetString("RECORDS.ASR", resourceCulture);
            }
        }
        
        internal static string RECORDS_ASRLong {
            get {
                return ResourceManager.GetString("RECORDS.ASRLong", resourceCulture);
            }
        }
        
        internal static string RECORDS_AutoUpdate {
            get {
                return ResourceManager.GetString("RECORDS.AutoUpdate", resourceCulture);
            }
        }
        
        internal static string RECORDS_BeatenFirstMember {
            get {
                return ResourceManager.GetString("RECORDS.BeatenFirstMember", resourceCulture);
            }
        }
        
        internal static string RECORDS_ButtonHint {
            get {
                return ResourceManager.GetString("RECORDS.ButtonHint", resourceCulture);
            }
        }
        
        internal static string RECORDS_ButtonTitle {
            get {
                return ResourceManager.GetString("RECORDS.ButtonTitle", resourceCulture);
            }
        }
        
        internal static string RECORDS_Cancel {
            get {
                return ResourceManager.GetString("RECORDS.Cancel", resourceCulture);
            }
        }
        
        internal static string RECORDS_Col_button {
            get {
                return ResourceManager.GetString("RECORDS.Col_button", resourceCulture);
            }
        }
        
        internal static string RECORDS_Col_Flag {
            get {
                return ResourceManager.GetString("RECORDS.Col_Flag", resourceCulture);
            }
        }
        
        internal static string RECORDS_Col_userdescription {
            get {
                return ResourceManager.GetString("RECORDS.Col_userdescription", resourceCulture);
            }
        }
        
        internal static string RECORDS_Col_usertype {
            get {
                return ResourceManager.GetString("RECORDS.Col_usertype", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColClub {
            get {
                return ResourceManager.GetString("RECORDS.ColClub", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColCountry {
            get {
                return ResourceManager.GetString("RECORDS.ColCountry", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColDate {
            get {
                return ResourceManager.GetString("RECORDS.ColDate", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColDescription {
            get {
                return ResourceManager.GetString("RECORDS.ColDescription", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColEventName {
            get {
                return ResourceManager.GetString("RECORDS.ColEventName", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColFrom {
            get {
                return ResourceManager.GetString("RECORDS.ColFrom", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColPlace {
            get {
                return ResourceManager.GetString("RECORDS.ColPlace", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColRecordHolder {
            get {
                return ResourceManager.GetString("RECORDS.ColRecordHolder", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColRecordTime {
            get {
                return ResourceManager.GetString("RECORDS.ColRecordTime", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColTo {
            get {
                return ResourceManager.GetString("RECORDS.ColTo", resourceCulture);
            }
        }
        
        internal static string RECORDS_ColType {
            get {
                return ResourceManager.GetString("RECORDS.ColType", resourceCulture);
            }
        }
        
        internal static string RECORDS_ContintentalRecord {
            get {
                return ResourceManager.GetString("RECORDS.ContintentalRecord", resourceCulture);
            }
        }
        
        internal static string RECORDS_CR {
            get {
                return ResourceManager.GetString("RECORDS.CR", resourceCulture);
            }
        }
    }
}
