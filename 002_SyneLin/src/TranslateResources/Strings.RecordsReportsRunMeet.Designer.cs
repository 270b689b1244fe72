namespace SyneLin.TranslateResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Completion Rate.
        /// </summary>
        internal static string RECORDS_CRLong {
            get {
                return ResourceManager.GetString("RECORDS.CRLong", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Selected Records.
        /// </summary>
        internal static string RECORDS_DeleteButtonMessage {
            get {
                return ResourceManager.GetString("RECORDS.DeleteButtonMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this record?.
        /// </summary>
        internal static string RECORDS_DeleteConfirm {
            get {
                return ResourceManager.GetString("RECORDS.DeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meaning no lists were
        ///found..
        /// </summary>
        internal static string RECORDS_DeleteList1 {
            get {
                return ResourceManager.GetString("RECORDS.DeleteList1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meaning no lists
        ///were found..
        /// </summary>
        internal static string RECORDS_DeleteList2 {
            get {
                return ResourceManager.GetString("RECORDS.DeleteList2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is only possible to delete one list at a time..
        /// </summary>
        internal static string RECORDS_DeleteListMsg1 {
            get {
                return ResourceManager.GetString("RECORDS.DeleteListMsg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is only possible to delete one list at a time..
        /// </summary>
        internal static string RECORDS_DeleteListMsg2 {
            get {
                return ResourceManager.GetString("RECORDS.DeleteListMsg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Lists.
        /// </summary>
        internal static string RECORDS_DeleteLists {
            get {
                return ResourceManager.GetString("RECORDS.DeleteLists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this record?.
        /// </summary>
        internal static string RECORDS_DeleteMenuMessage {
            get {
                return ResourceManager.GetString("RECORDS.DeleteMenuMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Record.
        /// </summary>
        internal static string RECORDS_DeleteRecordMenu {
            get {
                return ResourceManager.GetString("RECORDS.DeleteRecordMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ER.
        /// </summary>
        internal static string RECORDS_ER {
            get {
                return ResourceManager.GetString("RECORDS.ER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to European Record.
        /// </summary>
        internal static string RECORDS_ERLong {
            get {
                return ResourceManager.GetString("RECORDS.ERLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Europe.
        /// </summary>
        internal static string RECORDS_Europe {
            get {
                return ResourceManager.GetString("RECORDS.Europe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        internal static string RECORDS_ExportBoth {
            get {
                return ResourceManager.GetString("RECORDS.ExportBoth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to European Record.
        /// </summary>
        internal static string RECORDS_ExportERR {
            get {
                return ResourceManager.GetString("RECORDS.ExportERR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General Records.
        /// </summary>
        internal static string RECORDS_ExportGeneral {
            get {
                return ResourceManager.GetString("RECORDS.ExportGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select list to export.
        /// </summary>
        internal static string RECORDS_ExportHint {
            get {
                return ResourceManager.GetString("RECORDS.ExportHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-FINA Masters Records.
        /// </summary>
        internal static string RECORDS_ExportMasters {
            get {
                return ResourceManager.GetString("RECORDS.ExportMasters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite records?.
        /// </summary>
        internal static string RECORDS_ExportMessage {
            get {
                return ResourceManager.GetString("RECORDS.ExportMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Completed..
        /// </summary>
        internal static string RECORDS_ExportOk {
            get {
                return ResourceManager.GetString("RECORDS.ExportOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Setting and Management.
        /// </summary>
        internal static string RECORDS_FormTitle {
            get {
                return ResourceManager.GetString("RECORDS.FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string RECORDS_General {
            get {
                return ResourceManager.GetString("RECORDS.General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to import record list..
        /// </summary>
        internal static string RECORDS_ImportError {
            get {
                return ResourceManager.GetString("RECORDS.ImportError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select list to import.
        /// </summary>
        internal static string RECORDS_ImportHint {
            get {
                return ResourceManager.GetString("RECORDS.ImportHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import will overwrite records in the selected category and
        ///gender..
        /// </summary>
        internal static string RECORDS_ImportMessage1 {
            get {
                return ResourceManager.GetString("RECORDS.ImportMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import will overwrite records in the selected category and
        ///gender.
        /// </summary>
        internal static string RECORDS_ImportMessage2 {
            get {
                return ResourceManager.GetString("RECORDS.ImportMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records successfully imported..
        /// </summary>
        internal static string RECORDS_ImportOK {
            get {
                return ResourceManager.GetString("RECORDS.ImportOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meaning no records were
        ///found..
        /// </summary>
        internal static string RECORDS_IsEmpty {
            get {
                return ResourceManager.GetString("RECORDS.IsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load records from General List.
        /// </summary>
        internal static string RECORDS_LoadGeneralTip {
            get {
                return ResourceManager.GetString("RECORDS.LoadGeneralTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load records from Masters List.
        /// </summary>
        internal static string RECORDS_LoadMastersTip {
            get {
                return ResourceManager.GetString("RECORDS.LoadMastersTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Masters.
        /// </summary>
        internal static string RECORDS_Masters {
            get {
                return ResourceManager.GetString("RECORDS.Masters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        internal static string RECORDS_New {
            get {
                return ResourceManager.GetString("RECORDS.New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Time.
        /// </summary>
        internal static string RECORDS_NewTime {
            get {
                return ResourceManager.GetString("RECORDS.NewTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North America.
        /// </summary>
        internal static string RECORDS_NorthAmerica {
            get {
                return ResourceManager.GetString("RECORDS.NorthAmerica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NR.
        /// </summary>
        internal static string RECORDS_NR {
            get {
                return ResourceManager.GetString("RECORDS.NR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to National Record.
        /// </summary>
        internal static string RECORDS_NRLong {
            get {
                return ResourceManager.GetString("RECORDS.NRLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oceania.
        /// </summary>
        internal static string RECORDS_Oceania {
            get {
                return ResourceManager.GetString("RECORDS.Oceania", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OCR.
        /// </summary>
        internal static string RECORDS_OCR {
            get {
                return ResourceManager.GetString("RECORDS.OCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oceania Championship Record.
        /// </summary>
        internal static string RECORDS_OCRLong {
            get {
                return ResourceManager.GetString("RECORDS.OCRLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Olympic Record.
        /// </summary>
        internal static string RECORDS_OrLong {
            get {
                return ResourceManager.GetString("RECORDS.OrLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Record.
        /// </summary>
        internal static string RECORDS_OtherRLong {
            get {
                return ResourceManager.GetString("RECORDS.OtherRLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        internal static string RECORDS_Previous {
            get {
                return ResourceManager.GetString("RECORDS.Previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Time.
        /// </summary>
        internal static string RECORDS_PreviousTime {
            get {
                return ResourceManager.GetString("RECORDS.PreviousTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Records.
        /// </summary>
        internal static string RECORDS_PrintRecords {
            get {
                return ResourceManager.GetString("RECORDS.PrintRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        internal static string RECORDS_Record {
            get {
                return ResourceManager.GetString("RECORDS.Record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records.
        /// </summary>
        internal static string RECORDS_Records {
            get {
                return ResourceManager.GetString("RECORDS.Records", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records Beaten.
        /// </summary>
        internal static string RECORDS_RecordsBeaten {
            get {
                return ResourceManager.GetString("RECORDS.RecordsBeaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load and replace records?.
        /// </summary>
        internal static string RECORDS_ReplaceList {
            get {
                return ResourceManager.GetString("RECORDS.ReplaceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records.
        /// </summary>
        internal static string RECORDS_ReportName {
            get {
                return ResourceManager.GetString("RECORDS.ReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD LIST.
        /// </summary>
        internal static string RECORDS_ReportRecordList {
            get {
                return ResourceManager.GetString("RECORDS.ReportRecordList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to South American Record.
        /// </summary>
        internal static string RECORDS_SARLong {
            get {
                return ResourceManager.GetString("RECORDS.SARLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to South America.
        /// </summary>
        internal static string RECORDS_SouthAmerica {
            get {
                return ResourceManager.GetString("RECORDS.SouthAmerica", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swimmer/Team.
        /// </summary>
        internal static string RECORDS_SwimmerTeam {
            get {
                return ResourceManager.GetString("RECORDS.SwimmerTeam", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WR.
        /// </summary>
        internal static string RECORDS_WR {
            get {
                return ResourceManager.GetString("RECORDS.WR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records added..
        /// </summary>
        internal static string RECORDS_WRAdded1 {
            get {
                return ResourceManager.GetString("RECORDS.WRAdded1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records added..
        /// </summary>
        internal static string RECORDS_WRAdded2 {
            get {
                return ResourceManager.GetString("RECORDS.WRAdded2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to World Record.
        /// </summary>
        internal static string RECORDS_WRLong {
            get {
                return ResourceManager.GetString("RECORDS.WRLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total entries.
        /// </summary>
        internal static string REPORT_EntriesSummary {
            get {
                return ResourceManager.GetString("REPORT.EntriesSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL RESULTS.
        /// </summary>
        internal static string REPORTS_AllResults {
            get {
                return ResourceManager.GetString("REPORTS.AllResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available Reports.
        /// </summary>
        internal static string REPORTS_AvailableReports {
            get {
                return ResourceManager.GetString("REPORTS.AvailableReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BRONZE BEST TIME.
        /// </summary>
        internal static string REPORTS_Bronze {
            get {
                return ResourceManager.GetString("REPORTS.Bronze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BY AGE CATEGORY.
        /// </summary>
        internal static string REPORTS_ByCategory {
            get {
                return ResourceManager.GetString("REPORTS.ByCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string REPORTS_Close {
            get {
                return ResourceManager.GetString("REPORTS.Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer Logo.
        /// </summary>
        internal static string REPORTS_DisableFooterLogo {
            get {
                return ResourceManager.GetString("REPORTS.DisableFooterLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        internal static string REPORTS_DisableLeft {
            get {
                return ResourceManager.GetString("REPORTS.DisableLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        internal static string REPORTS_DisableRight {
            get {
                return ResourceManager.GetString("REPORTS.DisableRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration.
        /// </summary>
        internal static string REPORTS_Duration {
            get {
                return ResourceManager.GetString("REPORTS.Duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entries.
        /// </summary>
        internal static string REPORTS_Entries {
            get {
                return ResourceManager.GetString("REPORTS.Entries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entries by Club.
        /// </summary>
        internal static string REPORTS_EntriesClub {
            get {
                return ResourceManager.GetString("REPORTS.EntriesClub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total entries.
        /// </summary>
        internal static string REPORTS_EntriesSummary {
            get {
                return ResourceManager.GetString("REPORTS.EntriesSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry List.
        /// </summary>
        internal static string REPORTS_EntryList {
            get {
                return ResourceManager.GetString("REPORTS.EntryList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string REPORTS_Event {
            get {
                return ResourceManager.GetString("REPORTS.Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string REPORTS_Events {
            get {
                return ResourceManager.GetString("REPORTS.Events", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVENTS.
        /// </summary>
        internal static string REPORTS_EventsHeader {
            get {
                return ResourceManager.GetString("REPORTS.EventsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Female.
        /// </summary>
        internal static string REPORTS_Female {
            get {
                return ResourceManager.GetString("REPORTS.Female", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F (FEMALE).
        /// </summary>
        internal static string REPORTS_FemaleLegend {
            get {
                return ResourceManager.GetString("REPORTS.FemaleLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FINA POINTS.
        /// </summary>
        internal static string REPORTS_FinaPoints {
            get {
                return ResourceManager.GetString("REPORTS.FinaPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FINA Points.
        /// </summary>
        internal static string REPORTS_FinapointsSwimmer {
            get {
                return ResourceManager.GetString("REPORTS.FinapointsSwimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print a list of FINA Points of swimmers by age group selected..
        /// </summary>
        internal static string REPORTS_FinaPointsTip {
            get {
                return ResourceManager.GetString("REPORTS.FinaPointsTip", resourceCulture);
            }
        }
        
        internal static string REPORTS_FinapointsTitle {
            get {
                return ResourceManager.GetString("REPORTS.FinapointsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FINA Points.
        /// </summary>
        internal static string REPORTS_Finaswimmers {
            get {
                return ResourceManager.GetString("REPORTS.Finaswimmers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print a list of FINA Points of swimmers.
        /// </summary>
        internal static string REPORTS_Finaswimmerstip {
            get {
                return ResourceManager.GetString("REPORTS.Finaswimmerstip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer.
        /// </summary>
        internal static string REPORTS_FooterLogos {
            get {
                return ResourceManager.GetString("REPORTS.FooterLogos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOLD BEST TIME.
        /// </summary>
        internal static string REPORTS_Gold {
            get {
                return ResourceManager.GetString("REPORTS.Gold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Club.
        /// </summary>
        internal static string REPORTS_Headerclub {
            get {
                return ResourceManager.GetString("REPORTS.Headerclub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATE.
        /// </summary>
        internal static string REPORTS_HeaderDate {
            get {
                return ResourceManager.GetString("REPORTS.HeaderDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DAY.
        /// </summary>
        internal static string REPORTS_HeaderDay {
            get {
                return ResourceManager.GetString("REPORTS.HeaderDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry Time.
        /// </summary>
        internal static string REPORTS_HeaderEntryTime {
            get {
                return ResourceManager.GetString("REPORTS.HeaderEntryTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat.
        /// </summary>
        internal static string REPORTS_HeaderHeat {
            get {
                return ResourceManager.GetString("REPORTS.HeaderHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lane.
        /// </summary>
        internal static string REPORTS_HeaderLane {
            get {
                return ResourceManager.GetString("REPORTS.HeaderLane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Headers.
        /// </summary>
        internal static string REPORTS_HeaderLogos {
            get {
                return ResourceManager.GetString("REPORTS.HeaderLogos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rank.
        /// </summary>
        internal static string REPORTS_HeaderRank {
            get {
                return ResourceManager.GetString("REPORTS.HeaderRank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session.
        /// </summary>
        internal static string REPORTS_HeaderSession {
            get {
                return ResourceManager.GetString("REPORTS.HeaderSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        internal static string REPORTS_HeaderStartTime {
            get {
                return ResourceManager.GetString("REPORTS.HeaderStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swimmer.
        /// </summary>
        internal static string REPORTS_HeaderSwimmer {
            get {
                return ResourceManager.GetString("REPORTS.HeaderSwimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        internal static string REPORTS_HeaderTime {
            get {
                return ResourceManager.GetString("REPORTS.HeaderTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        internal static string REPORTS_HeaderYear {
            get {
                return ResourceManager.GetString("REPORTS.HeaderYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prelims &amp; Finals.
        /// </summary>
        internal static string REPORTS_Heats {
            get {
                return ResourceManager.GetString("REPORTS.Heats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Timing System.
        /// </summary>
        internal static string REPORTS_HeatTimingSystem {
            get {
                return ResourceManager.GetString("REPORTS.HeatTimingSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Individual Events.
        /// </summary>
        internal static string REPORTS_IndividualEvents {
            get {
                return ResourceManager.GetString("REPORTS.IndividualEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label Settings.
        /// </summary>
        internal static string REPORTS_LabelSettings {
            get {
                return ResourceManager.GetString("REPORTS.LabelSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Header.
        /// </summary>
        internal static string REPORTS_LeftHeader {
            get {
                return ResourceManager.GetString("REPORTS.LeftHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer Logo.
        /// </summary>
        internal static string REPORTS_LoadFooterLogo {
            get {
                return ResourceManager.GetString("REPORTS.LoadFooterLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Logo.
        /// </summary>
        internal static string REPORTS_LoadLeftLogo {
            get {
                return ResourceManager.GetString("REPORTS.LoadLeftLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Logo.
        /// </summary>
        internal static string REPORTS_LoadRightLogo {
            get {
                return ResourceManager.GetString("REPORTS.LoadRightLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Male.
        /// </summary>
        internal static string REPORTS_Male {
            get {
                return ResourceManager.GetString("REPORTS.Male", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M (MALE).
        /// </summary>
        internal static string REPORTS_MaleLegend {
            get {
                return ResourceManager.GetString("REPORTS.MaleLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medals.
        /// </summary>
        internal static string REPORTS_Medals {
            get {
                return ResourceManager.GetString("REPORTS.Medals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medals By Swimmer.
        /// </summary>
        internal static string REPORTS_MedalsBySwimmer {
            get {
                return ResourceManager.GetString("REPORTS.MedalsBySwimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medal Table.
        /// </summary>
        internal static string REPORTS_MedalTable {
            get {
                return ResourceManager.GetString("REPORTS.MedalTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meet Schedule.
        /// </summary>
        internal static string REPORTS_MeetSchedule {
            get {
                return ResourceManager.GetString("REPORTS.MeetSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Men.
        /// </summary>
        internal static string REPORTS_Men {
            get {
                return ResourceManager.GetString("REPORTS.Men", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixed.
        /// </summary>
        internal static string REPORTS_Mixed {
            get {
                return ResourceManager.GetString("REPORTS.Mixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M (MIXED).
        /// </summary>
        internal static string REPORTS_MixedLegend {
            get {
                return ResourceManager.GetString("REPORTS.MixedLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M.
        /// </summary>
        internal static string REPORTS_MixedSign {
            get {
                return ResourceManager.GetString("REPORTS.MixedSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening.
        /// </summary>
        internal static string REPORTS_Opening {
            get {
                return ResourceManager.GetString("REPORTS.Opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Sheet.
        /// </summary>
        internal static string REPORTS_PreviewHeat {
            get {
                return ResourceManager.GetString("REPORTS.PreviewHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Entries.
        /// </summary>
        internal static string REPORTS_PrintAllEntries {
            get {
                return ResourceManager.GetString("REPORTS.PrintAllEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Results.
        /// </summary>
        internal static string REPORTS_PrintAllResults {
            get {
                return ResourceManager.GetString("REPORTS.PrintAllResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Schedule.
        /// </summary>
        internal static string REPORTS_PrintallSchedule {
            get {
                return ResourceManager.GetString("REPORTS.PrintallSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Sys Results.
        /// </summary>
        internal static string REPORTS_PrintAllSysResults {
            get {
                return ResourceManager.GetString("REPORTS.PrintAllSysResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Day.
        /// </summary>
        internal static string REPORTS_PrintDayFor {
            get {
                return ResourceManager.GetString("REPORTS.PrintDayFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Entries.
        /// </summary>
        internal static string REPORTS_PrintEntries {
            get {
                return ResourceManager.GetString("REPORTS.PrintEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Entries.
        /// </summary>
        internal static string REPORTS_PrintEntriesSwimmer {
            get {
                return ResourceManager.GetString("REPORTS.PrintEntriesSwimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Entry List.
        /// </summary>
        internal static string REPORTS_PrintEntryList {
            get {
                return ResourceManager.GetString("REPORTS.PrintEntryList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Entries Summary.
        /// </summary>
        internal static string REPORTS_PrintEntryListTotal {
            get {
                return ResourceManager.GetString("REPORTS.PrintEntryListTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Event.
        /// </summary>
        internal static string REPORTS_PrintEventFor {
            get {
                return ResourceManager.GetString("REPORTS.PrintEventFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Heats.
        /// </summary>
        internal static string REPORTS_PrintHeat {
            get {
                return ResourceManager.GetString("REPORTS.PrintHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Results.
        /// </summary>
        internal static string REPORTS_PrintResults {
            get {
                return ResourceManager.GetString("REPORTS.PrintResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Schedule.
        /// </summary>
        internal static string REPORTS_PrintSchedule {
            get {
                return ResourceManager.GetString("REPORTS.PrintSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Session.
        /// </summary>
        internal static string REPORTS_PrintSessionFor {
            get {
                return ResourceManager.GetString("REPORTS.PrintSessionFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Lists Day by Day.
        /// </summary>
        internal static string REPORTS_PrintStartList {
            get {
                return ResourceManager.GetString("REPORTS.PrintStartList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print all start lists.
        /// </summary>
        internal static string REPORTS_PrintStartListAll {
            get {
                return ResourceManager.GetString("REPORTS.PrintStartListAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print startlist for current heat.
        /// </summary>
        internal static string REPORTS_PrintStartListHeat {
            get {
                return ResourceManager.GetString("REPORTS.PrintStartListHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Sys Results.
        /// </summary>
        internal static string REPORTS_PrintSysResults {
            get {
                return ResourceManager.GetString("REPORTS.PrintSysResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay.
        /// </summary>
        internal static string REPORTS_RelayEvents {
            get {
                return ResourceManager.GetString("REPORTS.RelayEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay.
        /// </summary>
        internal static string REPORTS_Relays {
            get {
                return ResourceManager.GetString("REPORTS.Relays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logo File.
        /// </summary>
        internal static string REPORTS_ReportsLogo {
            get {
                return ResourceManager.GetString("REPORTS.ReportsLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        internal static string REPORTS_Results {
            get {
                return ResourceManager.GetString("REPORTS.Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Ordered by Age Category.
        /// </summary>
        internal static string REPORTS_ResultsByCategory {
            get {
                return ResourceManager.GetString("REPORTS.ResultsByCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Ordered by Heat.
        /// </summary>
        internal static string REPORTS_ResultsByHeat {
            get {
                return ResourceManager.GetString("REPORTS.ResultsByHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results List.
        /// </summary>
        internal static string REPORTS_ResultsList {
            get {
                return ResourceManager.GetString("REPORTS.ResultsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Header.
        /// </summary>
        internal static string REPORTS_RightHeader {
            get {
                return ResourceManager.GetString("REPORTS.RightHeader", resourceCulture);
            }
        }
        
        internal static string REPORTS_TaltaniaReports {
            get {
                return ResourceManager.GetString("REPORTS.TaltaniaReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        internal static string REPORTS_Schedule {
            get {
                return ResourceManager.GetString("REPORTS.Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Gender.
        /// </summary>
        internal static string REPORTS_SelectGender {
            get {
                return ResourceManager.GetString("REPORTS.SelectGender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to member registration number.
        /// </summary>
        internal static string REPORTS_ShowMember {
            get {
                return ResourceManager.GetString("REPORTS.ShowMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show splits.
        /// </summary>
        internal static string REPORTS_ShowSplits {
            get {
                return ResourceManager.GetString("REPORTS.ShowSplits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SILVER BEST TIME.
        /// </summary>
        internal static string REPORTS_Silver {
            get {
                return ResourceManager.GetString("REPORTS.Silver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standings.
        /// </summary>
        internal static string REPORTS_Standings {
            get {
                return ResourceManager.GetString("REPORTS.Standings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string REPORTS_Start {
            get {
                return ResourceManager.GetString("REPORTS.Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StarList.
        /// </summary>
        internal static string REPORTS_StartList {
            get {
                return ResourceManager.GetString("REPORTS.StartList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time.
        /// </summary>
        internal static string REPORTS_Starttime {
            get {
                return ResourceManager.GetString("REPORTS.Starttime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swimmer.
        /// </summary>
        internal static string REPORTS_Swimmer {
            get {
                return ResourceManager.GetString("REPORTS.Swimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swimmers.
        /// </summary>
        internal static string REPORTS_Swimmers {
            get {
                return ResourceManager.GetString("REPORTS.Swimmers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team.
        /// </summary>
        internal static string REPORTS_Team {
            get {
                return ResourceManager.GetString("REPORTS.Team", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team/Country.
        /// </summary>
        internal static string REPORTS_TeamCountry {
            get {
                return ResourceManager.GetString("REPORTS.TeamCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num.
        /// </summary>
        internal static string REPORTS_TeamEntries {
            get {
                return ResourceManager.GetString("REPORTS.TeamEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team Name.
        /// </summary>
        internal static string REPORTS_TeamName {
            get {
                return ResourceManager.GetString("REPORTS.TeamName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teams.
        /// </summary>
        internal static string REPORTS_Teams {
            get {
                return ResourceManager.GetString("REPORTS.Teams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team Summary.
        /// </summary>
        internal static string REPORTS_TeamSummary {
            get {
                return ResourceManager.GetString("REPORTS.TeamSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timing Results.
        /// </summary>
        internal static string REPORTS_TimingResults {
            get {
                return ResourceManager.GetString("REPORTS.TimingResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        internal static string REPORTS_Total {
            get {
                return ResourceManager.GetString("REPORTS.Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T (TOTAL).
        /// </summary>
        internal static string REPORTS_TotalLegend {
            get {
                return ResourceManager.GetString("REPORTS.TotalLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T.
        /// </summary>
        internal static string REPORTS_TotalSign {
            get {
                return ResourceManager.GetString("REPORTS.TotalSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Women.
        /// </summary>
        internal static string REPORTS_Women {
            get {
                return ResourceManager.GetString("REPORTS.Women", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Event Results.
        /// </summary>
        internal static string RESULT_ClearEvent {
            get {
                return ResourceManager.GetString("RESULT.ClearEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clear session results.
        /// </summary>
        internal static string RESULT_ClearSession {
            get {
                return ResourceManager.GetString("RESULT.ClearSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will remove ALL results loaded for all events..
        /// </summary>
        internal static string RESULTS_ClearAll {
            get {
                return ResourceManager.GetString("RESULTS.ClearAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This will remove ALL results loaded for current session..
        /// </summary>
        internal static string RESULTS_ClearDay {
            get {
                return ResourceManager.GetString("RESULTS.ClearDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This will remove ALL results loaded for all heat members of the current heat..
        /// </summary>
        internal static string RESULTS_ClearHeat {
            get {
                return ResourceManager.GetString("RESULTS.ClearHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast.
        /// </summary>
        internal static string TALTANIA_FastHeats {
            get {
                return ResourceManager.GetString("TALTANIA.FastHeats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finals.
        /// </summary>
        internal static string TALTANIA_Finals {
            get {
                return ResourceManager.GetString("TALTANIA.Finals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prelims.
        /// </summary>
        internal static string TALTANIA_Prelims {
            get {
                return ResourceManager.GetString("TALTANIA.Prelims", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semis.
        /// </summary>
        internal static string TALTANIA_Semis {
            get {
                return ResourceManager.GetString("TALTANIA.Semis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slow.
        /// </summary>
        internal static string TALTANIA_SlowerHeats {
            get {
                return ResourceManager.GetString("TALTANIA.SlowerHeats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swim Off.
        /// </summary>
        internal static string TALTANIA_Swimoff {
            get {
                return ResourceManager.GetString("TALTANIA.Swimoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed.
        /// </summary>
        internal static string TALTANIA_TimedEvent {
            get {
                return ResourceManager.GetString("TALTANIA.TimedEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL OFFICIALS.
        /// </summary>
        internal static string RUN_MEET_AllOfficials {
            get {
                return ResourceManager.GetString("RUN_MEET.AllOfficials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BT.
        /// </summary>
        internal static string RUN_MEET_ButtonBT {
            get {
                return ResourceManager.GetString("RUN_MEET.ButtonBT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Splash.
        /// </summary>
        internal static string RUN_MEET_CheckSplash {
            get {
                return ResourceManager.GetString("RUN_MEET.CheckSplash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check if you need to reimport a splash file.
        /// </summary>
        internal static string RUN_MEET_CheckSplashtip {
            get {
                return ResourceManager.GetString("RUN_MEET.CheckSplashtip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear members to officials.
        /// </summary>
        internal static string RUN_MEET_ClearOfficial {
            get {
                return ResourceManager.GetString("RUN_MEET.ClearOfficial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Heat Time.
        /// </summary>
        internal static string RUN_MEET_ClearResults {
            get {
                return ResourceManager.GetString("RUN_MEET.ClearResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This action will clear the results of heat..
        /// </summary>
        internal static string RUN_MEET_DeleteHeat1 {
            get {
                return ResourceManager.GetString("RUN_MEET.DeleteHeat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This action will clear the results of heat..
        /// </summary>
        internal static string RUN_MEET_DeleteHeat2 {
            get {
                return ResourceManager.GetString("RUN_MEET.DeleteHeat2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Time for selected Swimmer?.
        /// </summary>
        internal static string RUN_MEET_DeleteTime {
            get {
                return ResourceManager.GetString("RUN_MEET.DeleteTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diff.
        /// </summary>
        internal static string RUN_MEET_Diff {
            get {
                return ResourceManager.GetString("RUN_MEET.Diff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNF.
        /// </summary>
        internal static string RUN_MEET_DNF {
            get {
                return ResourceManager.GetString("RUN_MEET.DNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS.
        /// </summary>
        internal static string RUN_MEET_DNS {
            get {
                return ResourceManager.GetString("RUN_MEET.DNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DSQ.
        /// </summary>
        internal static string RUN_MEET_DSQ {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add - DSQ Swimmer.
        /// </summary>
        internal static string RUN_MEET_DSQAdd {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DSQ CODES.
        /// </summary>
        internal static string RUN_MEET_DSQCodes {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove - Mark as Present.
        /// </summary>
        internal static string RUN_MEET_DSQRemove {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save - DSQ Swimmer.
        /// </summary>
        internal static string RUN_MEET_DSQSave {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        internal static string RUN_MEET_DsqShow {
            get {
                return ResourceManager.GetString("RUN_MEET.DsqShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swimmer to be disqualified.
        /// </summary>
        internal static string RUN_MEET_DSQSwimmer {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQSwimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Result - DSQ CODE.
        /// </summary>
        internal static string RUN_MEET_DSQTitle {
            get {
                return ResourceManager.GetString("RUN_MEET.DSQTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Results.
        /// </summary>
        internal static string RUN_MEET_EditResults {
            get {
                return ResourceManager.GetString("RUN_MEET.EditResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVENT RANKING.
        /// </summary>
        internal static string RUN_MEET_EventRanking {
            get {
                return ResourceManager.GetString("RUN_MEET.EventRanking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        internal static string RUN_MEET_Exit {
            get {
                return ResourceManager.GetString("RUN_MEET.Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        internal static string RUN_MEET_FinalTime {
            get {
                return ResourceManager.GetString("RUN_MEET.FinalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Timing Next Heat.
        /// </summary>
        internal static string RUN_MEET_GenerateNext {
            get {
                return ResourceManager.GetString("RUN_MEET.GenerateNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat.
        /// </summary>
        internal static string RUN_MEET_Heat {
            get {
                return ResourceManager.GetString("RUN_MEET.Heat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat.
        /// </summary>
        internal static string RUN_MEET_HeatF {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat.
        /// </summary>
        internal static string RUN_MEET_HeatNS {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEAT NUMBER.
        /// </summary>
        internal static string RUN_MEET_HeatNumber {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEAT OFFICIALS.
        /// </summary>
        internal static string RUN_MEET_HeatOfficial {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatOfficial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEAT RESULTS.
        /// </summary>
        internal static string RUN_MEET_HeatResults {
            get {
                return ResourceManager.GetString("RUN_MEET.HeatResults", resourceCulture);
            }
        }
    }
}
