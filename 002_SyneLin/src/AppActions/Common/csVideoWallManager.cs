using DevExpress.XtraEditors;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// Video wall helpers: the wall's own language (Spanish or Catalan; Catalan is kept in the
    /// meet's VideoWallSettings), column widths of the results grid, export/import of the settings
    /// and applying them to every open wall.
    /// </summary>
    public static class csVideoWallManager
    {
        private const string CATALAN_CULTURE = "ca-ES";
        private const string SPANISH_CULTURE = "es-ES";

        /// <summary>
        /// Language chosen for the wall; until one is chosen the wall speaks the application
        /// language, or Catalan when the meet says so.
        /// </summary>
        private static CultureInfo vwCulture;

        /// <summary>
        /// Switches the wall texts to Catalan (true) or Spanish (false).
        /// </summary>
        public static void setVWCulture(bool catalan)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.VideoWallSettings.CatalanLanguage = catalan;
                vwCulture = new CultureInfo(catalan ? CATALAN_CULTURE : SPANISH_CULTURE);
            }
            catch (Exception) { }
        }

        private static CultureInfo getVWCulture()
        {
            if (vwCulture != null)
                return vwCulture;
            return Program.MeetManager.TaltaniaMeet.VideoWallSettings.CatalanLanguage ? new CultureInfo(CATALAN_CULTURE) : null;
        }

        /// <summary>
        /// Returns the wall text for a translated application text: the resource with that value in
        /// the application language is read again in the wall's language. Texts without a
        /// resource, or with no wall language, are returned as they are. Upper case is kept.
        /// </summary>
        public static string getVideoWallString(string text)
        {
            try
            {
                CultureInfo culture = getVWCulture();
                if (string.IsNullOrEmpty(text) || culture == null)
                    return text;

                ResourceManager rm = Strings.ResourceManager;
                ResourceSet set = rm.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
                foreach (DictionaryEntry entry in set)
                {
                    string value = entry.Value as string;
                    if (value != null && value.Equals(text, StringComparison.CurrentCultureIgnoreCase))
                    {
                        string translated = rm.GetString(entry.Key.ToString(), culture);
                        if (string.IsNullOrEmpty(translated))
                            return text;
                        return text.Equals(text.ToUpper()) ? translated.ToUpper() : translated;
                    }
                }
                return text;
            }
            catch (Exception)
            {
                return text;
            }
        }

        /// <summary>
        /// An event description ("4x100 Freestyle Men ...") is translated word by word with
        /// getVideoWallString; numbers and unknown words stay.
        /// </summary>
        public static string getEventVideoWallString(string eventDescription)
        {
            try
            {
                if (string.IsNullOrEmpty(eventDescription) || getVWCulture() == null)
                    return eventDescription;

                string[] words = eventDescription.Split(' ');
                for (int i = 0; i < words.Length; i++)
                {
                    words[i] = getVideoWallString(words[i]);
                }
                return string.Join(" ", words);
            }
            catch (Exception)
            {
                return eventDescription;
            }
        }

        /// <summary>
        /// Gives the results grid the column widths saved with saveColWidthValues (columns are found
        /// by their header); a column without a saved width fits its header and its cells. A
        /// hidden column (width 0, such as the swimmer column without names) stays hidden.
        /// </summary>
        public static void checkColumnsWidth(ListView grid)
        {
            try
            {
                csVideoWallSettings settings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                foreach (ColumnHeader column in grid.Columns)
                {
                    if (column.Width == 0)
                        continue;
                    int width = getSavedWidth(settings, column.Text);
                    if (width <= 0)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        width = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        width = Math.Max(width, column.Width);
                    }
                    column.Width = width;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores the current column widths of the open wall's results grid in the meet settings.
        /// </summary>
        public static void saveColWidthValues()
        {
            try
            {
                if (csResultsManager.videoWallform == null)
                    return;

                csVideoWallSettings settings = Program.MeetManager.TaltaniaMeet.VideoWallSettings;
                foreach (ColumnHeader column in csResultsManager.videoWallform.getGridResults().Columns)
                {
                    if (column.Text.Equals(getVideoWallString(Strings.VIDEO_WALL_Rank.ToUpper()))) settings.WidthRank = column.Width;
                    else if (column.Text.Equals(getVideoWallString(Strings.VIDEO_WALL_Lane.ToUpper()))) settings.WidthLane = column.Width;
                    else if (column.Text.Equals(getVideoWallString(Strings.VIDEO_WALL_Swimmer.ToUpper()))) settings.WidthSwimmer = column.Width;
                    else if (column.Text.Equals(getVideoWallString(Strings.VIDEO_WALL_Split.ToUpper()))) settings.WidthSplit = column.Width;
                    else if (column.Text.Equals(getVideoWallString(Strings.VIDEO_WALL_Time.ToUpper()))) settings.WidthTime = column.Width;
                    else if (column.Text.Equals(getVideoWallString(Strings.CATEGORY_Category.ToUpper()))) settings.WidthCategory = column.Width;
                }
                csAppManager.Show(Strings.VIDEO_WALL_SavecolOk, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception) { }
        }

        private static int getSavedWidth(csVideoWallSettings settings, string header)
        {
            if (header.Equals(getVideoWallString(Strings.VIDEO_WALL_Rank.ToUpper()))) return settings.WidthRank;
            if (header.Equals(getVideoWallString(Strings.VIDEO_WALL_Lane.ToUpper()))) return settings.WidthLane;
            if (header.Equals(getVideoWallString(Strings.VIDEO_WALL_Swimmer.ToUpper()))) return settings.WidthSwimmer;
            if (header.Equals(getVideoWallString(Strings.VIDEO_WALL_Split.ToUpper()))) return settings.WidthSplit;
            if (header.Equals(getVideoWallString(Strings.VIDEO_WALL_Time.ToUpper()))) return settings.WidthTime;
            if (header.Equals(getVideoWallString(Strings.CATEGORY_Category.ToUpper()))) return settings.WidthCategory;
            return 0;
        }

        /// <summary>
        /// Writes the settings as XML to the file picked in the dialog.
        /// </summary>
        public static void exportSettings(XtraSaveFileDialog exportDialog, csVideoWallSettings settings)
        {
            try
            {
                if (exportDialog.ShowDialog() != DialogResult.OK)
                    return;

                XmlSerializer writer = new XmlSerializer(typeof(csVideoWallSettings));
                using (TextWriter file = new StreamWriter(exportDialog.FileName))
                {
                    writer.Serialize(file, settings);
                }
                csAppManager.Show(Strings.VIDEO_WALL_ExportOK, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.VIDEO_WALL_ExportERR, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads settings written by exportSettings into the meet. Returns false when nothing was
        /// read.
        /// </summary>
        public static bool importSettings(XtraOpenFileDialog importDialog)
        {
            try
            {
                if (importDialog.ShowDialog() != DialogResult.OK || !File.Exists(importDialog.FileName))
                    return false;

                XmlSerializer reader = new XmlSerializer(typeof(csVideoWallSettings));
                using (XmlReader xmlReader = XmlReader.Create(importDialog.FileName, new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Prohibit }))
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings = (csVideoWallSettings)reader.Deserialize(xmlReader);
                }
                csAppManager.Show(Strings.VIDEO_WALL_ImportOk, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.VIDEO_WALL_ImportERR, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Applies every group of settings to each open video wall.
        /// </summary>
        public static void applyAllSettings(csVideoWallSettings settings, bool applyGlobal = true)
        {
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    frmVideoWall wall = form as frmVideoWall;
                    if (wall == null)
                        continue;

                    wall.applyCurrentHeatSettings(settings, applyGlobal);
                    wall.applyPresentationSettings(settings, applyGlobal);
                    wall.applyCountDownSettings(settings, applyGlobal);
                    wall.applyCurrentTimeSettings(settings, applyGlobal);
                    wall.applyMessageSettings(settings, applyGlobal);
                    wall.showLogo(settings);
                }
            }
            catch (Exception) { }
        }
    }
}
