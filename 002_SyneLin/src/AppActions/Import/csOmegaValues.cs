/*
 * Holds the string codes used by the import: round, race state, gender, stroke and pool-length
 * codes, the internal heat types, and the file names expected for the import files. Groups reuse
 * the same values, so a code has meaning only inside the group it is compared with; both length
 * tables start at 0, which stands for 50 on long course and 25 on short course. The getDefault
 * methods return the default stroke, category, round and length codes as multi-line name and value
 * text, one pair per line ending in a newline.
 */
namespace SyneLin.AppActions.Import
{
    public static class csOmegaValues
    {

        #region TIPI BATTERIA LSTROUND
        /// <summary>
        /// Numeric round codes; FINAL_DIRECT is 7 while OTHERS is 4, so the values do not follow
        /// declaration order.
        /// </summary>
        public const string PRELIM = "0";
        public const string SWIM_OFF = "1";
        public const string SEMIFINAL = "2";
        public const string FINAL_PRELIM = "3";
        public const string FINAL_DIRECT = "7";
        public const string OTHERS = "4";
        #endregion

        #region STATO GAMBA
        /* 0 = valid; 128 = DQ */
        public const string RACE_VALID = "0";
        public const string RACE_DSQ = "128";
        #endregion

        #region ROUND HASC
        /// <summary>
        /// Single-letter round codes, a separate set from the numeric round codes above.
        /// </summary>
        public const string P_PRELIM = "P";
        public const string S_SEMIS = "S";
        public const string F_FINAL = "F";
        public const string T_TIMED = "T";
        public const string X_SWIMOFF = "X";
        #endregion

        #region SESSO
        /* Taltania : Maschi - Femmine
         * Omega: Boys    - Girls
         */
        public const string BOYS = "B";
        public const string GIRLS = "G";

        /// <summary>
        /// A second gender pair, M and W, kept alongside B and G.
        /// </summary>
        public const string CONST_MEN = "M";
        public const string CONST_WOMEN = "W";
        #endregion

        #region Batterie TALTANIA
        /// <summary>
        /// Internal heat types numbered 1 to 7; TALTANIA_SWIMOFF has the same string as
        /// FINAL_DIRECT, so the two groups must not be compared with each other.
        /// </summary>
        public const string TALTANIA_PRELIMS = "1";
        public const string TALTANIA_TIMED = "2";
        public const string TALTANIA_SEMIS = "3";
        public const string TALTANIA_FINAL = "4";
        public const string TALTANIA_SLOW = "5";
        public const string TALTANIA_FAST = "6";
        public const string TALTANIA_SWIMOFF = "7";
        #endregion

        #region lunghezze vasche LONG
        /// <summary>
        /// Long-course distances in index order, with individual events 0 to 5 and relays 6 to 8,
        /// where 4X50 comes after 4X200.
        /// </summary>
        public const string LENGTH_50_50 = "0";
        public const string LENGTH_100_50 = "1";
        public const string LENGTH_200_50 = "2";
        public const string LENGTH_400_50 = "3";
        public const string LENGTH_800_50 = "4";
        public const string LENGTH_1500_50 = "5";
        public const string LENGTH_4X100_50 = "6";
        public const string LENGTH_4X200_50 = "7";
        public const string LENGTH_4X50_50 = "8";
        #endregion

        #region lunghezze vasche SHORT
        /// <summary>
        /// Short-course distances, with individual events 0 to 6 and relays 7 to 10 in rising
        /// distance.
        /// </summary>
        public const string LENGTH_25_25 = "0";
        public const string LENGTH_50_25 = "1";
        public const string LENGTH_100_25 = "2";
        public const string LENGTH_200_25 = "3";
        public const string LENGTH_400_25 = "4";
        public const string LENGTH_800_25 = "5";
        public const string LENGTH_1500_25 = "6";
        public const string LENGTH_4X25_25 = "7";
        public const string LENGTH_4X50_25 = "8";
        public const string LENGTH_4X100_25 = "9";
        public const string LENGTH_4X200_25 = "10";
        #endregion

        #region STILI OMEGA
        /// <summary>
        /// Stroke codes 0 to 4, the same values listed by getDefaultStyle.
        /// </summary>
        public const string FREESTYLE = "0";
        public const string BACKSTROKE = "1";
        public const string BREASTSTROKE = "2";
        public const string BUTTERFLY = "3";
        public const string MEDLEY = "4";
        #endregion

        #region OMEGA API FILES NAMES
        /// <summary>
        /// Fixed upper-case names of the text files the import works with.
        /// </summary>
        public const string OMEGA_A21_CAT_FILE = "LSTCAT.TXT";
        public const string OMEGA_A21_LONG_FILE = "LSTLONG.TXT";
        public const string OMEGA_A21_RACE_FILE = "LSTRACE.TXT";
        public const string OMEGA_A21_STYLE_FILE = "LSTSTYLE.TXT";
        public const string OMEGA_A21_ROUND_FILE = "LSTROUND.TXT";
        public const string OMEGA_A21_TITLES_FILE = "LSTTITPR.TXT";
        public const string OMEGA_A21_START_FILE = "LSTSTART.TXT";
        public const string OMEGA_A21_RECORDS_FILE = "LSTREC.TXT";
        public const string OMEGA_A21_SWIMMERS_FILE = "LSTCONC.TXT";
        public const string OMEGA_A21_RESULTS_FILE = "LSTRSL.TXT";
        #endregion

        #region VALORI DI DEFAULT IMPORT
        /// <summary>
        /// One translated stroke name per line with its code, such as the freestyle name followed
        /// by =0; returns an empty string if building the text throws.
        /// </summary>
        public static string getDefaultStyle()
        {
            try
            {
                return TranslateResources.Strings.APPLICATION_Freestyle + @"=0" + "\n" +
                       TranslateResources.Strings.APPLICATION_Backstroke + @"=1" + "\n" +
                       TranslateResources.Strings.APPLICATION_Breaststroke + @"=2" + "\n" +
                       TranslateResources.Strings.APPLICATION_Butterfly + @"=3" + "\n" +
                       TranslateResources.Strings.APPLICATION_Medley + @"=4" + "\n";
            }
            catch (System.Exception) { return string.Empty; }
        }
        /// <summary>
        /// Category lines put spaces around the equals sign and use M, F and X.
        /// </summary>
        public static string getDefaultCategory()
        {
            try
            {
                return TranslateResources.Strings.APPLICATION_Male + @" = M" + "\n" +
                       TranslateResources.Strings.APPLICATION_Female + @" = F" + "\n" +
                       TranslateResources.Strings.APPLICATION_Mixed + @" = X" + "\n";
            }
            catch (System.Exception) { return string.Empty; }
        }
        /// <summary>
        /// Fixed English round names padded with spaces, listing the same values as the round
        /// constants above in the same order, with 7 before 4.
        /// </summary>
        public static string getDefaultRoundMessage()
        {
            try
            {
                return @"PRELIM = 0          " + "\n" +
                       @"SWIM_OFF = 1        " + "\n" +
                       @"SEMIFINAL = 2       " + "\n" +
                       @"FINAL_PRELIM = 3    " + "\n" +
                       @"FINAL_DIRECT = 7    " + "\n" +
                       @"OTHERS = 4          " + "\n";
            }
            catch (System.Exception) { return string.Empty; }
        }
        /// <summary>
        /// Only the exact string 50m selects the long-course table; any other value, such as 25m or
        /// 25y, gives the short-course table, and a null pool throws and returns an empty string.
        /// </summary>
        public static string getDefaultLongMessage(string pool)
        {
            try
            {
                return (pool.Equals("50m")) ?
                          @"50= 0       " + "\n" +
                          @"100= 1      " + "\n" +
                          @"200= 2      " + "\n" +
                          @"400= 3      " + "\n" +
                          @"800= 4      " + "\n" +
                          @"1500= 5     " + "\n" +
                          @"4X100= 6    " + "\n" +
                          @"4X200= 7    " + "\n" +
                          @"4X50= 8     " + "\n"

                      :
                          @"25= 0       " + "\n" +
                          @"50= 1       " + "\n" +
                          @"100= 2      " + "\n" +
                          @"200= 3      " + "\n" +
                          @"400= 4      " + "\n" +
                          @"800= 5      " + "\n" +
                          @"1500= 6     " + "\n" +
                          @"4X25= 7     " + "\n" +
                          @"4X50= 8     " + "\n" +
                          @"4X100= 9    " + "\n" +
                          @"4X200= 10   " + "\n";
            }
            catch (System.Exception) { return string.Empty; }
        }
        #endregion

    }
}
