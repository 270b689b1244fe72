/*
 * Central static helper for a WinForms meet application: it holds the names of the app's forms,
 * process-wide state such as wizard progress, a few shared controls, flags and the recent-files
 * list, and small utilities used across the forms. Forms are found by scanning
 * Application.OpenForms for a matching Name, and then shown or disposed through those lookups.
 * Message boxes go through DevExpress XtraMessageBox wrappers that turn any exception into
 * DialogResult.No. Recent files flow in a loop: addRecentFile updates or inserts an entry,
 * reOrderList sorts it newest first, and serializeRecentfiles writes XML under the AppData folder,
 * which loadRecentFiles later reads back and binds to a list box. setCulture saves the language,
 * applies it to the thread and the resources, and then reloads the toolbar of the active ribbon
 * tab.
 */
#region system
using SyneLin.AppActions.Common;
using SyneLin.Controls;
using SyneLin.DataModel;
using SyneLin.DataModel.Meet;
using SyneLin.DataModel.Settings;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
#endregion
#region devexpress
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using SyneLin.Forms;
using DevExpress.Utils;
#endregion
namespace SyneLin.ViewModel
{
    /// <summary>
    /// Every member is static, so each field below is a single process-wide value, shared by every
    /// form that reads or writes it.
    /// </summary>
    public static class csAppManager
    {
        #region global

        // Aplication
        public static string appName = TranslateResources.Strings.APPLICATION_TaltaniaMeet;
        /// <summary>
        /// These strings are compared with each open form's Name using String.Equals, which is
        /// ordinal and case-sensitive, so a lookup succeeds only if a form's Name matches exactly.
        /// </summary>
        public const String sfrmEntryManager = "frmEntryManager";
        public const String sfrmMeetBasicData = "frmMeetBasicData";
        public const String sfrMMeetPoolData = "frmMeetPoolData";
        public const String sfrmMeetProgram = "frmMeetProgram";
        public const String sfrmMeetHeats = "frmMeetHeats";
        public const String sfrmRunMeet = "frmRunMeet";
        public const String sfrmTiming = "frmTempTiming";
        public const String sfrmTimingSimulator = "frmTimingSimulator";
        public const String sfrmReportsManager = "frmReportsManager";
        public const String sfrmVideoWall = "frmVideoWall";
        public const String sfrmVideoWallSetup = "frmVideoWallSetup";
        public const String sfrmCategory = "frmCategory";
        /// <summary>
        /// The field name and its value differ; lookups always use the value "frmBTSettings".
        /// </summary>
        public const String sfrmSolriVan = "frmBTSettings";
        public const String sfrmRecords = "frmRecordsManager";
        public const string sfrmRaceControl = "frmRaceControl";
        public const String sfrmVideoInfo = "frmVideoInfo";
        public const String sfrmVideoPresentation = "frmVideoPrensentation";
        public const String sfrmOmegaTiming = "frmOmegaTiming";
        /// <summary>
        /// Twelve close/open tokens, one for each ordered pair of four targets (Simulator, BT,
        /// Settings and the fourth); each value is spelled the same as its field name.
        /// </summary>
        public const string closeSimulatorOpenSettings = "closeSimulatorOpenSettings";
        public const string closeSimulatorOpenBT = "closeSimulatorOpenBT";
        public const string closeSimulatorOpenOmega = "closeSimulatorOpenOmega";
        public const string closeBTOpenSimulator = "closeBTOpenSimulator";
        public const string closeBTOpenSettings = "closeBTOpenSettings";
        public const string closeBTOpenOmega = "closeBTOpenOmega";
        public const string closeSettingsOpenSimulator = "closeSettingsOpenSimulator";
        public const string closeSettingsOpenBT = "closeSettingsOpenBT";
        public const string closeSettingsOpenOmega = "closeSettingsOpenOmega";
        public const string closeOmegaOpenSimulator = "closeOmegaOpenSimulator";
        public const string closeOmegaOpenBT = "closeOmegaOpenBT";
        public const string closeOmegaOpenSettings = "closeOmegaOpenSettings";
        /// <summary>
        /// Together these mark a placeholder recent-file entry; loadRecentFiles empties the list
        /// when that entry is the only one in it.
        /// </summary>
        public const string sample_meet = "SAMPLE_MEET";
        public const string sample_path = "SAMPLE_PATH";
        // wizards
        public enum WIZARD_VALUES
        {
            data,
            pool
        }

        /// <summary>
        /// Stores a WIZARD_VALUES member as an int and starts at data, whose implicit value is 0.
        /// </summary>
        public static int wizard_status = (int)WIZARD_VALUES.data;
        public static csMeetMain wizardMeet = null;        

        // application modes
        public enum RUN_MODE
        {
            /// <summary>
            /// Explicit values, so casting 0 or 1 to RUN_MODE maps to these two modes.
            /// </summary>
            meet_manager = 0,
            timing_system = 1
        }

        // controls
        public static ctrlPool ctrlPoolPicture = null;
        /// <summary>
        /// Both shared controls start as null, so readers must check them before use.
        /// </summary>
        public static ctrlMeetData ctrlData = null;

        // handler of recent files opened
        public static BindingList<csRecentFile> recentFilesList = new BindingList<csRecentFile>();

        // arduino
        public static bool ArduinoMode = false;
        public static bool ArduinoSubProtocol8h = false;

        // close application
        public static bool forceExit = false;

        // forms list for save .accdb file
        public static List<String> formsList = new List<string>() { sfrmEntryManager, sfrmMeetProgram, sfrmMeetHeats, sfrmRunMeet, sfrmTiming, sfrmSolriVan, sfrmRecords};

        //legacy
        public static String sfrmMeetManagerMain = "frmMeetManagerMain";
        #endregion
        public static int LEFT_TIMING = 1345;

        #region public methods

        /// <summary>
        /// Find form inside open application form list
        /// </summary>
        /// <param name="name"></param>
        /// <param name="frmMain"></param>
        /// <returns>TRUE/FALSE</returns>
        public static bool findOpenForm(String name, ref Form frmMain)
        {
            // A linear scan of Application.OpenForms in which the first form with a matching Name
            // wins. On a miss, frmMain is left as the caller passed it, so the returned bool must
            // be checked before frmMain is used.
            bool retVal = false;
            foreach (Form frm in Application.OpenForms)
                if (frm.Name.Equals(name))
                {
                    frmMain = frm;
                    return true;
                }
            return retVal;
        }


        /// <summary>
        /// Find form inside open application form list
        /// </summary>
        /// <param name="name"></param>
        /// <param name="frmMain"></param>
        /// <returns>TRUE/FALSE</returns>
        public static bool findMainForm(String name, ref Control frmMain)
        {
            bool retVal = false;
            // Same scan as findOpenForm, but typed as Control, which works because every Form is a
            // Control. Callers here pass a fresh new Control() as a placeholder, and that
            // placeholder comes back unchanged when no form matches.
            foreach (Control frm in Application.OpenForms)
                if (frm.Name.Equals(name))
                {
                    frmMain = frm;
                    return true;
                }
            return retVal;
        }

         /// <summary>
         /// Close wizard forms and
         /// go back to main appplication
         /// Program.MeetManager.
         /// </summary>
        public static void closeWizardForms()
        {
            try
            {
                // The frmaux variable is reused for both lookups; each Dispose runs only after its
                // own lookup returned true.
                Control frmaux = new Control();
                if (findMainForm(sfrmMeetBasicData, ref frmaux))
                    frmaux.Dispose();

                if (findMainForm(sfrMMeetPoolData, ref frmaux))
                    frmaux.Dispose();

                // Runs only after both wizard forms are handled; the catch covers the whole block,
                // so an exception from disposal skips this call, and any exception from createMeet
                // itself is swallowed with no signal to the caller.
                Program.MeetManager.createMeet();
            }
            catch (Exception)
            { }            
        }

        /// <summary>
        /// Add column to tree list
        /// </summary>
        /// <param name="treelist"></param>
        /// <param name="visibleIndex"></param>
        /// <param name="columnCaption"></param>
        /// <param name="allowEdit"></param>
        /// <param name="visible"></param>
        /// <param name="itemCombo"></param>
        /// <param name="colwidth"></param>
        public static void addTreeColumn(TreeList treelist, int visibleIndex, string columnCaption, bool allowEdit, bool visible, RepositoryItemComboBox itemCombo = null, int colwidth = 0)
        {
            TreeListColumn col = new TreeListColumn();
            // Columns.Add() creates the column already attached to treelist, so the settings that
            // follow apply to a live column in that list.
            col = treelist.Columns.Add();
            col.Caption = columnCaption;
            col.VisibleIndex = visibleIndex;
            col.OptionsColumn.AllowEdit = allowEdit;
            col.Visible = visible;            
            col.OptionsColumn.AllowSort = false;
            // The defaults, colwidth 0 and itemCombo null, keep the column's own width and its
            // default editor.
            if (colwidth != 0)
                col.Width = colwidth;
            if (itemCombo != null)
                col.ColumnEdit = itemCombo;
        }

        /// <summary>
        /// Return DATE from DateTime object in yyyy-MM-dd format
        /// </summary>
        /// <param name="dateStart"></param>
        /// <returns></returns>
        internal static string getDate(DateTime dateStart)
        {
            try
            {
                // Built from numeric parts instead of a format string, so the current culture has
                // no effect. Month 3 and day 5 become "03" and "05". The year is not padded.
                return dateStart.Year.ToString() + "-" + dateStart.Month.ToString().PadLeft(2, '0') + "-" + dateStart.Day.ToString().PadLeft(2, '0');
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Return TIME from DateTime object in HH:mm format
        /// </summary>
        /// <param name="timeStart"></param>
        /// <returns></returns>
        internal static string getTime(DateTime timeStart)
        {
            try
            {
                // Uses the 24-hour Hour property, so hour 9 and minute 7 give "09:07", and 21:45
                // stays "21:45". Seconds are dropped.
                return timeStart.Hour.ToString().PadLeft(2, '0') + ":" + timeStart.Minute.ToString().PadLeft(2, '0');
            }
            catch (Exception)
            {
                return string.Empty;
            }            
        }

        /// <summary>
        /// return treecolumn
        /// </summary>
        /// <param name="visibleIndex"></param>
        /// <param name="columnCaption"></param>
        /// <param name="allowEdit"></param>
        /// <param name="visible"></param>
        /// <param name="colwidth"></param>
        /// <returns></returns>
        public static TreeListColumn returnTreeColumn(int visibleIndex, string columnCaption, bool allowEdit, bool visible, int colwidth = 0)
        {
            // Unlike addTreeColumn, this column is not added to any TreeList, so the caller must
            // attach it. It also gets a bold, centred header, and it takes no combo editor.
            TreeListColumn col = new TreeListColumn();            
            col.Caption = columnCaption;
            col.VisibleIndex = visibleIndex;
            col.OptionsColumn.AllowEdit = allowEdit;
            col.Visible = visible;
            col.OptionsColumn.AllowSort = false;
            // Copies the family and size of the current header font and changes only the style to
            // bold.
            col.AppearanceHeader.Font = new Font(col.AppearanceHeader.Font.FontFamily, col.AppearanceHeader.Font.Size, FontStyle.Bold);
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            if (colwidth != 0)
                col.Width = colwidth;
            return col;
        }

        /// <summary>
        /// Show open window from mainform
        /// </summary>
        /// <param name="formName"></param>
        /// <returns></returns>
        public static bool showOpenedWindow(String formName)
        {
            // Show() makes an already open form visible again. A false return means no open form
            // has that name.
            Control frm = new Control();
            if (findMainForm(formName, ref frm))
            {
                frm.Show();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Close opened window/forms from mainform
        /// </summary>
        /// <param name="formName"></param>
        public static void closeExistingWindows(String formName, bool all = false)
        {
            Control frm = new Control();
            // With all false, only formName is disposed. With all true, formName itself is kept,
            // and each of the program, entry, heats and run-meet forms that is open and not
            // formName is disposed. Other forms, such as the timing form, are not touched in
            // either mode.
            if (!all)
            {
                if (findMainForm(formName, ref frm))
                    frm.Dispose();
            }
            else
            {
                frm = new Control();
                if (!formName.Equals(sfrmMeetProgram) && findMainForm(sfrmMeetProgram, ref frm))
                    frm.Dispose();

                if (!formName.Equals(sfrmEntryManager) && findMainForm(sfrmEntryManager, ref frm))
                    frm.Dispose();

                if (!formName.Equals(sfrmMeetHeats) && findMainForm(sfrmMeetHeats, ref frm))
                    frm.Dispose();

                if (!formName.Equals(sfrmRunMeet) && findMainForm(sfrmRunMeet, ref frm))
                    frm.Dispose();
            }                         
        }

        /// <summary>
        /// Set controls blank value
        /// </summary>
        /// <param name="itemgroup"></param>
        public static void setBlankValueControls(GroupControl itemgroup)
        {
            // All three casts are tried on each child. A cast that doesn't fit throws
            // InvalidCastException, which is swallowed, so only the fitting assignments take
            // effect. Only direct children of the group are visited, not controls nested inside
            // containers.
            foreach (Control ctrl in itemgroup.Controls)
            {
                try
                {
                    ((TextEdit)ctrl).Text = string.Empty;
                }
                catch (Exception)
                { }
                try
                {
                    ((ComboBoxEdit)ctrl).SelectedText = string.Empty;
                }
                catch (Exception)
                { }
                try
                {
                    ((CheckEdit)ctrl).Checked = false;
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Message Box Personalized
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="buttons"></param>
        /// <param name="icons"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult Show(String message, string title, MessageBoxButtons buttons, MessageBoxIcon icons = MessageBoxIcon.Question)
        {
            try
            {
                // Any exception from showing the dialog becomes DialogResult.No, so a caller that
                // tests for Yes treats a failed dialog as a refusal.
                return DevExpress.XtraEditors.XtraMessageBox.Show(message, title, buttons, icons);
            }
            catch (Exception)
            {
                return System.Windows.Forms.DialogResult.No;
            }
        }

        public static System.Windows.Forms.DialogResult ShowHideSplash(String message, string title, MessageBoxButtons buttons, MessageBoxIcon icons)
        {
            try
            {
                // The splash screen is hidden before the box opens. An exception in either step
                // returns No.
                csScreenLoadManager.Hide();
                return DevExpress.XtraEditors.XtraMessageBox.Show(message, title, buttons, icons);
            }
            catch (Exception)
            {
                return System.Windows.Forms.DialogResult.No;
            }
        }

        /// <summary>
        /// Message Box Personalized Default Data Error
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult Show(String message)
        {
            try
            {
                // Fixed data-error title, an OK button and an exclamation icon. The result is OK
                // unless showing the box throws.
                return DevExpress.XtraEditors.XtraMessageBox.Show(message, Strings.APPLICATION_DataError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                return System.Windows.Forms.DialogResult.No;
            }
        }

        /// <summary>
        /// Message Box Personalized Default Info
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult Show(String message, string title)
        {
            try
            {
                // Information icon with a single OK button. The caller's title is used as given.
                return DevExpress.XtraEditors.XtraMessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                return System.Windows.Forms.DialogResult.No;
            }
        }

        #endregion

        /// <summary>
        /// return a string of hex characters into unicode
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static string FromHexString(String hexString)
        {
            // Each pair of hex digits becomes one byte, and an odd trailing digit is dropped by
            // the integer division. The bytes are decoded as UTF-16 little-endian, so four hex
            // digits make one character: "4100" gives bytes 0x41, 0x00, which is "A". A pair that
            // is not hex throws FormatException, and null input throws.
            var bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return Encoding.Unicode.GetString(bytes);
        }

        /// <summary>
        /// convert to DateTime object string in format
        /// </summary>
        /// <param name="expectedFormat"></param>
        /// <param name="eventTimeSession"></param>
        /// <returns></returns>
        internal static DateTime parseDateTime(string expectedFormat, string eventTimeSession)
        {
            try
            {
                DateTime ret = new DateTime();
                // Needs an exact match in the invariant culture. Any mismatch or exception returns
                // DateTime.Now, so the caller cannot tell a parsed value from the fallback. With
                // format "HH:mm" and input "09:30", the result is today's date at 09:30, because
                // the date part defaults to the current date.
                return DateTime.TryParseExact(eventTimeSession, expectedFormat, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out ret) ? ret : DateTime.Now;
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }
        
        /// <summary>
        /// Select screen in video wall
        /// </summary>
        /// <returns></returns>
        internal static bool setFormPosition(frmVideoWall frmNavigate)
        {
            try
            {
                // The loop counts the screens. With a single screen no dialog opens, the form
                // keeps its default placement, and the method returns true.
                int screens = 0;
                foreach (var item in Screen.AllScreens)
                {
                    screens++;
                }
                if (screens > 1)
                {
                    frmVideoWallSelect frm = new frmVideoWallSelect();
                    frm.loadForm();
                    frm.ShowDialog();

                    // A null selection returns false and leaves frmNavigate's bounds unchanged.
                    if (frm.screenSelected != null)
                    {
                        Rectangle metrics = frm.screenSelected.Bounds;
                        frmNavigate.StartPosition = FormStartPosition.Manual;
                        // Screen.Bounds is the full screen rectangle, including the taskbar area.
                        // A Manual start position makes these bounds apply when the form is shown.
                        frmNavigate.SetBounds(metrics.X, metrics.Y, metrics.Width, metrics.Height);
                    }
                    else
                        return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Save recent files in file
        /// </summary>
        public static bool serializeRecentfiles()
        {
            try
            {
                // The path is a plain concatenation of the AppData folder and two settings, so the
                // settings must carry their own path separators. The old file is deleted and then
                // rewritten. Any exception returns false.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Settings.Default.RECENT_FILES_FOLDER + Settings.Default.RECENT_FILES_USER;
                XmlSerializer s = new XmlSerializer(typeof(BindingList<SyneLin.DataModel.Settings.csRecentFile>));
                if (File.Exists(path))
                    File.Delete(path);
                TextWriter textWriter = new StreamWriter(path);
                s.Serialize(textWriter, recentFilesList);
                textWriter.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }            
        }
        
        /// <summary>
        /// Load recent files
        /// </summary>
        public static void loadRecentFiles(ImageListBoxControl recentFiles)
        {
            try
            {
                // The list is reset first. If anything below throws, the list stays empty and the
                // list box keeps its previous DataSource.
                recentFilesList = new BindingList<SyneLin.DataModel.Settings.csRecentFile>();
                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, external references in the file are not resolved,
                // here and again on the reader below.
                doc.XmlResolver = null;
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Settings.Default.RECENT_FILES_FOLDER;
                // On first run the folder is created and no file is read, so an empty list is
                // bound. If the folder exists but the file does not, doc.Load throws and the catch
                // skips the binding.
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                else
                {
                    path += Settings.Default.RECENT_FILES_USER;
                    doc.Load(path);
                    // The file is parsed into an XmlDocument first, and its OuterXml is then read
                    // again through a string reader for the serializer.
                    using (TextReader sr = new StringReader(doc.OuterXml))
                    using (XmlTextReader reader = new XmlTextReader(sr))
                    {
                        reader.XmlResolver = null;
                        XmlSerializer sfileDeserial = new XmlSerializer(typeof(BindingList<SyneLin.DataModel.Settings.csRecentFile>));
                        recentFilesList = (BindingList<SyneLin.DataModel.Settings.csRecentFile>)(sfileDeserial.Deserialize(reader));
                    }
                }
                recentFiles.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                recentFiles.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                recentFiles.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                // A list whose only entry is the sample placeholder is treated as empty.
                if (recentFilesList.Count == 1 && recentFilesList[0].Name.Equals(sample_meet) && recentFilesList[0].Value.Equals(sample_path))
                    recentFilesList.Clear();
                recentFilesList = reOrderList(recentFilesList);
                recentFiles.DataSource = recentFilesList;
                // An index of -1 leaves no item selected after binding.
                recentFiles.SelectedIndex = -1;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// After save check order
        /// </summary>
        /// <param name="recentFilesList"></param>
        private static BindingList<csRecentFile> reOrderList(BindingList<csRecentFile> recentFilesList)
        {
            // Sorts newest first by Date.Date and then by TimeOfDay, both descending, which
            // together equal ordering by the full Date. Entries at 10:00 today, 09:00 today and
            // 23:00 yesterday come out in that order, and ties keep their input order. On an
            // exception, the input list is returned unchanged.
            try
            {
                // reorder list by date
                List<csRecentFile> unSortedList = recentFilesList.ToList().OrderByDescending(x => x.Date.Date).ThenByDescending(y => y.Date.TimeOfDay).ToList();                
                BindingList<csRecentFile> retval = new BindingList<csRecentFile>();
                foreach (csRecentFile item in unSortedList)
                    retval.Add(item);
                return retval;
            }
            catch (Exception)
            {
                return recentFilesList;

            }
        }
        
        /// <summary>
        /// Add recent File 
        /// </summary>
        /// <param name="filename"></param>
        internal static void addRecentFile(string filename)
        {
            // Any exception is swallowed, so the caller gets no signal if the update or the save
            // fails.
            try
            {
                // check if it already exist
                bool itemExist = false;
                // Matches entries by their full path in Value, using ordinal, case-sensitive
                // equality, so the same path written with different casing is added as a separate
                // entry.
                foreach (SyneLin.DataModel.Settings.csRecentFile file in recentFilesList)
                {
                    if (file.Value.Equals(filename))
                    {
                        // A known file only gets its Date refreshed, which moves it to the top
                        // once the list is reordered below.
                        file.Date = DateTime.Now;
                        itemExist = true;
                        break;
                    }
                }
                // No exist add new file
                if (!itemExist)
                {
                    //get filename from path
                    int positionSeparator = filename.LastIndexOfAny(new[] { '\\', '/' });
                    // If there is no separator, LastIndexOfAny returns -1, so the whole string
                    // becomes the name. For "C:\\meets\\a.mdb" or "/meets/a.mdb" the name is "a.mdb".
                    String value = filename.Substring(positionSeparator + 1);
                    //add file
                    recentFilesList.Add(new SyneLin.DataModel.Settings.csRecentFile()
                    {
                        Name = value,
                        Value = filename,
                        ToolTip = filename,
                        Date = DateTime.Now
                    });
                }

                // order
                recentFilesList = reOrderList(recentFilesList);
                // save the list
                serializeRecentfiles();
            }
            catch (Exception)
            {}
}
       
        /// <summary>
        /// Get logo splash
        /// </summary>
        /// <returns></returns>
        internal static System.Drawing.Image GetLoadingImage()
        {
            Assembly myAssembly = typeof(Program).Assembly;
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resnames = asm.GetManifestResourceNames();
            
            // The image is read from a file under the application base directory, named by the
            // LOAD_IMAGE setting. With no catch here, a missing or unreadable file makes the
            // Bitmap constructor throw to the caller.
            return new System.Drawing.Bitmap(System.AppDomain.CurrentDomain.BaseDirectory + global::SyneLin.Properties.Settings.Default.LOAD_IMAGE);
        }

        /// <summary>
        /// Check if is there is a file open
        /// </summary>
        /// <returns></returns>
        internal static bool checkOpenMeet()
        {
            try
            {
                // True means the caller may continue: no meet is open, the user agreed and the
                // meet was force-closed, or an exception occurred. False comes when the user
                // declines, or when Show fails and returns No.
                if (!string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.meetPath))
                {
                    if (Show(Strings.APPLICATION_CheckOpen1 + Program.MeetManager.TaltaniaMeet.meetPath + "\n" + Strings.APPLICATION_CheckOpen2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        csToolbarManager.forceCloseMeet();
                        return true;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Set language and redisplay the selected tab
        /// </summary>
        /// <param name="langCode"></param>
        /// <param name="tabSelected"></param>
        public static void setCulture(string langCode, string tabSelected)
        {
            try
            {
                // The language is saved before it is applied. If langCode is not a known culture,
                // it is still saved, GetCultureInfo then throws, and the catch skips the toolbar
                // reload.
                Settings.Default.APP_LANGUAGE = langCode;
                Settings.Default.Save();
                Program.SetCultureApp(langCode, false);
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.APP_LANGUAGE);
                Strings.Culture = CultureInfo.GetCultureInfo(Settings.Default.APP_LANGUAGE);
                //reload toolbars
                switch (tabSelected)
                {
                    case "ribbonMeetTab":
                        csToolbarManager.executeToolBarAction(sfrmMeetProgram, 10, null);
                        break;
                    case "ribbonEntriesTab":
                        csToolbarManager.executeToolBarAction(sfrmEntryManager, 13, null);
                        break;
                    case "ribbonStartListTab":
                        csToolbarManager.executeToolBarAction(sfrmMeetHeats, 11, null);
                        break;
                    case "ribbonRunMeetTab":
                        csToolbarManager.executeToolBarAction(sfrmRunMeet, 3, null);
                        break;
                }
                //reload application language
                csToolbarManager.loadLanguageMain();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// check taltania version/Current version
        /// </summary>
        public static void setTaltaniaVersion()
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.RMMVersion = string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.RMMVersion) ? Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." +
                       Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." +
                       Assembly.GetExecutingAssembly().GetName().Version.Build.ToString() + "." +
                       Assembly.GetExecutingAssembly().GetName().Version.MinorRevision.ToString() : Program.MeetManager.TaltaniaMeet.RMMVersion;
            }
            catch (Exception)
            { }
        }
    }
}
