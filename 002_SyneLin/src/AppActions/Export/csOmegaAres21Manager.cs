/*
 * Writes the semicolon-separated list files that an external timing system reads (categories,
 * lengths, records, rounds, styles, titles, races, competitors and start list), then reads that
 * system's results file LSTRSL.TXT back into the race-control grids. The static lists filled while
 * writing are shared state that later steps depend on. The length, round and style lists must
 * exist before the race file is written. The round and start lists must exist before any result
 * line can be matched, and startSystem rebuilds both without writing files when the start list is
 * empty. Each outcome appears as a single item in a status strip that loadSettings hands in, and
 * test methods can write simulated or real results in the same file format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyneLin.DataModel;
using SyneLin.DataModel.Import.Omega;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Timing;
using SyneLin.Timing;
using SyneLin.ViewModel;
using SyneLin.AppActions.Meet;
using DevExpress.XtraEditors;

namespace SyneLin.AppActions.Export
{
    public static class csOmegaAres21Manager
    {
        /// <summary>
        /// Filled by createLongFile from getMeetDistances. createRaceFile looks up each event's
        /// IdLength here by distance and by whether the event is a relay.
        /// </summary>
        private static List<csOmegaLong> OmegaLongList = new List<csOmegaLong>();
        /// <summary>
        /// One entry per event, with a sequential IdRound and the event's internal id as IdEvent.
        /// The race, title and start writers find an event's round id here, so this list must be
        /// rebuilt before they run.
        /// </summary>
        private static List<csOmegaRound> OmegaRoundList = new List<csOmegaRound>();
        /// <summary>
        /// One entry per lane in every heat: a swimmer, or a relay team but not its members. Result
        /// lines are matched against these entries by event order, round, heat index and lane.
        /// </summary>
        public static List<csOmegaHeat> OmegaStartList = new List<csOmegaHeat>();
        /// <summary>
        /// True only after a run that wrote every file without error into the timing folder. The
        /// next call to createOmegaTimingFiles then asks before overwriting.
        /// </summary>
        public static bool filesCreated = false;
        /// <summary>
        /// Chooses the target folder in getFileFullPath. True uses the timing settings' folders and
        /// false uses csExportManager.exportFolder.
        /// </summary>
        public static bool applyTimingFolder = true;
        /// <summary>
        /// Custom events and the style ids they received, rebuilt on each createStyleFile run.
        /// getOmegaStyle checks this list before it falls back to the five fixed styles.
        /// </summary>
        private static List<csOmegaStyle> customEventsList = new List<csOmegaStyle>();

        #region MEET EXPORT METHODS

        /// <summary>
        /// Writes all list files and returns true only when every file was written into the timing
        /// folder. Passing false sends the files to the export folder, and filesCreated then stays
        /// false.
        /// </summary>
        public static bool createOmegaTimingFiles(bool applyTiming = true)
        {
            try
            {
                applyTimingFolder = applyTiming;
                // When files already exist in the timing folder, answering No keeps them and
                // returns true without writing anything.
                if (filesCreated && applyTimingFolder && csAppManager.ShowHideSplash(TranslateResources.Strings.OMEGA_FilesCreated1 +"\n"+ TranslateResources.Strings.OMEGA_FilesCreated2, TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.No) { return true; }

                // Each writer returns an empty string on success or its file name plus a newline
                // on failure. A run where the race and start files fail thus collects
                // "LSTRACE.TXT\nLSTSTART.TXT\n", which lists the failed files one per line in the
                // message.
                string errorCreatingFiles = string.Empty;
                // Order matters: createLongFile fills OmegaLongList and createRoundFile fills
                // OmegaRoundList, and createStyleFile fills customEventsList before createRaceFile
                // reads all three. createTitleFile and createStartFile also need the round list.
                errorCreatingFiles += createCategoryFile();
                errorCreatingFiles += createLongFile();
                errorCreatingFiles += createRecordFile();
                errorCreatingFiles += createRoundFile(true);
                errorCreatingFiles += createStyleFile();
                errorCreatingFiles += createTitleFile();
                errorCreatingFiles += createRaceFile();
                errorCreatingFiles += createConcFile();
                errorCreatingFiles += createStartFile(true);

                // The message appears only when some file failed, so inside it the ternaries
                // always take their error text and error icon.
                if (!string.IsNullOrEmpty(errorCreatingFiles))
                {
                    csAppManager.ShowHideSplash(string.IsNullOrEmpty(errorCreatingFiles) ? TranslateResources.Strings.OMEGA_FilesExported : TranslateResources.Strings.OMEGA_FilesExportedError + "\n"+
                    TranslateResources.Strings.OMEGA_FilesExportedError2 + "\n" + errorCreatingFiles, TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, string.IsNullOrEmpty(errorCreatingFiles) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                }

                // Connected is set even when some files failed. The status strip likewise shows
                // files_creation_ok whenever this point is reached, and the return value is what
                // reports the failures.
                Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                // Example: a clean run with applyTiming false returns false and leaves
                // filesCreated false, so a later run into the timing folder does not ask before
                // overwriting.
                filesCreated = string.IsNullOrEmpty(errorCreatingFiles) && applyTimingFolder;
                setStatusTiming((int)STATUS_TIMING.files_creation_ok);
                return filesCreated;
            }
            catch (Exception ex)
            {
                // Only exceptions escaping this method land here. A writer's own failures arrive
                // as text in errorCreatingFiles instead.
                setStatusTiming((int)STATUS_TIMING.files_creation_err);
                return false;
            }
        }

        /// <summary>
        /// Writes the header and then three gender rows whose codes are M, F and X, each label
        /// coming from the translated resources.
        /// </summary>
        public static string createCategoryFile()
        {
            try
            {
                
                // createLSTFile returns null when the file cannot be opened. The first WriteLine
                // then throws, and the catch reports this file as failed.
                TextWriter categorywriter = createLSTFile("LSTCAT.TXT", false);
                categorywriter.WriteLine("\"" + TranslateResources.Strings.APPLICATION_Male + "\";\"M\"");
                categorywriter.WriteLine("\"" + TranslateResources.Strings.APPLICATION_Female + "\";\"F\"");
                categorywriter.WriteLine("\"" + TranslateResources.Strings.APPLICATION_Mixed + "\";\"X\"");
                categorywriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Returns the file name plus a newline, so createOmegaTimingFiles can append it to
                // its list of failed files.
                return ("LSTCAT.TXT" + "\n");
            }
        }

        /// <summary>
        /// Writes every list file to the export folder instead of the timing folder, then restores
        /// applyTimingFolder so later reads and writes use the timing folder again.
        /// </summary>
        internal static void startOmegaExport()
        {
            try
            {
                // The returned bool is not checked. EXPORT_OmegaOk is shown whenever this call
                // returns, after any error message the call raised itself.
                createOmegaTimingFiles(false);
                csAppManager.ShowHideSplash(TranslateResources.Strings.EXPORT_OmegaOk, TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Without this reset, getFileFullPath would keep pointing at the export folder,
                // and getTimingResults would look for LSTRSL.TXT there.
                applyTimingFolder = true;
            }
            catch (Exception ex)
            {
                applyTimingFolder = true;
                csAppManager.ShowHideSplash(TranslateResources.Strings.EXPORT_OmegaErr, TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Writes the style list. The five fixed styles take ids 0 to 4, the same ids getOmegaStyle
        /// falls back to. Custom individual events follow and then custom relay events, numbered on
        /// from 5: two custom individual events and one custom relay get 5, 6 and 7.
        /// </summary>
        public static string createStyleFile()
        {
            try
            {
                TextWriter stylewriter = createLSTFile("LSTSTYLE.TXT", false);
                // The list is replaced on every run, so the ids kept in memory always match the
                // file just written.
                customEventsList = new List<csOmegaStyle>();
                int iCount = 0;
                // The post-increment writes the current count and then moves to the next id, so
                // the fixed rows get 0, 1, 2, 3 and 4 in this order.
                stylewriter.WriteLine((iCount++).ToString() + ";\"" + TranslateResources.Strings.APPLICATION_Freestyle + "\";\"FR\"");
                stylewriter.WriteLine((iCount++).ToString() + ";\"" + TranslateResources.Strings.APPLICATION_Backstroke + "\";\"BK\"");
                stylewriter.WriteLine((iCount++).ToString() + ";\"" + TranslateResources.Strings.APPLICATION_Breaststroke + "\";\"BR\"");
                stylewriter.WriteLine((iCount++).ToString() + ";\"" + TranslateResources.Strings.APPLICATION_Butterfly + "\";\"BU\"");
                stylewriter.WriteLine((iCount++).ToString() + ";\"" + TranslateResources.Strings.APPLICATION_Medley + "\";\"ME\"");

                // Each custom event is written once and recorded with its eventKey, so
                // getOmegaStyle can return the same id for that event when the race file is
                // written.
                foreach (csMeetBasicEvent _eventItem in Program.MeetManager.TaltaniaMeet.AddedIndividualEvents)
                {
                    int customindex = iCount++;
                    // The abbreviation column joins CustomKeyStroke and CustomKeyInfo with no
                    // separator.
                    stylewriter.WriteLine(customindex.ToString() + ";\"" + _eventItem.EventName + "\";\"" + _eventItem.CustomKeyStroke + _eventItem.CustomKeyInfo + "\"");
                    customEventsList.Add(new csOmegaStyle() { IndexStyle = customindex, EventKey = _eventItem.eventKey, CustomKey = _eventItem.CustomKeyStroke, CustomInfo = _eventItem.CustomKeyInfo });
                }
                foreach (csMeetBasicEvent _eventItem in Program.MeetManager.TaltaniaMeet.AddedRelayEvents)
                {
                    int customindex = iCount++;
                    stylewriter.WriteLine(customindex.ToString() + ";\"" + _eventItem.EventName + "\";\"" + _eventItem.CustomKeyStroke + _eventItem.CustomKeyInfo + "\"");
                    customEventsList.Add(new csOmegaStyle() { IndexStyle = customindex, EventKey = _eventItem.eventKey, CustomKey = _eventItem.CustomKeyStroke, CustomInfo = _eventItem.CustomKeyInfo });
                }

                stylewriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTSTYLE.TXT" + "\n");
            }
        }

        /// <summary>
        /// Selected index 0 stores ONE_SIDE and any other index stores TWO_SIDES. Any exception
        /// stores ONE_SIDE.
        /// </summary>
        internal static void changePads(RadioGroup radioGroupPads)
        {
            try
            {
                // The value is stored on the meet as text, not as the control's index.
                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = radioGroupPads.SelectedIndex == 0 ? "ONE_SIDE" : "TWO_SIDES";
            }
            catch (Exception ex)
            {
                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
            }
        }

        /// <summary>
        /// Writes a fixed table of seven rounds with ids 1 to 7 and an empty sequence column. The
        /// OmegaRoundList entries it builds carry no IdEvent.
        /// </summary>
        public static string createRoundFileOLD()
        {
            try
            {
                TextWriter timingTimerWriter = createLSTFile("LSTROUND.TXT", false);
                OmegaRoundList = new List<csOmegaRound>();
                csOmegaRound roundSession;
                for (int i = 1; i <= 7; i++)
                {
                    roundSession = new csOmegaRound();
                    // The switch is on the text of i, so each case label is the digit of one loop
                    // pass.
                    switch (i.ToString())
                    {
                        case "1":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_Prelims;
                            roundSession.Abrev = "P";
                            roundSession.TaltaniaRound = "PRELIM";
                            break;
                        case "2":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_TimedEvent;
                            roundSession.Abrev = "T";
                            roundSession.TaltaniaRound = "TIMED EVENT";
                            break;
                        case "3":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_Semis;
                            roundSession.Abrev = "S";
                            roundSession.TaltaniaRound = "SEMIS";
                            break;
                        case "4":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_Finals;
                            roundSession.Abrev = "F";
                            roundSession.TaltaniaRound = "FINAL";
                            break;
                        case "5":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_SlowerHeats;
                            roundSession.Abrev = "T";
                            roundSession.TaltaniaRound = "SLOWER HEATS";
                            break;
                        case "6":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_FastHeats;
                            roundSession.Abrev = "T";
                            roundSession.TaltaniaRound = "FASTEST HEAT";
                            break;
                        case "7":
                            roundSession.Title = TranslateResources.Strings.TALTANIA_Swimoff;
                            roundSession.Abrev = "T";
                            roundSession.TaltaniaRound = "SWIM OFF";
                            break;
                    }
                    roundSession.IdRound = i.ToString();
                    OmegaRoundList.Add(roundSession);
                    // Columns are id, title, abbreviation, the title again as round text, and an
                    // empty quoted sequence, in the order of the LSTROUND header.
                    timingTimerWriter.WriteLine(roundSession.IdRound.ToString() + ";\"" + roundSession.Title + "\";\"" + roundSession.Abrev + "\";\"" + roundSession.Title + "\";\"\"");
                }
                timingTimerWriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTROUND.TXT" + "\n");
            }
        }

        /// <summary>
        /// Stores the chosen folder as the timing folder and enables the timing link only when the
        /// dialog returns OK.
        /// </summary>
        public static void browseOmegaFolder(TextEdit textControl, XtraFolderBrowserDialog folderDialog)
        {
            try
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    textControl.Text = folderDialog.SelectedPath;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.Enabled = true;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder = textControl.Text;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                }
                // The folder status is refreshed even after a cancelled dialog, so it reflects
                // whatever folder is already stored.
                setStatusTiming((int)STATUS_TIMING.folder_status);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks a typed path. An existing folder is stored and enables the timing link. A missing
        /// one clears the folder and sets Enabled and Connected to false.
        /// </summary>
        internal static void setOmegaFolder(TextEdit txtFolder)
        {
            try
            {
                // The text box turns LightSalmon while the path does not exist, which gives
                // feedback before anything is saved.
                txtFolder.BackColor = Directory.Exists(txtFolder.Text) ? System.Drawing.Color.White : System.Drawing.Color.LightSalmon;
                if (Directory.Exists(txtFolder.Text))
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.Enabled = true;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder = txtFolder.Text;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                }
                else
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.Enabled = false;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder = string.Empty;
                    Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = false;
                }
                setStatusTiming((int)STATUS_TIMING.folder_status);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds one round per event in day, session and list order. With writeFile false it only
        /// rebuilds OmegaRoundList, which is how startSystem refreshes it after a restart without
        /// touching the timing folder.
        /// </summary>
        public static string createRoundFile(bool writeFile)
        {
            try
            {
                // With writeFile false the writer is null, so every write and the Close below sit
                // behind a writeFile check.
                TextWriter timingTimerWriter = writeFile?createLSTFile("LSTROUND.TXT", false) : null;
                OmegaRoundList = new List<csOmegaRound>();
                
                int iCount = 1;
                foreach (csMeetDays _iDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions _iSess in _iDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent _itemEvent in _iSess.sessionEventList)
                        {
                            csOmegaRound roundSession = new csOmegaRound();
                            // Ids run on across all days and sessions: three events on day one and
                            // two on day two get round ids 1 to 5. The race, title and start
                            // writers find these ids through IdEvent.
                            roundSession.IdRound = (iCount++).ToString();
                            roundSession.IdEvent = _itemEvent.eventIdInternal.ToString();
                            // These checks are independent ifs, so when raceType contains several
                            // keywords the last match wins. For example, "SEMIS" followed later by
                            // "FINAL" ends as FINAL. Title, Abrev and TaltaniaRound stay null when
                            // nothing matches, and the written line then shows an empty title.
                            if (_itemEvent.raceType.Contains("PRELIM"))
                            {
                                roundSession.Title = TranslateResources.Strings.TALTANIA_Prelims;
                                roundSession.Abrev = "P";
                                roundSession.TaltaniaRound = "PRELIM";
                            }
                            if (_itemEvent.raceType.Contains("TIMED EVENT"))
                            {
                                roundSession.Title = TranslateResources.Strings.TALTANIA_TimedEvent;
                                roundSession.Abrev = "T";
                                roundSession.TaltaniaRound = "TIMED EVENT";
                            }
                            if (_itemEvent.raceType.Contains("SEMIS"))
                            { 
                                roundSession.Title = TranslateResources.Strings.TALTANIA_Semis;
                                roundSession.Abrev = "S";
                                roundSession.TaltaniaRound = "SEMIS";
                            }
                            if (_itemEvent.raceType.Contains("FINAL"))
                            { 
                                roundSession.Title = TranslateResources.Strings.TALTANIA_Finals;
                                roundSession.Abrev = "F";
                                roundSession.TaltaniaRound = "FINAL";
                            }
                            if (_itemEvent.raceType.Contains("SLOWER HEATS"))
                            {
                                roundSession.Title = TranslateResources.Strings.TALTANIA_SlowerHeats;
                                roundSession.Abrev = "T";
                                roundSession.TaltaniaRound = "SLOWER HEATS";
                            }
                            if (_itemEvent.raceType.Contains("FASTEST HEAT"))
                            { 
                                roundSession.Title = TranslateResources.Strings.TALTANIA_FastHeats;
                                roundSession.Abrev = "T";
                                roundSession.TaltaniaRound = "FASTEST HEAT";
                            }
                            if (_itemEvent.raceType.Contains("SWIM OFF"))
                            { 
                                roundSession.Title = TranslateResources.Strings.TALTANIA_Swimoff;
                                roundSession.Abrev = "T";
                                roundSession.TaltaniaRound = "SWIM OFF";
                            }
                            string sequence = string.Empty;
                            // The sequence lists heat numbers, each followed by two spaces, so an
                            // event with three heats gives "1  2  3  ". An event with no heats
                            // gives an empty sequence.
                            for (int j = 1; j <= _itemEvent.HeatsList.Count; j++) { sequence += j.ToString() + "  "; }
                            // The entry is kept in the list whether or not a file is written, so
                            // the start list can look up its round.
                            OmegaRoundList.Add(roundSession);
                            if (writeFile)
                            {
                                timingTimerWriter.WriteLine(roundSession.IdRound + ";\"" + roundSession.Title + "\";\"" + roundSession.Abrev + "\";\"" + roundSession.Title + "\";\"" + sequence + "\"");
                            }
                        }
                    }
                }
                // Only a writer that was opened is closed. With writeFile false there is none.
                if (writeFile) { timingTimerWriter.Close(); }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTROUND.TXT" + "\n");
            }
        }

        /// <summary>
        /// Runs the check timer only when the timing link is enabled and AutoCheckResults is set,
        /// and otherwise stops it.
        /// </summary>
        internal static void checkTimerStatus(System.Windows.Forms.Timer timerOmega)
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.Enabled)
                {
                    // The interval is fixed at one second. CheckTime is kept as countdownTime in
                    // checkResultsFile rather than as the timer interval.
                    timerOmega.Enabled = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.AutoCheckResults;
                    timerOmega.Interval = 1000;
                }
                else { timerOmega.Enabled = false; }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns an event's style id as text. A custom event's exact key wins. Otherwise the key
        /// is searched for FR, BK, BR, BU and ME in that order, giving 0 to 4, and the first match
        /// wins. A key with none of these gives an empty string, and so does a null key, through
        /// the catch.
        /// </summary>
        public static string getOmegaStyle(string eventkey)
        {
            try
            {
                // The list is empty until createStyleFile has run in this session, so only the
                // fixed fallbacks apply before that.
                if (customEventsList.Count != 0)
                {
                    csOmegaStyle customStyle = customEventsList.Find(x => x.EventKey.Equals(eventkey));
                    if (customStyle != null) { return customStyle.IndexStyle.ToString(); }
                }
                if (eventkey.Contains("FR")) { return 0.ToString(); }
                if (eventkey.Contains("BK")) { return 1.ToString(); }
                if (eventkey.Contains("BR")) { return 2.ToString(); }
                if (eventkey.Contains("BU")) { return 3.ToString(); }
                if (eventkey.Contains("ME")) { return 4.ToString(); }
                // An empty string here leaves the race file's style column blank for that event.
                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes one race line per event, sorted by eventOrder within each session. The length,
        /// round and custom style lists must already hold this meet's data.
        /// </summary>
        public static string createRaceFile()
        {
            try
            {
                TextWriter timingHeatWriter = createLSTFile("LSTRACE.TXT", false);
                foreach (csMeetDays _iDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions _iSess in _iDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent _itemEvent in _iSess.sessionEventList.OrderBy(x => x.eventOrder))
                        {
                            // The style id must match the row that createStyleFile wrote for this
                            // event.
                            string keyStyle = getOmegaStyle(_itemEvent.eventKey);
                            // Relays look for a length entry whose Relay is not 1, and individual
                            // events look for one whose Relay is 1, each with the same parsed
                            // distance. If nothing matches, Find gives null, reading IdLength
                            // throws, and the whole race file is reported as failed.
                            string idlength = csSwimManager.isRelayEvent(_itemEvent.eventKey) ? OmegaLongList.Find(x => x.Relay != 1 && x.Distance == int.Parse(Program.MeetManager.getDistanceEvent(_itemEvent.eventKey))).IdLength.ToString() :
                                    OmegaLongList.Find(x => x.Relay == 1 && x.Distance == int.Parse(Program.MeetManager.getDistanceEvent(_itemEvent.eventKey))).IdLength.ToString();
                            // The round id comes from the entry that createRoundFile made for this
                            // event's internal id.
                            string round = OmegaRoundList.Find(x => x.IdEvent.Equals(_itemEvent.eventIdInternal.ToString())).IdRound;
                            // The heat column is the number of heats in the event, not a heat
                            // number.
                            string heat = _itemEvent.HeatsList.Count.ToString();
                            string sex = Program.MeetManager.getGenderByEvent(_itemEvent.eventKey);
                            // Date and time use the current culture's short formats.
                            string date = _iSess.dateStart.ToShortDateString();
                            string time = _itemEvent.EventStartTime.ToShortTimeString();
                            
                            // Fields here are joined with " ;", a space before each semicolon, and
                            // the line ends with a trailing " ;". Event 3 in round 2 with 4 heats,
                            // length id 1 and style 0 begins "3 ;2 ;4 ;1 ;0 ;".
                            string lineToWrite = _itemEvent.eventOrder.ToString()+ " ;" + round + " ;" + heat + 
                                                " ;" + idlength + " ;" + keyStyle+ " ;\"" + sex + "\" ;\"" + date 
                                                    + "\" ;\"" + time + "\" ;";
                            timingHeatWriter.WriteLine(lineToWrite);
                        }
                    }
                }
                timingHeatWriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTRACE.TXT" + "\n");
            }
        }

        /// <summary>
        /// Writes one title line per event: event order, round id, the meet name, and two empty
        /// quoted text fields. Unlike the race and start files, events keep their session list
        /// order here.
        /// </summary>
        public static string createTitleFile()
        {
            try
            {
                TextWriter timingTitleWriter = createLSTFile("LSTTITPR.TXT", false);
                foreach (csMeetDays _iDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions _iSess in _iDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent _itemEvent in _iSess.sessionEventList)
                        {
                            // An event missing from OmegaRoundList makes Find return null, and
                            // reading IdRound then fails this file.
                            string round = OmegaRoundList.Find(x => x.IdEvent.Equals(_itemEvent.eventIdInternal.ToString())).IdRound;
                            timingTitleWriter.WriteLine(_itemEvent.eventOrder.ToString() + ";" + round + ";" + "\"" + Program.MeetManager.TaltaniaMeet.meetName + "\"" + ";" + "\"" + "" + "\"" + ";" + "\"" + ""+ "\"");
                        }
                    }
                }
                timingTitleWriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTTITPR.TXT" + "\n");
            }
        }

        /// <summary>
        /// Writes the competitor list club by club: every swimmer first, then the club's relay
        /// teams. Swimmers use their license as both id and bib. Relays use RelayID for both and
        /// put the display name in the last-name column, with an empty first name and birth year.
        /// </summary>
        public static string createConcFile()
        {
            try
            {
                TextWriter athleteWriter = createLSTFile("LSTCONC.TXT", false);
                foreach (csMeetClub _clubItem in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    foreach (csMeetSwimmer _swimmerItem in _clubItem.swimmersList)
                    {
                            // Columns are license twice, family name, given name, birth year, club
                            // license and gender, in the order of the LSTCONC header.
                            athleteWriter.WriteLine(_swimmerItem.swimmerLicense + ";\"" + _swimmerItem.swimmerLicense + "\"" + ";\"" + _swimmerItem.swimmerFamilyName + "\"" + ";\"" + _swimmerItem.swimmerName + "\"" +
                                                    ";\"" + _swimmerItem.swimmerBirthYear.ToString() + "\"" + ";\"" + _clubItem.clubLicense + "\"" + ";\"" + _swimmerItem.swimmerGender + "\"");
                    }
                    foreach (csMeetRelay _relayItem in _clubItem.relaysEntryList)
                    {
                        // A relay takes its gender from EventGender, not from its members.
                        athleteWriter.WriteLine((_relayItem.RelayID) + ";\"" + (_relayItem.RelayID) + "\"" + ";\"" + _relayItem.DisplayRelayName + "\"" + ";\"" + string.Empty + "\"" +
                                                ";\"" + string.Empty + "\"" + ";\"" + _clubItem.clubLicense + "\"" + ";\"" + _relayItem.EventGender + "\"");
                    }
                }
                athleteWriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTCONC.TXT" + "\n");
            }
        }

        /// <summary>
        /// Rebuilds OmegaLongList and writes one row per length. IdLength equals the row's
        /// position, counting from 0.
        /// </summary>
        public static string createLongFile()
        {
            try
            {
                TextWriter timingEventWriter = createLSTFile("LSTLONG.TXT", false);
                // When getMeetDistances fails it returns null. The foreach then throws and this
                // file is reported as failed.
                OmegaLongList = getMeetDistances();
                foreach (csOmegaLong lengthItem in OmegaLongList)
                {
                    timingEventWriter.WriteLine(lengthItem.IdLength.ToString() + ";" + "\"" + lengthItem.Description + "\"" + ";" + lengthItem.Distance.ToString() +
                                                ";" + lengthItem.Relay.ToString());
                }
                timingEventWriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTLONG.TXT" + "\n");
            }
        }

        /// <summary>
        /// Builds the length list: distinct individual distances in ascending order, then distinct
        /// relay distances in ascending order, with ids 0 to n-1 in that order. Individual
        /// distances 100, 50 and 100 plus one relay give 50 as id 0, 100 as id 1 and the relay as
        /// id 2.
        /// </summary>
        private static List<csOmegaLong> getMeetDistances()
        {
            try
            {
                List<csOmegaLong> resultDistances = new List<csOmegaLong>();
                
                foreach (csMeetDays _iDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions _iSess in _iDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent _itemEvent in _iSess.sessionEventList)
                        {
                            // One candidate per event. Relay ends with "y" when the pool length
                            // text is exactly "25y" and "m" otherwise. A relay's description is
                            // members "X" distance per member, and its Relay field holds the
                            // member count; every individual event gets Relay 1.
                            resultDistances.Add(new csOmegaLong() { Distance = int.Parse(Program.MeetManager.getDistanceEvent(_itemEvent.eventKey)),
                                                Description = (csSwimManager.isRelayEvent(_itemEvent.eventKey) ? csSwimManager.getNumbersMemberRelay(_itemEvent.eventKey).ToString() + "X" + csSwimManager.getDistanceByMember(_itemEvent.eventKey).ToString()
                                                : Program.MeetManager.getDistanceEvent(_itemEvent.eventKey)) + (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25y") ? "y":"m"),
                                                Relay = csSwimManager.isRelayEvent(_itemEvent.eventKey) ? csSwimManager.getNumbersMemberRelay(_itemEvent.eventKey) : 1 });
                        }
                    }
                }

                // Relay == 1 marks individual events. Distinct keeps one entry per distance.
                List<int> distanceList = resultDistances.Where(x=>x.Relay == 1).Select(x => x.Distance).Distinct().ToList();
                distanceList.Sort();
                List<csOmegaLong> orderedDistances = new List<csOmegaLong>();
                foreach (int distance in distanceList)
                {
                    // For a repeated distance, the first event in day and session order supplies
                    // the description.
                    csOmegaLong item = resultDistances.Find(x=>x.Relay == 1 && x.Distance == distance);
                    if (item != null)
                    {
                        orderedDistances.Add(item);
                    }
                }

                addDefaultPoolLength(distanceList);
                // Relay lengths are collected the same way and placed after all individual
                // lengths, so their ids follow the individual ids.
                distanceList = resultDistances.Where(x => x.Relay != 1).Select(x => x.Distance).Distinct().ToList();
                distanceList.Sort();
                foreach (int distance in distanceList)
                {
                    csOmegaLong item = resultDistances.Find(x => x.Relay != 1 && x.Distance == distance);
                    if (item != null)
                    {
                        orderedDistances.Add(item);
                    }
                }

                // Ids are given only after both groups are in order, so they always run from 0
                // with no gaps.
                int index = 0;
                foreach (csOmegaLong itemLong in orderedDistances)
                {
                    itemLong.IdLength = index;
                    index++;
                }

                return orderedDistances;
            }
            catch (Exception ex)
            {
                // Null here makes createLongFile report LSTLONG.TXT as failed.
                return null;
            }
        }

        /// <summary>
        /// Adds the pool length to the given list in place when it is missing, and sorts the list
        /// again.
        /// </summary>
        private static void addDefaultPoolLength(List<int> distanceList)
        {
            try
            {
                // Any pool length text starting with "25" counts as 25. Every other value counts
                // as 50.
                int defaultDistance = Program.MeetManager.TaltaniaMeet.meetpoolLength.StartsWith("25") ? 25 : 50;
                if (!distanceList.Contains(defaultDistance)) { distanceList.Add(defaultDistance); }
                distanceList.Sort();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes only the header line, so the record file never holds records.
        /// </summary>
        public static string createRecordFile()
        {
            try
            {
                TextWriter timingRecordWriter = createLSTFile("LSTREC.TXT", false);
                timingRecordWriter.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTREC.TXT" + "\n");
            }
        }

        /// <summary>
        /// Writes the start list and rebuilds OmegaStartList. Events are sorted by eventOrder
        /// within each session, and heats run from the highest HeatNumber down. With writeFile
        /// false only the list is rebuilt, which startSystem relies on.
        /// </summary>
        public static string createStartFile(bool writeFile)
        {
            try
            {
                // With writeFile false no file is opened, and every write below is also guarded by
                // writeFile.
                TextWriter timingStartWriter = writeFile ? createLSTFile("LSTSTART.TXT", false) : null;
                OmegaStartList = new List<csOmegaHeat>();
                foreach (csMeetDays _iDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions _iSess in _iDay.daySessionList)
                    {
                        // Sorting by eventOrder matches the event column written into the race
                        // file.
                        foreach (csMeetBasicEvent _itemEvent in _iSess.sessionEventList.OrderBy(x => x.eventOrder))
                        {
                            // The written heat index counts down from Count - 1 to 0 as the heats
                            // are taken in descending order. Heats numbered 1, 2 and 3 get 2, 1
                            // and 0, so the index is each heat's zero-based position in ascending
                            // order.
                            int iHeats = _itemEvent.HeatsList.Count;
                            // Result lines carry this index, not HeatNumber. RealHeatNumber keeps
                            // the meet's own number so results can be matched to the running heat.
                            foreach (csMeetHeats _itemHeat in _itemEvent.HeatsList.OrderByDescending(x=>x.HeatNumber))
                            {
                                iHeats--;
                                foreach (csMeetSwimmerEvent _heatItem in _itemHeat.SwimmersHeatList)
                                {
                                    string round = OmegaRoundList.Find(x => x.IdEvent.Equals(_itemEvent.eventIdInternal.ToString())).IdRound;
                                    if (writeFile)
                                    {
                                        // The relay column is "0" for the lane's own row. The bib
                                        // is RelayID for relay events and the swimmer's license
                                        // otherwise.
                                        timingStartWriter.WriteLine(_itemEvent.eventOrder.ToString() + ";" + round + ";" + iHeats.ToString() + ";" + _heatItem.SwimmerLaneNumber.ToString() +
                                            ";" + "0" + ";" + ( csSwimManager.isRelayEvent(_itemEvent.eventKey) ? _heatItem.RelayID: _heatItem.SwimmerEntered.swimmerLicense));
                                    }
                                    // Relay members follow on extra rows with the same event,
                                    // round, heat and lane, and relay orders 1, 2 and onwards. A
                                    // team of four gives four such rows.
                                    if (csSwimManager.isRelayEvent(_itemEvent.eventKey) && writeFile)
                                    {
                                        int iOrder = 0;
                                        foreach (csMeetSwimmer _relayItem in _heatItem.RelayMembersList)
                                        {
                                            iOrder++;
                                            timingStartWriter.WriteLine(_itemEvent.eventOrder.ToString() + ";" + round + ";" + iHeats.ToString() + ";" + _heatItem.SwimmerLaneNumber.ToString() +
                                            ";" + iOrder.ToString() + ";" + _relayItem.swimmerLicense);
                                        }
                                    }
                                    // The list gets one entry per lane, not per relay member, and
                                    // is filled even when no file is written.
                                    OmegaStartList.Add(new csOmegaHeat() { EventKey = _itemEvent.eventKey, EventRound = _itemEvent.raceType,
                                        InternalID = _itemEvent.eventIdInternal,  EventIndex = _itemEvent.eventOrder,
                                        RealHeatNumber = _itemHeat.HeatNumber, Round=round,
                                        HeatNumber = iHeats, LaneNumber = _heatItem.SwimmerLaneNumber,
                                        LicenseId = csSwimManager.isRelayEvent(_itemEvent.eventKey) ? _heatItem.RelayID : _heatItem.SwimmerEntered.swimmerLicense });
                                }
                            }
                        }
                    }
                }
                // Only a writer that was opened is closed. With writeFile false there is none.
                if (writeFile) { timingStartWriter.Close(); }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ("LSTSTART.TXT" + "\n");
            }
        }

        #endregion

        #region GENERAL METHODS

        /// <summary>
        /// Opens a list file in the folder chosen by getFileFullPath, overwriting it unless append
        /// is true, and writes its header first. The caller owns the writer and must close it. On
        /// failure it returns null, so the caller's first write throws into the caller's own catch.
        /// </summary>
        private static TextWriter createLSTFile(string fileName, bool append = false)
        {
            try
            {
                // Encoding.Default is also used when the results file is written and read, so all
                // of these files share one encoding.
                StreamWriter textWriter = new StreamWriter(getFileFullPath(fileName), append, Encoding.Default);
                //get HEADER
                textWriter.WriteLine(getHeader(fileName));
                // The header is already written, so callers add data rows only.
                return textWriter;
            }
            catch (Exception ex)
            {
                // Null signals failure to the caller through the exception its next write raises.
                return null;
            }
        }

        /// <summary>
        /// Returns each file's column header line. An unknown name gives an empty string, which
        /// still writes an empty first line.
        /// </summary>
        private static string getHeader(string fileName)
        {
            try
            {
                switch (fileName)
                {
                    case "LSTCAT.TXT":
                        return "Category;AbrevCat";
                    case "LSTLONG.TXT":
                        return "idLength;Longueur;Mlongueur;Relais";
                    case "LSTRACE.TXT":
                        return "event;round;nbHeat;idLen;idStyle;abCat;date;time";
                    case "LSTSTYLE.TXT":
                        return "idStyle;Style;StyleAbrev";
                    case "LSTROUND.TXT":
                        return "idRound;TITLE;RoundAbrev;roundtext;sequence";
                    case "LSTTITPR.TXT":
                        return "event;round;text";
                    case "LSTSTART.TXT":
                        return "event;round;heat;lane;relais;idBib";
                    case "LSTREC.TXT":
                        return "idLen;idStyle;idRec;abCat;time;name;date;place";
                    case "LSTCONC.TXT":
                        return "id;bib;lastname;firstname;birthyear;abNat;abCat";
                    //RESULTS
                    case "LSTRSL.TXT":
                        return "event;round;heat;lap;lane;idStatus;rank;time;result;mod;btime;bresult;bmod;dtime;dresult;dmod";
                    // getTimingResults skips the first line of LSTRSL.TXT, so the results file
                    // must always start with the LSTRSL header.
                    default:
                        return string.Empty;
                }
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the full path as folder plus a backslash plus the file name. exportMode is only
        /// looked at when applyTimingFolder is true.
        /// </summary>
        private static string getFileFullPath(string fileName, bool exportMode = false)
        {
            try
            {
                // Example: applyTimingFolder true with exportMode false uses TimingFolder.
                // exportMode true uses DataFolder. applyTimingFolder false always uses
                // csExportManager.exportFolder.
                return (applyTimingFolder ? (exportMode? Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.DataFolder: Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder) : csExportManager.exportFolder) + "\\" + fileName;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        
        #endregion

        #region TIMING RESULTS METHODS

        /// <summary>
        /// Rebuilds the round and start lists in memory without writing files, so result lines can
        /// be matched after a restart. Any failure is shown in a message box.
        /// </summary>
        internal static void startSystem()
        {
            try
            {
                // Lane units are reset before the start list is rebuilt.
                csTimingProtocolManager.setDefaultLaneUnits();
                string errorCreatingFiles = string.Empty;
                // Rounds come first because every start entry looks up its round id in
                // OmegaRoundList.
                errorCreatingFiles += createRoundFile(false);
                errorCreatingFiles += createStartFile(false);
                if (!string.IsNullOrEmpty(errorCreatingFiles))
                {
                    csAppManager.Show(TranslateResources.Strings.OMEGA_FilesExportedError + "\n" +
                    TranslateResources.Strings.OMEGA_FilesExportedError2 + "\n" + errorCreatingFiles,
                        TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads LSTRSL.TXT from the timing folder, keeps the lines that belong to the running
        /// heat, and feeds their times into the race-control display. It then saves the running
        /// heat. allResults widens the list of start entries searched.
        /// </summary>
        internal static void getTimingResults(bool allResults = false)
        {
            try
            { 
                csScreenLoadManager.loadSplashScreen(4);
                // An empty start list means no files were made in this session, so it is rebuilt
                // from the meet first.
                if (OmegaStartList.Count == 0) { startSystem(); }
                csRaceControlManager.TimingChrono.setLaneUnitLapExpectedList();
                // Without allResults, only the running heat's entries are searched, matched by
                // event key, real heat number and internal id. processResultLine also compares
                // each line with the running heat, so even with allResults only that heat's lines
                // are collected.
                List<csOmegaHeat> heatList = allResults ? OmegaStartList : OmegaStartList.FindAll(x => x.EventKey.Equals(csRaceControlManager.runningHeat.HeatEvent.eventKey) &&
                                                x.RealHeatNumber == csRaceControlManager.runningHeat.HeatNumber && x.InternalID == csRaceControlManager.runningHeat.HeatEvent.eventIdInternal).ToList();
                // Clears the lap and lane-unit lists of the start entries being searched before
                // this read.
                clearOmegaHeatList(heatList);
                List<csOmegaHeat> omegaBoundHeatList = new List<csOmegaHeat>();
                // exportMode false points the path at TimingFolder, or at the export folder when
                // applyTimingFolder is false.
                using (StreamReader textReader = new StreamReader(getFileFullPath("LSTRSL.TXT", false), Encoding.Default))
                {
                    string line = string.Empty;
                    int iLine = 0;
                    while ((line = textReader.ReadLine()) != null)
                    {
                        if (iLine == 0) { iLine++; continue; }
                        // Matching lines are collected in omegaBoundHeatList as new entries that
                        // carry the line's times.
                        processResultLine(line, omegaBoundHeatList,heatList);
                        iLine++;
                    }
                }
                if (omegaBoundHeatList.Count != 0)
                {
                    // The race-control group is reset only when at least one line matched, so a
                    // read that finds nothing leaves the display as it was.
                    csRaceControlManager.TimingChrono.initRaceControlGroup(true);
                    foreach (csOmegaHeat _heatItem in omegaBoundHeatList)
                    {
                        // Each line gives up to three timed laps. The touchpad columns go in as
                        // sensor 1, the button columns as sensor 2 and the third group as sensor
                        // 0. saveTimedLap skips any group whose milliseconds field is empty.
                        saveTimedLap(_heatItem.TPtimeMS, _heatItem.TPtimeDisplay, _heatItem.Lap, 1, _heatItem.LaneNumber.ToString(), _heatItem);
                        saveTimedLap(_heatItem.BTtimeMS, _heatItem.BTtimeDisplay, _heatItem.Lap, 2, _heatItem.LaneNumber.ToString(), _heatItem);
                        saveTimedLap(_heatItem.RPtimeMS, _heatItem.RPtimeDisplay, _heatItem.Lap, 0, _heatItem.LaneNumber.ToString(), _heatItem);
                    }
                    bool isHeatRunning = true;
                    csResultsManager.saveRunningHeat(csRaceControlManager.runningTree, ref isHeatRunning);
                }
                // Without a matching line the status reads heat not found, even when the file was
                // read without error.
                setStatusTiming(omegaBoundHeatList.Count != 0 ? (int)STATUS_TIMING.results_updated_ok: (int)STATUS_TIMING.results_heat_not_found);
                csScreenLoadManager.Hide();
            }
            catch (Exception ex)
            {
                // Any exception hides the splash screen and shows the update error status, and
                // nothing is saved.
                csScreenLoadManager.Hide();
                setStatusTiming((int)STATUS_TIMING.results_updated_err);
            }
        }

        /// <summary>
        /// Parses one result line and, when it belongs to the running heat, adds a new entry with
        /// its times and the matched start entry's identity. A line with fewer than 16 fields
        /// throws on indexing and is ignored through the catch.
        /// </summary>
        private static void processResultLine(string line, List<csOmegaHeat> resultsFileList, List<csOmegaHeat> omegaHeatList)
        {
            try
            {
                line = line.Trim();
                // Quotes are removed, so an empty quoted field becomes an empty string.
                // saveTimedLap then treats it as no time.
                line = line.Replace("\"",string.Empty);
                // Field order follows the LSTRSL header: event, round, heat index, lap, lane,
                // status, rank, then three groups of milliseconds, display text and mod.
                string[] pos = line.Split(';');
                string eventNumber = pos[0].Trim();
                string round = pos[1].Trim();
                string heatNumber = pos[2].Trim();
                string lap = pos[3].Trim();
                string lane = pos[4].Trim();
                string idStatus = pos[5].Trim();
                string rank = pos[6].Trim();
                string TPtimeMS = pos[7].Trim();
                string TPtimeDisplay = pos[8].Trim();
                string TPmod = pos[9].Trim();
                string BTtimeMS = pos[10].Trim();
                string BTtimeDisplay = pos[11].Trim();
                string BTmod = pos[12].Trim();
                string RPtimeMS = pos[13].Trim();
                string RPtimeDisplay = pos[14].Trim();
                string RPmod = pos[15].Trim();
                // All text comparisons are exact, so "04" does not match lane 4. The heat field
                // must be the zero-based index from the start list, while the running heat is
                // compared by its real heat number.
                csOmegaHeat omegaItem = omegaHeatList.Find(x => (x.HeatNumber.ToString().Equals(heatNumber) && x.EventIndex.ToString().Equals(eventNumber) && x.Round.Equals(round) && x.RealHeatNumber == csRaceControlManager.runningHeat.HeatNumber
                            && x.EventKey.Equals(csRaceControlManager.runningHeat.HeatEvent.eventKey) && x.InternalID == csRaceControlManager.runningHeat.HeatEvent.eventIdInternal && x.LaneNumber.ToString().Equals(lane)));
                // A line with no match adds nothing, which is how lines of other heats drop out.
                if (omegaItem != null)
                {
                    resultsFileList.Add(new csOmegaHeat()
                    {
                        IdStatus = idStatus, Rank = rank, TPtimeMS = TPtimeMS, TPtimeDisplay = TPtimeDisplay, TPmod = TPmod,
                        BTtimeMS = BTtimeMS, BTtimeDisplay = BTtimeDisplay, BTmod = BTmod,
                        RPtimeMS = RPtimeMS, RPtimeDisplay = RPtimeDisplay, RPmod = RPmod,
                        Lap = lap,
                        EventIndex = omegaItem.EventIndex, EventRound = omegaItem.EventRound, HeatNumber = omegaItem.HeatNumber, LicenseId = omegaItem.LicenseId, LaneNumber = omegaItem.LaneNumber,
                        RealHeatNumber = omegaItem.RealHeatNumber, EventKey = omegaItem.EventKey, InternalID = omegaItem.InternalID, Round = omegaItem.Round
                    });
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Empties each entry's lap and lane-unit lists before results are read again.
        /// </summary>
        private static void clearOmegaHeatList(List<csOmegaHeat> omegaHeatList)
        {
            try
            {
                foreach (csOmegaHeat _heatItem in omegaHeatList)
                {
                    _heatItem.LapList.Clear();
                    _heatItem.LaneUnits.Clear();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Turns one time group of a result line into a timed lap for its lane. It formats the
        /// display text, keeps a clone in the entry's lap list, and passes the lap on to the pool
        /// picture, lap list, grid and sensor tree of race control.
        /// </summary>
        private static void saveTimedLap(string millliSeconds,string displayTime, string lap, int sensorPressed, string lane, csOmegaHeat omegaHeat)
        {
            try
            {
                csTimingLap stopWatch = new csTimingLap();
                // An empty milliseconds field means the system sent no time for this sensor, so
                // nothing is recorded.
                if (string.IsNullOrEmpty(millliSeconds)) { return; }
                // The match is on the unpadded lane text. The lap carries the start-side id of
                // the lane unit, as that unit's expected laps do, so the lap lists take its time.
                csLaneUnit _gridLaneUnit = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(lane));
                stopWatch.IDLaneUnit = _gridLaneUnit?.IdStartSide;
                stopWatch.DisplayTimeVideoWall = displayTime;
                stopWatch.DisplayTime = displayTime;
                stopWatch.LapCaption = lap;

                double dblMilli = 0;
                // Text that is not a number is read as 0 milliseconds.
                stopWatch.LapProcessedMilliseconds = double.TryParse(millliSeconds, out dblMilli) ? double.Parse(millliSeconds): 0;
                stopWatch.Sensor = sensorPressed;
                stopWatch.RealLapTime = TimeSpan.FromMilliseconds(stopWatch.LapProcessedMilliseconds);
                stopWatch.MilliSecondsReceived = (double)stopWatch.LapProcessedMilliseconds;
                string LapTimeHours = stopWatch.RealLapTime.Hours.ToString().PadLeft(2, '0');
                string LapTimeMinutes = stopWatch.RealLapTime.Minutes.ToString().PadLeft(2, '0');
                string LapTimeSeconds = stopWatch.RealLapTime.Seconds.ToString().PadLeft(2, '0');
                // Only hundredths are kept: 430 ms gives "43" and 5 ms gives "00".
                string LapTimeMilli = (stopWatch.RealLapTime.Milliseconds / 10).ToString().PadLeft(2, '0');
                // Hours and minutes are dropped when they are zero. 65430 ms gives "01:05.43" here
                // and "00:01:05.43" on the video wall, and 30350 ms gives "30.35".
                stopWatch.DisplayTime = (LapTimeHours.Equals("00") ? string.Empty : LapTimeHours + ":") +
                                            (LapTimeMinutes.Equals("00") ? string.Empty : LapTimeMinutes + ":") +
                                            LapTimeSeconds + "." + LapTimeMilli;
                stopWatch.DisplayTimeVideoWall = LapTimeHours + ":" + LapTimeMinutes + ":" + LapTimeSeconds + "." + LapTimeMilli;
                // The clone goes to the lap lists and the grid. The original is added to the lane
                // unit's AllSensorsList.
                csTimingLap newWatch = csRaceControlManager.cloneTimingLap(stopWatch);

                // Without a lane unit for this lane, the lap is built but never stored or shown.
                if (_gridLaneUnit != null)
                {
                    omegaHeat.LaneUnits.Add(_gridLaneUnit);
                    omegaHeat.LapList.Add(newWatch);
                    csRaceControlManager.TimingChrono.displayLapPoolPicture(stopWatch, _gridLaneUnit, false);
                    csRaceControlManager.TimingChrono.setLapTimeInLapList(stopWatch, _gridLaneUnit, newWatch, false);
                    // The result status is passed on as VALID or DSQ from the line's status field.
                    csRaceControlManager.TimingChrono.updateRaceControlGrid(stopWatch, _gridLaneUnit, false, newWatch, false,true, getOmegaRaceStatus(omegaHeat.IdStatus));
                    _gridLaneUnit.AllSensorsList.Add(stopWatch);
                    csRaceControlManager.TimingChrono.addSensorTime(csRaceControlManager.treeLaneUnits, newWatch, _gridLaneUnit, imageList);

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maps a status field to a result status: "0" gives VALID and any other value gives DSQ.
        /// exportResults writes "0" for VALID and "128" for anything else, so a round trip keeps
        /// the two apart.
        /// </summary>
        private static string getOmegaRaceStatus(string idStatus)
        {
            try
            {
                // An empty status also gives DSQ.
                return idStatus == "0" ? "VALID" : "DSQ";
            }
            catch (Exception ex)
            {
                return "VALID";
            }
        }

        #endregion

        #region TEST TIMING METHODS

        /// <summary>
        /// Created on first use and reused after that, so the simulator keeps its state between
        /// openings.
        /// </summary>
        public static Forms.frmOmegaAux simulatorForm = null;

        /// <summary>
        /// Builds the simulator form once, then reloads and shows it on every call.
        /// </summary>
        internal static void openSimulator()
        {
            try
            {
                if (simulatorForm == null) { simulatorForm = new Forms.frmOmegaAux(); }
                simulatorForm.loadForm();
                simulatorForm.Show();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes simulated results for one heat into LSTRSL.TXT at the current path, appending
        /// when the file exists. Every lane of the heat gets a row for every lap the event defines.
        /// </summary>
        internal static void simulateResults(csMeetHeats paramHeat)
        {
            try
            {
                if (OmegaStartList.Count==0) {startSystem();}
                List<csOmegaHeat> heatList = OmegaStartList.FindAll(x => x.EventKey.Equals(paramHeat.HeatEvent.eventKey) &&
                    x.RealHeatNumber == paramHeat.HeatNumber && x.InternalID == paramHeat.HeatEvent.eventIdInternal).ToList();
                // A new file gets the header first. An existing file only receives more rows.
                bool append = File.Exists(getFileFullPath("LSTRSL.TXT"));
                TextWriter resultWriter = new StreamWriter(getFileFullPath("LSTRSL.TXT"), append, Encoding.Default);
                //WRITE RESULTS
                if (!append) { resultWriter.WriteLine(getHeader("LSTRSL.TXT")); }
                List<string> eventLaps = new List<string>();
                eventLaps = Program.MeetManager.getLapsEvent(paramHeat.HeatEvent.eventKey);
                if (eventLaps == null) { return; }
                // Each lap adds 30250 ms to the base time.
                int milliBase = 30250;
                int milliTap = 0;
                foreach (string itemLap in eventLaps)
                {
                    int iPos = 0;
                    // milliTap grows with every lap: 30250 for the first lap, 60500 for the
                    // second.
                    milliTap = milliTap + milliBase;
                    foreach (csOmegaHeat omegaItem in heatList)
                    {
                        iPos++;
                        // Each lane adds 100 ms per position and the button time adds 250 more.
                        // Lap 1 at position 1 gives 30350 and 30600, and lap 2 at position 2 gives
                        // 60700 and 60950.
                        int milliSwmr = milliTap + (100 * iPos);
                        int milliBT = milliSwmr + 250;
                        // The fifth lane in the list gets status 128, and rank equals the lane's
                        // position in the list. The third time group is written as empty fields.
                        resultWriter.WriteLine(omegaItem.EventIndex.ToString() + ";" + omegaItem.Round + ";" + omegaItem.HeatNumber.ToString() + ";" + itemLap + ";" + omegaItem.LaneNumber.ToString() + ";" +
                                               (iPos == 5 ? "128" : "0") + ";" + iPos.ToString() + ";" + milliSwmr.ToString() + ";" + csResultsManager.convertTimeFromMilliseconds(milliSwmr) +
                                               ";\"\";" + milliBT.ToString() + ";" + csResultsManager.convertTimeFromMilliseconds(milliBT) + ";\"\";\"\";\"\";\"\";");
                    }
                }
                XtraMessageBox.Show("RESULTS SAVED");
                resultWriter.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes this heat's recorded lap times as LSTRSL.TXT lines into DataFolder, or into the
        /// export folder when applyTimingFolder is false. It returns false when the export folder
        /// check fails, the event has no laps, or anything throws.
        /// </summary>
        internal static bool exportResults(csMeetHeats paramHeat)
        {
            try
            {
                // Nothing is written unless csExportManager accepts the export folder.
                if (!csExportManager.checkOmegaExportFolder())
                {
                    csAppManager.Show(TranslateResources.Strings.OMEGA_FolderNO, TranslateResources.Strings.APPLICATION_TaltaniaMeet,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (OmegaStartList.Count == 0) { startSystem(); }
                List<csOmegaHeat> heatList = OmegaStartList.FindAll(x => x.EventKey.Equals(paramHeat.HeatEvent.eventKey) &&
                    x.RealHeatNumber == paramHeat.HeatNumber && x.InternalID == paramHeat.HeatEvent.eventIdInternal).ToList();
                // exportMode true selects DataFolder, so these rows do not go into the file that
                // getTimingResults reads from TimingFolder.
                bool append = File.Exists(getFileFullPath("LSTRSL.TXT",true));
                TextWriter resultWriter = new StreamWriter(getFileFullPath("LSTRSL.TXT", true), append, Encoding.Default);
                //WRITE RESULTS
                if (!append) { resultWriter.WriteLine(getHeader("LSTRSL.TXT")); }
                List<string> eventLaps = new List<string>();
                eventLaps = Program.MeetManager.getLapsEvent(paramHeat.HeatEvent.eventKey);
                if (eventLaps == null) { return false; }
                // The outer loop runs over lanes and the inner loop over laps, so all laps of one
                // lane are written before the next lane.
                foreach (csOmegaHeat _omegaHeatItem in heatList)
                {
                    foreach (string itemLap in eventLaps)
                    {
                        // A start entry whose lane has no swimmer in the given heat writes no
                        // rows.
                        csMeetSwimmerEvent realSwimmerEvent = paramHeat.SwimmersHeatList.Find(x => x.SwimmerLaneNumber == _omegaHeatItem.LaneNumber);

                        if (realSwimmerEvent != null)
                        {
                            // While connected, times come from the lane unit's sensor lists. A
                            // touchpad lap not found there (unconnected, or a heat typed by hand)
                            // comes from the heat's stored lap list; unconnected, the button and
                            // third columns are left empty.
                            int realLapTP = Program.MeetManager.TaltaniaMeet.TimingSettings.Connected ? getLapTime(realSwimmerEvent.LaneUnitTimingSys.TouchPadLapList, itemLap) : int.MinValue;
                            if (realLapTP == int.MinValue) { realLapTP = getLapTime(null, itemLap, realSwimmerEvent.LapTimesList); }
                            int realLapBT = Program.MeetManager.TaltaniaMeet.TimingSettings.Connected ? getLapTime(realSwimmerEvent.LaneUnitTimingSys.ButtonLapList, itemLap) : int.MinValue;
                            int realLapRP = Program.MeetManager.TaltaniaMeet.TimingSettings.Connected ? getLapTime(realSwimmerEvent.LaneUnitTimingSys.RelayPadLapList, itemLap) : int.MinValue;
                            // The status is "0" for VALID and "128" for anything else. The heat
                            // index and round are the ones the start list wrote, so the file uses
                            // the same keys as the timing system's own results.
                            resultWriter.WriteLine(_omegaHeatItem.EventIndex.ToString() + ";" + _omegaHeatItem.Round + ";" + _omegaHeatItem.HeatNumber.ToString() + ";" + itemLap + ";" + _omegaHeatItem.LaneNumber.ToString() + ";" +
                                         (realSwimmerEvent.ResultStatus.Equals("VALID") ? "0" : "128")
                                         + ";" + realSwimmerEvent.RankHeat.ToString() + ";" //TIME FIELDS
                                         + getFileLineTime(realLapTP)
                                         + getFileLineTime(realLapBT)
                                         + getFileLineTime(realLapRP));
                        }
                    }
                }
                resultWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a lap's time in milliseconds, or int.MinValue when the lap is not found. Without
        /// lapList it searches the sensor laps by LapCaption; with lapList it searches stored laps
        /// by Lap and ignores the sensor list.
        /// </summary>
        private static int getLapTime(List<csTimingLap> sensorlapList, string lap, List<csLaps> lapList = null)
        {
            try
            {
                if (lapList == null)
                {
                    // LapProcessedMilliseconds is cast to int, so any fraction of a millisecond is
                    // dropped.
                    return (int)(sensorlapList.Find(x => x.LapCaption.Equals(lap)) != null ? ((csTimingLap)sensorlapList.Find(x => x.LapCaption.Equals(lap))).LapProcessedMilliseconds : int.MinValue);
                }
                else
                {
                    // A null sensor list is fine on this branch, because only lapList is read.
                    return lapList.Find(x => x.Lap.Equals(lap)) != null ? lapList.Find(x => x.Lap.Equals(lap)).TimeMilliSeconds : int.MinValue;
                }
            }
            catch (Exception ex)
            {
                return int.MinValue;
            }
        }

        /// <summary>
        /// Turns a time into three result fields: milliseconds, formatted time and an empty mod,
        /// each ending with ";". int.MinValue gives three empty quoted fields, so every exported
        /// row has the same number of columns.
        /// </summary>
        private static string getFileLineTime(int time)
        {
            try
            {
                // Example: 30350 gives "30350;", then the formatted time and ";", then "\"\";".
                return (time == int.MinValue ? "\"\"" : time.ToString()) + ";" + (time == int.MinValue ? "\"\"" : csResultsManager.convertTimeFromMilliseconds(time)) + ";\"\";";
            }
            catch (Exception ex)
            {
                return "\"\";\"\";\"\";";
            }
        }

        #endregion

        #region SYSTEM METHODS

        /// <summary>
        /// Stores the interval typed for result checks. Text that is not a number restores the
        /// default setting instead.
        /// </summary>
        internal static void changeCheckTime(string checkTime)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime = int.Parse(checkTime);
            }
            catch (Exception ex)
            {
                // The fallback is the application's saved default check time.
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime = Properties.Settings.Default.OMEGA_A21_CHECKTIME;
            }
        }

        /// <summary>
        /// Turns automatic result checks on or off, stores the interval, and enables the interval
        /// box to match.
        /// </summary>
        internal static void changeAutoCheck(bool value,TextEdit txtTimeCheck,Timer timerOmega)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.AutoCheckResults = value;
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime = int.Parse(txtTimeCheck.Text);
                txtTimeCheck.Enabled = value;
                txtTimeCheck.BackColor = txtTimeCheck.Enabled ? System.Drawing.Color.White : System.Drawing.Color.Silver;
                if (timerOmega != null)
                {
                    timerOmega.Enabled = value;
                    setStatusTiming(value ? (int)STATUS_TIMING.auto_enabled : (int)STATUS_TIMING.auto_disabled);
                    // The countdown restarts at the full interval, so the first check after
                    // enabling waits the whole time.
                    countdownTime = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime;
                }
            }
            catch (Exception ex)
            {
                // A number that cannot be parsed leaves auto-check off, and the text box and timer
                // are not changed.
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.AutoCheckResults = false;
            }
        }

        /// <summary>
        /// Fills the timing settings controls and keeps the status strip and image list for
        /// setStatusTiming. It must run before any status is set, or setStatusTiming throws on the
        /// null strip and shows nothing.
        /// </summary>
        internal static void loadSettings(TextEdit txtFolder, TextEdit txtTimeCheck, CheckEdit checkOmegaFolder, StatusStrip pstatusTiming, DevExpress.Utils.ImageCollection pimageList)
        {
            try
            {
                // These two fields are set only here.
                statusTiming = pstatusTiming;
                imageList = pimageList;
                // A stored folder that no longer exists is cleared both in the text box and in the
                // settings, and the link is disabled.
                txtFolder.Text = Directory.Exists(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder) ? Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder : string.Empty;
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder = Directory.Exists(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder) ? Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder : string.Empty;
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.Enabled = Directory.Exists(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder);
                checkOmegaFolder.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.AutoCheckResults;
                txtTimeCheck.Text = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime.ToString();
                txtTimeCheck.Enabled = checkOmegaFolder.Checked;
                txtTimeCheck.BackColor = txtTimeCheck.Enabled ? System.Drawing.Color.White : System.Drawing.Color.Silver;
                setStatusTiming((int)STATUS_TIMING.folder_status);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the folder, auto-check flag and interval from the controls. A folder that does not
        /// exist is stored as empty and disables the link.
        /// </summary>
        internal static void saveSettings(TextEdit txtFolder, TextEdit txtTimeCheck, CheckEdit checkOmegaFolder)
        {
            try
            {
                // The folder and flag are stored before the interval is parsed, so if parsing
                // fails they stay saved while the status shows an error.
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder = Directory.Exists(txtFolder.Text) ? txtFolder.Text : string.Empty;
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.AutoCheckResults = checkOmegaFolder.Checked;
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime = int.Parse(txtTimeCheck.Text);
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.Enabled = Directory.Exists(txtFolder.Text);
                Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                csTimingProtocolManager.setDefaultLaneUnits();
                setStatusTiming((int)STATUS_TIMING.save_ok);
            }
            catch (Exception ex)
            {
                setStatusTiming((int)STATUS_TIMING.save_error);
            }
        }

        /// <summary>
        /// Set by loadSettings. Every status message is drawn on this strip.
        /// </summary>
        private static StatusStrip statusTiming;
        private static DevExpress.Utils.ImageCollection imageList;

        /// <summary>
        /// These values are cast to int when passed to setStatusTiming, and the int is stored in
        /// each status item's Tag.
        /// </summary>
        public enum STATUS_TIMING
        {
            folder_status,
            files_creation_ok,
            files_creation_err,
            timer_countdown,
            results_found,
            results_updated_ok,
            results_updated_err,
            results_manually,
            save_ok,
            save_error,
            checking_file_err,
            results_heat_not_found,
            auto_disabled,
            auto_enabled
        }

        /// <summary>
        /// Shows a status as one drop-down item on the strip. Every status except the countdown
        /// clears the strip first, so it holds one message. The countdown updates its existing item
        /// in place, with secondsRemaining appended to its text.
        /// </summary>
        public static void setStatusTiming(int status, string secondsRemaining = "")
        {
            try
            {
                ToolStripDropDownButton item = new ToolStripDropDownButton();
                item.Tag = status;
                bool isOld = false;
                // Only the countdown looks for an existing item, matched by the int in its Tag, so
                // repeated ticks change the text instead of adding items.
                if (status == (int)STATUS_TIMING.timer_countdown)
                {
                    foreach (ToolStripDropDownButton itemOld in statusTiming.Items)
                    {
                        if ((int)itemOld.Tag == status)
                        {
                            item = itemOld;
                            isOld = true;
                            break;
                        }
                    }
                }
                // A status with no case keeps a new item with no image or text.
                switch (status)
                {
                    case (int)STATUS_TIMING.folder_status:
                        item.Image = imageList.Images[Directory.Exists(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder) ? 35 : 36];
                        item.Text = Directory.Exists(Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder) ? TranslateResources.Strings.OMEGA_FolderOK : TranslateResources.Strings.OMEGA_FolderNO;
                        break;
                    case (int)STATUS_TIMING.save_ok:
                        item.Image = imageList.Images[7];
                        item.Text = TranslateResources.Strings.OMEGA_SavedSettingsOK;
                        break;
                    case (int)STATUS_TIMING.save_error:
                        item.Image = imageList.Images[6];
                        item.Text = TranslateResources.Strings.OMEGA_SavedSettingsNO;
                        break;
                    case (int)STATUS_TIMING.files_creation_ok:
                        item.Image = imageList.Images[5];
                        item.Text = TranslateResources.Strings.OMEGA_FilesExported;
                        break;
                    case (int)STATUS_TIMING.files_creation_err:
                        item.Image = imageList.Images[6];
                        item.Text = TranslateResources.Strings.OMEGA_FilesExportedError;
                        break;
                    case (int)STATUS_TIMING.timer_countdown:
                        item.Image = imageList.Images[38];
                        item.Text = TranslateResources.Strings.OMEGA_ResultsCountdown + secondsRemaining;
                        break;
                    case (int)STATUS_TIMING.results_found:
                        item.Image = imageList.Images[35];
                        item.Text = TranslateResources.Strings.OMEGA_ResultsDetected;
                        break;
                    case (int)STATUS_TIMING.results_updated_ok:
                        item.Image = imageList.Images[7];
                        item.Text = TranslateResources.Strings.OMEGA_ResultsSavedOK;
                        break;
                    case (int)STATUS_TIMING.results_updated_err:
                        item.Image = imageList.Images[6];
                        item.Text = TranslateResources.Strings.OMEGA_ResultsSavedNO;
                        break;
                    case (int)STATUS_TIMING.results_manually:
                        item.Image = imageList.Images[7];
                        item.Text = TranslateResources.Strings.OMEGA_ResultsSavedOK;
                        break;
                    case (int)STATUS_TIMING.checking_file_err:
                        item.Image = imageList.Images[36];
                        item.Text = TranslateResources.Strings.OMEGA_CheckFileErr;
                        break;
                    case (int)STATUS_TIMING.results_heat_not_found:
                        item.Image = imageList.Images[6];
                        item.Text = TranslateResources.Strings.OMEGA_ResultsHeatNotFound;
                        break;
                    case (int)STATUS_TIMING.auto_disabled:
                        item.Image = imageList.Images[6];
                        item.Text = TranslateResources.Strings.OMEGA_AutoDisabled;
                        break;
                    case (int)STATUS_TIMING.auto_enabled:
                        item.Image = imageList.Images[7];
                        item.Text = TranslateResources.Strings.OMEGA_AutoEnabled;
                        break;

                }
                // The countdown is added next to the current message; any other status replaces
                // everything.
                if (status != (int)STATUS_TIMING.timer_countdown)
                {
                    statusTiming.Items.Clear();
                }
                // A reused countdown item is already on the strip, so adding it again is skipped.
                if (!isOld) { statusTiming.Items.Add(item); }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// False until the first check has recorded the results file's write time.
        /// </summary>
        public static bool checkedTimeResult = false;
        /// <summary>
        /// Write time of the results file at the last check. A later time means new results.
        /// </summary>
        public static DateTime lastTimeResult;
        /// <summary>
        /// Seconds left until the next check. It is read from the settings when the class is first
        /// used and reset after every check.
        /// </summary>
        public static int countdownTime = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime;

        /// <summary>
        /// Called once per tick. It counts down, and at zero looks at the results file's last write
        /// time. The first check only records a baseline; a newer write time after that loads
        /// results through getTimingResults.
        /// </summary>
        public static void checkResultsFile()
        {
            try
            {
                // With CheckTime 5, the first cycle shows 5, 4, 3, 2, 1 and checks on the sixth
                // call. After that the reset to 5 is followed by the decrement below, so later
                // cycles show 4 to 1 and check every fifth call.
                if (countdownTime <= 0)
                {
                    string resultFile = getFileFullPath("LSTRSL.TXT");
                    // The reset happens before the file check, so a failed check does not stop the
                    // countdown.
                    countdownTime = Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.CheckTime;
                    if (File.Exists(resultFile))
                    {
                        // The first sighting only sets a baseline, so results already in the file
                        // when checking starts are not loaded.
                        if (!checkedTimeResult)
                        {
                            checkedTimeResult = true;
                            lastTimeResult = File.GetLastWriteTime(resultFile);
                        }
                        else if (lastTimeResult < File.GetLastWriteTime(resultFile))
                        {
                            lastTimeResult = File.GetLastWriteTime(resultFile);
                            setStatusTiming((int)STATUS_TIMING.results_found);
                            getTimingResults();
                        }
                        else
                        {
                            setStatusTiming((int)STATUS_TIMING.results_heat_not_found);
                        }
                    }
                    else
                    {
                        // With no file, the baseline is DateTime.MinValue, so the file's first
                        // appearance counts as new and is loaded.
                        checkedTimeResult = true;
                        lastTimeResult = DateTime.MinValue;
                    }
                }
                else
                {
                    setStatusTiming((int)STATUS_TIMING.timer_countdown, countdownTime.ToString());
                }
                // Decrements on every call, including the checking one.
                countdownTime--;
            }
            catch (Exception ex)
            {
                setStatusTiming((int)STATUS_TIMING.checking_file_err);
            }
        }

        /// <summary>
        /// Writes one timed lap into the running heat's grid row for its lane. Sensor 0 fills
        /// column 9 once. Sensors 1 and 2 fill the lap column whose caption matches the lap and
        /// copy the time into column 8, and the last lap column also sets the result status.
        /// </summary>
        public static void updateRunMeetHeatGrid(DevExpress.XtraTreeList.Nodes.TreeListNode raceNode, csLaneUnit laneUnit, csTimingLap lapTimed, string statusRaceOmega)
        {
            try
            {
                // The heat grid's row of the lane (the race grid's column 1 holds the swimmer's name, not this row).
                DevExpress.XtraTreeList.Nodes.TreeListNode readingNode = csRaceControlManager.runningTree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().FirstOrDefault(x => x.GetValue(0) is csMeetSwimmerEvent s && s.SwimmerLaneNumber.ToString().Equals(laneUnit.LaneNumber));
                // A lane with no row in the heat grid is ignored.
                if (readingNode != null)
                {
                    csMeetSwimmerEvent swimmerEvent = readingNode.GetValue(0) as csMeetSwimmerEvent;
                    if ((swimmerEvent.SwimmerLaneNumber).ToString().Equals(laneUnit.LaneNumber))
                    {
                        // Sensor 0 is counted in LaneUnitLaps, and only when it occurs exactly
                        // once with the start connected is column 9 written.
                        if (lapTimed.Sensor == 0)
                        {
                            // isRelay returning -1 marks an individual event, which sets both
                            // flags. A relay sets only ProcessedRTBackStroke.
                            if (csSwimManager.isRelay(csRaceControlManager.runningHeat.HeatEvent.eventKey) == -1)
                            {
                                int sensorCount = 0;
                                foreach (csTimingLap _sensorItem in laneUnit.LaneUnitLaps)
                                {
                                    if (_sensorItem.Sensor == 0) { sensorCount++; }
                                }
                                // A second sensor 0 lap in the same lane unit leaves column 9 as
                                // it was.
                                if (sensorCount == 1 && laneUnit.StartConnected)
                                {
                                    readingNode.SetValue(9, lapTimed.DisplayTime);
                                    laneUnit.ProcessedRT = true;
                                    laneUnit.ProcessedRTBackStroke = true;
                                    swimmerEvent.LaneUnitTimingSys = laneUnit;
                                }
                            }
                            else
                            {
                                int sensorCount = 0;
                                foreach (csTimingLap _sensorItem in laneUnit.LaneUnitLaps)
                                {
                                    if (_sensorItem.Sensor == 0) { sensorCount++; }
                                }
                                if (sensorCount == 1 && laneUnit.StartConnected)
                                {
                                    readingNode.SetValue(9, lapTimed.DisplayTime);
                                    laneUnit.ProcessedRTBackStroke = true;
                                    swimmerEvent.LaneUnitTimingSys = laneUnit;
                                }
                            }
                        }
                        else
                        {
                            // Lap columns start at index 12. Earlier columns hold swimmer and
                            // summary values such as columns 8, 9 and 10.
                            for (int i = 12; i < csRaceControlManager.runningTree.Columns.Count; i++)
                            {
                                if (csRaceControlManager.runningTree.Columns[i].Caption.Equals(lapTimed.LapCaption))
                                {
                                    swimmerEvent.LaneUnitTimingSys = laneUnit;
                                    // A touchpad lap is written when the touchpad is connected. A
                                    // button lap is written only when the touchpad is not
                                    // connected but the button is, so the touchpad time wins
                                    // whenever both exist.
                                    if (lapTimed.Sensor == 2 && !laneUnit.TouchPadConnected && laneUnit.ButtonConnected
                                        || lapTimed.Sensor == 1 && laneUnit.TouchPadConnected)
                                    {
                                        readingNode.SetValue(i, lapTimed.DisplayTime);
                                        readingNode.SetValue(8, lapTimed.DisplayTime);
                                        // The last column is the final lap, so its time also
                                        // completes the row: status in column 10, the updated
                                        // swimmer back in column 0, and the OK state image.
                                        if (i == csRaceControlManager.runningTree.Columns.Count - 1)
                                        {
                                            readingNode.SetValue(8, lapTimed.DisplayTime);
                                            swimmerEvent.ResultStatus = statusRaceOmega;
                                            readingNode.SetValue(10, swimmerEvent.ResultStatus);
                                            readingNode.SetValue(0, swimmerEvent);
                                            readingNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_OK;
                                        }
                                    }
                                    // Finish flags are set for the final lap even when the time
                                    // was not written to the grid, as long as the sensor was 1 or
                                    // 2.
                                    if (i == csRaceControlManager.runningTree.Columns.Count - 1)
                                    {
                                        switch (lapTimed.Sensor)
                                        {
                                            case 1:
                                                laneUnit.FinishRaceTP = true;
                                                break;
                                            case 2:
                                                laneUnit.FinishRaceBT = true;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        #endregion

    }
}
