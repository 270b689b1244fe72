namespace SyneLin.TranslateResources {
    internal partial class Strings {
        
        internal static string VIDEO_WALL_RecordsLine2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.RecordsLine2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_RecordsSettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.RecordsSettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Recordtype1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Recordtype1", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Recordtype2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Recordtype2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Relayclubcolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Relayclubcolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Relayclubfont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Relayclubfont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Relaymemberscolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Relaymemberscolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Relaymemberssize {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Relaymemberssize", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Relaynamecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Relaynamecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Relaynamefont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Relaynamefont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SavecolOk {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SavecolOk", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Savecolwidth {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Savecolwidth", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SavecolwidthTIP {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SavecolwidthTIP", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ScreenError1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ScreenError1", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ScreenError2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ScreenError2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Screennumber {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Screennumber", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Seconds {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Seconds", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SecondsBetween {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SecondsBetween", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SelectOrder {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SelectOrder", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SelectScreen {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SelectScreen", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SessionInformation {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SessionInformation", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SetAuto {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SetAuto", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Setup {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Setup", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowHeader {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowHeader", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowHeat {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowHeat", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowHeatTip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowHeatTip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowLine1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowLine1", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowLine2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowLine2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowMeetLogo {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowMeetLogo", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowRecords1 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowRecords1", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowRecords2 {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowRecords2", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowSwimmerPic {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowSwimmerPic", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_ShowSwimmersNames {
            get {
                return ResourceManager.GetString("VIDEO_WALL.ShowSwimmersNames", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SlowestoFast {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SlowestoFast", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Split {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Split", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_SplitTimeSize {
            get {
                return ResourceManager.GetString("VIDEO_WALL.SplitTimeSize", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Swimmer {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Swimmer", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Swimmerfont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Swimmerfont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Swimmernamecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Swimmernamecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Swimmersplits {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Swimmersplits", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Swimmerssplitsfont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Swimmerssplitsfont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TabCustom {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TabCustom", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TabGeneral {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TabGeneral", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TabHeats {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TabHeats", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TabIntro {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TabIntro", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Teamnamecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Teamnamecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Teamnamefont {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Teamnamefont", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Time {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Time", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Timemessagecolor {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Timemessagecolor", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Timemessagefon {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Timemessagefon", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TitleCustom {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TitleCustom", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TotalTimeSize {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TotalTimeSize", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TurnOff {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TurnOff", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TurnOffScreen {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TurnOffScreen", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TurnOffScreenTooltip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TurnOffScreenTooltip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TurnOn {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TurnOn", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TurnOnScreen {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TurnOnScreen", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TurnOnScreenTooltip {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TurnOnScreenTooltip", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_TwoLines {
            get {
                return ResourceManager.GetString("VIDEO_WALL.TwoLines", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_VideoWall {
            get {
                return ResourceManager.GetString("VIDEO_WALL.VideoWall", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_VideoWallSettings {
            get {
                return ResourceManager.GetString("VIDEO_WALL.VideoWallSettings", resourceCulture);
            }
        }
        
        internal static string VIDEO_WALL_Width {
            get {
                return ResourceManager.GetString("VIDEO_WALL.Width", resourceCulture);
            }
        }
        
        internal static string WIZARD_Blank {
            get {
                return ResourceManager.GetString("WIZARD.Blank", resourceCulture);
            }
        }
        
        internal static string WIZARD_ErrorSamples {
            get {
                return ResourceManager.GetString("WIZARD.ErrorSamples", resourceCulture);
            }
        }
        
        internal static string WIZARD_Info1 {
            get {
                return ResourceManager.GetString("WIZARD.Info1", resourceCulture);
            }
        }
        
        internal static string WIZARD_Info2 {
            get {
                return ResourceManager.GetString("WIZARD.Info2", resourceCulture);
            }
        }
        
        internal static string WIZARD_Info3 {
            get {
                return ResourceManager.GetString("WIZARD.Info3", resourceCulture);
            }
        }
        
        internal static string WIZARD_Info4 {
            get {
                return ResourceManager.GetString("WIZARD.Info4", resourceCulture);
            }
        }
        
        internal static string WIZARD_Meetsamples {
            get {
                return ResourceManager.GetString("WIZARD.Meetsamples", resourceCulture);
            }
        }
        
        internal static string WIZARD_Next {
            get {
                return ResourceManager.GetString("WIZARD.Next", resourceCulture);
            }
        }
        
        internal static string WIZARD_Previous {
            get {
                return ResourceManager.GetString("WIZARD.Previous", resourceCulture);
            }
        }
        
        internal static string WIZARD_Selectmeet {
            get {
                return ResourceManager.GetString("WIZARD.Selectmeet", resourceCulture);
            }
        }
    }
}
