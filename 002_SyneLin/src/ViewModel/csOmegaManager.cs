/*
 * Imports a swimming meet from a folder of semicolon-separated Omega text exports into
 * Program.MeetManager.TaltaniaMeet, skipping the first line of each file as a header. loadProject
 * rebuilds the list of expected files, clears the default flags, shows frmOmegaAdvanced modally
 * and returns its imported flag. checkFolder must succeed before importOmegaProject runs: it fills
 * each file's FullPath, asks whether built-in values should replace missing lookup files, and
 * loads the distance, round and category tables that getDistance, getRound and getGender read.
 * importOmegaProject then reads events from LSTRACE.TXT, swimmers and relay teams from LSTCONC.TXT
 * and heat assignments from LSTSTART.TXT, in that order, and saves the meet. All state is static
 * and every method catches its own exceptions, so an error partway through a file quietly ends the
 * reading of that file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Import;
using SyneLin.DataModel;
using SyneLin.DataModel.Import;
using SyneLin.DataModel.Import.Omega;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using DevExpress.XtraEditors;

namespace SyneLin.ViewModel
{
    /// <summary>
    /// Holds no instance state; every field is static, so a later import in the same process sees
    /// the lists, flags and counters left by an earlier one unless the methods that reset them run
    /// again.
    /// </summary>
    public static class csOmegaManager
    {
        public static XtraOpenFileDialog openMeetDialog;
        /// <summary>
        /// Set by importOmegaProject, which gives it a range of 0 to 10 and moves Position through
        /// 1, 2, 3 and 4 while the files are read, then to 10 after the first save.
        /// </summary>
        public static ProgressBarControl importProgress;

        /// <summary>
        /// Returns the form's imported flag once the dialog closes; any exception while building or
        /// showing the form returns false.
        /// </summary>
        public static bool loadProject()
        {
            try
            {
                frmOmegaAdvanced frmAdvanced = new frmOmegaAdvanced();
                // The file list is rebuilt before loadForm runs, so each dialog starts from the
                // current Required settings and with all four default flags cleared.
                loadOmegaFilesList();
                frmAdvanced.loadForm();
                // ShowDialog blocks until the form closes, so imported is read only after the user
                // has finished or cancelled.
                frmAdvanced.ShowDialog();

                return frmAdvanced.imported;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds OmegaFilesList with nine fixed file names, each marked Required from its own
        /// application setting, so which files are mandatory is decided by settings rather than by
        /// this code.
        /// </summary>
        private static void loadOmegaFilesList()
        {
            try
            {
                //lista de archivos requeridos y no requeridos
                OmegaFilesList = new List<csOmegaFile>();
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTRACE.TXT", Required = Settings.Default.OMEGA_A21_RACE_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTSTART.TXT", Required = Settings.Default.OMEGA_A21_START_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTCONC.TXT", Required = Settings.Default.OMEGA_A21_SWIMMERS_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTCAT.TXT", Required = Settings.Default.OMEGA_A21_CAT_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTLONG.TXT", Required = Settings.Default.OMEGA_A21_LONG_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTSTYLE.TXT", Required = Settings.Default.OMEGA_A21_STYLE_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTROUND.TXT", Required = Settings.Default.OMEGA_A21_ROUND_REQUIRED });
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTTITPR.TXT", Required = Settings.Default.OMEGA_A21_TITLES_REQUIRED });//Nombre reunion
                OmegaFilesList.Add(new csOmegaFile() { FileName = "LSTREC.TXT", Required = Settings.Default.OMEGA_A21_RECORDS_REQUIRED });//Records

                // Cleared on every rebuild so defaults accepted in an earlier dialog session do
                // not carry into the next folder check; only checkFolder sets them again.
                applyDefaultCategory = false;
                applyDefaultLong = false;
                applyDefaultStyle = false;
                applyDefaultRound = false;
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Checks the folder in two passes and then loads the lookup tables. Returns false as soon
        /// as a required file is missing, the user refuses a default for a missing lookup file, or
        /// anything throws. The pool argument is used only to build the message describing the
        /// default distances.
        /// </summary>
        internal static bool checkFolder(string omegaFolder, string pool)
        {
            try
            {
                //Comprueba que los archivos requeridos están en la ruta especificada
                string missingFiles = string.Empty;
                // Every required file is checked before anything is reported, so one message lists
                // all missing names, one per line; with LSTRACE.TXT and LSTCONC.TXT absent the
                // text ends with "LSTRACE.TXT\nLSTCONC.TXT\n". FullPath is set whether or not the
                // file exists.
                foreach (csOmegaFile omg in OmegaFilesList.FindAll(x => x.Required == true))
                {
                    omg.Exists = File.Exists(omegaFolder + @"\" + omg.FileName);
                    omg.FullPath = omegaFolder + @"\" + omg.FileName;
                    if (!omg.Exists) missingFiles += omg.FileName + "\n";
                }
                if (!string.IsNullOrEmpty(missingFiles))
                {
                    //Opciones: Mostrar mensaje de error y terminar
                    csAppManager.Show(Strings.OMEGA_MissingFiles + "\n" + missingFiles, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here skips the second pass, so the optional files get no FullPath
                    // and no default question is asked.
                    return false;
                }

                //Comprueba que los archivos no requeridos están en la ruta especificada
                foreach (csOmegaFile omg in OmegaFilesList.FindAll(x => x.Required == false))
                {
                    // Optional files get FullPath even when absent, which is what lets the
                    // Find(...).FullPath lookups below and in importOmegaProject resolve every
                    // listed file once this method has returned true.
                    omg.Exists = File.Exists(omegaFolder + @"\" + omg.FileName);
                    omg.FullPath = omegaFolder + @"\" + omg.FileName;
                    if (!omg.Exists)
                    {
                        // Only the four lookup files have defaults; any other missing optional
                        // file, such as LSTTITPR.TXT, passes without a prompt. For these four, Yes
                        // sets the matching flag and moves on to the next file, while No aborts
                        // the whole check with false. A file marked Required never reaches this
                        // switch.
                        switch (omg.FileName)
                        {
                            case "LSTCAT.TXT":
                                //Opciones: Preguntar si se aplican los valores por defecto para esta reunión
                                if (applyDefaultValue(csOmegaValues.getDefaultCategory(), omg.FileName))
                                {
                                    applyDefaultCategory = true;
                                    continue;
                                }
                                else return false;
                            case "LSTLONG.TXT":
                                if (applyDefaultValue(csOmegaValues.getDefaultLongMessage(pool), omg.FileName))
                                {
                                    applyDefaultLong = true;
                                    continue;
                                }
                                else return false;
                            case "LSTSTYLE.TXT":
                                if (applyDefaultValue(csOmegaValues.getDefaultStyle(), omg.FileName))
                                {
                                    applyDefaultStyle = true;
                                    continue;
                                }
                                else return false;
                            case "LSTROUND.TXT":
                                if (applyDefaultValue(csOmegaValues.getDefaultRoundMessage(), omg.FileName))
                                {
                                    applyDefaultRound = true;
                                    continue;
                                }
                                else return false;
                        }
                    }
                }

                // A table is read only when its defaults were not accepted, so each get* lookup
                // uses either its built-in table or the list read here. Each search name is
                // contained in exactly one of the nine fixed names.
                if (!applyDefaultLong) setEventDistances(OmegaFilesList.Find(x => x.FileName.Contains("LSTLONG.TXT")).FullPath);
                if (!applyDefaultRound) setRounds(OmegaFilesList.Find(x => x.FileName.Contains("LSTROUND.TXT")).FullPath);
                if (!applyDefaultCategory) setCategoriesGender(OmegaFilesList.Find(x => x.FileName.Contains("LSTCAT.TXT")).FullPath);

                return true;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces OmegaCategoryList with one entry per data line of LSTCAT.TXT. Column 0 becomes
        /// Category and column 1 the abbreviation that getGender matches, with its gender from
        /// getTaltaniaGender; a line "Women";"W" yields Abrev W and gender F. A blank line or one
        /// with a single column throws, and the catch keeps only the rows read before it.
        /// </summary>
        private static void setCategoriesGender(string fullPath)
        {
            try
            {
                OmegaCategoryList = new List<csOmegaCategory>();
                using (StreamReader sr = new StreamReader(fullPath, Encoding.Default))
                {
                    string line = string.Empty;
                    int lineNumber = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The first line read is treated as a header and skipped, so a file
                        // holding only a header leaves the list empty.
                        if (lineNumber != 0)
                        {
                            line = line.Trim();
                            // Quotes are removed from the whole line before splitting, so a ';'
                            // inside a quoted field still splits it into two columns.
                            line = line.Replace("\"", string.Empty);
                            string[] row = line.Split(';');
                            OmegaCategoryList.Add(new csOmegaCategory() { Category = row[0].Trim(), Abrev = row[1].Trim(), TaltaniaGender = getTaltaniaGender(row[1].Trim()) });
                        }
                        ++lineNumber;
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Folds single-letter codes into the three values the meet uses: F, W and G give F; M and
        /// B give M; X and any other value, including an empty or null string, give X. The match is
        /// case-sensitive, so a lowercase w also gives X.
        /// </summary>
        private static string getTaltaniaGender(string gender)
        {
            try
            {
                switch (gender)
                {
                    case "F":
                        return "F";
                    case "W":
                        return "F";
                    case "M":
                        return "M";
                    case "B":
                        return "M";
                    case "G":
                        return "F";
                    case "X":
                        return "X";
                    default:
                        return "X";
                }
            }
            catch (Exception Ex)
            {
                return "X";
            }
        }

        /// <summary>
        /// Replaces OmegaRoundList from LSTROUND.TXT after the header, using column 0 as the id
        /// getRound matches, column 1 as the title and column 2 as the letter code passed to
        /// getTaltaniaRound. A data line with fewer than three columns throws and ends reading with
        /// the rows kept so far.
        /// </summary>
        private static void setRounds(string fullPath)
        {
            try
            {
                OmegaRoundList = new List<csOmegaRound>();
                using (StreamReader sr = new StreamReader(fullPath, Encoding.Default))
                {
                    string line = string.Empty;
                    int lineNumber = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (lineNumber != 0)
                        {
                            line = line.Trim();
                            line = line.Replace("\"", string.Empty);
                            string[] row = line.Split(';');
                            OmegaRoundList.Add(new csOmegaRound() { IdRound = row[0].Trim(), Title = row[1].Trim(), Abrev = row[2].Trim(), TaltaniaRound = getTaltaniaRound(row[2].Trim()) });
                        }
                        ++lineNumber;
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// P, T, S, F and X map to PRELIM, TIMED EVENT, SEMIS, FINAL A and SWIM OFF; every other
        /// code falls back to TIMED EVENT, the same value getRound returns when no round matches.
        /// </summary>
        private static string getTaltaniaRound(string omegaRound)
        {
            try
            {
                switch (omegaRound)
                {
                    case "P":
                        return "PRELIM";
                    case "T":
                        return "TIMED EVENT";
                    case "S":
                        return "SEMIS";
                    case "F":
                        return "FINAL A";
                    case "X":
                        return "SWIM OFF";
                    default:
                        return "TIMED EVENT";
                }
            }
            catch (Exception Ex)
            {
                return "TIMED EVENT";
            }
        }

        /// <summary>
        /// Shows a Yes/No question naming the missing file, followed by the text describing the
        /// defaults, and returns true only for Yes; any other answer or an exception counts as No,
        /// which makes checkFolder return false.
        /// </summary>
        private static bool applyDefaultValue(string message, string fileName)
        {
            try
            {
                return csAppManager.Show(Strings.OMEGA_ApplyDefault1 + fileName + "\n" + Strings.OMEGA_ApplyDefault2 + "\n" + message, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? true : false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Relies on checkFolder having succeeded for the FullPath values and lookup tables, and on
        /// the meet already having a first day with a first session, since getMeetProgram and
        /// getStartList place every event there. Returns false if either save fails or anything
        /// throws here; steps done before a failure are not undone, and a file whose reader fails
        /// just adds fewer items because those readers catch their own errors.
        /// </summary>
        public static bool importOmegaProject(string City, string Country, string MeetName, XtraOpenFileDialog fileDialog, csSplashImport objectFeatures, ProgressBarControl progress, string fileTaltania, string startDate, string startTime)
        {
            try
            {
                // Kept in a static field so the closing information message can test its Heats
                // option after all files are read.
                importFeatures = objectFeatures;
                importProgress = progress;

                importProgress.Properties.Minimum = 0;
                importProgress.Properties.Maximum = 10;

                importProgress.BackColor = Color.LightGreen;

                // totalHeats is reset here because createHeat increments it across the whole
                // LSTSTART.TXT pass and the HEATS node reports that total.
                newEventsAdded = false;
                totalHeats = 0;

                importProgress.Reset();
                // The meet path is the same path used for both saves below.
                Program.MeetManager.TaltaniaMeet.meetPath = fileTaltania;

                // The meet's basic data, date and time are stored before any Omega file is read.
                Program.MeetManager.saveMeetBasicData(MeetName, Program.MeetManager.TaltaniaMeet.meetPath, City, Country);
                csImportManager.processDateTimeMeet(startDate, startTime);

                importProgress.Position = 1;
                importProgress.Update();

                openMeetDialog = fileDialog;

                // Clearing the tree removes nodes from an earlier import, because each reader adds
                // its own stats node through createNodeImportStats.
                csImportManager.treeImport.Nodes.Clear();

                //OMEGA: LSTRACE.TXT
                csImportManager.setStatusImport(1, 0);
                csImportManager.setStatusImport(1, 1);
                // Events must exist before the start list is read, because getStartList finds each
                // row's event by number and round among the events added here.
                getMeetProgram(OmegaFilesList.Find(x => x.FileName.Contains("LSTRACE.TXT")).FullPath);

                importProgress.Position = 2;
                importProgress.Update();

                csImportManager.setStatusImport(1, 2);
                //OMEGA: LSTCONC.TXT
                csImportManager.setStatusImport(2, 0);
                // LSTCONC.TXT fills the meet clubs with swimmers and relay teams before
                // LSTSTART.TXT is read, whose rows look swimmers and relays up by id through
                // MeetManager and csRelayManager.
                getEntries(OmegaFilesList.Find(x => x.FileName.Contains("LSTCONC.TXT")).FullPath);

                importProgress.Position = 3;
                importProgress.Update();

                fastHeatIDList = new List<int>();

                csImportManager.setStatusImport(2, 1);
                importProgress.Position = 4;
                importProgress.Update();

                getStartList(OmegaFilesList.Find(x => x.FileName.Contains("LSTSTART.TXT")).FullPath);

                csImportManager.setStatusImport(2, 2);

                // The counters start at zero and are filled by getMeetStats through ref; the
                // SWIMMERS node gets the sum of the male and female counts and the other five
                // nodes get one counter each.
                int totalMeetHeats = 0;
                int totalPrograms = 0;
                int totalMeetSessions = 0;
                int totalMeetRelays = 0;
                int totalFemaleSwimmers = 0;
                int totalMaleSwimmers = 0;
                int totalClubs = 0;
                int totalMeetSidePanels = 0;
                int totalMeetEntries = 0;
                int totalMeetOfficials = 0;

                Program.MeetManager.getMeetStats(ref totalMeetHeats, ref totalPrograms, ref totalMeetSessions, ref totalMeetRelays, ref totalFemaleSwimmers, ref totalMaleSwimmers, ref totalClubs, ref totalMeetSidePanels, ref totalMeetEntries, ref totalMeetOfficials);

                csImportManager.updateNodeStats("EVENTS", totalPrograms);
                csImportManager.updateNodeStats("CLUBS", totalClubs);
                csImportManager.updateNodeStats("SWIMMERS", totalMaleSwimmers + totalFemaleSwimmers);
                csImportManager.updateNodeStats("ENTRIES", totalMeetEntries);
                csImportManager.updateNodeStats("HEATS", totalMeetHeats);
                csImportManager.updateNodeStats("RELAYS", totalMeetRelays);

                csImportManager.setStatusImport(6, 2);

                // The first save writes the imported data; if it fails the method returns false
                // before ImportedOmega is set.
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    csAppManager.Show(Strings.APPLICATION_SaveError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                importProgress.Position = 10;
                importProgress.Update();

                // The message depends on the Heats option of the csSplashImport passed in, not on
                // whether any heat was actually created.
                if (importFeatures.Heats)
                {
                    csAppManager.Show(Strings.SPLASH_Warning3 + "\n\n" + Strings.SPLASH_Warning4 + "\n\n" + Strings.SPLASH_Warning5 + "\n", Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // ImportedOmega is set only after the first save succeeded, and the meet is
                // written again so the saved file carries the flag; if this second save fails the
                // method returns false although the first save already wrote the imported data.
                Program.MeetManager.TaltaniaMeet.ImportedOmega = true;
                if (!csFileManager.saveTaltaniaMeet(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    csAppManager.Show(Strings.APPLICATION_SaveError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces OmegaDistanceList from LSTLONG.TXT after the header: column 0 is the id
        /// getDistance matches, column 2 the total distance and column 3 the number of swimmers,
        /// while column 1 is not read. A line with fewer than four columns throws and keeps the
        /// rows read so far.
        /// </summary>
        private static void setEventDistances(string fullPath)
        {
            try
            {
                OmegaDistanceList = new List<csOmegaDistance>();
                using (StreamReader sr = new StreamReader(fullPath, Encoding.Default))
                {
                    string line = string.Empty;
                    int lineNumber = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (lineNumber != 0)
                        {
                            line = line.Trim();
                            line = line.Replace("\"", string.Empty);
                            string[] row = line.Split(';');//LSTLONG.txt tiene 4 columnas
                            OmegaDistanceList.Add(new csOmegaDistance() { Id = row[0].Trim(), Distance = row[2].Trim(), Relay = row[3].Trim() });
                        }
                        ++lineNumber;
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Appends day 1 holding session 1 to the meet's day list, giving getMeetProgram and
        /// getStartList a first day and first session to use; it does not check for an existing day
        /// 1 first.
        /// </summary>
        private static void createInitialDaySession()
        {
            try
            {
                csMeetDays sDay = new csMeetDays() { idDay = 1 };
                csMeetSessions sSession = new csMeetSessions() { IdDay = 1, idSession = 1 };
                sDay.daySessionList.Add(sSession);
                Program.MeetManager.TaltaniaMeet.meetDaysList.Add(sDay);
            }
            catch (Exception Ex)
            {
            }
        }

        private static List<csMeetDays> splashDayList = new List<csMeetDays>();

        private static List<int> fastHeatIDList = new List<int>();
        private static csSplashImport importFeatures = new csSplashImport();
        private static bool newEventsAdded = false;
        /// <summary>
        /// The nine expected files with their Required, Exists and FullPath values; rebuilt by
        /// loadOmegaFilesList, filled in by checkFolder and read by importOmegaProject.
        /// </summary>
        private static List<csOmegaFile> OmegaFilesList = new List<csOmegaFile>();
        /// <summary>
        /// Lookup tables from LSTLONG.TXT, LSTROUND.TXT and LSTCAT.TXT. They are replaced only when
        /// checkFolder reads the file, so after defaults are accepted they may still hold an
        /// earlier folder's rows, which the default flags keep from being used.
        /// </summary>
        private static List<csOmegaDistance> OmegaDistanceList = new List<csOmegaDistance>();
        private static List<csOmegaRound> OmegaRoundList = new List<csOmegaRound>();
        private static List<csOmegaCategory> OmegaCategoryList = new List<csOmegaCategory>();
        /// <summary>
        /// Set by checkFolder when the user accepts built-in values for a missing file; getGender,
        /// getDistance and getRound test the category, length and round flags before consulting
        /// their tables.
        /// </summary>
        private static bool applyDefaultCategory = false;
        private static bool applyDefaultLong = false;
        private static bool applyDefaultStyle = false;
        private static bool applyDefaultRound = false;

        /// <summary>
        /// Reads LSTSTART.TXT and puts each row whose event is found into that event's entry list
        /// and a heat. Columns: 0 event number, 1 round code, 2 heat, 3 lane number, 4 the value
        /// kept in lane, 5 the id of the swimmer or relay. A row whose number and round match no
        /// event is skipped. The HEATS node is added with totalHeats once the file has been read.
        /// </summary>
        private static void getStartList(string startFile)
        {
            try
            {
                // Declared outside the loop so they survive from a relay row to the member rows
                // that follow it; they are never cleared, so a member row attaches to the last
                // relay placed, even one from an earlier event.
                csMeetRelay meetRelay = null;
                csMeetSwimmerEvent swimmerEvent = null;
                using (StreamReader sr = new StreamReader(startFile, Encoding.Default))
                {
                    string line = string.Empty;
                    int lineNumber = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (lineNumber != 0)
                        {
                            line = line.Trim();
                            line = line.Replace("\"", string.Empty);
                            string[] row = line.Split(';');
                            string eventNumber = row[0].Trim();
                            // The round code goes through getRound with the same flags and table
                            // used for LSTRACE.TXT, so start rows and events resolve to the same
                            // round names.
                            string round = getRound(row[1].Trim());
                            string idHead = row[2].Trim();
                            string lane = row[4].Trim();
                            // A heat that does not parse becomes 0 and then 1 after the increment;
                            // heat 2 in the file is stored as heat 3.
                            int nHeat = int.TryParse(idHead, out nHeat) ? nHeat : 0;
                            ++nHeat;//En Taltania la serie 0 es para suplentes
                            // The lane number comes from column 3; a value that does not parse
                            // gives lane 0.
                            int nLane = 0; nLane = int.TryParse(row[3].Trim(), out nLane) ? nLane : 0;
                            string idSplashSwimmer = row[5].Trim();

                            // The event is matched on eventIdInternal converted to text and on the
                            // round name, so 5 matches 5 but a padded 05 does not, and one event
                            // number may exist for several rounds.
                            csMeetBasicEvent sEvent = Program.MeetManager.TaltaniaMeet.meetDaysList.First().daySessionList.First().sessionEventList.Find(x => x.eventIdInternal.ToString().Equals(eventNumber) && x.raceType.Equals(round));
                            if (sEvent != null)
                            {
                                if (csSwimManager.isRelay(sEvent.eventKey, false) == -1)//Se trata de una prueba individual
                                {
                                    // A row whose swimmer id getSwimmerData does not find is
                                    // skipped without a message.
                                    csMeetSwimmer assignedSwimmer = Program.MeetManager.getSwimmerData(idSplashSwimmer);
                                    if (assignedSwimmer != null)
                                    {
                                        csMeetSwimmerEvent meetSwimmerEvent = new csMeetSwimmerEvent()
                                        {
                                            EventKey = sEvent.eventKey,
                                            EventDistance = sEvent.eventDistance,
                                            EventIdInternal = sEvent.eventIdInternal,
                                            EventOrder = sEvent.eventOrder,
                                            EventGender = sEvent.eventGender,
                                            SwimmerEntered = csSwimManager.cloneSwimmer(assignedSwimmer),
                                            SwimmerHeatNumber = nHeat,
                                            SwimmerLaneNumber = nLane,
                                            OmegaImport = true
                                        };
                                        // The family name is cut to 20 characters and the given
                                        // name to 10, both uppercased, then the birth year is
                                        // appended; a 25-letter family name keeps its first 20,
                                        // and birth year 2005 gives a summary ending " - 2005". A
                                        // null name throws and ends the whole start-list read.
                                        meetSwimmerEvent.SwimmerEntrySummary =
                                            (meetSwimmerEvent.SwimmerEntered.swimmerFamilyName.Length <= 20 ? meetSwimmerEvent.SwimmerEntered.swimmerFamilyName.ToUpper() : meetSwimmerEvent.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper())
                                            + ", " +
                                            (meetSwimmerEvent.SwimmerEntered.swimmerName.Length <= 10 ? meetSwimmerEvent.SwimmerEntered.swimmerName.ToUpper() : meetSwimmerEvent.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper())
                                            + " - " + meetSwimmerEvent.SwimmerEntered.swimmerBirthYear.ToString();

                                        // The same entry object goes into the event's entries, the
                                        // found swimmer's entries and a heat, so later changes to
                                        // it show in all three.
                                        sEvent.entryList.Add(meetSwimmerEvent);
                                        assignedSwimmer.swimmerEntriesList.Add(meetSwimmerEvent);
                                        // Heats are created on first use, so heat numbers come
                                        // only from the file; createHeat keeps HeatsList sorted,
                                        // so rows may arrive in any heat order.
                                        csMeetHeats meetHeat = sEvent.HeatsList.Find(x => x.HeatNumber == nHeat);
                                        if (meetHeat == null)
                                        {
                                            meetHeat = createHeat(nHeat, sEvent);
                                        }
                                        meetHeat.SwimmersHeatList.Add(meetSwimmerEvent);
                                    }
                                }
                                else//Relevos
                                {
                                    string clubCode = string.Empty;
                                    // A null result means the id is not a relay, and the row is
                                    // then handled as a possible relay member below; clubCode
                                    // comes back through ref and becomes the entry's RelayClubId.
                                    csMeetRelay assignedRelay = csRelayManager.getRelayDataOmega(idSplashSwimmer, ref clubCode);

                                    if (assignedRelay != null)
                                    {
                                        // The relay takes the event's key, order, distance and
                                        // gender plus its heat and lane; RelayID then passes
                                        // through getRelayID again, as when the relay was created
                                        // in getEntries.
                                        assignedRelay.EventIdInternal = sEvent.eventIdInternal;
                                        assignedRelay.EventOrder = sEvent.eventOrder;
                                        assignedRelay.EventKey = sEvent.eventKey;
                                        assignedRelay.EventDistance = sEvent.eventDistance;
                                        assignedRelay.EventGender = sEvent.eventGender;
                                        assignedRelay.EventOrder = sEvent.eventOrder;
                                        assignedRelay.RelayHeatNumber = nHeat;
                                        assignedRelay.RelayLaneNumber = nLane;
                                        assignedRelay.RelayID = csRelayManager.getRelayID(assignedRelay.RelayID);

                                        // Relays share the entry and heat lists with individuals
                                        // through a csMeetSwimmer built from the relay: the club
                                        // name as swimmerName, an empty family name, birth year 0,
                                        // the event gender and the relay's team number as license.
                                        csMeetSwimmerEvent meetSwimmerRelayEvent = new csMeetSwimmerEvent()
                                        {
                                            EventKey = assignedRelay.EventKey,
                                            SwimmerEntryDate = assignedRelay.RelayEntryDate,
                                            SwimmerEntryPlace = assignedRelay.RelayEntryPlace,
                                            SwimmerEntryPool = assignedRelay.RelayPool,
                                            SwimmerEntryTime = assignedRelay.RelayEntryTime,
                                            SwimmerEntryMilliSeconds = assignedRelay.RelayEntryTimeMilliSeconds,
                                            SwimmerTiming = assignedRelay.RelayTiming,
                                            DisplayRelayName = assignedRelay.DisplayRelayName,
                                            Validated = assignedRelay.Validated,
                                            RelayPicName = assignedRelay.PictureFileName,
                                            OmegaImport = assignedRelay.OmegaImport,
                                            SwimmerLaneNumber = nLane,
                                            SwimmerHeatNumber = nHeat,
                                            RelayClubId = clubCode,
                                            RelayID = assignedRelay.RelayID,
                                            SwimmerEntered = new csMeetSwimmer()
                                            {
                                                swimmerName = assignedRelay.ClubName,//Para que filtre por el ganador
                                                swimmerFamilyName = string.Empty,
                                                swimmerBirthYear = 0,//Para puntuar
                                                swimmerGender = sEvent.eventGender,
                                                swimmerLicense = assignedRelay.RelayNumberTeam,
                                                swimmerClub = assignedRelay.ClubName,
                                                SplashOmegaID = assignedRelay.SplashOmegaID,
                                                ClubLicense = assignedRelay.DisplayRelayName,
                                            }
                                        };

                                        sEvent.entryList.Add(meetSwimmerRelayEvent);


                                        csMeetHeats meetHeat = sEvent.HeatsList.Find(x => x.HeatNumber == nHeat);
                                        if (meetHeat == null)
                                        {
                                            meetHeat = createHeat(nHeat, sEvent);
                                        }
                                        meetHeat.SwimmersHeatList.Add(meetSwimmerRelayEvent);

                                        meetRelay = assignedRelay;
                                        swimmerEvent = meetSwimmerRelayEvent;
                                    }
                                    else
                                    {
                                        // A row that is not a relay adds a member only after some
                                        // relay has been placed and when lane is not the text 0;
                                        // the swimmer is found by getSwimmerData and appended to
                                        // both the relay's swimmersList and the entry's
                                        // RelayMembersList, so members are kept in file order.
                                        if (swimmerEvent != null && meetRelay != null && !lane.Equals("0"))
                                        {
                                            csMeetSwimmer swRelayMember = Program.MeetManager.getSwimmerData(idSplashSwimmer);
                                            if (swRelayMember != null)
                                            {
                                                meetRelay.swimmersList.Add(swRelayMember);
                                                swimmerEvent.RelayMembersList.Add(swRelayMember);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        ++lineNumber;
                    }
                }
                // Reached only when the loop finishes; an exception anywhere in the file skips the
                // HEATS node.
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Heats, totalHeats, "HEATS");
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Counts heats made by createHeat during one import; importOmegaProject resets it before
        /// the start list is read.
        /// </summary>
        private static int totalHeats = 0;
        #region LSTSTART
        /// <summary>
        /// Creates a heat marked HEAT_NOT_STARTED, copies the event's key, order, ids, gender,
        /// distance and name into HeatEvent, adds it to the event and re-sorts HeatsList by
        /// HeatNumber, so heats created as 3 then 1 end up ordered 1, 3. Each successful call
        /// increments totalHeats; null is returned if anything throws.
        /// </summary>
        private static csMeetHeats createHeat(int nHeat, csMeetBasicEvent meetEvent)
        {
            try
            {
                csMeetHeats meetHeat = new csMeetHeats { HeatNumber = nHeat, HeatStatus = "HEAT_NOT_STARTED" };

                meetHeat.HeatEvent.eventKey = meetEvent.eventKey;
                meetHeat.HeatEvent.eventOrder = meetEvent.eventOrder;
                meetHeat.HeatEvent.eventIdInternal = meetEvent.eventIdInternal;
                meetHeat.HeatEvent.eventParentID = meetEvent.eventParentID;
                meetHeat.HeatEvent.eventGender = meetEvent.eventGender;
                meetHeat.HeatEvent.eventDistance = meetEvent.eventDistance;
                meetHeat.HeatEvent.EventName = meetEvent.EventName;

                meetEvent.HeatsList.Add(meetHeat);
                meetEvent.HeatsList.Sort(new Comparison<csMeetHeats>(
                    delegate (csMeetHeats x, csMeetHeats y)
                    {
                        return x.HeatNumber.CompareTo(y.HeatNumber);
                    }));
                ++totalHeats;

                return meetHeat;
            }
            catch (Exception Ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads LSTCONC.TXT into clubs. A row with a value in column 4 is a swimmer with that
        /// birth year; a row with column 4 empty is a relay team. Column 0 is the license and Omega
        /// id, 2 the family name or relay club name, 3 the given name, 5 the team code and 6 the
        /// gender code. The swimmer, relay and new-club counts feed three tree nodes.
        /// </summary>
        private static void getEntries(string concFile)
        {
            try
            {
                int swimmers = 0;
                int teams = 0;
                totalTeams = 0;
                using (StreamReader sr = new StreamReader(concFile, Encoding.Default))
                {
                    string line = string.Empty;
                    int lineNumber = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (lineNumber != 0)
                        {
                            line = line.Trim();

                            // Double quotes become apostrophes, which are then stripped from the
                            // fields in columns 2 to 6 after splitting, instead of being deleted
                            // from the whole line as the other readers do.
                            line = line.Replace("\"", "'");

                            string[] row = line.Split(';');//Tiene 7 columnas

                            string licenseNbr = row[0].Trim();
                            string surname = row[2].Trim().Replace("'", string.Empty);
                            string givenName = row[3].Trim().Replace("'", string.Empty);
                            string club = row[5].Trim().Replace("'", string.Empty).Trim();
                            string gender = getGender(row[6].Trim().Replace("'", string.Empty));
                            string birthdate = row[4].Trim().Replace("'", string.Empty);

                            int idConc = 0;
                            // A license that is not a number gives Omega id 0.
                            idConc = int.TryParse(licenseNbr, out idConc) ? idConc : 0;

                            if (!string.IsNullOrEmpty(birthdate))//Nadadores individuales
                            {
                                int birth = 0;
                                // The team code is stored as swimmerCountry, which
                                // assignTeamToSwimmer matches against ClubShortName; a birth value
                                // that is not a number still marks the row as a swimmer but gives
                                // birth year 0.
                                assignTeamToSwimmer(new csMeetSwimmer()
                                {
                                    swimmerBirthYear = int.TryParse(birthdate, out birth) ? birth : 0,
                                    swimmerLicense = licenseNbr,
                                    swimmerFamilyName = surname,
                                    swimmerName = givenName,
                                    swimmerCountry = club,
                                    swimmerGender = gender,
                                    SplashOmegaID = idConc
                                });
                                ++swimmers;
                            }
                            else //Relevo
                            {
                                // Relay rows take the club name from the family-name column, and
                                // the license text becomes both RelayNumberTeam and OmegaAuxID.
                                csMeetRelay meetRelay = new csMeetRelay()
                                {
                                    SplashOmegaID = idConc,
                                    EventGender = gender,
                                    ClubName = surname.Trim(),
                                    RelayNumberTeam = licenseNbr,
                                    OmegaImport = true,
                                    OmegaAuxID = licenseNbr
                                };
                                // getRelayID runs before setRelayName, and the relay is attached
                                // to a club only after both are set.
                                meetRelay.RelayID = csRelayManager.getRelayID(meetRelay.RelayID);
                                meetRelay.DisplayRelayName = csRelayManager.setRelayName(meetRelay, surname);
                                ++teams;
                                assignTeamToRelay(meetRelay, club);
                            }
                        }
                        ++lineNumber;
                    }
                }
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Swimmers, swimmers, "SWIMMERS");
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.OMEGA_TotalRelays, teams, "RELAYS");
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Teams, totalTeams, "CLUBS");
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Attaches the relay to the club whose clubLicense equals the team code, or creates that
        /// club through createTeam when none matches.
        /// </summary>
        private static void assignTeamToRelay(csMeetRelay relay, string teamID)
        {
            try
            {
                csMeetClub meetClub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(teamID));
                if (meetClub != null)
                {
                    meetClub.relaysEntryList.Add(relay);
                }
                else
                {
                    createTeam(teamID, null, relay);
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Creates a club with the team code in both clubLicense and ClubShortName, so the relay
        /// and swimmer lookups both find it later. A code equal to a country's three-letter code
        /// gives the country's name and the federation type; otherwise the code is also the name,
        /// the country stays empty and the club type is used. Only a non-null swimmer or relay is
        /// added, and totalTeams counts the new club.
        /// </summary>
        private static void createTeam(string teamCode, csMeetSwimmer swimmer, csMeetRelay relay)
        {
            try
            {
                csMeetClub meetClubnew = new csMeetClub();
                meetClubnew.clubLicense = teamCode;
                csCountry sCountry = Program.MeetManager.countryList.allCountries.Find(x => x.Three_letter_code.Equals(teamCode));
                meetClubnew.clubName = sCountry != null ? sCountry.Name : meetClubnew.clubLicense;
                meetClubnew.ClubShortName = teamCode;
                meetClubnew.clubCountry = sCountry != null ? sCountry.Three_letter_code : string.Empty;
                meetClubnew.clubType = sCountry != null ? Strings.ENTRIES_FedType : Strings.ENTRIES_ClubType;
                if (swimmer != null) meetClubnew.swimmersList.Add(swimmer);
                if (relay != null) meetClubnew.relaysEntryList.Add(relay);
                ++totalTeams;
                Program.MeetManager.TaltaniaMeet.meetClubs.Add(meetClubnew);
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Adds the swimmer to the club whose ClubShortName equals swimmerCountry, creating a club
        /// from that code the first time it appears, so all rows sharing a team code end up in one
        /// club.
        /// </summary>
        private static void assignTeamToSwimmer(csMeetSwimmer swimmer)
        {
            try
            {
                csMeetClub meetClub = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(swimmer.swimmerCountry));
                if (meetClub != null)
                {
                    meetClub.swimmersList.Add(swimmer);
                }
                else
                {
                    createTeam(swimmer.swimmerCountry, swimmer, null);
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Counts clubs made by createTeam; getEntries resets it at its start and reports it in the
        /// CLUBS node.
        /// </summary>
        private static int totalTeams = 0;
        #endregion

        /// <summary>
        /// Adds one event per data line of LSTRACE.TXT to the first session of the first day.
        /// Column 0 becomes both eventIdInternal and eventOrder, column 1 the round, column 3 the
        /// distance id, column 4 the stroke and column 5 the gender. Int32.Parse throws on a
        /// non-numeric column 0, which ends reading and skips the EVENTS node.
        /// </summary>
        private static void getMeetProgram(string traceFile)
        {
            try
            {
                int meetEvents = 0;
                using (StreamReader sr = new StreamReader(traceFile, Encoding.Default))
                {
                    string line = string.Empty;
                    int lineNumber = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (lineNumber != 0)
                        {
                            line = line.Trim();
                            line = line.Replace("\"", string.Empty);
                            string[] row = line.Split(';');//tiene 6 columnas

                            csMeetBasicEvent meetEvent = new csMeetBasicEvent()
                            {
                                eventIdInternal = Int32.Parse(row[0].Trim()),
                                eventOrder = Int32.Parse(row[0].Trim()),
                                raceType = getRound(row[1].Trim()),
                            };

                            int template = 0;
                            template = int.TryParse(row[2].Trim(), out template) ? template : 0;
                            string relayValue = string.Empty;
                            meetEvent.eventDistance = getDistance(row[3].Trim(), ref relayValue);
                            string eventStroke = string.Empty;
                            meetEvent.eventStroke = getStroke(row[4].Trim(), ref eventStroke);
                            meetEvent.eventGender = getGender(row[5].Trim());
                            // The key joins the distance or relay form, the stroke code and the
                            // gender. With default tables in a 50m pool, distance 1, stroke 1 and
                            // gender W give 100BKF, while distance 6, stroke 0 and gender M give
                            // 4X100RFRM; an unknown stroke leaves its part empty.
                            meetEvent.eventKey = (string.IsNullOrEmpty(relayValue) ? meetEvent.eventDistance : relayValue + "R") + eventStroke + meetEvent.eventGender;
                            Program.MeetManager.TaltaniaMeet.meetDaysList.First().daySessionList.First().sessionEventList.Add(meetEvent);
                            // A fresh list gives getStartList and createHeat an empty HeatsList
                            // for each new event.
                            meetEvent.HeatsList = new List<csMeetHeats>();
                            ++meetEvents;
                        }
                        ++lineNumber;
                    }
                }
                csImportManager.createNodeImportStats(csTreeMeetManager.TREE_IMAGE_WAIT, Strings.SPLASH_Events, meetEvents, "EVENTS");
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// With category defaults only M and W are known, giving M and F; every other code, F
        /// included, gives X. Otherwise the code is matched against the Abrev column of LSTCAT.TXT
        /// and the gender derived there is returned, with X when no line matches.
        /// </summary>
        private static string getGender(string genderAbrev)
        {
            try
            {
                if (applyDefaultCategory)
                {
                    switch (genderAbrev)
                    {
                        case "M":
                            return "M";
                        case "W":
                            return "F";
                        default:
                            return "X";
                    }
                }
                else
                {
                    csOmegaCategory omegaCategory = OmegaCategoryList.Find(x => x.Abrev.Equals(genderAbrev));//Lo convierte a taltania
                    return omegaCategory != null ? omegaCategory.TaltaniaGender : "X";
                }
            }
            catch (Exception Ex)
            {
                return "X";
            }
        }

        /// <summary>
        /// Maps stroke codes 0 to 4 to the returned stroke name and a two-letter code set through
        /// shortStroke: 0 FR, 1 BK, 2 BR, 3 BU, 4 ME. An unknown code returns an empty name and
        /// leaves shortStroke as the caller passed it, which is empty in getMeetProgram.
        /// </summary>
        private static string getStroke(string stroke, ref string shortStroke)
        {
            string taltaniaStroke;
            try
            {
                switch (stroke)
                {
                    case "0":
                        shortStroke = "FR";
                        taltaniaStroke = "FREESTYLE";
                        break;
                    case "1":
                        shortStroke = "BK";
                        taltaniaStroke = "BACKSTROKE";
                        break;
                    case "3":
                        shortStroke = "BU";
                        taltaniaStroke = "BUTTERFLY";
                        break;
                    case "2":
                        shortStroke = "BR";
                        taltaniaStroke = "BREASTSTROKE";
                        break;
                    case "4":
                        shortStroke = "ME";
                        taltaniaStroke = "MEDLEY";
                        break;
                    default:
                        taltaniaStroke = string.Empty;
                        break;
                }
            }
            catch (Exception Ex)
            {
                taltaniaStroke = string.Empty;
            }
            return taltaniaStroke;
        }

        /// <summary>
        /// Returns the total distance as text and, for relays, sets relayValue to the swimmer
        /// count, X, and the leg length. With defaults the ids depend on the pool; without them the
        /// id is looked up in LSTLONG.TXT. An unknown id or a distance outside the standard list
        /// gives an empty string.
        /// </summary>
        private static string getDistance(string distanceID, ref string relayValue)
        {
            try
            {
                if (applyDefaultLong)//Si no se puede leer el archivo de distancias, aplica distancias por defecto
                {
                    // Only a meetpoolLength of exactly 50m uses this table; any other value,
                    // including an empty one, falls through to the second table.
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength == "50m")
                    {
                        switch (distanceID)
                        {
                            case "0":
                                return "50";
                            case "1":
                                return "100";
                            case "2":
                                return "200";
                            case "3":
                                return "400";
                            case "4":
                                return "800";
                            case "5":
                                return "1500";
                            // Relay ids return the total distance: 7 gives 800 with relayValue
                            // 4X200.
                            case "6": //Relevo 4X100M
                                relayValue = "4X100";
                                return "400";
                            case "7": //Relevo 4X200M
                                relayValue = "4X200";
                                return "800";
                            case "8": //Relevo 4X50M
                                relayValue = "4X50";
                                return "200";
                            default:
                                return string.Empty; ;
                        }
                    }
                    // In this table the individual ids start at 1, and 7 is a 4X25 relay with
                    // total 100.
                    switch (distanceID)
                    {
                        case "1":
                            return "50";
                        case "2":
                            return "100";
                        case "3":
                            return "200";
                        case "4":
                            return "400";
                        case "5":
                            return "800";
                        case "6":
                            return "1500";
                        case "9": //Relevo 4X100M
                            relayValue = "4X100";
                            return "400";
                        case "7": //Relevo 4X25M
                            relayValue = "4X25";
                            return "100";
                        case "10": //Relevo 4X200M
                            relayValue = "4X200";
                            return "800";
                        case "8": //Relevo 4X50M
                            relayValue = "4X50";
                            return "200";
                        default:
                            return string.Empty; ;
                    }
                }
                else
                {
                    csOmegaDistance omegaDistance = OmegaDistanceList.Find(x => x.Id.Equals(distanceID));
                    if (omegaDistance != null)
                    {
                        // The distance from the file must equal one of the standard distances as
                        // exact text, or the event gets an empty distance.
                        string distance = csSwimManager.getStandardDistances().Find(x => x.Equals(omegaDistance.Distance));
                        if (!string.IsNullOrEmpty(distance))
                        {
                            // Column 3 is the swimmer count, where 1 means an individual event.
                            // For 400 with 4 swimmers the leg is 400 / 4 = 100, relayValue becomes
                            // 4X100 and the return stays 400; integer division makes 400 with 3
                            // swimmers 3X133. A count that is not a number, or 0, throws and the
                            // distance comes back empty.
                            int relaySwimmers = int.Parse(omegaDistance.Relay);
                            if (relaySwimmers != 1)
                            {
                                int relayLenght = int.Parse(distance) / relaySwimmers;
                                relayValue = relaySwimmers.ToString() + "X" + relayLenght.ToString(); ;
                            }

                            return distance;
                        }
                        else
                            return string.Empty;
                    }
                    else
                        return string.Empty;
                }
            }
            catch (Exception Ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// With round defaults 0 is PRELIM, 1 SWIM OFF, 2 SEMIS, 3 and 7 FINAL A, and 4 or anything
        /// else TIMED EVENT. Otherwise the id is looked up in LSTROUND.TXT and the mapping of its
        /// letter code is returned, with TIMED EVENT when absent. getMeetProgram and getStartList
        /// both use it, so events and start rows match only when they resolve to the same round
        /// name.
        /// </summary>
        private static string getRound(string roundID)
        {
            try
            {
                if (applyDefaultRound)//Si no se puede leer el archivo de rondas, aplica los valores por defecto
                {
                    switch (roundID)
                    {
                        case "0":
                            return "PRELIM";
                        case "1":
                            return "SWIM OFF";
                        case "2":
                            return "SEMIS";
                        case "3":
                            return "FINAL A";
                        case "7":
                            return "FINAL A";
                        case "4":
                            return "TIMED EVENT";
                        default:
                            return "TIMED EVENT";
                    }
                }
                else
                {
                    csOmegaRound omegaRound = OmegaRoundList.Find(x => x.IdRound.Equals(roundID));
                    return omegaRound != null ? omegaRound.TaltaniaRound : "TIMED EVENT";
                }
            }
            catch (Exception Ex)
            {
                return "TIMED EVENT";
            }
        }

        /// <summary>
        /// Colors the text box white for an existing folder and light salmon otherwise, and stores
        /// the text as the Omega timing folder only when the folder exists, setting it to empty
        /// when it does not.
        /// </summary>
        internal static void setOmegaFolder(TextEdit txtFolder)
        {
            try
            {
                txtFolder.BackColor = Directory.Exists(txtFolder.Text) ? Color.White : Color.LightSalmon;
                Program.MeetManager.TaltaniaMeet.TimingSettings.OmegaTiming.TimingFolder = Directory.Exists(txtFolder.Text) ? txtFolder.Text : string.Empty;
            }
            catch (Exception Ex)
            {
            }
        }
    }
}
