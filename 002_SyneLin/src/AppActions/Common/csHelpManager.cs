/*
 * Maps a help topic to a value kept in application settings and hands it to Process.Start.
 * showHelpTab turns ribbon tab names into topics and then calls showHelp. Topics without their own
 * setting, and any integer outside the enum, fall back to the main help setting. Every failure,
 * including a failed start, is caught and discarded, so callers get no sign that help did not
 * open.
 */
using System;
using System.Diagnostics;

namespace SyneLin.AppActions.Common
{
    public static class csHelpManager
    {
        /// <summary>
        /// Members take default values from zero upward (main is 0, results is 7, meet is 13).
        /// showHelp receives them cast to int, so reordering this enum changes which topic every
        /// existing caller gets.
        /// </summary>
        public enum HELP_TYPE
        {
            main,
            reports,
            simulator,
            race_control,
            video_wall,
            splash,
            timing_settings,
            results,
            records,
            categories,
            import,
            start_list,
            entries,
            meet,
        }

        public static void showHelp(int helpType)
        {
            try
            {
                string helpUrl = Properties.Settings.Default.RMM_HELP;
                switch (helpType)
                {
                    case (int)HELP_TYPE.main: helpUrl = Properties.Settings.Default.RMM_HELP; break;
                    case (int)HELP_TYPE.reports: helpUrl = Properties.Settings.Default.RMM_HELP_REPORTS; break;
                    case (int)HELP_TYPE.simulator: helpUrl = Properties.Settings.Default.RMM_HELP_SIMULATOR; break;
                    case (int)HELP_TYPE.race_control: helpUrl = Properties.Settings.Default.RMM_HELP_RACE_CONTROL; break;
                    case (int)HELP_TYPE.video_wall: helpUrl = Properties.Settings.Default.RMM_HELP_VIDEO_WALL; break;
                    case (int)HELP_TYPE.splash: helpUrl = Properties.Settings.Default.RMM_HELP_SPLASH; break;
                    case (int)HELP_TYPE.timing_settings: helpUrl = Properties.Settings.Default.RMM_HELP_TIMING_SETTINGS; break;
                    case (int)HELP_TYPE.results: helpUrl = Properties.Settings.Default.RMM_HELP_RESULTS; break;
                    case (int)HELP_TYPE.records: helpUrl = Properties.Settings.Default.RMM_HELP_RECORDS; break;
                    case (int)HELP_TYPE.categories: helpUrl = Properties.Settings.Default.RMM_HELP_CATEGORIES; break;
                    case (int)HELP_TYPE.import: helpUrl = Properties.Settings.Default.RMM_HELP_IMPORT; break;
                    case (int)HELP_TYPE.start_list: helpUrl = Properties.Settings.Default.RMM_HELP_START_LIST; break;
                    case (int)HELP_TYPE.entries: helpUrl = Properties.Settings.Default.RMM_HELP_ENTRIES; break;
                    case (int)HELP_TYPE.meet: helpUrl = Properties.Settings.Default.RMM_HELP_MEET; break;
                    // Any value outside 0 to 13, for example 14 or -1, lands here and opens the
                    // main help.
                    default: helpUrl = Properties.Settings.Default.RMM_HELP; break;
                }

                // Whatever the chosen setting holds is passed unchanged to Process.Start. A value
                // that cannot be started throws, and the catch below discards the exception.
                Process.Start(helpUrl);
            }
            catch (Exception)
            {

            }
        }

        internal static void showHelpTab(string tabPage)
        {
            try
            {
                // Only four ribbon tab names have a topic. For example, "ribbonRunMeetTab" opens
                // the results help (topic 7). Any other name, including null, matches the default
                // case and opens nothing.
                switch (tabPage)
                {
                    case "ribbonMeetTab": showHelp((int)HELP_TYPE.meet); break;
                    case "ribbonEntriesTab": showHelp((int)HELP_TYPE.entries); break;
                    case "ribbonStartListTab": showHelp((int)HELP_TYPE.start_list); break;
                    case "ribbonRunMeetTab": showHelp((int)HELP_TYPE.results); break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
