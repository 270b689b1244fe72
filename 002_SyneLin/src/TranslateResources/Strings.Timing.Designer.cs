namespace SyneLin.TranslateResources {
    using System;
    
    
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    internal partial class Strings {
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Connected.
        /// </summary>
        internal static string TIMING_Connected {
            get {
                return ResourceManager.GetString("TIMING.Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Connection.
        /// </summary>
        internal static string TIMING_Connection {
            get {
                return ResourceManager.GetString("TIMING.Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Settings.
        /// </summary>
        internal static string TIMING_ConnectionSettings {
            get {
                return ResourceManager.GetString("TIMING.ConnectionSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Connect.
        /// </summary>
        internal static string TIMING_ConnectLane {
            get {
                return ResourceManager.GetString("TIMING.ConnectLane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Correction time sent.
        /// </summary>
        internal static string TIMING_CorrectionTimeSent1 {
            get {
                return ResourceManager.GetString("TIMING.CorrectionTimeSent1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Correction time.
        /// </summary>
        internal static string TIMING_CorrectionTimeSent2 {
            get {
                return ResourceManager.GetString("TIMING.CorrectionTimeSent2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Correction time sent.
        /// </summary>
        internal static string TIMING_CorrectionTimeSent3 {
            get {
                return ResourceManager.GetString("TIMING.CorrectionTimeSent3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a CPU Time.
        /// </summary>
        internal static string TIMING_CPUTIME {
            get {
                return ResourceManager.GetString("TIMING.CPUTIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a CPU Time setting [Internal: must be in the range 0 - 99.99] saved.
        /// </summary>
        internal static string TIMING_CPUTIMEMessage1 {
            get {
                return ResourceManager.GetString("TIMING.CPUTIMEMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a CPU Time setting is not in the range 0 - 99.99. Value rejected.
        /// </summary>
        internal static string TIMING_CPUTIMEMessage2 {
            get {
                return ResourceManager.GetString("TIMING.CPUTIMEMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a This setting is used to avoid the automatic starting of the CPU Timer.
        /// Active to contemplate the possibility to send the signal to stop the internal CPU timer when TaltaniaWT generates the clock start.
        /// Example1:  Wait to (2.57 + CPU Time) to send the Clock [50m Free - Samsung GT-5188]
        /// Example2:  Wait to (0.85 + CPU Time) to send the Clock [100m Free - Nokia Lumia 635]
        ///   [Internal: CPU time in the range 0 - 99.99].
        /// </summary>
        internal static string TIMING_CPUTIMETip {
            get {
                return ResourceManager.GetString("TIMING.CPUTIMETip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Delete.
        /// </summary>
        internal static string TIMING_DeleteLane {
            get {
                return ResourceManager.GetString("TIMING.DeleteLane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Detect sensors.
        /// </summary>
        internal static string TIMING_DetectSensors {
            get {
                return ResourceManager.GetString("TIMING.DetectSensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disable time.
        /// </summary>
        internal static string TIMING_DisableTime {
            get {
                return ResourceManager.GetString("TIMING.DisableTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disarmed (local).
        /// </summary>
        internal static string TIMING_Disarmed {
            get {
                return ResourceManager.GetString("TIMING.Disarmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disarm lane.
        /// </summary>
        internal static string TIMING_Disarmlane {
            get {
                return ResourceManager.GetString("TIMING.Disarmlane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disarm Start.
        /// </summary>
        internal static string TIMING_Disarmstart {
            get {
                return ResourceManager.GetString("TIMING.Disarmstart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disarm Time.
        /// </summary>
        internal static string TIMING_Disarmtime {
            get {
                return ResourceManager.GetString("TIMING.Disarmtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disarm Turn.
        /// </summary>
        internal static string TIMING_Disarmturn {
            get {
                return ResourceManager.GetString("TIMING.Disarmturn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disconnected.
        /// </summary>
        internal static string TIMING_Disconnected {
            get {
                return ResourceManager.GetString("TIMING.Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disconnect.
        /// </summary>
        internal static string TIMING_DisconnectLane {
            get {
                return ResourceManager.GetString("TIMING.DisconnectLane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disconnect the USB device from the Control Unit Timing.
        /// </summary>
        internal static string TIMING_DisconnectUSB {
            get {
                return ResourceManager.GetString("TIMING.DisconnectUSB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a This action generally follows the completion of a TaltaniaWT race. At the end of the race, in fact, we must remove from the threshold lane all the TouchPad and turn on the green flag (race: done).
        ///Performing the command &apos;Disconnect USB&apos; to remove the USB cable of the Timing Control Unit (adapter pendrive).
        /// </summary>
        internal static string TIMING_DisconnectUSBTip {
            get {
                return ResourceManager.GetString("TIMING.DisconnectUSBTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Error in the communication with CU.
        /// </summary>
        internal static string TIMING_ErrComm {
            get {
                return ResourceManager.GetString("TIMING.ErrComm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a [{0}] Error in the communication with CU.
        /// </summary>
        internal static string TIMING_ErrMessage {
            get {
                return ResourceManager.GetString("TIMING.ErrMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a ERROR disable time.
        /// </summary>
        internal static string TIMING_ErrorDisableTime {
            get {
                return ResourceManager.GetString("TIMING.ErrorDisableTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Something has gone wrong during data saving.
        /// </summary>
        internal static string TIMING_ErrSaveSettingsGeneral {
            get {
                return ResourceManager.GetString("TIMING.ErrSaveSettingsGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Saving settings: Missing information needed to propagate the configuration.
        /// </summary>
        internal static string TIMING_ErrSaveSettingsMissing {
            get {
                return ResourceManager.GetString("TIMING.ErrSaveSettingsMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Saving not required: The USB cable is disconnected.
        /// </summary>
        internal static string TIMING_ErrSaveSettingsNo {
            get {
                return ResourceManager.GetString("TIMING.ErrSaveSettingsNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Export error!.
        /// </summary>
        internal static string TIMING_ExportError {
            get {
                return ResourceManager.GetString("TIMING.ExportError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Export OK!.
        /// </summary>
        internal static string TIMING_ExportOK {
            get {
                return ResourceManager.GetString("TIMING.ExportOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Export.
        /// </summary>
        internal static string TIMING_ExportSettings {
            get {
                return ResourceManager.GetString("TIMING.ExportSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a False Start.
        /// </summary>
        internal static string TIMING_FalseStart {
            get {
                return ResourceManager.GetString("TIMING.FalseStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Final(s).
        /// </summary>
        internal static string TIMING_Finals {
            get {
                return ResourceManager.GetString("TIMING.Finals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Final(s) B.
        /// </summary>
        internal static string TIMING_FinalsB {
            get {
                return ResourceManager.GetString("TIMING.FinalsB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a General.
        /// </summary>
        internal static string TIMING_GeneralSettings {
            get {
                return ResourceManager.GetString("TIMING.GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Printer.
        /// </summary>
        internal static string TIMING_GroupTabPrinter {
            get {
                return ResourceManager.GetString("TIMING.GroupTabPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a SD Card.
        /// </summary>
        internal static string TIMING_GroupTabSd {
            get {
                return ResourceManager.GetString("TIMING.GroupTabSd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a TimingHeat(s).
        /// </summary>
        internal static string TIMING_Heats {
            get {
                return ResourceManager.GetString("TIMING.Heats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Import error!.
        /// </summary>
        internal static string TIMING_ImportErrror {
            get {
                return ResourceManager.GetString("TIMING.ImportErrror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Important: Device Settings will be imported at the next start!
        ///Operation successfully completed!.
        /// </summary>
        internal static string TIMING_ImportOK {
            get {
                return ResourceManager.GetString("TIMING.ImportOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Import.
        /// </summary>
        internal static string TIMING_ImportSettings {
            get {
                return ResourceManager.GetString("TIMING.ImportSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Initialize race.
        /// </summary>
        internal static string TIMING_InitRace {
            get {
                return ResourceManager.GetString("TIMING.InitRace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Initialize system.
        /// </summary>
        internal static string TIMING_InitSystem {
            get {
                return ResourceManager.GetString("TIMING.InitSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Normal (FALSE).
        /// </summary>
        internal static string TIMING_Invert_false {
            get {
                return ResourceManager.GetString("TIMING.Invert_false", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Inverse (TRUE).
        /// </summary>
        internal static string TIMING_Invert_true {
            get {
                return ResourceManager.GetString("TIMING.Invert_true", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lane Timing Units === Inverse (TRUE) === Lane Timing Units normally send start pulse at power on. It is advised to disable Start function on Lane Timing Units only if it is necessary to connect positive pole of start signal. In such case Start function must be enabled, i.e. the optocoupler output is closed, by sending 0 volt to Start [-] and a positive voltage (max. 5 Volt) to Start [+].
        /// 
        ///Lane Timi [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string TIMING_InvertTip {
            get {
                return ResourceManager.GetString("TIMING.InvertTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Connected &quot;Lane Timing Units&quot;.
        /// </summary>
        internal static string TIMING_LabelSU {
            get {
                return ResourceManager.GetString("TIMING.LabelSU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Sensor, ID &quot;{0}&quot;.
        /// </summary>
        internal static string TIMING_LaneID {
            get {
                return ResourceManager.GetString("TIMING.LaneID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lane.
        /// </summary>
        internal static string TIMING_LaneL {
            get {
                return ResourceManager.GetString("TIMING.LaneL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Numbers of lanes.
        /// </summary>
        internal static string TIMING_LaneNumber {
            get {
                return ResourceManager.GetString("TIMING.LaneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lanes assignment to CU.
        /// </summary>
        internal static string TIMING_LanesAssignment {
            get {
                return ResourceManager.GetString("TIMING.LanesAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a {0} Lane(s) Detected ([{1}] out of range 2 - {2}).
        /// </summary>
        internal static string TIMING_LanesDetected {
            get {
                return ResourceManager.GetString("TIMING.LanesDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Expected [{0}] out of the range 2 - {1}.
        /// </summary>
        internal static string TIMING_LanesDetected2 {
            get {
                return ResourceManager.GetString("TIMING.LanesDetected2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lanes loaded: [{0}].
        /// </summary>
        internal static string TIMING_LanesLoaded {
            get {
                return ResourceManager.GetString("TIMING.LanesLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lanes Mode.
        /// </summary>
        internal static string TIMING_LanesMode {
            get {
                return ResourceManager.GetString("TIMING.LanesMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Number of Lane Timing Units in the range {0} - {1}.
        /// </summary>
        internal static string TIMING_LanesMode2 {
            get {
                return ResourceManager.GetString("TIMING.LanesMode2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lane Timing Units.
        /// </summary>
        internal static string TIMING_LaneUnits {
            get {
                return ResourceManager.GetString("TIMING.LaneUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Diatance? Yes, it is possible! But you must install in one step the Lane Timing Units number FIRST LANE and LAST LANE.
        /// 
        ///Please, in next time the tool &quot;Add lane&quot; will be enable only for the first and last lane.🤔.
        /// </summary>
        internal static string TIMING_LaneUnits8H1 {
            get {
                return ResourceManager.GetString("TIMING.LaneUnits8H1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a OUT OF ROPE DETECTION DISTANCE?. NOT A PROBLEM! Each time is possible ad/remove the Lane Timing Units.
        ///Please, can you repeat the operation starting from 
        ///the last Lane number  (current value &quot;{0}&quot;) and previous remove all lane present AFTER the lane number {0}?🙏.
        /// </summary>
        internal static string TIMING_LaneUnits8H2 {
            get {
                return ResourceManager.GetString("TIMING.LaneUnits8H2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Laps.
        /// </summary>
        internal static string TIMING_Laps {
            get {
                return ResourceManager.GetString("TIMING.Laps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lap after.
        /// </summary>
        internal static string TIMING_Lapsafter {
            get {
                return ResourceManager.GetString("TIMING.Lapsafter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lap each.
        /// </summary>
        internal static string TIMING_Lapseach {
            get {
                return ResourceManager.GetString("TIMING.Lapseach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Lap(s) number/s.
        /// </summary>
        internal static string TIMING_LapsNumber {
            get {
                return ResourceManager.GetString("TIMING.LapsNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Laps.
        /// </summary>
        internal static string TIMING_Lapstip {
            get {
                return ResourceManager.GetString("TIMING.Lapstip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The last port connected is:.
        /// </summary>
        internal static string TIMING_LastPortConnected1 {
            get {
                return ResourceManager.GetString("TIMING.LastPortConnected1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The number of Lane Timings for current race is: [{0}].
        /// </summary>
        internal static string TIMING_LastPortConnected2 {
            get {
                return ResourceManager.GetString("TIMING.LastPortConnected2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Send Blue.
        /// </summary>
        internal static string TIMING_LogBlue {
            get {
                return ResourceManager.GetString("TIMING.LogBlue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Send BT (bluetooth).
        /// </summary>
        internal static string TIMING_LogBT {
            get {
                return ResourceManager.GetString("TIMING.LogBT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Request [{0}] / Response [{1}].
        /// </summary>
        internal static string TIMING_LogRP {
            get {
                return ResourceManager.GetString("TIMING.LogRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Log time.
        /// </summary>
        internal static string TIMING_LogTime {
            get {
                return ResourceManager.GetString("TIMING.LogTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Times.
        /// </summary>
        internal static string TIMING_LogTimes {
            get {
                return ResourceManager.GetString("TIMING.LogTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Log settings.
        /// </summary>
        internal static string TIMING_LogTitle {
            get {
                return ResourceManager.GetString("TIMING.LogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Send TP activations (touchpad, activation for touchpad).
        /// </summary>
        internal static string TIMING_LogTP {
            get {
                return ResourceManager.GetString("TIMING.LogTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Low battery level.
        /// </summary>
        internal static string TIMING_LowBatLimit {
            get {
                return ResourceManager.GetString("TIMING.LowBatLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a When the battery level is less than [currently configured value] V, displays a warning that invites recharge. Low battery levels can compromise the correct operation of the Race Start and Stick Touchpads and should be avoided. To restore battery operation: connect battery to charger until the message LOW BATTERY LEVEL disappears.
        /// </summary>
        internal static string TIMING_LowBatLimitTip {
            get {
                return ResourceManager.GetString("TIMING.LowBatLimitTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Timing.
        /// </summary>
        internal static string TIMING_MainTitle {
            get {
                return ResourceManager.GetString("TIMING.MainTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The unit number [{0}] is not defined as Timing Lane Unit.
        /// </summary>
        internal static string TIMING_Manual1 {
            get {
                return ResourceManager.GetString("TIMING.Manual1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The number of the unit CU cannot exceed the value of [{0}].
        /// </summary>
        internal static string TIMING_Manual2 {
            get {
                return ResourceManager.GetString("TIMING.Manual2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Manual start.
        /// </summary>
        internal static string TIMING_ManualStart {
            get {
                return ResourceManager.GetString("TIMING.ManualStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Manual start?.
        /// </summary>
        internal static string TIMING_ManualStartQuestion {
            get {
                return ResourceManager.GetString("TIMING.ManualStartQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a This action must be completed only if it is necessary to USE the Manual Start button.
        ///KEEPING this button pressed, start the timer displayed on the right (clock manual) and RELEASE the button after the number of seconds indicated in the configuration settings: 
        ///white true start.
        /// </summary>
        internal static string TIMING_ManualStartTip {
            get {
                return ResourceManager.GetString("TIMING.ManualStartTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Operation for configuration.
        /// </summary>
        internal static string TIMING_MappingAll {
            get {
                return ResourceManager.GetString("TIMING.MappingAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Disconnect and connect all sensors with the numbers:.
        /// </summary>
        internal static string TIMING_MappingMode {
            get {
                return ResourceManager.GetString("TIMING.MappingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Device to disconnect and reconnect to check its identification number: .
        /// </summary>
        internal static string TIMING_MappingMore {
            get {
                return ResourceManager.GetString("TIMING.MappingMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Detect sensors on USB.
        /// </summary>
        internal static string TIMING_MappingTitle {
            get {
                return ResourceManager.GetString("TIMING.MappingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Waiting for action.
        /// </summary>
        internal static string TIMING_MapWaiting {
            get {
                return ResourceManager.GetString("TIMING.MapWaiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a USB.
        /// </summary>
        internal static string TIMING_MenuButton {
            get {
                return ResourceManager.GetString("TIMING.MenuButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Connections.
        /// </summary>
        internal static string TIMING_MenuGroup {
            get {
                return ResourceManager.GetString("TIMING.MenuGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Check the status of the communication connection using the USB protocol.
        /// If the USB port isconnected, the image becomes green.
        /// If there are errors or the cable is not connected, the image becomes red.
        /// 
        ///Tip
        ///*** If the USB cable is connected, TaltaniaWT checks for errors in communication with the Control Unit Timing and turns the image into green or red.
        /// </summary>
        internal static string TIMING_MenuHint {
            get {
                return ResourceManager.GetString("TIMING.MenuHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Cannot continue: Missing protocol USB!.
        /// </summary>
        internal static string TIMING_MissingProtocol {
            get {
                return ResourceManager.GetString("TIMING.MissingProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Removing threshold lanes from reserved lanes....
        /// </summary>
        internal static string TIMING_MODE_DeleteLanes {
            get {
                return ResourceManager.GetString("TIMING_MODE.DeleteLanes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Distance.
        /// </summary>
        internal static string TIMING_MODE_Distance {
            get {
                return ResourceManager.GetString("TIMING_MODE.Distance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a No race data reserved for event in progress.
        ///Please select a personalized file from the folder TaltaniaWT\Settings\USB\RaceData.
        /// </summary>
        internal static string TIMING_MODE_EventERR {
            get {
                return ResourceManager.GetString("TIMING_MODE.EventERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Custom reserved lanes file path not valid.
        /// </summary>
        internal static string TIMING_MODE_FilepathERR {
            get {
                return ResourceManager.GetString("TIMING_MODE.FilepathERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a File event saved correctly.
        /// </summary>
        internal static string TIMING_MODE_FileSaved {
            get {
                return ResourceManager.GetString("TIMING_MODE.FileSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Error!! The file event was not saved due to errors.
        /// </summary>
        internal static string TIMING_MODE_FileSavedErr {
            get {
                return ResourceManager.GetString("TIMING_MODE.FileSavedErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a First.
        /// </summary>
        internal static string TIMING_MODE_FirstLane {
            get {
                return ResourceManager.GetString("TIMING_MODE.FirstLane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Gender.
        /// </summary>
        internal static string TIMING_MODE_Gender {
            get {
                return ResourceManager.GetString("TIMING_MODE.Gender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Heat.
        /// </summary>
        internal static string TIMING_MODE_Heat {
            get {
                return ResourceManager.GetString("TIMING_MODE.Heat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Last.
        /// </summary>
        internal static string TIMING_MODE_LastLane {
            get {
                return ResourceManager.GetString("TIMING_MODE.LastLane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Medley.
        /// </summary>
        internal static string TIMING_MODE_Medley {
            get {
                return ResourceManager.GetString("TIMING_MODE.Medley", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Race output file.
        /// </summary>
        internal static string TIMING_MODE_Outputfile {
            get {
                return ResourceManager.GetString("TIMING_MODE.Outputfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Relay.
        /// </summary>
        internal static string TIMING_MODE_Relay {
            get {
                return ResourceManager.GetString("TIMING_MODE.Relay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Reserved lanes for event.
        /// </summary>
        internal static string TIMING_MODE_RelayMembers {
            get {
                return ResourceManager.GetString("TIMING_MODE.RelayMembers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Save and activate event lanes.
        /// </summary>
        internal static string TIMING_MODE_SaveRace {
            get {
                return ResourceManager.GetString("TIMING_MODE.SaveRace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Race configuration will be saved and activated in USB devices connected for lanes access..
        /// </summary>
        internal static string TIMING_MODE_SaveRaceTip {
            get {
                return ResourceManager.GetString("TIMING_MODE.SaveRaceTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Set output file.
        /// </summary>
        internal static string TIMING_MODE_SetFile {
            get {
                return ResourceManager.GetString("TIMING_MODE.SetFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Side 1.
        /// </summary>
        internal static string TIMING_MODE_Side1 {
            get {
                return ResourceManager.GetString("TIMING_MODE.Side1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Side 2.
        /// </summary>
        internal static string TIMING_MODE_Side2 {
            get {
                return ResourceManager.GetString("TIMING_MODE.Side2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Single.
        /// </summary>
        internal static string TIMING_MODE_Stroke {
            get {
                return ResourceManager.GetString("TIMING_MODE.Stroke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Swimming 3 Sides mode.
        /// </summary>
        internal static string TIMING_MODE_SWIM3 {
            get {
                return ResourceManager.GetString("TIMING_MODE.SWIM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Swimming 8 Lanes by 1 Lane.
        /// </summary>
        internal static string TIMING_MODE_SWIM8H {
            get {
                return ResourceManager.GetString("TIMING_MODE.SWIM8H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Inverse.
        /// </summary>
        internal static string TIMING_ModeInverse {
            get {
                return ResourceManager.GetString("TIMING.ModeInverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Standard.
        /// </summary>
        internal static string TIMING_ModeStandard {
            get {
                return ResourceManager.GetString("TIMING.ModeStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a New time.
        /// </summary>
        internal static string TIMING_Newtime {
            get {
                return ResourceManager.GetString("TIMING.Newtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a No meet open.
        /// </summary>
        internal static string TIMING_NoMeetOpen {
            get {
                return ResourceManager.GetString("TIMING.NoMeetOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The number of the Lane Timing Unit in use [{0}][{1}] exceeds the value of [{2}] expected.
        /// </summary>
        internal static string TIMING_Nosystem1 {
            get {
                return ResourceManager.GetString("TIMING.Nosystem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a This condition occurs if one or more receiving devices are connected but the number of lane timings assigned by TaltaniaWT does not correspond to what has been detected. This is a normal condition if the sensors detected are in excess of the number expected. In fact, any additional devices will be ignored. Another operating condition takes place when the number of sensors detected by TaltaniaWT is lower than that expected. In fact, in this case some lanes would not be associated with any sensor and you could not properly read the race times. In this case it is necessary to verify the configuration of the system.
        /// </summary>
        internal static string TIMING_Nosystem2 {
            get {
                return ResourceManager.GetString("TIMING.Nosystem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Not connected.
        /// </summary>
        internal static string TIMING_NotConnected {
            get {
                return ResourceManager.GetString("TIMING.NotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a No time.
        /// </summary>
        internal static string TIMING_NoTime {
            get {
                return ResourceManager.GetString("TIMING.NoTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Observation needed.
        /// </summary>
        internal static string TIMING_Observation {
            get {
                return ResourceManager.GetString("TIMING.Observation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Output port.
        /// </summary>
        internal static string TIMING_Outport {
            get {
                return ResourceManager.GetString("TIMING.Outport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Check.
        /// </summary>
        internal static string TIMING_OutputCheck {
            get {
                return ResourceManager.GetString("TIMING.OutputCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Check the output file of the race. Use this function to check that the results were saved correctly.
        ///*** At any time TaltaniaWT can open the last saved file also by using the related button on the screen interface.
        /// </summary>
        internal static string TIMING_OutputCheckTip {
            get {
                return ResourceManager.GetString("TIMING.OutputCheckTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Close.
        /// </summary>
        internal static string TIMING_OutputClose {
            get {
                return ResourceManager.GetString("TIMING.OutputClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Output.
        /// </summary>
        internal static string TIMING_OutputGroup {
            get {
                return ResourceManager.GetString("TIMING.OutputGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Output port not assigned.
        /// </summary>
        internal static string TIMING_OutputNotConn {
            get {
                return ResourceManager.GetString("TIMING.OutputNotConn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Open.
        /// </summary>
        internal static string TIMING_OutputOpen {
            get {
                return ResourceManager.GetString("TIMING.OutputOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Refresh.
        /// </summary>
        internal static string TIMING_OutputRefresh {
            get {
                return ResourceManager.GetString("TIMING.OutputRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Closed.
        /// </summary>
        internal static string TIMING_Outputstatusclosed {
            get {
                return ResourceManager.GetString("TIMING.Outputstatusclosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Error.
        /// </summary>
        internal static string TIMING_Outputstatuserror {
            get {
                return ResourceManager.GetString("TIMING.Outputstatuserror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Open.
        /// </summary>
        internal static string TIMING_Outputstatusopen {
            get {
                return ResourceManager.GetString("TIMING.Outputstatusopen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Pool layout.
        /// </summary>
        internal static string TIMING_PoolLayout {
            get {
                return ResourceManager.GetString("TIMING.PoolLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Pool sides.
        /// </summary>
        internal static string TIMING_PoolSides {
            get {
                return ResourceManager.GetString("TIMING.PoolSides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Connected!.
        /// </summary>
        internal static string TIMING_PortConnected {
            get {
                return ResourceManager.GetString("TIMING.PortConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The device must be disconnected from the port USB serial communication before proceeding..
        /// </summary>
        internal static string TIMING_PortDisConnected {
            get {
                return ResourceManager.GetString("TIMING.PortDisConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Port list.
        /// </summary>
        internal static string TIMING_PortList {
            get {
                return ResourceManager.GetString("TIMING.PortList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Print.
        /// </summary>
        internal static string TIMING_PrintButton {
            get {
                return ResourceManager.GetString("TIMING.PrintButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Check.
        /// </summary>
        internal static string TIMING_Printercheck {
            get {
                return ResourceManager.GetString("TIMING.Printercheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Printer.
        /// </summary>
        internal static string TIMING_PrinterTitle {
            get {
                return ResourceManager.GetString("TIMING.PrinterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Use resident software in the Lane Timing Unit.
        /// </summary>
        internal static string TIMING_Printheaderthermal {
            get {
                return ResourceManager.GetString("TIMING.Printheaderthermal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Current implementation does not use the software of the Windows for the printing but it orders the printer directly through the USB port.
        ///*** With this mode it is not possible CUT the paper and the race result must fit on a single sheet..
        /// </summary>
        internal static string TIMING_Printheadertip {
            get {
                return ResourceManager.GetString("TIMING.Printheadertip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a No resident printer available or printer error.
        /// </summary>
        internal static string TIMING_PrintKO {
            get {
                return ResourceManager.GetString("TIMING.PrintKO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Printer USB found and ready to print..
        /// </summary>
        internal static string TIMING_PrintOK {
            get {
                return ResourceManager.GetString("TIMING.PrintOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a To print its name will appear on Settings Start/Timing/USB connection/Port list of connected devices. The list is updated automatically and is also available through MENU on the screen.
        /// </summary>
        internal static string TIMING_PrintTest1 {
            get {
                return ResourceManager.GetString("TIMING.PrintTest1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a There are no resident printers available. The module resident on the Lane Timing Unit did not identify the resident printer or the printout was not successful..
        /// </summary>
        internal static string TIMING_PrintTest2 {
            get {
                return ResourceManager.GetString("TIMING.PrintTest2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The Blue-tooth desktop printer has not been localized through the requests made by the resident module on the Lane Timing Unit.
        /// </summary>
        internal static string TIMING_PrintTest3 {
            get {
                return ResourceManager.GetString("TIMING.PrintTest3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The USB printer has not been located despite the fact that it is connected to the device and switched on..
        /// </summary>
        internal static string TIMING_PrintTest4 {
            get {
                return ResourceManager.GetString("TIMING.PrintTest4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Protocol.
        /// </summary>
        internal static string TIMING_Protocol {
            get {
                return ResourceManager.GetString("TIMING.Protocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a USB cable connected but USB protocol is not enabled. It is not possible to proceed.
        /// </summary>
        internal static string TIMING_ProtocolNotAvailable1 {
            get {
                return ResourceManager.GetString("TIMING.ProtocolNotAvailable1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The action must be completed by physical disconnect USB cable..
        /// </summary>
        internal static string TIMING_ProtocolNotAvailable2 {
            get {
                return ResourceManager.GetString("TIMING.ProtocolNotAvailable2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Result set.
        /// </summary>
        internal static string TIMING_ProtocolSelection {
            get {
                return ResourceManager.GetString("TIMING.ProtocolSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Select the result protocol to show: - Abs (time expressed in milliseconds) or Net (time expressed into decimal). The protocols are relative to the active race and are deleted when the count start..
        /// </summary>
        internal static string TIMING_ProtocolTip {
            get {
                return ResourceManager.GetString("TIMING.ProtocolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Protocol.
        /// </summary>
        internal static string TIMING_ProtocolTitle {
            get {
                return ResourceManager.GetString("TIMING.ProtocolTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Race management.
        /// </summary>
        internal static string TIMING_RaceControl {
            get {
                return ResourceManager.GetString("TIMING.RaceControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Race Finished.
        /// </summary>
        internal static string TIMING_RaceFinished {
            get {
                return ResourceManager.GetString("TIMING.RaceFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Race is running.
        ///Do you want to end and delete?.
        /// </summary>
        internal static string TIMING_RaceIsRunning {
            get {
                return ResourceManager.GetString("TIMING.RaceIsRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a TaltaniaWT is the software dedicated to the management of swimming races with the electronic timing system TaltaniaWT.
        /// 
        ///TaltaniaWT:
        ///1) Manages race settings,
        ///2) Controls all sensors assigned to the respective lanes,
        ///3) Processes the TaltaniaWT messages for the management and calculation of the results of the race.
        /// 
        ///Software incorporates all the features of TaltaniaWT. 
        ///In addition to managing the race and printing the results, it integrates elements for customize or interface the competition category and specifications for the ensembles, mixed, relays.
        /// </summary>
        internal static string TIMING_RaceisRunning1 {
            get {
                return ResourceManager.GetString("TIMING.RaceisRunning1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The race is running. Is it possible to exit the procedure only by confirming that you wish to stop and delete the race in progress..
        /// </summary>
        internal static string TIMING_RaceisRunning2 {
            get {
                return ResourceManager.GetString("TIMING.RaceisRunning2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a The race is running. In the moment, it not detected the hardware necessary for managing.
        ///Is it possible to exit the procedure only by confirming that you wish to stop and delete the race in progress..
        /// </summary>
        internal static string TIMING_RaceisRunning3 {
            get {
                return ResourceManager.GetString("TIMING.RaceisRunning3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a NO.
        /// </summary>
        internal static string TIMING_RaceisRunningNo {
            get {
                return ResourceManager.GetString("TIMING.RaceisRunningNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a YES.
        /// </summary>
        internal static string TIMING_RaceisRunningYes {
            get {
                return ResourceManager.GetString("TIMING.RaceisRunningYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Sample.
        /// </summary>
        internal static string TIMING_RaceSample {
            get {
                return ResourceManager.GetString("TIMING.RaceSample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Start sent!.
        /// </summary>
        internal static string TIMING_RaceStarted {
            get {
                return ResourceManager.GetString("TIMING.RaceStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a White flag (rearmed).
        /// </summary>
        internal static string TIMING_Rearmed {
            get {
                return ResourceManager.GetString("TIMING.Rearmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Rearm time.
        /// </summary>
        internal static string TIMING_RearmTime {
            get {
                return ResourceManager.GetString("TIMING.RearmTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Refresh port.
        /// </summary>
        internal static string TIMING_RefreshPort {
            get {
                return ResourceManager.GetString("TIMING.RefreshPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Reset sensors.
        /// </summary>
        internal static string TIMING_ResetSensors {
            get {
                return ResourceManager.GetString("TIMING.ResetSensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Result swimmer.
        /// </summary>
        internal static string TIMING_ResultSwimmer {
            get {
                return ResourceManager.GetString("TIMING.ResultSwimmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Revert.
        /// </summary>
        internal static string TIMING_Revert {
            get {
                return ResourceManager.GetString("TIMING.Revert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a the starting Start Block will open with TouchPad IN use..
        /// </summary>
        internal static string TIMING_RP_0 {
            get {
                return ResourceManager.GetString("TIMING.RP_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a the starting Start Block will open with TouchPad NOT in use.
        /// </summary>
        internal static string TIMING_RP_1 {
            get {
                return ResourceManager.GetString("TIMING.RP_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a RP Control.
        /// </summary>
        internal static string TIMING_RP_Button {
            get {
                return ResourceManager.GetString("TIMING.RP_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Report of the scoreboard.
        /// </summary>
        internal static string TIMING_RP_Header {
            get {
                return ResourceManager.GetString("TIMING.RP_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a N/A.
        /// </summary>
        internal static string TIMING_RP_NA {
            get {
                return ResourceManager.GetString("TIMING.RP_NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Not connected.
        /// </summary>
        internal static string TIMING_RP_NC {
            get {
                return ResourceManager.GetString("TIMING.RP_NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Start block.
        /// </summary>
        internal static string TIMING_RP_StartBlock {
            get {
                return ResourceManager.GetString("TIMING.RP_StartBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a State.
        /// </summary>
        internal static string TIMING_RP_State {
            get {
                return ResourceManager.GetString("TIMING.RP_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a TouchPad.
        /// </summary>
        internal static string TIMING_RP_TouchPad {
            get {
                return ResourceManager.GetString("TIMING.RP_TouchPad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a RP Button.
        /// </summary>
        internal static string TIMING_RPButton {
            get {
                return ResourceManager.GetString("TIMING.RPButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a RP Start.
        /// </summary>
        internal static string TIMING_RPStart {
            get {
                return ResourceManager.GetString("TIMING.RPStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a RP TouchPad.
        /// </summary>
        internal static string TIMING_RPTouchPad {
            get {
                return ResourceManager.GetString("TIMING.RPTouchPad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Select backstroke.
        ///.
        /// </summary>
        internal static string TIMING_RTBackstroke {
            get {
                return ResourceManager.GetString("TIMING.RTBackstroke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Saved as false start.
        /// </summary>
        internal static string TIMING_SavedStarted {
            get {
                return ResourceManager.GetString("TIMING.SavedStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Saved as start.
        /// </summary>
        internal static string TIMING_SavedStarted2 {
            get {
                return ResourceManager.GetString("TIMING.SavedStarted2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Saved as TURN.
        /// </summary>
        internal static string TIMING_SavedTurn {
            get {
                return ResourceManager.GetString("TIMING.SavedTurn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Save the Settings.
        /// </summary>
        internal static string TIMING_SaveSettings {
            get {
                return ResourceManager.GetString("TIMING.SaveSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Make the start operation.
        ///.
        /// </summary>
        internal static string TIMING_SaveStart {
            get {
                return ResourceManager.GetString("TIMING.SaveStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a sending Start to lanes.
        /// </summary>
        internal static string TIMING_SaveStart1 {
            get {
                return ResourceManager.GetString("TIMING.SaveStart1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Make the turn operation.
        /// </summary>
        internal static string TIMING_SaveTurn {
            get {
                return ResourceManager.GetString("TIMING.SaveTurn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a sending swim-turn to lanes.
        /// </summary>
        internal static string TIMING_SaveTurn1 {
            get {
                return ResourceManager.GetString("TIMING.SaveTurn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a SD Card.
        /// </summary>
        internal static string TIMING_SDCARD {
            get {
                return ResourceManager.GetString("TIMING.SDCARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a SD card buffer to write.
        /// </summary>
        internal static string TIMING_SDCardBuffer {
            get {
                return ResourceManager.GetString("TIMING.SDCardBuffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Check.
        /// </summary>
        internal static string TIMING_SDCARDCheck {
            get {
                return ResourceManager.GetString("TIMING.SDCARDCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a UnMount.
        /// </summary>
        internal static string TIMING_SDCardClose {
            get {
                return ResourceManager.GetString("TIMING.SDCardClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a MicroSD driver.
        /// </summary>
        internal static string TIMING_SDCardDriver {
            get {
                return ResourceManager.GetString("TIMING.SDCardDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Mount SD card.
        /// </summary>
        internal static string TIMING_SDCardMount {
            get {
                return ResourceManager.GetString("TIMING.SDCardMount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Installed.
        /// </summary>
        internal static string TIMING_SDCardOK {
            get {
                return ResourceManager.GetString("TIMING.SDCardOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Mount.
        /// </summary>
        internal static string TIMING_SDCardOpen {
            get {
                return ResourceManager.GetString("TIMING.SDCardOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Print the last race.
        /// </summary>
        internal static string TIMING_SDCardPrinter {
            get {
                return ResourceManager.GetString("TIMING.SDCardPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Write.
        /// </summary>
        internal static string TIMING_SDCardWrite {
            get {
                return ResourceManager.GetString("TIMING.SDCardWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Search USB device started!.
        /// </summary>
        internal static string TIMING_SearchStarted {
            get {
                return ResourceManager.GetString("TIMING.SearchStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Search USB device stopped!.
        /// </summary>
        internal static string TIMING_SearchStopped {
            get {
                return ResourceManager.GetString("TIMING.SearchStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Semi(s).
        /// </summary>
        internal static string TIMING_Semis {
            get {
                return ResourceManager.GetString("TIMING.Semis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Send correction time.
        /// </summary>
        internal static string TIMING_SendCorrection {
            get {
                return ResourceManager.GetString("TIMING.SendCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a change settings.
        /// </summary>
        internal static string TIMING_SetOptions {
            get {
                return ResourceManager.GetString("TIMING.SetOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Exit.
        /// </summary>
        internal static string TIMING_SETTINGS_CloseForm {
            get {
                return ResourceManager.GetString("TIMING_SETTINGS.CloseForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Settings saved.
        /// </summary>
        internal static string TIMING_SettingsSaved {
            get {
                return ResourceManager.GetString("TIMING.SettingsSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Settings error!.
        /// </summary>
        internal static string TIMING_SettingsSavedErr {
            get {
                return ResourceManager.GetString("TIMING.SettingsSavedErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza uma cadeia de caracteres localizada semelhante a Write Settings.
        /// </summary>
        internal static string TIMING_SettingsSavedTitle {
            get {
                return ResourceManager.GetString("TIMING.SettingsSavedTitle", resourceCulture);
            }
        }
    }
}
