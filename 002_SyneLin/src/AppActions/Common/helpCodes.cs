/*
 * Each help button's value is the integer of the csHelpManager.HELP_TYPE page it opens, so a
 * button value can be cast straight to that page type.
 */
namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// The help buttons of the main window, each one the csHelpManager.HELP_TYPE page it opens.
    /// </summary>
    public enum helpCodes
    {
        /// <summary>
        /// The Swimmer button opens the meet page; no button here is named after its page.
        /// </summary>
        Swimmer = (int)csHelpManager.HELP_TYPE.meet,
        ImportMeet = (int)csHelpManager.HELP_TYPE.import,
        Entries = (int)csHelpManager.HELP_TYPE.entries,
        StartList = (int)csHelpManager.HELP_TYPE.start_list,
        Results = (int)csHelpManager.HELP_TYPE.results,
        TimingSettings = (int)csHelpManager.HELP_TYPE.timing_settings,
        RaceControl = (int)csHelpManager.HELP_TYPE.race_control,
        SimulatorTools = (int)csHelpManager.HELP_TYPE.simulator,
        Records = (int)csHelpManager.HELP_TYPE.records,
        Videowall = (int)csHelpManager.HELP_TYPE.video_wall,
        Reports = (int)csHelpManager.HELP_TYPE.reports,
        Splash = (int)csHelpManager.HELP_TYPE.splash,
        Categories = (int)csHelpManager.HELP_TYPE.categories
    }
}
