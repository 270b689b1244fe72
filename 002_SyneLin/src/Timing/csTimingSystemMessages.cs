namespace SyneLin.Timing
{
    /// <summary>
    /// Codes exchanged with the central unit and the lane units. The sensor numbers are the ones
    /// stored in csTimingLap.Sensor and csActionCheck.Sensor (0 start, 1 touch pad, 2 button); the
    /// RP codes are the bit flags of csTimingConstants (start block 4, touch pad 2, button 1).
    /// </summary>
    public static class csTimingSystemMessages
    {
        public enum csTimingSensor
        {
            START = 0,
            TOUCHPAD = 1,
            BUTTON = 2
        }

        public enum csTimingRPConfig : byte
        {
            NA = csTimingConstants.RP_NA,
            BUTTON = csTimingConstants.RP_BUTTON,
            TOUCHPAD = csTimingConstants.RP_TOUCHPAD,
            START = csTimingConstants.RP_START_BLOCK,
            NC = csTimingConstants.RP_NC,

            // start block, touch pad, button: one digit each
            ALL_0 = csTimingConstants.RP_000,
            ALL_00_1 = csTimingConstants.RP_001,
            ALL_0_1_0 = csTimingConstants.RP_010,
            ALL_0_1_1 = csTimingConstants.RP_011,
            ALL_1_0_0 = csTimingConstants.RP_100,
            ALL_1_0_1 = csTimingConstants.RP_101,
            ALL_1_1_0 = csTimingConstants.RP_110,
            ALL_1 = csTimingConstants.RP_111
        }

        /// <summary>
        /// Values of the setting APP_RUN_MODE (see csGlobal.APP_Version).
        /// </summary>
        public static class csDeployMode
        {
            public const int MANAGER = (int)csGlobal.APP_Version.MANAGER;
        }
    }

    /// <summary>
    /// Sensor of a logged time (csTimingLap.Sensor).
    /// </summary>
    public enum TimingSensor
    {
        RELAY = 0,
        TOUCHPAD = 1,
        BUTTON = 2
    }

    public static class csGlobal
    {
        /// <summary>
        /// Values of the setting APP_RUN_MODE: the meet manager, the standalone timing console
        /// (csAppManager.RUN_MODE), and the backup timing station that logs each heat to its own file.
        /// </summary>
        public enum APP_Version
        {
            MANAGER = 0,
            TIMING = 1,
            BACKUP = 2
        }
    }

    /// <summary>
    /// Actions sent to the race-control window through csToolbarManager.executeToolBarAction
    /// (frmRaceControl.executeToolBarAction).
    /// </summary>
    public static class MENU_ACTIONS
    {
        public const int RETRIEVE_RACE_RESULTS = 1;
    }
}
