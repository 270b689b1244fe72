#pragma warning disable 1591

namespace SyneLin.TranslateResources {
    
    
    internal partial class Strings {
        
        internal static string ENTRIES_EventAlreadySeeded2 {
            get {
                return ResourceManager.GetString("ENTRIES.EventAlreadySeeded2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_ExportEntries {
            get {
                return ResourceManager.GetString("ENTRIES.ExportEntries", resourceCulture);
            }
        }
        
        internal static string ENTRIES_ExportError {
            get {
                return ResourceManager.GetString("ENTRIES.ExportError", resourceCulture);
            }
        }
        
        internal static string ENTRIES_ExportOK {
            get {
                return ResourceManager.GetString("ENTRIES.ExportOK", resourceCulture);
            }
        }
        
        internal static string ENTRIES_FamilyName {
            get {
                return ResourceManager.GetString("ENTRIES.FamilyName", resourceCulture);
            }
        }
        
        internal static string ENTRIES_FedType {
            get {
                return ResourceManager.GetString("ENTRIES.FedType", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Gender {
            get {
                return ResourceManager.GetString("ENTRIES.Gender", resourceCulture);
            }
        }
        
        internal static string ENTRIES_ImportEntries {
            get {
                return ResourceManager.GetString("ENTRIES.ImportEntries", resourceCulture);
            }
        }
        
        internal static string ENTRIES_InvalidEntry1 {
            get {
                return ResourceManager.GetString("ENTRIES.InvalidEntry1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_InvalidEntry2 {
            get {
                return ResourceManager.GetString("ENTRIES.InvalidEntry2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_License {
            get {
                return ResourceManager.GetString("ENTRIES.License", resourceCulture);
            }
        }
        
        internal static string ENTRIES_LicenseRepeated {
            get {
                return ResourceManager.GetString("ENTRIES.LicenseRepeated", resourceCulture);
            }
        }
        
        internal static string ENTRIES_ListTeam {
            get {
                return ResourceManager.GetString("ENTRIES.ListTeam", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Name {
            get {
                return ResourceManager.GetString("ENTRIES.Name", resourceCulture);
            }
        }
        
        internal static string ENTRIES_NumberSeeds {
            get {
                return ResourceManager.GetString("ENTRIES.NumberSeeds", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Phone {
            get {
                return ResourceManager.GetString("ENTRIES.Phone", resourceCulture);
            }
        }
        
        internal static string ENTRIES_PhotoGroup {
            get {
                return ResourceManager.GetString("ENTRIES.PhotoGroup", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RelayInHeat1 {
            get {
                return ResourceManager.GetString("ENTRIES.RelayInHeat1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RelayList {
            get {
                return ResourceManager.GetString("ENTRIES.RelayList", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RelayNameRepeated {
            get {
                return ResourceManager.GetString("ENTRIES.RelayNameRepeated", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Relays {
            get {
                return ResourceManager.GetString("ENTRIES.Relays", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_ArrowDown {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.ArrowDown", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_ArrowLeft {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.ArrowLeft", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_ArrowRight {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.ArrowRight", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_ArrowUp {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.ArrowUp", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_Available {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.Available", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_BntExit {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.BntExit", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_BtnOk {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.BtnOk", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_CheckErrors {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.CheckErrors", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_EditSelectedRelay {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.EditSelectedRelay", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_EntryDate {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.EntryDate", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_EntryPlace {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.EntryPlace", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_EntryPool {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.EntryPool", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_EntryTime {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.EntryTime", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_EntryTiming {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.EntryTiming", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_Event {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.Event", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_GenderList1 {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.GenderList1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_GenderList2 {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.GenderList2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_GroupRelay {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.GroupRelay", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_LoadPhoto {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.LoadPhoto", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_Members {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.Members", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_MembersInList1 {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.MembersInList1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_MembersInList2 {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.MembersInList2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_MembersMismatch1 {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.MembersMismatch1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_MembersMismatch2 {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.MembersMismatch2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_Name {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.Name", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_Photo {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.Photo", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RELAYS_RelayList {
            get {
                return ResourceManager.GetString("ENTRIES_RELAYS.RelayList", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RelaySeeded1 {
            get {
                return ResourceManager.GetString("ENTRIES.RelaySeeded1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RelaySeeded2 {
            get {
                return ResourceManager.GetString("ENTRIES.RelaySeeded2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RepeatedClub {
            get {
                return ResourceManager.GetString("ENTRIES.RepeatedClub", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RepeatedSwimmer {
            get {
                return ResourceManager.GetString("ENTRIES.RepeatedSwimmer", resourceCulture);
            }
        }
        
        internal static string ENTRIES_RepeatedTitle {
            get {
                return ResourceManager.GetString("ENTRIES.RepeatedTitle", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SaveRelayTeam {
            get {
                return ResourceManager.GetString("ENTRIES.SaveRelayTeam", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SaveSwimmer {
            get {
                return ResourceManager.GetString("ENTRIES.SaveSwimmer", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SaveTeam {
            get {
                return ResourceManager.GetString("ENTRIES.SaveTeam", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SelectNewEvent {
            get {
                return ResourceManager.GetString("ENTRIES.SelectNewEvent", resourceCulture);
            }
        }
        
        internal static string ENTRIES_ShortName {
            get {
                return ResourceManager.GetString("ENTRIES.ShortName", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Swimmers {
            get {
                return ResourceManager.GetString("ENTRIES.Swimmers", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmersData {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmersData", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmerSeeded1 {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmerSeeded1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmerSeeded2 {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmerSeeded2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmerSeeded3 {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmerSeeded3", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmerSeededTitle {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmerSeededTitle", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmerSeedInHeat1 {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmerSeedInHeat1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_SwimmerSeedInHeat2 {
            get {
                return ResourceManager.GetString("ENTRIES.SwimmerSeedInHeat2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Title {
            get {
                return ResourceManager.GetString("ENTRIES.Title", resourceCulture);
            }
        }
        
        internal static string ENTRIES_TreeCourse {
            get {
                return ResourceManager.GetString("ENTRIES.TreeCourse", resourceCulture);
            }
        }
        
        internal static string ENTRIES_TreeDate {
            get {
                return ResourceManager.GetString("ENTRIES.TreeDate", resourceCulture);
            }
        }
        
        internal static string ENTRIES_TreeEntrytime {
            get {
                return ResourceManager.GetString("ENTRIES.TreeEntrytime", resourceCulture);
            }
        }
        
        internal static string ENTRIES_TreePlace {
            get {
                return ResourceManager.GetString("ENTRIES.TreePlace", resourceCulture);
            }
        }
        
        internal static string ENTRIES_TreeRelays {
            get {
                return ResourceManager.GetString("ENTRIES.TreeRelays", resourceCulture);
            }
        }
        
        internal static string ENTRIES_TreeTiming {
            get {
                return ResourceManager.GetString("ENTRIES.TreeTiming", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Validated {
            get {
                return ResourceManager.GetString("ENTRIES.Validated", resourceCulture);
            }
        }
        
        internal static string ENTRIES_WarningEntry1 {
            get {
                return ResourceManager.GetString("ENTRIES.WarningEntry1", resourceCulture);
            }
        }
        
        internal static string ENTRIES_WarningEntry2 {
            get {
                return ResourceManager.GetString("ENTRIES.WarningEntry2", resourceCulture);
            }
        }
        
        internal static string ENTRIES_Web {
            get {
                return ResourceManager.GetString("ENTRIES.Web", resourceCulture);
            }
        }
        
        internal static string ENTRIES_YearError {
            get {
                return ResourceManager.GetString("ENTRIES.YearError", resourceCulture);
            }
        }
        
        internal static string ENTRIES_YearLogic {
            get {
                return ResourceManager.GetString("ENTRIES.YearLogic", resourceCulture);
            }
        }
        
        internal static string ENTRIES_YOB {
            get {
                return ResourceManager.GetString("ENTRIES.YOB", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorClubs {
            get {
                return ResourceManager.GetString("EXPORT.ErrorClubs", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorCopy {
            get {
                return ResourceManager.GetString("EXPORT.ErrorCopy", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorEntries {
            get {
                return ResourceManager.GetString("EXPORT.ErrorEntries", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorProgram {
            get {
                return ResourceManager.GetString("EXPORT.ErrorProgram", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorRelays {
            get {
                return ResourceManager.GetString("EXPORT.ErrorRelays", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorResults {
            get {
                return ResourceManager.GetString("EXPORT.ErrorResults", resourceCulture);
            }
        }
        
        internal static string EXPORT_ErrorStartLists {
            get {
                return ResourceManager.GetString("EXPORT.ErrorStartLists", resourceCulture);
            }
        }
        
        internal static string EXPORT_EventsError1 {
            get {
                return ResourceManager.GetString("EXPORT.EventsError1", resourceCulture);
            }
        }
        
        internal static string EXPORT_FileError {
            get {
                return ResourceManager.GetString("EXPORT.FileError", resourceCulture);
            }
        }
        
        internal static string EXPORT_Lenex {
            get {
                return ResourceManager.GetString("EXPORT.Lenex", resourceCulture);
            }
        }
        
        internal static string EXPORT_LenexErr {
            get {
                return ResourceManager.GetString("EXPORT.LenexErr", resourceCulture);
            }
        }
        
        internal static string EXPORT_LenexOK {
            get {
                return ResourceManager.GetString("EXPORT.LenexOK", resourceCulture);
            }
        }
        
        internal static string EXPORT_Lenextip {
            get {
                return ResourceManager.GetString("EXPORT.Lenextip", resourceCulture);
            }
        }
        
        internal static string EXPORT_MissingTaltania {
            get {
                return ResourceManager.GetString("EXPORT.MissingTaltania", resourceCulture);
            }
        }
        
        internal static string EXPORT_OmegaErr {
            get {
                return ResourceManager.GetString("EXPORT.OmegaErr", resourceCulture);
            }
        }
        
        internal static string EXPORT_OmegaOk {
            get {
                return ResourceManager.GetString("EXPORT.OmegaOk", resourceCulture);
            }
        }
        
        internal static string EXPORT_PathError {
            get {
                return ResourceManager.GetString("EXPORT.PathError", resourceCulture);
            }
        }
        
        internal static string EXPORT_SaveLenex {
            get {
                return ResourceManager.GetString("EXPORT.SaveLenex", resourceCulture);
            }
        }
        
        internal static string EXPORT_SplashErr {
            get {
                return ResourceManager.GetString("EXPORT.SplashErr", resourceCulture);
            }
        }
        
        internal static string EXPORT_SplashFileExist {
            get {
                return ResourceManager.GetString("EXPORT.SplashFileExist", resourceCulture);
            }
        }
        
        internal static string EXPORT_SplashOK {
            get {
                return ResourceManager.GetString("EXPORT.SplashOK", resourceCulture);
            }
        }
        
        internal static string EXPORT_SwimmersError {
            get {
                return ResourceManager.GetString("EXPORT.SwimmersError", resourceCulture);
            }
        }
        
        internal static string EXPORT_TitleLenex {
            get {
                return ResourceManager.GetString("EXPORT.TitleLenex", resourceCulture);
            }
        }
        
        internal static string EXPORT_TitleOmega {
            get {
                return ResourceManager.GetString("EXPORT.TitleOmega", resourceCulture);
            }
        }
        
        internal static string EXPORT_TitleSplash {
            get {
                return ResourceManager.GetString("EXPORT.TitleSplash", resourceCulture);
            }
        }
        
        internal static string FILTER_BackEvents {
            get {
                return ResourceManager.GetString("FILTER.BackEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_BreastEvents {
            get {
                return ResourceManager.GetString("FILTER.BreastEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_FemalEvents {
            get {
                return ResourceManager.GetString("FILTER.FemalEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_FlyEvents {
            get {
                return ResourceManager.GetString("FILTER.FlyEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_FreestyleEvents {
            get {
                return ResourceManager.GetString("FILTER.FreestyleEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_MaleEvents {
            get {
                return ResourceManager.GetString("FILTER.MaleEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_MedleyEvents {
            get {
                return ResourceManager.GetString("FILTER.MedleyEvents", resourceCulture);
            }
        }
        
        internal static string FILTER_MixedEvents {
            get {
                return ResourceManager.GetString("FILTER.MixedEvents", resourceCulture);
            }
        }
        
        internal static string HEATS_ColumnSeedTimeRace {
            get {
                return ResourceManager.GetString("HEATS.ColumnSeedTimeRace", resourceCulture);
            }
        }
        
        internal static string HEATS_EventsSeededToFinals {
            get {
                return ResourceManager.GetString("HEATS.EventsSeededToFinals", resourceCulture);
            }
        }
        
        internal static string HEATS_Exit {
            get {
                return ResourceManager.GetString("HEATS.Exit", resourceCulture);
            }
        }
        
        internal static string HEATS_FastHeatsSeeded {
            get {
                return ResourceManager.GetString("HEATS.FastHeatsSeeded", resourceCulture);
            }
        }
        
        internal static string HEATS_FastHeatsSeeded1 {
            get {
                return ResourceManager.GetString("HEATS.FastHeatsSeeded1", resourceCulture);
            }
        }
        
        internal static string HEATS_FastHeatsSeeded2 {
            get {
                return ResourceManager.GetString("HEATS.FastHeatsSeeded2", resourceCulture);
            }
        }
        
        internal static string HEATS_Left {
            get {
                return ResourceManager.GetString("HEATS.Left", resourceCulture);
            }
        }
        
        internal static string HEATS_ReassignLanesQuestion1 {
            get {
                return ResourceManager.GetString("HEATS.ReassignLanesQuestion1", resourceCulture);
            }
        }
        
        internal static string HEATS_ReassignLanesQuestion2 {
            get {
                return ResourceManager.GetString("HEATS.ReassignLanesQuestion2", resourceCulture);
            }
        }
        
        internal static string HEATS_ReseedQuestion {
            get {
                return ResourceManager.GetString("HEATS.ReseedQuestion", resourceCulture);
            }
        }
        
        internal static string HEATS_Right {
            get {
                return ResourceManager.GetString("HEATS.Right", resourceCulture);
            }
        }
        
        internal static string HEATS_Seed2Lanes {
            get {
                return ResourceManager.GetString("HEATS.Seed2Lanes", resourceCulture);
            }
        }
        
        internal static string HEATS_SeededEntriesMismatch {
            get {
                return ResourceManager.GetString("HEATS.SeededEntriesMismatch", resourceCulture);
            }
        }
        
        internal static string HEATS_StartListCreated {
            get {
                return ResourceManager.GetString("HEATS.StartListCreated", resourceCulture);
            }
        }
        
        internal static string HELP_CATEGORIES {
            get {
                return ResourceManager.GetString("HELP_CATEGORIES", resourceCulture);
            }
        }
        
        internal static string HELP_ENTRIES {
            get {
                return ResourceManager.GetString("HELP_ENTRIES", resourceCulture);
            }
        }
        
        internal static string HELP_Export {
            get {
                return ResourceManager.GetString("HELP.Export", resourceCulture);
            }
        }
        
        internal static string HELP_IMPORT {
            get {
                return ResourceManager.GetString("HELP_IMPORT", resourceCulture);
            }
        }
        
        internal static string HELP_MAIN {
            get {
                return ResourceManager.GetString("HELP_MAIN", resourceCulture);
            }
        }
        
        internal static string HELP_MEET {
            get {
                return ResourceManager.GetString("HELP_MEET", resourceCulture);
            }
        }
        
        internal static string HELP_RACE_CONTROL {
            get {
                return ResourceManager.GetString("HELP_RACE_CONTROL", resourceCulture);
            }
        }
        
        internal static string HELP_RECORDS {
            get {
                return ResourceManager.GetString("HELP_RECORDS", resourceCulture);
            }
        }
        
        internal static string HELP_REPORTS {
            get {
                return ResourceManager.GetString("HELP_REPORTS", resourceCulture);
            }
        }
        
        internal static string HELP_RESULTS {
            get {
                return ResourceManager.GetString("HELP_RESULTS", resourceCulture);
            }
        }
        
        internal static string HELP_SIMULATOR {
            get {
                return ResourceManager.GetString("HELP_SIMULATOR", resourceCulture);
            }
        }
        
        internal static string HELP_SPLASH {
            get {
                return ResourceManager.GetString("HELP_SPLASH", resourceCulture);
            }
        }
        
        internal static string HELP_START_LIST {
            get {
                return ResourceManager.GetString("HELP_START_LIST", resourceCulture);
            }
        }
        
        internal static string HELP_TIMING_SETTINGS {
            get {
                return ResourceManager.GetString("HELP_TIMING_SETTINGS", resourceCulture);
            }
        }
        
        internal static string HELP_VIDEO_WALL {
            get {
                return ResourceManager.GetString("HELP_VIDEO_WALL", resourceCulture);
            }
        }
        
        internal static string IMPORT_Cancelled {
            get {
                return ResourceManager.GetString("IMPORT.Cancelled", resourceCulture);
            }
        }
        
        internal static string IMPORT_Error {
            get {
                return ResourceManager.GetString("IMPORT.Error", resourceCulture);
            }
        }
        
        internal static string IMPORT_FromLenex {
            get {
                return ResourceManager.GetString("IMPORT.FromLenex", resourceCulture);
            }
        }
        
        internal static string IMPORT_FromOmega {
            get {
                return ResourceManager.GetString("IMPORT.FromOmega", resourceCulture);
            }
        }
        
        internal static string IMPORT_Hytek {
            get {
                return ResourceManager.GetString("IMPORT.Hytek", resourceCulture);
            }
        }
        
        internal static string IMPORT_HytekFile {
            get {
                return ResourceManager.GetString("IMPORT.HytekFile", resourceCulture);
            }
        }
        
        internal static string IMPORT_HytekTip {
            get {
                return ResourceManager.GetString("IMPORT.HytekTip", resourceCulture);
            }
        }
        
        internal static string IMPORT_HytekTitle {
            get {
                return ResourceManager.GetString("IMPORT.HytekTitle", resourceCulture);
            }
        }
        
        internal static string LENEX_GroupTitle {
            get {
                return ResourceManager.GetString("LENEX.GroupTitle", resourceCulture);
            }
        }
        
        internal static string LENEX_LenexFile {
            get {
                return ResourceManager.GetString("LENEX.LenexFile", resourceCulture);
            }
        }
        
        internal static string LENEX_PathTip {
            get {
                return ResourceManager.GetString("LENEX.PathTip", resourceCulture);
            }
        }
        
        internal static string LENEX_StartButtonTip {
            get {
                return ResourceManager.GetString("LENEX.StartButtonTip", resourceCulture);
            }
        }
        
        internal static string LENEX_StartImport {
            get {
                return ResourceManager.GetString("LENEX.StartImport", resourceCulture);
            }
        }
        
        internal static string LOG_Backup {
            get {
                return ResourceManager.GetString("LOG.Backup", resourceCulture);
            }
        }
        
        internal static string LOG_BackupErr {
            get {
                return ResourceManager.GetString("LOG.BackupErr", resourceCulture);
            }
        }
        
        internal static string LOG_BntLogTip {
            get {
                return ResourceManager.GetString("LOG.BntLogTip", resourceCulture);
            }
        }
        
        internal static string LOG_BtnLog {
            get {
                return ResourceManager.GetString("LOG.BtnLog", resourceCulture);
            }
        }
        
        internal static string LOG_Clear {
            get {
                return ResourceManager.GetString("LOG.Clear", resourceCulture);
            }
        }
        
        internal static string LOG_ClearTip {
            get {
                return ResourceManager.GetString("LOG.ClearTip", resourceCulture);
            }
        }
        
        internal static string LOG_Title {
            get {
                return ResourceManager.GetString("LOG.Title", resourceCulture);
            }
        }
        
        internal static string LOG_TitleView {
            get {
                return ResourceManager.GetString("LOG.TitleView", resourceCulture);
            }
        }
        
        internal static string LOG_ViewLogTip {
            get {
                return ResourceManager.GetString("LOG.ViewLogTip", resourceCulture);
            }
        }
        
        internal static string MAIN_ImportOmega {
            get {
                return ResourceManager.GetString("MAIN.ImportOmega", resourceCulture);
            }
        }
        
        internal static string MAIN_ImportSplash {
            get {
                return ResourceManager.GetString("MAIN.ImportSplash", resourceCulture);
            }
        }
        
        internal static string MAIN_NewMeet {
            get {
                return ResourceManager.GetString("MAIN.NewMeet", resourceCulture);
            }
        }
        
        internal static string MAIN_OpenMeet {
            get {
                return ResourceManager.GetString("MAIN.OpenMeet", resourceCulture);
            }
        }
        
        internal static string MAIN_Recent {
            get {
                return ResourceManager.GetString("MAIN.Recent", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_City {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.City", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_Country {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.Country", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_Filename {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.Filename", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_Meetname {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.Meetname", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_OpenFileToolTip {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.OpenFileToolTip", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_PanelTitle {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.PanelTitle", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_DATA_Title {
            get {
                return ResourceManager.GetString("MEET_BASIC_DATA.Title", resourceCulture);
            }
        }
        
        internal static string MEET_BASIC_TaltaniaPathMissing {
            get {
                return ResourceManager.GetString("MEET_BASIC.TaltaniaPathMissing", resourceCulture);
            }
        }
        
        internal static string MEET_ENTRIES_Gendermissing {
            get {
                return ResourceManager.GetString("MEET_ENTRIES.Gendermissing", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Automatic {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Automatic", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Chsip {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Chsip", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_FirstLane {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.FirstLane", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Lanes {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Lanes", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_LastLane {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.LastLane", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Manual {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Manual", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_MeetType {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.MeetType", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_NumberError1 {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.NumberError1", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_NumberError2 {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.NumberError2", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_NumberNegative1 {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.NumberNegative1", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_NumberNegative2 {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.NumberNegative2", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Oneside {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Oneside", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_PanelTitle {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.PanelTitle", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_PoolLength {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.PoolLength", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Timing {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Timing", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Title {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Title", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Touchpads {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Touchpads", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Trial {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Trial", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_DATA_Twosides {
            get {
                return ResourceManager.GetString("MEET_POOL_DATA.Twosides", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_Finals {
            get {
                return ResourceManager.GetString("MEET_POOL.Finals", resourceCulture);
            }
        }
        
        internal static string MEET_POOL_Semis {
            get {
                return ResourceManager.GetString("MEET_POOL.Semis", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
