/*
 * Checks, against the build output folder, that every data file named in Settings exists. It also
 * checks that one resource string reads back in English, Spanish and Russian after the culture is
 * switched.
 */
using System;
using System.Globalization;
using System.IO;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using Xunit;

namespace SyneLin.Tests
{
    /// <summary>
    /// The settings and the translated strings, read through the program's own classes.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void DataFilesNamedBySettingsShipWithTheProgram()
        {
            foreach (string file in new[] { Settings.Default.TIMING_SYSTEMS, Settings.Default.DSQ_CODES, Settings.Default.WR_SCM_FILE,
                Settings.Default.WR_LCM_FILE, Settings.Default.EXPORT_SPLASH_MDB, Settings.Default.SPLASH_IMAGE, Settings.Default.LOAD_IMAGE,
                Settings.Default.WIZARD_ISL, Settings.Default.WIZARD_WORLDCUP, Settings.Default.WIZARD_WORLD_CHAMPIONSHIPS,
                Settings.Default.WIZARD_MASTERS_EUROPE, Settings.Default.APP_CACHE + Settings.Default.NEWS_PAGE })
            {
                // Each setting is appended to the output folder as a relative path, and NEWS_PAGE
                // is itself relative to APP_CACHE. The full path is the failure message.
                Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + file), AppDomain.CurrentDomain.BaseDirectory + file);
            }
        }

        [Fact]
        public void StringsAreTranslatedInEveryLanguageTheMenuOffers()
        {
            // The resource culture is saved so the finally block can restore it for later tests.
            CultureInfo culture = Strings.Culture;
            string title(string language)
            {
                // Both the program's culture and Strings.Culture are set, since the generated
                // Strings class reads resources in Strings.Culture.
                Program.SetCultureApp(language);
                Strings.Culture = CultureInfo.GetCultureInfo(language);
                return Strings.ADD_HEAT_Title;
            }
            try
            {
                Assert.Equal("Add a Heat", title(Settings.Default.LANG_EN));
                Assert.Equal("Añadir una serie", title(Settings.Default.LANG_ES));
                Assert.Equal("Добавить заплыв", title(Settings.Default.LANG_RU));
            }
            finally
            {
                Strings.Culture = culture;
                // The program culture is reset as well, so no later test runs in Russian.
                Program.SetCultureApp(string.Empty, true);
            }
        }
    }
}
