/*
 * Supplies the default look of the video wall: four colours, one font name and a set of font
 * sizes, plus loadDefaultValues, which copies them into a new csVideoWallSettings. getColor works
 * the other way and turns a stored csVideoColor back into a System.Drawing.Color.
 * loadDefaultValues reads the static colour fields at call time, so replacing one of them changes
 * every settings object built afterwards but none built before.
 */
namespace SyneLin.DataModel
{
    public static class csVideoDefault
    {
        /// <summary>
        /// loadDefaultValues gives every settings property its own csVideoColor made from these, so
        /// changing A, R, G or B through one property changes no other property and no later
        /// defaults. They are public non-readonly fields, so any code can replace them.
        /// </summary>
        public static System.Drawing.Color defaultBackColor = System.Drawing.Color.Black;
        public static System.Drawing.Color defaultTitlesColor = System.Drawing.Color.White;
        public static System.Drawing.Color defaultEventsColor = System.Drawing.Color.Gold;
        public static System.Drawing.Color defaultGridColor = System.Drawing.Color.Yellow;

        /// <summary>
        /// The font name and the sizes are const, so their values are compiled into each place that
        /// uses them. A change here reaches other assemblies only after those assemblies are
        /// rebuilt.
        /// </summary>
        public const string defaultFont = "Tahoma";
        public const float defaultChronoSize = 48;
        public const float defaultMeetSize = 40;
        public const float defaultgridRowsSize = 24;
        public const float defaultcurrentHeatsize = 36;
        public const float defaultLaneSize = 250;
        public const float defaultPresentationSize = 36;
        public const float defaultTimeSize = 72;
        public const float defaultMessageTimeSize = 36;

        /// <summary>
        /// Builds a new object on every call, so each caller gets one of its own. It sets only
        /// colours, sizes and fonts. Flags, widths, the logo and the record lines keep the initial
        /// values csVideoWallSettings gives them; for example ShowHeader stays true and every width
        /// stays 0.
        /// </summary>
        public static csVideoWallSettings loadDefaultValues()
        {
            try
            {
                csVideoWallSettings defaultSettings = new csVideoWallSettings();

                // The main and grid backgrounds get the same black, each in an object of its own.
                defaultSettings.MainBackColor = new csVideoColor(csVideoDefault.defaultBackColor);
                defaultSettings.GridBackColor = new csVideoColor(csVideoDefault.defaultBackColor);

                // Chrono, meet name, countdown and time text use the titles colour, White. Current
                // heat, every message colour and all six presentation colours use the events
                // colour, Gold. Only the grid rows use Yellow.
                defaultSettings.ChronoColor = new csVideoColor(csVideoDefault.defaultTitlesColor);
                defaultSettings.MeetNameColor = new csVideoColor(csVideoDefault.defaultTitlesColor);
                defaultSettings.CurrentHeatColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.GridrowsColor = new csVideoColor(csVideoDefault.defaultGridColor);
                defaultSettings.CountDownColor = new csVideoColor(csVideoDefault.defaultTitlesColor);
                defaultSettings.TimeColor = new csVideoColor(csVideoDefault.defaultTitlesColor);
                defaultSettings.CountDownMessageColor1 = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.CountDownMessageColor2 = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.TimeMessageColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.GeneralMessageColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.PresentationLaneColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.PresentationSwimmerColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.PresentationTeamColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.PresentationRelayNameColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.PresentationRelayMembersColor = new csVideoColor(csVideoDefault.defaultEventsColor);
                defaultSettings.PresentationRelayClubColor = new csVideoColor(csVideoDefault.defaultEventsColor);

                defaultSettings.MeetNameSize = csVideoDefault.defaultMeetSize;
                defaultSettings.ChronoSize = csVideoDefault.defaultChronoSize;
                defaultSettings.CurrentHeatSize = csVideoDefault.defaultcurrentHeatsize;
                defaultSettings.GridRowsSize = csVideoDefault.defaultgridRowsSize;
                // The countdown takes the time size of 72 rather than the chrono size of 48, so
                // countdown and time text start the same size.
                defaultSettings.CountDownSize = csVideoDefault.defaultTimeSize;
                defaultSettings.TimeSize = csVideoDefault.defaultTimeSize;
                defaultSettings.GeneralMessageSize = csVideoDefault.defaultMessageTimeSize;
                defaultSettings.TimeMessageSize = csVideoDefault.defaultMessageTimeSize;
                defaultSettings.CountDownMessageSize1 = csVideoDefault.defaultMessageTimeSize;
                defaultSettings.CountDownMessageSize2 = csVideoDefault.defaultMessageTimeSize;
                // The presentation lane gets 250, far larger than the 36 used for swimmer, team
                // and relay text.
                defaultSettings.PresentationLaneSize = csVideoDefault.defaultLaneSize;
                defaultSettings.PresentationSwimmerSize = csVideoDefault.defaultPresentationSize;
                defaultSettings.PresentationTeamSize = csVideoDefault.defaultPresentationSize;
                defaultSettings.PresentationRelayNameSize = csVideoDefault.defaultPresentationSize;
                defaultSettings.PresentationRelayMembersSize = csVideoDefault.defaultPresentationSize;
                defaultSettings.PresentationRelayClubSize = csVideoDefault.defaultPresentationSize;

                defaultSettings.MeetNameFont = csVideoDefault.defaultFont;
                defaultSettings.ChronoFont = csVideoDefault.defaultFont;
                defaultSettings.CurrentHeatFont = csVideoDefault.defaultFont;
                defaultSettings.GridRowsFont = csVideoDefault.defaultFont;
                defaultSettings.CountDownFont = csVideoDefault.defaultFont;
                defaultSettings.TimeFont = csVideoDefault.defaultFont;
                defaultSettings.GeneralMessageFont = csVideoDefault.defaultFont;
                defaultSettings.TimeMessageFont = csVideoDefault.defaultFont;
                defaultSettings.CountDownMessageFont1 = csVideoDefault.defaultFont;
                defaultSettings.CountDownMessageFont2 = csVideoDefault.defaultFont;
                defaultSettings.PresentationLaneFont = csVideoDefault.defaultFont;
                defaultSettings.PresentationSwimmerFont = csVideoDefault.defaultFont;
                defaultSettings.PresentationTeamFont = csVideoDefault.defaultFont;
                defaultSettings.PresentationRelayNameFont = csVideoDefault.defaultFont;
                defaultSettings.PresentationRelayMembersFont = csVideoDefault.defaultFont;
                defaultSettings.PresentationRelayClubFont = csVideoDefault.defaultFont;

                // The swimmer time and split sizes reuse the grid row size, 24.
                defaultSettings.TimeSwimmerSize = csVideoDefault.defaultgridRowsSize;
                defaultSettings.SplitSwimmerSize = csVideoDefault.defaultgridRowsSize;

                return defaultSettings;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Example: a csVideoColor built from Color.Gold holds 255, 255, 215, 0 and comes back with
        /// the same four channels. The result is an unnamed colour, though, so it does not compare
        /// equal to Color.Gold with == or Equals; compare ToArgb values instead.
        /// </summary>
        public static System.Drawing.Color getColor(csVideoColor pColor)
        {
            try
            {
                return System.Drawing.Color.FromArgb((int)pColor.A, (int)pColor.R, (int)pColor.G, (int)pColor.B);
            }
            catch (System.Exception)
            {
                return System.Drawing.Color.Black;
            }
        }
    }
}
