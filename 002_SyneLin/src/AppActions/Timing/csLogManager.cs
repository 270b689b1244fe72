using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using SyneLin.AppActions.Meet;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin.AppActions.Timing
{
    /// <summary>
    /// This manager management the log of events during the race
    /// we will write in a text file the log of events
    /// we can have the internal backup of the log based on memory and the one there is in a file filesystem
    /// this is public, because sometimes we need to record things in the LOG that are not part of the times
    /// example when start and end of race.
    /// </summary>
    public static class csLogManager
    {
        /// <summary>
        /// This is shared by the list control and all methods here. It holds log lines newest
        /// first.
        /// </summary>
        public static List<string> logFileList = new List<string>();

        /// <summary>
        /// Write the start and end race in the LOG
        /// </summary>
        public static void writeLogStartEndRace(bool start = true)
        {
            try
            {
                // The log sits beside the meet file, with the same name and a .LOG extension.
                TextWriter myTextWriter = new StreamWriter(Path.ChangeExtension(Program.MeetManager.TaltaniaMeet.meetPath, ".LOG"), true);

                // This line needs a running heat. If there is none, the exception is swallowed and
                // nothing is written.
                String event_desc = Program.MeetManager.getDescriptionForEntries(csResultsManager.runningHeat.HeatEvent.eventKey, csResultsManager.runningHeat.HeatEvent.eventIdInternal, true, true) + " " + Strings.RUN_MEET_HeatNumber + " " + csResultsManager.runningHeat.HeatNumber;

                // DateTime.Now is read twice, so the milliseconds can belong to a later instant
                // than the seconds shown. They are also not padded, so 7 ms prints as ".7".
                String logString = event_desc + " DATE TIME:[" + DateTime.Now.ToString() + "." + DateTime.Now.Millisecond.ToString() + "]*************************************************" + (start ? "START RACE" : "END RACE") + " ***************************************************";

                myTextWriter.WriteLine(logString);
                // The writer is closed only on success. If a write throws, the file handle stays
                // open until the object is finalized.
                myTextWriter.Close();

                viewLogForm(logString);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// write th log of a record received
        /// </summary>
        /// <param name="logData"></param>
        /// <param name="laneNumber"></param>
        /// <param name="logFile"></param>
        /// <param name="CPUTime"></param>
        public static void writeLogTimes(csTimingLap logData, String laneNumber, String logFile = "", Boolean CPUTime = false)
        {
            try
            {
                String logPath = Program.MeetManager.TaltaniaMeet.meetPath;
                logPath = Path.ChangeExtension(logPath, ".LOG");

                //Comprobamos si estamos en BACKUP, en ese caso, los LOGS se modifican
                if (Settings.Default.APP_RUN_MODE == (int)csGlobal.APP_Version.BACKUP && !string.IsNullOrEmpty(logFile))
                    logPath = logFile + "\\" + csResultsManager.runningHeat.HeatNumber + "_" + csResultsManager.runningHeat.HeatEvent.eventKey + ".TXT";

                TextWriter myTextWriter = new StreamWriter(logPath, true);

                String event_desc = Program.MeetManager.getDescriptionForEntries(csResultsManager.runningHeat.HeatEvent.eventKey, csResultsManager.runningHeat.HeatEvent.eventIdInternal, true, true) + " " + Strings.RUN_MEET_HeatNumber + " " + csResultsManager.runningHeat.HeatNumber;
                string sensor = string.Empty;

                // Any sensor value not listed here leaves the sensor field empty, but the line is
                // still written.
                switch (logData.Sensor)
                {
                    case (int)TimingSensor.TOUCHPAD:
                        sensor = Strings.RUN_MEET_TouchPADTP;
                        break;

                    case (int)TimingSensor.BUTTON:
                        sensor = Strings.RUN_MEET_ButtonBT;
                        break;

                    case (int)TimingSensor.RELAY:
                        sensor = Strings.RUN_MEET_RelayPadRP;
                        break;
                }
                // Fields are separated by ';' so that each line can be split into columns. The
                // backup-time marker appears only when CPUTime is set.
                String logString = event_desc + ";DATE TIME:[" + DateTime.Now.ToString() + "." + DateTime.Now.Millisecond.ToString() + "];" + sensor + (CPUTime ? "; *BACKUP TIME* " : string.Empty) + ";LANE:" + laneNumber + ";DEVICE: " + logData.IDLaneUnit + ";COMMAND: " + logData.CentralUnitData + ";COMMAND PARSED: " + logData.MsgReceived + ";LAP TIME: " + logData.DisplayTime
                    + ";MS CENTRAL UNIT: " + logData.MilliSecondsReceived.ToString() + ";MS CONVERTED: " + logData.LapProcessedMilliseconds.ToString() + ";SW TIME: " + csRaceControlManager.getCPUTime(logData);

                myTextWriter.WriteLine(logString);
                myTextWriter.Close();

                // Every written line is also echoed to the log viewer, but only if the viewer is
                // open.
                viewLogForm(logString);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clear the log file and the debug list as well.
        /// </summary>
        /// <param name="logList"></param>
        internal static void clearLogFile(ImageListBoxControl logList)
        {
            try
            {
                if (csAppManager.Show(Strings.RECORDS_DeleteListMsg2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    String path = Program.MeetManager.TaltaniaMeet.meetPath;
                    path = Path.ChangeExtension(path, ".LOG");

                    if (File.Exists(path))
                    {
                        // The copy must be taken before the delete, otherwise the contents are
                        // gone. copyLogFile handles its own errors, so the delete still goes ahead
                        // even when the copy fails.
                        copyLogFile(path); //first of all, copy the LOG!
                        File.Delete(path);
                        // The log is recreated empty straight away, so the file still exists at
                        // its path after clearing.
                        File.Create(path).Close();
                        logFileList.Clear();
                        // The list is cleared in place and bound again, so the control and
                        // logFileList keep sharing one instance.
                        logList.DataSource = logFileList;
                        logList.Refresh();
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Copy the log file in another file
        /// then we can check if the file has been stored to delete it
        /// </summary>
        /// <param name="logPath"></param>
        private static void copyLogFile(String logPath)
        {
            try
            {
                // Date parts are not zero padded, so the name varies in length. For 5 March,
                // 09:07:03 the suffix is "_202535_973.LOG". Two clears within the same second give
                // the same name, and File.Copy then throws because it does not overwrite.
                String dateTime = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".LOG";
                // Replace acts on every ".LOG" in the path, including any in a folder name, not
                // only the extension.
                String pathCopy = logPath.Replace(".LOG", dateTime);
                File.Copy(logPath, pathCopy);

                csAppManager.Show(Strings.LOG_Backup + pathCopy, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.LOG_BackupErr, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal static void refreshLastLog(String logString, ImageListBoxControl logList)
        {
            try
            {
                // Reverse, append, reverse again inserts the new line at the front, so the list
                // stays newest first. Example: [C, B, A] becomes [A, B, C], then [A, B, C, D],
                // then [D, C, B, A].
                logFileList.Reverse();
                logFileList.Add(logString);
                logFileList.Reverse();
                logList.DataSource = logFileList;
                logList.Refresh();
            }
            catch (Exception)
            { }
        }

        internal static void viewLogSelected(DevExpress.XtraEditors.ImageListBoxControl logList)
        {
            try
            {
                // One modal dialog opens for each selected entry, in turn. Each must be closed
                // before the next one shows.
                foreach (string item in logList.SelectedItems)
                {
                    var frmText = new frmTextLog();
                    frmText.loadForm(item);
                    frmText.ShowDialog();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// write in the log all the operation made around a record
        /// that is for audit trend
        /// </summary>
        /// <param name="data"></param>
        public static void writeLogData(String data)
        {
            try
            {
                TextWriter myTextWriter = new StreamWriter(Path.ChangeExtension(Program.MeetManager.TaltaniaMeet.meetPath, ".LOG"), true);
                String logString = "DATE TIME:[" + DateTime.Now.ToString() + "." + DateTime.Now.Millisecond.ToString() + " ] " + data;
                myTextWriter.WriteLine(logString);
                myTextWriter.Close();

                viewLogForm(logString);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// this form we can open and close with the
        /// log entry (not open several times)
        /// </summary>
        public static frmViewLog frmLog = null;

        private static void viewLogForm(String logString)
        {
            try
            {
                // The viewer is optional. A null reference means it has never been opened, so
                // nothing is echoed.
                if (frmLog != null)
                    frmLog.addLog(logString);
            }
            catch (Exception)
            { }
        }

        /// <param name="logList"></param>
        public static void readLogFile(DevExpress.XtraEditors.ImageListBoxControl logList)
        {
            try
            {
                /*
                 * Leemos el fichero LOG para meterlo en la lista de tiempos y ver el backup de los tiempos
                 */
                string correoEntrada = string.Empty;
                using (StreamReader entradaFichero = new StreamReader(Path.ChangeExtension(Program.MeetManager.TaltaniaMeet.meetPath, ".LOG")))
                {
                    // The list is replaced only after the file opens. If the file is missing, the
                    // previous list and binding stay as they were.
                    logFileList = new List<string>();
                    while ((correoEntrada = entradaFichero.ReadLine()) != null)
                    {
                        logFileList.Add(correoEntrada);
                    }
                }
                // Lines are read oldest first; reversing puts the newest entry at index 0, which
                // matches the order refreshLastLog keeps when it adds new lines.
                logFileList.Reverse();
                logList.DataSource = logFileList;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Opens the Log form
        /// </summary>
        public static void openLogForm()
        {
            try
            {
                // Only one viewer instance is created and then reused, so calling this again shows
                // the same form instead of opening another one.
                if (frmLog == null)
                    frmLog = new frmViewLog();

                frmLog.loadForm();
                frmLog.Show();
            }
            catch (Exception)
            { }
        }
    }
}
